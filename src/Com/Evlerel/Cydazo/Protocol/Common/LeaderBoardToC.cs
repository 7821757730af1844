/*
 * Wraps one text field, LeaderBoardContent, and converts it to and from the Protocol Buffers wire
 * format as a length-delimited string under field 1. The string is never null. It starts empty,
 * the setter rejects null, and empty is the default that is left off the wire, so a fresh message
 * encodes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class LeaderBoardToC : pb::IMessage<LeaderBoardToC>
  {
    private static readonly pb::MessageParser<LeaderBoardToC> _parser = new pb::MessageParser<LeaderBoardToC>(() => new LeaderBoardToC());
    public static pb::MessageParser<LeaderBoardToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[162]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LeaderBoardToC() {
    }

    public LeaderBoardToC(LeaderBoardToC other) : this() {
      leaderBoardContent_ = other.leaderBoardContent_;
    }

    public LeaderBoardToC Clone() {
      return new LeaderBoardToC(this);
    }

    /// <summary>Field number for the "LeaderBoardContent" field.</summary>
    public const int LeaderBoardContentFieldNumber = 1;
    private string leaderBoardContent_ = "";
    public string LeaderBoardContent {
      get { return leaderBoardContent_; }
      set {
        // Throws ArgumentNullException on null, so callers clear the content by passing an empty
        // string.
        leaderBoardContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LeaderBoardToC);
    }

    public bool Equals(LeaderBoardToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LeaderBoardContent != other.LeaderBoardContent) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Empty content contributes nothing, so an empty message hashes to 1.
      if (LeaderBoardContent.Length != 0) hash ^= LeaderBoardContent.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (LeaderBoardContent.Length != 0) {
        // Tag 10 is field 1 shifted left three bits with wire type 2, length-delimited.
        output.WriteRawTag(10);
        output.WriteString(LeaderBoardContent);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (LeaderBoardContent.Length != 0) {
        // For 200 ASCII characters: 1 tag byte, plus 2 length bytes because 200 needs two varint
        // bytes, plus 200, giving 203.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LeaderBoardContent);
      }
      return size;
    }

    public void MergeFrom(LeaderBoardToC other) {
      if (other == null) {
        return;
      }
      if (other.LeaderBoardContent.Length != 0) {
        // Empty content in other leaves this message's content unchanged.
        LeaderBoardContent = other.LeaderBoardContent;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and discarded.
            input.SkipLastField();
            break;
          case 10: {
            // If the field appears more than once, the last occurrence wins.
            LeaderBoardContent = input.ReadString();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
