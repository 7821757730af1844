/*
 * Defines a protobuf message for a rummy meld: a RummyType plus an ordered repeated list of
 * RummyCard messages, along with client helpers that read that list. Encoding and decoding follow
 * the same pattern as RummyCard. Type is left out when it is None, and cards go through a shared
 * field codec. Contains, GetPoints, GetStolenID, GetStolendCard and IsHaveEmptyCard each scan
 * rummyCards_ in order. GetStolenID caches its first non-empty answer in stolenCardID, a field
 * that is never serialized.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Linq; using UnityEngine;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Evlerel.Cydazo.Protocol.Holla {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RummyMeld : pb::IMessage<RummyMeld> {
    private static readonly pb::MessageParser<RummyMeld> _parser = new pb::MessageParser<RummyMeld>(() => new RummyMeld());
    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyType type_ = global::Com.Evlerel.Cydazo.Protocol.Holla.RummyType.None;
    /// <summary>Field number for the "rummyCards" field.</summary>
    public const int RummyCardsFieldNumber = 2;
    /// <summary>
    /// Codec for field 2, tag 18 (2&lt;&lt;3 | 2, length-delimited), which WriteTo, CalculateSize
    /// and the stream MergeFrom all share.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_rummyCards_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> rummyCards_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();

    public static pb::MessageParser<RummyMeld> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Public and not written by WriteTo or counted by CalculateSize, so it does not travel over
    /// the wire.
    /// </summary>
    public string conflictId = "";
    public RummyMeld() {
    }
    public RummyMeld(RummyMeld other) : this() {
      type_ = other.type_;
      // RepeatedField.Clone deep-clones each RummyCard. conflictId and stolenCardID are not
      // copied.
      rummyCards_ = other.rummyCards_.Clone();
    }

    public RummyMeld Clone() {
      return new RummyMeld(this);
    }

    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> RummyCards {
      get { return rummyCards_; }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyMeld);
    }

    public bool Equals(RummyMeld other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // RepeatedField equality compares the cards in order through RummyCard.Equals, so card ids
      // and meldID play no part.
      if(!rummyCards_.Equals(other.rummyCards_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyType.None) hash ^= Type.GetHashCode();
      hash ^= rummyCards_.GetHashCode();
  
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyType.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      // Writes one tag-18 entry per card. An empty list writes nothing.
      rummyCards_.WriteTo(output, _repeated_rummyCards_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Type != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      size += rummyCards_.CalculateSize(_repeated_rummyCards_codec);
      return size;
    }

    public void MergeFrom(RummyMeld other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyType.None) {
        Type = other.Type;
      }
      // Appends other's cards after the existing ones without removing duplicates, as protobuf
      // does for repeated fields.
      rummyCards_.Add(other.rummyCards_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The value is cast without a range check, so a number outside RummyType's named
            // values is kept as is.
            type_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyType) input.ReadEnum();
            break;
          }
          case 18: {
            rummyCards_.AddEntriesFrom(input, _repeated_rummyCards_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Check teh card is contain in my meld or not
    /// </summary>
    public bool Contains(RummyCard card) {
      foreach (RummyCard temp in rummyCards_) {
        // Uses RummyCard.Is, so a card counts as present only when its fields and its card id both
        // match.
        if (card.Is(temp)) {
          return true;
        }
      }
      return false;
    }

    public int GetPoints() {
      int result = 0;
      foreach (RummyCard card in rummyCards_) {
        // Sums the rank order of every card. For example, a run with orders 3, 4 and 5 scores 12,
        // and an empty meld scores 0.
        result += RummyClientUtils.GetCardRankOrder(card);
      }
      return result;
    }

    string stolenCardID;
    public string GetStolenID() {
      // Once an id is cached it is returned without rescanning the cards. An empty result is not
      // cached, so the search repeats until a stolen card appears.
      if (!string.IsNullOrEmpty(stolenCardID)) {
        return stolenCardID;
      }
      var temp = RummyCards.ToList().Find(c => c.IsStolenCard);
      if (temp == null) {
        return string.Empty;
      }
      return stolenCardID = temp.GetCardId();
    }
    
    public RummyCard GetStolendCard() {
      // Returns the first card flagged as stolen, or null when there is none.
      return RummyCards.ToList().Find(c => c.IsStolenCard);
    }
    public bool IsHaveEmptyCard() {
      // An empty meld reports no empty card.
      if(RummyCards.Count <= 0) {
    return false;
  }
  foreach(RummyCard card in RummyCards) {
    // Either a missing rank or a missing suit is enough here, which is looser than
    // RummyCard.IsEmpty: that check also requires the card to be face down and both values to be
    // missing.
    if (card.Card.CardRank == Common.CardRank.NoneCardrank || card.Card.CardSuit == Common.CardSuit.NoneCardsuit) {
      return true;
    }
  }
  return false;
    }

  }
}
