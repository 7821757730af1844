/*
 * Represents a split of cards into bottom, middle and top hands, tagged with a CydazoId string,
 * and serializes it with the Google.Protobuf runtime. Every constructor runs OnConstruction, so
 * the three hands start as empty MBHand objects rather than null; the helper methods at the end
 * depend on this. The list constructor and GetListCard mirror each other for a 13-card layout.
 * GetMaubinhChi2 and IsSamChi3 read only the HandRanking already stored on a hand; nothing here
 * computes rankings from the cards.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MBCardArrangement : pb::IMessage<MBCardArrangement>
  {
    private static readonly pb::MessageParser<MBCardArrangement> _parser = new pb::MessageParser<MBCardArrangement>(() => new MBCardArrangement());

    public static pb::MessageParser<MBCardArrangement> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return BixaRoomProtoReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int CydazoIdFieldNumber = 1;
    /// <summary>
    /// Empty string is the default and is never written; the setter rejects null through
    /// CheckNotNull, so the field never holds null.
    /// </summary>
    private string cydazoId_ = "";
    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int BottomHandFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBHand bottomHand_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBHand BottomHand {
      get { return bottomHand_; }
      set {
        bottomHand_ = value;
      }
    }

    public const int MiddleHandFieldNumber = 3;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBHand middleHand_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBHand MiddleHand {
      get { return middleHand_; }
      set {
        middleHand_ = value;
      }
    }

    public const int TopHandFieldNumber = 4;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBHand topHand_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBHand TopHand {
      get { return topHand_; }
      set {
        topHand_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBCardArrangement() {
      OnConstruction();
    }

    private void OnConstruction() {
      // Because the hands are created here, a fresh or parsed arrangement has all three hands. A
      // null hand comes only from assigning null to a hand property, directly or through the copy
      // constructor.
      bottomHand_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBHand();
      middleHand_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBHand();
      topHand_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBHand();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBCardArrangement(MBCardArrangement other) : this() {
      // Strings are immutable, so sharing the reference is enough for the clone.
      cydazoId_ = other.cydazoId_;
      // this() has already created empty hands; they are replaced here by clones of the source, or
      // by null where the source hand was null.
      BottomHand = other.bottomHand_ != null ? other.BottomHand.Clone() : null;
      MiddleHand = other.middleHand_ != null ? other.MiddleHand.Clone() : null;
      TopHand = other.topHand_ != null ? other.TopHand.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBCardArrangement Clone() {
      return new MBCardArrangement(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MBCardArrangement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MBCardArrangement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison, then each hand by value; an empty hand and a null hand are not
      // equal.
      if (CydazoId != other.CydazoId) return false;
      if (!object.Equals(BottomHand, other.BottomHand)) return false;
      if (!object.Equals(MiddleHand, other.MiddleHand)) return false;
      if (!object.Equals(TopHand, other.TopHand)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (bottomHand_ != null) hash ^= BottomHand.GetHashCode();
      if (middleHand_ != null) hash ^= MiddleHand.GetHashCode();
      if (topHand_ != null) hash ^= TopHand.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 10, 18, 26 and 34 are fields 1 to 4, each length-delimited. An empty CydazoId is
      // skipped, but an empty hand is still written as its tag and a zero length.
      if (CydazoId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (bottomHand_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(BottomHand);
      }
      if (middleHand_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(MiddleHand);
      }
      if (topHand_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(TopHand);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        // Example: CydazoId "ab" with three empty hands gives (1 + 1 + 2) + 3 × (1 + 1) = 10
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (bottomHand_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BottomHand);
      }
      if (middleHand_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MiddleHand);
      }
      if (topHand_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TopHand);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MBCardArrangement other) {
      if (other == null) {
        return;
      }
      if (other.CydazoId.Length != 0) {
        // Only a non-empty id overwrites, so merging cannot clear an id back to empty.
        CydazoId = other.CydazoId;
      }
      if (other.bottomHand_ != null) {
        if (bottomHand_ == null) {
          bottomHand_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBHand();
        }
        // Hands merge field by field, so the source cards are appended to this hand's cards rather
        // than replacing them.
        BottomHand.MergeFrom(other.BottomHand);
      }
      if (other.middleHand_ != null) {
        if (middleHand_ == null) {
          middleHand_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBHand();
        }
        MiddleHand.MergeFrom(other.MiddleHand);
      }
      if (other.topHand_ != null) {
        if (topHand_ == null) {
          topHand_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBHand();
        }
        TopHand.MergeFrom(other.TopHand);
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
            // A later field 1 replaces the earlier id, while hand fields merge into the existing
            // hand.
            CydazoId = input.ReadString();
            break;
          }
          case 18: {
            if (bottomHand_ == null) {
              bottomHand_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBHand();
            }
            // The parser's new instance already has empty hands, so a hand sent as null comes back
            // as an empty hand, and after a round trip Equals with the sender's object can be
            // false.
            input.ReadMessage(bottomHand_);
            break;
          }
          case 26: {
            if (middleHand_ == null) {
              middleHand_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBHand();
            }
            input.ReadMessage(middleHand_);
            break;
          }
          case 34: {
            if (topHand_ == null) {
              topHand_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBHand();
            }
            input.ReadMessage(topHand_);
            break;
          }
        }
      }
    }

    #region Extensions
    /// <summary>
    /// Needs at least 13 cards, because List.GetRange throws ArgumentException when a range runs
    /// past the end; cards after index 12 are ignored. It calls OnConstruction itself instead of
    /// chaining to this(), so CydazoId keeps its empty default and every HandRanking stays at its
    /// default.
    /// </summary>
    public MBCardArrangement(scg::List<Card> cards)
    {
        OnConstruction();
        // Cards.Add appends, but the hands were created empty just above, so each ends with
        // exactly its slice: indices 0–4 here, 5–9 and 10–12 below.
        BottomHand.Cards.Add(cards.GetRange(0, 5));
        MiddleHand.Cards.Add(cards.GetRange(5, 5));
        TopHand.Cards.Add(cards.GetRange(10, 3));
    }

    public int CountCards()
    {
        // Reads through the hand properties, so all three hands must be non-null; an arrangement
        // built from 13 cards returns 5 + 5 + 3 = 13.
        return BottomHand.Cards.Count + MiddleHand.Cards.Count + TopHand.Cards.Count;
    }

    public scg::List<Card> GetListCard()
    {
        var result = new scg::List<Card>();
        // The order bottom, middle, top matches the list constructor, so the 13 cards come back at
        // the same indices they were passed in.
        result.AddRange(bottomHand_.Cards);
        result.AddRange(middleHand_.Cards);
        result.AddRange(topHand_.Cards);
        return result;
    }
    
    public MaubinhChi2 GetMaubinhChi2()
    {
        // Only the middle hand's stored ranking is consulted: FullHouse, FourAKind and
        // StraightFlush map to their MaubinhChi2 values, and every other ranking, including the
        // default, yields None.
        switch (MiddleHand.HandRanking)
        {
            case HandRanking.FullHouse:
                return MaubinhChi2.Fullhouse2rd;
            case HandRanking.FourAKind:
                return MaubinhChi2.FourAKind2rd;
            case HandRanking.StraightFlush:
                return MaubinhChi2.StraightFlush2rd;
        }
        return MaubinhChi2.None;
    }
    public bool IsSamChi3()
    {
        // Only the top hand's stored ranking is compared, so this is false until a HandRanking has
        // been assigned to that hand.
        return TopHand.HandRanking == HandRanking.ThreeAKind;
    }
    #endregion
  }

}
