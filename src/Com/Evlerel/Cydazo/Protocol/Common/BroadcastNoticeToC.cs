/*
 * Holds one text notice as a protobuf message with a single string field and converts it to and
 * from the wire format. The static parser creates empty instances and fills them through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize must agree byte for byte, because a
 * buffer sized by CalculateSize is then filled by WriteTo. The empty string is the default and is
 * never written, so a notice with no text serialises to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BroadcastNoticeToC : pb::IMessage<BroadcastNoticeToC>
  {
    private static readonly pb::MessageParser<BroadcastNoticeToC> _parser = new pb::MessageParser<BroadcastNoticeToC>(() => new BroadcastNoticeToC());
    public static pb::MessageParser<BroadcastNoticeToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by position in the shared reflection descriptor; JsonFormatter relies
      // on it when ToString renders the message.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[116]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BroadcastNoticeToC() {
    }

    public BroadcastNoticeToC(BroadcastNoticeToC other) : this() {
      message_ = other.message_;
    }

    public BroadcastNoticeToC Clone() {
      return new BroadcastNoticeToC(this);
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 1;
    private string message_ = "";
    /// <summary>
    /// 방송할 메세지
    /// </summary>
    public string Message {
      get { return message_; }
      set {
        // Null is rejected here, so Message is never null and the Length checks elsewhere cannot
        // throw.
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BroadcastNoticeToC);
    }

    public bool Equals(BroadcastNoticeToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Message != other.Message) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Hashing starts from 1 and XORs in only a non-empty Message, so every empty notice hashes
      // to 1, consistent with Equals treating them as equal.
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Message.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited).
        output.WriteRawTag(10);
        output.WriteString(Message);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Message.Length != 0) {
        // One tag byte plus the length prefix and UTF-8 bytes; for "hi" this is 1 + (1 + 2) = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      return size;
    }

    public void MergeFrom(BroadcastNoticeToC other) {
      if (other == null) {
        return;
      }
      // Only non-empty text overrides, so merging can never clear an existing message.
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; unknown tags are skipped and
      // discarded, and a repeated field 1 leaves the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Message = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
