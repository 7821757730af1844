/*
 * Holds one hand as an ordered, repeated list of Card messages plus a HandRanking enum, serialized
 * with the Google.Protobuf runtime. The card list is created once and has no setter; it is filled
 * through Cards.Add or the stream reader, and each card is written as its own field 1 entry.
 * HandRanking follows the default-omission rule with NoneHandRanking as the unset value, so an
 * empty hand with no ranking encodes as zero bytes.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MBHand : pb::IMessage<MBHand>
  {
    private static readonly pb::MessageParser<MBHand> _parser = new pb::MessageParser<MBHand>(() => new MBHand());

    public static pb::MessageParser<MBHand> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return BixaRoomProtoReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int CardsFieldNumber = 1;
    /// <summary>
    /// The field 1 codec uses tag 10, the length-delimited wire type, and Card.Parser to build each
    /// entry, so reading, writing and sizing the list share one definition.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.Card> _repeated_cards_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.Card.Parser);
    /// <summary>
    /// Readonly with a getter only, so callers change the list in place instead of assigning a new
    /// one.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.Card> cards_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.Card>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.Card> Cards {
      get { return cards_; }
    }

    public const int HandRankingFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.HandRanking handRanking_ = global::Com.Evlerel.Cydazo.Protocol.Common.HandRanking.NoneHandRanking;
    /// <summary>
    ///HandRanking
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.HandRanking HandRanking {
      get { return handRanking_; }
      set {
        handRanking_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBHand() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBHand(MBHand other) : this() {
      // Only a constructor may assign this readonly field; the source list is cloned so that
      // adding to the copy's cards leaves the source's list unchanged.
      cards_ = other.cards_.Clone();
      handRanking_ = other.handRanking_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBHand Clone() {
      return new MBHand(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MBHand);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MBHand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and each element in order, so the same cards in
      // another order are not equal.
      if(!cards_.Equals(other.cards_)) return false;
      if (HandRanking != other.HandRanking) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in even when the list is empty; the ranking only when it is set.
      hash ^= cards_.GetHashCode();
      if (HandRanking != global::Com.Evlerel.Cydazo.Protocol.Common.HandRanking.NoneHandRanking) hash ^= HandRanking.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag 10 and a length-prefixed card per element, in list order; an empty list
      // writes nothing.
      cards_.WriteTo(output, _repeated_cards_codec);
      if (HandRanking != global::Com.Evlerel.Cydazo.Protocol.Common.HandRanking.NoneHandRanking) {
        // Tag 16 is field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteEnum((int) HandRanking);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += cards_.CalculateSize(_repeated_cards_codec);
      if (HandRanking != global::Com.Evlerel.Cydazo.Protocol.Common.HandRanking.NoneHandRanking) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HandRanking);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MBHand other) {
      if (other == null) {
        return;
      }
      // Cards are appended, not replaced: merging a 2-card hand into a 3-card hand leaves 5, with
      // duplicates kept.
      cards_.Add(other.cards_);
      if (other.HandRanking != global::Com.Evlerel.Cydazo.Protocol.Common.HandRanking.NoneHandRanking) {
        HandRanking = other.HandRanking;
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
            // Each tag-10 occurrence adds its card, so cards spread across the input accumulate in
            // arrival order.
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
          case 16: {
            handRanking_ = (global::Com.Evlerel.Cydazo.Protocol.Common.HandRanking) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

}
