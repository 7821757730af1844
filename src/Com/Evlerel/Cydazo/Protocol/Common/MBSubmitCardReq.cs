/*
 * Carries a card arrangement and a Bao flag in one message, serialized with the Google.Protobuf
 * runtime. The arrangement is a nested message left null until set, and Bao is written only when
 * true, so a request with neither is zero bytes. Parser, both MergeFrom overloads and WriteTo
 * share field numbers 1 and 2, and WriteTo must stay in step with CalculateSize.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>
  ///P->S:提交
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MBSubmitCardReq : pb::IMessage<MBSubmitCardReq>
  {
    private static readonly pb::MessageParser<MBSubmitCardReq> _parser = new pb::MessageParser<MBSubmitCardReq>(() => new MBSubmitCardReq());

    public static pb::MessageParser<MBSubmitCardReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return BixaRoomProtoReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int CardArrangementFieldNumber = 1;
    /// <summary>
    /// Null means no arrangement: it is skipped by WriteTo, CalculateSize and the hash, and two
    /// nulls compare equal.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement cardArrangement_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement CardArrangement {
      get { return cardArrangement_; }
      set {
        cardArrangement_ = value;
      }
    }

    public const int BaoFieldNumber = 2;
    /// <summary>
    /// False is both the default and the unwritten value, so a reader cannot tell an explicit false
    /// from a missing field.
    /// </summary>
    private bool bao_;
    public bool Bao {
      get { return bao_; }
      set {
        bao_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBSubmitCardReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBSubmitCardReq(MBSubmitCardReq other) : this() {
      // The nested arrangement is cloned, while the bool is copied by value.
      CardArrangement = other.cardArrangement_ != null ? other.CardArrangement.Clone() : null;
      bao_ = other.bao_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBSubmitCardReq Clone() {
      return new MBSubmitCardReq(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MBSubmitCardReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MBSubmitCardReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(CardArrangement, other.CardArrangement)) return false;
      if (Bao != other.Bao) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (cardArrangement_ != null) hash ^= CardArrangement.GetHashCode();
      // False adds nothing, which keeps the hash of an empty request at 1.
      if (Bao != false) hash ^= Bao.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (cardArrangement_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CardArrangement);
      }
      if (Bao != false) {
        // Tag 16 is field 2 as a varint, and WriteBool writes a single byte.
        output.WriteRawTag(16);
        output.WriteBool(Bao);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (cardArrangement_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardArrangement);
      }
      if (Bao != false) {
        // Example: Bao true with no arrangement is 1 + 1 = 2 bytes; an arrangement adds 1 more
        // plus its own length-prefixed size.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MBSubmitCardReq other) {
      if (other == null) {
        return;
      }
      if (other.cardArrangement_ != null) {
        if (cardArrangement_ == null) {
          cardArrangement_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
        }
        CardArrangement.MergeFrom(other.CardArrangement);
      }
      // Only true is merged, so a merge can set Bao but never clear it.
      if (other.Bao != false) {
        Bao = other.Bao;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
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
            // Repeated field 1 entries merge into the same arrangement rather than replacing it,
            // appending their cards to the hands.
            input.ReadMessage(cardArrangement_);
            break;
          }
          case 16: {
            // A later field 2 value replaces an earlier one.
            Bao = input.ReadBool();
            break;
          }
        }
      }
    }
  }

}
