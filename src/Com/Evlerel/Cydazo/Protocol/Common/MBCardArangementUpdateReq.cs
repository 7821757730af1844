/*
 * Holds one optional card arrangement for sending with the Google.Protobuf runtime. The
 * arrangement is field 1, written as a nested length-delimited message only when it is non-null,
 * and read back into an instance created when first needed. Parsing goes through Parser, which
 * builds an empty request and feeds it to MergeFrom(CodedInputStream). WriteTo and CalculateSize
 * share the same presence test, so the size a caller reserves matches the bytes written. Clone
 * deep-copies the nested arrangement, so the copy can be changed without touching the source.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MBCardArangementUpdateReq : pb::IMessage<MBCardArangementUpdateReq>
  {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty request, which the stream MergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<MBCardArangementUpdateReq> _parser = new pb::MessageParser<MBCardArangementUpdateReq>(() => new MBCardArangementUpdateReq());

    public static pb::MessageParser<MBCardArangementUpdateReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the reflection file's message list, so it
      // depends on that list's order.
      get { return BixaRoomProtoReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int CardArrangementFieldNumber = 1;
    /// <summary>
    /// Null by default, which means the field is absent and is skipped on the wire.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement cardArrangement_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement CardArrangement {
      get { return cardArrangement_; }
      set {
        cardArrangement_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBCardArangementUpdateReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBCardArangementUpdateReq(MBCardArangementUpdateReq other) : this() {
      // A null source arrangement stays null rather than becoming an empty one, so the clone still
      // equals its source.
      CardArrangement = other.cardArrangement_ != null ? other.CardArrangement.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBCardArangementUpdateReq Clone() {
      return new MBCardArangementUpdateReq(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MBCardArangementUpdateReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MBCardArangementUpdateReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, and null versus an empty arrangement as
      // different.
      if (!object.Equals(CardArrangement, other.CardArrangement)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (cardArrangement_ != null) hash ^= CardArrangement.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (cardArrangement_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type, (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(CardArrangement);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (cardArrangement_ != null) {
        // One byte for tag 10 plus the nested size with its length prefix; an empty request is 0
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardArrangement);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MBCardArangementUpdateReq other) {
      if (other == null) {
        return;
      }
      if (other.cardArrangement_ != null) {
        if (cardArrangement_ == null) {
          // Creating the target first lets the source fields merge into a new object instead of
          // the two requests sharing one arrangement.
          cardArrangement_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
        }
        CardArrangement.MergeFrom(other.CardArrangement);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; unknown tags fall to default
      // and are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          case 10: {
            if (cardArrangement_ == null) {
              cardArrangement_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
            }
            // ReadMessage merges into the existing arrangement, so a repeated field 1 combines
            // with what was read before.
            input.ReadMessage(cardArrangement_);
            break;
          }
        }
      }
    }
  }

}
