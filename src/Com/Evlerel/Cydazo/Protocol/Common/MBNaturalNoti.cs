/*
 * Carries one card arrangement together with an MBNaturalRanking value, serialized with the
 * Google.Protobuf runtime. The arrangement is a nested message that stays null until assigned or
 * read, and the ranking uses NoneRanking as its unset value. Parsing, merging, cloning, equality
 * and hashing all treat a null arrangement as absent and NoneRanking as unset, so a notice with
 * neither encodes as zero bytes and hashes to 1.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MBNaturalNoti : pb::IMessage<MBNaturalNoti>
  {
    private static readonly pb::MessageParser<MBNaturalNoti> _parser = new pb::MessageParser<MBNaturalNoti>(() => new MBNaturalNoti());

    public static pb::MessageParser<MBNaturalNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return BixaRoomProtoReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int CardArrangementFieldNumber = 1;
    /// <summary>
    /// Null by default; when present it is written as field 1 (tag 10) and deep-copied by the copy
    /// constructor.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement cardArrangement_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement CardArrangement {
      get { return cardArrangement_; }
      set {
        cardArrangement_ = value;
      }
    }

    public const int NaturalRankingFieldNumber = 2;
    /// <summary>
    /// NoneRanking is the unset value: it is not written, not hashed, and never overwrites on
    /// merge.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking naturalRanking_ = global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.NoneRanking;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking NaturalRanking {
      get { return naturalRanking_; }
      set {
        naturalRanking_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBNaturalNoti() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBNaturalNoti(MBNaturalNoti other) : this() {
      // Keeps null as null, so a clone of a notice without an arrangement still equals its source.
      CardArrangement = other.cardArrangement_ != null ? other.CardArrangement.Clone() : null;
      naturalRanking_ = other.naturalRanking_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBNaturalNoti Clone() {
      return new MBNaturalNoti(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MBNaturalNoti);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MBNaturalNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Arrangements compare by value through MBCardArrangement.Equals, so the id, the cards and
      // the hand rankings must all match.
      if (!object.Equals(CardArrangement, other.CardArrangement)) return false;
      if (NaturalRanking != other.NaturalRanking) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (cardArrangement_ != null) hash ^= CardArrangement.GetHashCode();
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.NoneRanking) hash ^= NaturalRanking.GetHashCode();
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
        // WriteMessage prefixes the arrangement with its length, which CalculateSize counts
        // through ComputeMessageSize.
        output.WriteMessage(CardArrangement);
      }
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.NoneRanking) {
        output.WriteRawTag(16);
        output.WriteEnum((int) NaturalRanking);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (cardArrangement_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardArrangement);
      }
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.NoneRanking) {
        // Example: no arrangement and a ranking with enum value 1 give 1 + 1 = 2 bytes, tag 16
        // then 1.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NaturalRanking);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MBNaturalNoti other) {
      if (other == null) {
        return;
      }
      if (other.cardArrangement_ != null) {
        if (cardArrangement_ == null) {
          // Creating the target first lets the source's fields merge into a new object instead of
          // the two notices sharing one arrangement.
          cardArrangement_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
        }
        // Merging appends the source hands' cards to any cards already in this arrangement's
        // hands.
        CardArrangement.MergeFrom(other.CardArrangement);
      }
      if (other.NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.NoneRanking) {
        NaturalRanking = other.NaturalRanking;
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
            // A fresh arrangement created here already holds three empty hands, which the nested
            // message's fields then merge into.
            input.ReadMessage(cardArrangement_);
            break;
          }
          case 16: {
            // The value is cast without checking that it names a member, so an unrecognized number
            // is kept as it is.
            naturalRanking_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

}
