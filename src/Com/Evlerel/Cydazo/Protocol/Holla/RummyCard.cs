/*
 * Defines a protobuf message for one rummy card: a common Card paired with a flag marking it as a
 * stolen card, plus client helpers built on those two wire fields. WriteTo, CalculateSize and both
 * MergeFrom overloads must agree on the same tags and on skipping default values. Is and
 * GetMyIndexIn identify cards through GetCardId, which computes a name once and caches it in the
 * non-serialized cardId field. GetWatingMeldTypeWith sorts a pair of cards into a possible set or
 * run, and IsMeldOrWatingMeldWith builds on it.
 */
using System; using System.Collections; using System.Collections.Generic; using System.Linq; using UnityEngine;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Evlerel.Cydazo.Protocol.Holla {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RummyCard : pb::IMessage<RummyCard> {
    private static readonly pb::MessageParser<RummyCard> _parser = new pb::MessageParser<RummyCard>(() => new RummyCard());
    /// <summary>Field number for the "card" field.</summary>
    public const int CardFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.Card card_;
    /// <summary>Field number for the "isStolenCard" field.</summary>
    public const int IsStolenCardFieldNumber = 2;
    private bool isStolenCard_;

    public static pb::MessageParser<RummyCard> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Cache for GetCardId. It is not serialized and not copied by the copy constructor, so a clone
    /// or a freshly parsed card computes its own id.
    /// </summary>
    private string cardId;
    /// <summary>
    /// Defaults to -1 and, like cardId, takes no part in serialization, equality or hashing.
    /// </summary>
    public int meldID = -1;
    public RummyCard() {
    }
    public RummyCard(RummyCard other) : this() {
      // Only the two wire fields are copied, and the Card is deep-cloned so the copy does not
      // share it with the original.
      Card = other.card_ != null ? other.Card.Clone() : null;
      isStolenCard_ = other.isStolenCard_;
    }

    public RummyCard Clone() {
      return new RummyCard(this);
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.Card Card {
      get { return card_; }
      set {
        card_ = value;
      }
    }

    public bool IsStolenCard {
      get { return isStolenCard_; }
      set {
        isStolenCard_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyCard);
    }

    public bool Equals(RummyCard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null Cards as equal and calls Card's own Equals otherwise.
      if (!object.Equals(Card, other.Card)) return false;
      if (IsStolenCard != other.IsStolenCard) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (card_ != null) hash ^= Card.GetHashCode();
      // A false flag adds nothing to the hash, which matches WriteTo leaving it out. The hash
      // starts at 1 and XORs in each field that is set.
      if (IsStolenCard != false) hash ^= IsStolenCard.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (card_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type (1<<3 | 2).
        output.WriteRawTag(10);
        output.WriteMessage(Card);
      }
      if (IsStolenCard != false) {
        // Tag 16 is field 2 with the varint wire type (2<<3 | 0).
        output.WriteRawTag(16);
        output.WriteBool(IsStolenCard);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (card_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Card);
      }
      if (IsStolenCard != false) {
        // One byte for tag 16 plus one byte for the encoded bool.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(RummyCard other) {
      if (other == null) {
        return;
      }
      if (other.card_ != null) {
        if (card_ == null) {
          card_ = new global::Com.Evlerel.Cydazo.Protocol.Common.Card();
        }
        // Merges field by field into the existing Card (or a new one) rather than replacing it, so
        // fields unset in other keep their values here.
        Card.MergeFrom(other.Card);
      }
      if (other.IsStolenCard != false) {
        IsStolenCard = other.IsStolenCard;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input. Unknown tags are skipped so newer senders stay
      // readable.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (card_ == null) {
              card_ = new global::Com.Evlerel.Cydazo.Protocol.Common.Card();
            }
            input.ReadMessage(card_);
            break;
          }
          case 16: {
            IsStolenCard = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Check with Card Id
    /// </summary>
    public bool Is(RummyCard card) {
      // Both wire fields must match through Equals, and the cached card ids must match too. Two
      // face-down blank cards with identical fields therefore still differ when their generated
      // names differ.
      if (card == null)
        return false;
      else
        return Equals(card) && card.GetCardId().Equals(GetCardId());
    }
    /// <summary>
    /// Check with card rank and suite. It does not consider cardid
    /// </summary>   
    public bool IsSameRankAndSuit(RummyCard card)
    {
      if (Card.CardRank != card.Card.CardRank)
        return false;
      if (Card.CardSuit != card.Card.CardSuit)
        return false;
      return true;
    }
    public bool IsMeldOrWatingMeldWith(RummyCard card) {
      return GetWatingMeldTypeWith(card) != RummyType.None;
    }
    


    /// <summary>
    /// Check for wating meld with card
    /// </summary>
    public RummyType GetWatingMeldTypeWith(RummyCard card) {
      // Equal rank is checked first, so a same-rank pair is always a Set even when the suits also
      // match. A Run needs the same suit and rank orders one apart, for example orders 7 and 8.
      if (card_.CardRank == card.card_.CardRank) {
        return RummyType.Set;
      } else if (card_.CardSuit == card.card_.CardSuit && Mathf.Abs(RummyClientUtils.GetCardRankOrder(this) - RummyClientUtils.GetCardRankOrder(card)) == 1) {
        return RummyType.Run;
      } else {
        return RummyType.None;
      }
    }

    public bool IsEmpty() {
      // Matches the face-down branch of GetCardId: face down with neither rank nor suit.
      return Card.IsFaceDown && Card.CardRank == Common.CardRank.NoneCardrank && Card.CardSuit == Common.CardSuit.NoneCardsuit; ;
    }
    public string GetCardId(bool isReset = false) {
      bool good = !string.IsNullOrEmpty(cardId); 
      // A cached id is reused unless isReset is true. An empty cached string counts as not yet
      // computed.
      if (good && !isReset) return cardId;
      if (Card.IsFaceDown && Card.CardRank == Common.CardRank.NoneCardrank && Card.CardSuit == Common.CardSuit.NoneCardsuit)
        return cardId = RummyFaceDownCardNameGenerator.Instance.GetName();
      else
        return cardId = Card.GetName();
    }

    /// <summary>
    /// Returns the first index whose card satisfies Is with this card, or -1 when none does or the
    /// list is empty.
    /// </summary>
    public int GetMyIndexIn(List<RummyCard> cards) {
      int result = -1;
      for (int i = 0; i < cards.Count; i++) {
        if (cards[i].Is(this)) {
          return i;
        }
      }
      return result;
    }
  }
}
