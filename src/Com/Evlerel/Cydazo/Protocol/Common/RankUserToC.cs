/*
 * Wraps one text field, RankContent, and converts it to and from the Protocol Buffers wire format
 * as a length-delimited string under field 1. RankContent starts empty, can never be null and is
 * left off the wire when empty, so a default message encodes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RankUserToC : pb::IMessage<RankUserToC>
  {
    private static readonly pb::MessageParser<RankUserToC> _parser = new pb::MessageParser<RankUserToC>(() => new RankUserToC());
    public static pb::MessageParser<RankUserToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[163]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RankUserToC() {
    }

    public RankUserToC(RankUserToC other) : this() {
      // Strings are immutable, so copying the reference gives an independent clone.
      rankContent_ = other.rankContent_;
    }

    public RankUserToC Clone() {
      return new RankUserToC(this);
    }

    /// <summary>Field number for the "RankContent" field.</summary>
    public const int RankContentFieldNumber = 1;
    private string rankContent_ = "";
    public string RankContent {
      get { return rankContent_; }
      set {
        // Throws ArgumentNullException on null; use an empty string to clear the content.
        rankContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RankUserToC);
    }

    public bool Equals(RankUserToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality is ordinal, so any difference in case or Unicode form makes messages
      // unequal.
      if (RankContent != other.RankContent) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (RankContent.Length != 0) hash ^= RankContent.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RankContent.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(RankContent);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RankContent.Length != 0) {
        // For "top" the size is 1 tag byte + 1 length byte + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RankContent);
      }
      return size;
    }

    public void MergeFrom(RankUserToC other) {
      if (other == null) {
        return;
      }
      // Empty content in other never clears existing content.
      if (other.RankContent.Length != 0) {
        RankContent = other.RankContent;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            // Unknown fields are skipped and dropped.
            break;
          case 10: {
            // If the field repeats, the last occurrence wins.
            RankContent = input.ReadString();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
