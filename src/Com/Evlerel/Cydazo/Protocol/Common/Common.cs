/*
 * Defines three mutable protobuf messages for the wire protocol. The first carries a seat index, a
 * CardNum value and a list of int cards. The second carries a betting type and a 64-bit amount.
 * The third is an eight-field betting record with seat, totals, pot, game and call amounts. Each
 * class follows the same cycle: a static Parser creates blank instances,
 * MergeFrom(CodedInputStream) fills them tag by tag, and WriteTo emits only fields that differ
 * from zero. CalculateSize predicts the exact byte count WriteTo produces, and Clone returns an
 * independent copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>
  /// 카드 분배용 페어
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PairOfIndexAndCard : pb::IMessage<PairOfIndexAndCard> {
    /// <summary>
    /// Shared parser whose factory yields a blank message that MergeFrom then populates; it is
    /// static and immutable, so all callers reuse one instance.
    /// </summary>
    private static readonly pb::MessageParser<PairOfIndexAndCard> _parser = new pb::MessageParser<PairOfIndexAndCard>(() => new PairOfIndexAndCard());
    public static pb::MessageParser<PairOfIndexAndCard> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by position 27 in the shared file descriptor's
      // MessageTypes list, so the index ties this class to that list's ordering.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[27]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PairOfIndexAndCard() {
    }

    /// <summary>
    /// Copy constructor: scalars copy by value, and cards_ is cloned so appending to the copy's
    /// Cards leaves the source list untouched.
    /// </summary>
    public PairOfIndexAndCard(PairOfIndexAndCard other) : this() {
      seatIndex_ = other.seatIndex_;
      cardNum_ = other.cardNum_;
      cards_ = other.cards_.Clone();
    }

    public PairOfIndexAndCard Clone() {
      return new PairOfIndexAndCard(this);
    }

    /// <summary>Field number for the "SeatIndex" field.</summary>
    public const int SeatIndexFieldNumber = 1;
    /// <summary>
    /// Field 1, varint-encoded; zero is the proto3 default and is never written.
    /// </summary>
    private int seatIndex_;
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        // The setter accepts any int, negatives included, with no range check.
        seatIndex_ = value;
      }
    }

    /// <summary>Field number for the "CardNum" field.</summary>
    public const int CardNumFieldNumber = 2;
    private int cardNum_;
    public int CardNum {
      get { return cardNum_; }
      set {
        cardNum_ = value;
      }
    }

    /// <summary>Field number for the "Cards" field.</summary>
    public const int CardsFieldNumber = 3;
    /// <summary>
    /// Codec built for tag 26, which is field 3 with wire type 2, so WriteTo emits Cards as one
    /// packed length-delimited block rather than one tag per element.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cards_codec
        = pb::FieldCodec.ForInt32(26);
    /// <summary>
    /// Readonly and never null; callers change the list through Cards instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> cards_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> Cards {
      get { return cards_; }
    }

    public override bool Equals(object other) {
      return Equals(other as PairOfIndexAndCard);
    }

    /// <summary>
    /// Compares field by field; cards_ equality is element-wise and order-sensitive, so lists [1,2]
    /// and [2,1] are not equal.
    /// </summary>
    public bool Equals(PairOfIndexAndCard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatIndex != other.SeatIndex) return false;
      if (CardNum != other.CardNum) return false;
      if(!cards_.Equals(other.cards_)) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts from 1 and XORs in only nonzero scalars plus the list hash; equal messages always
      // produce equal hashes because Equals checks the same fields.
      int hash = 1;
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      if (CardNum != 0) hash ^= CardNum.GetHashCode();
      hash ^= cards_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in number order and skips zero scalars; tag 8 is field 1 as a varint and 16 is
    /// field 2 as a varint. An empty Cards list writes nothing at all.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatIndex);
      }
      if (CardNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CardNum);
      }
      cards_.WriteTo(output, _repeated_cards_codec);
    }

    /// <summary>
    /// Must mirror WriteTo exactly. Each scalar costs one tag byte plus its varint: SeatIndex 3
    /// adds 2 bytes, while a negative int32 takes 10 value bytes. Packed Cards [5, 300] add tag 1 +
    /// length 1 + data 3 = 5 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (SeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      if (CardNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardNum);
      }
      size += cards_.CalculateSize(_repeated_cards_codec);
      return size;
    }

    /// <summary>
    /// Merge semantics: nonzero scalars from other overwrite ours, a zero never clears a value, and
    /// cards are appended rather than replaced. A null other is a no-op.
    /// </summary>
    public void MergeFrom(PairOfIndexAndCard other) {
      if (other == null) {
        return;
      }
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
      }
      if (other.CardNum != 0) {
        CardNum = other.CardNum;
      }
      cards_.Add(other.cards_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; if a scalar tag appears twice, the
      // later value overwrites, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, so such fields do not survive a round trip
            // through this class.
            input.SkipLastField();
            break;
          case 8: {
            SeatIndex = input.ReadInt32();
            break;
          }
          case 16: {
            CardNum = input.ReadInt32();
            break;
          }
          // Accepts field 3 both packed (26) and as single varints (24), so either encoding from a
          // sender parses into the same list.
          case 26:
          case 24: {
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two-field message holding a betting type and a 64-bit amount, following the same parse, write
  /// and merge cycle as PairOfIndexAndCard.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BettingInfo : pb::IMessage<BettingInfo> {
    private static readonly pb::MessageParser<BettingInfo> _parser = new pb::MessageParser<BettingInfo>(() => new BettingInfo());
    public static pb::MessageParser<BettingInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[28]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BettingInfo() {
    }

    /// <summary>
    /// Copies both scalars; there are no reference fields, so the clone is fully independent.
    /// </summary>
    public BettingInfo(BettingInfo other) : this() {
      bettingType_ = other.bettingType_;
      bettingMoney_ = other.bettingMoney_;
    }

    public BettingInfo Clone() {
      return new BettingInfo(this);
    }

    /// <summary>Field number for the "BettingType" field.</summary>
    public const int BettingTypeFieldNumber = 1;
    private int bettingType_;
    public int BettingType {
      get { return bettingType_; }
      set {
        bettingType_ = value;
      }
    }

    /// <summary>Field number for the "BettingMoney" field.</summary>
    public const int BettingMoneyFieldNumber = 2;
    /// <summary>
    /// Field 2 as an int64 varint; values beyond the int range round-trip, though negatives take 10
    /// bytes on the wire.
    /// </summary>
    private long bettingMoney_;
    public long BettingMoney {
      get { return bettingMoney_; }
      set {
        bettingMoney_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BettingInfo);
    }

    public bool Equals(BettingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BettingType != other.BettingType) return false;
      if (BettingMoney != other.BettingMoney) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (BettingType != 0) hash ^= BettingType.GetHashCode();
      // GetHashCode folds the 64-bit amount into an int, so different amounts can share a hash;
      // Equals still tells them apart.
      if (BettingMoney != 0L) hash ^= BettingMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A message with both fields zero serializes to zero bytes and parses back as an equal default
    /// instance.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (BettingType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BettingType);
      }
      if (BettingMoney != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BettingMoney);
      }
    }

    /// <summary>
    /// Example: BettingType 1 and BettingMoney 1000 give (1+1) + (1+2) = 5 bytes, since 1000 needs
    /// two varint bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (BettingType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BettingType);
      }
      if (BettingMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BettingMoney);
      }
      return size;
    }

    /// <summary>
    /// A zero BettingMoney in other leaves the current amount in place, so merging cannot reset an
    /// amount to zero; assign the property directly for that.
    /// </summary>
    public void MergeFrom(BettingInfo other) {
      if (other == null) {
        return;
      }
      if (other.BettingType != 0) {
        BettingType = other.BettingType;
      }
      if (other.BettingMoney != 0L) {
        BettingMoney = other.BettingMoney;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tag 8 is field 1 and tag 16 is field 2, both varints; a known field number with another
      // wire type does not match and falls to the default branch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BettingType = input.ReadInt32();
            break;
          }
          case 16: {
            BettingMoney = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Per-seat betting record with eight independent scalar fields and no collections, using the
  /// same serialization cycle as the classes above.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class AutoBettingInfo : pb::IMessage<AutoBettingInfo> {
    private static readonly pb::MessageParser<AutoBettingInfo> _parser = new pb::MessageParser<AutoBettingInfo>(() => new AutoBettingInfo());
    public static pb::MessageParser<AutoBettingInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[29]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AutoBettingInfo() {
    }

    /// <summary>
    /// Copies all eight scalars; the class has no collections, so the copy shares nothing with the
    /// source.
    /// </summary>
    public AutoBettingInfo(AutoBettingInfo other) : this() {
      seatIndex_ = other.seatIndex_;
      bettingType_ = other.bettingType_;
      bettingMoney_ = other.bettingMoney_;
      totalBettingMoney_ = other.totalBettingMoney_;
      potMoney_ = other.potMoney_;
      gameMoney_ = other.gameMoney_;
      callMoney_ = other.callMoney_;
      nextCallMoney_ = other.nextCallMoney_;
    }

    public AutoBettingInfo Clone() {
      return new AutoBettingInfo(this);
    }

    /// <summary>Field number for the "SeatIndex" field.</summary>
    public const int SeatIndexFieldNumber = 1;
    /// <summary>
    /// Fields 1 and 2 are int32; fields 3 through 8 are int64 amounts.
    /// </summary>
    private int seatIndex_;
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        seatIndex_ = value;
      }
    }

    /// <summary>Field number for the "BettingType" field.</summary>
    public const int BettingTypeFieldNumber = 2;
    private int bettingType_;
    public int BettingType {
      get { return bettingType_; }
      set {
        bettingType_ = value;
      }
    }

    /// <summary>Field number for the "BettingMoney" field.</summary>
    public const int BettingMoneyFieldNumber = 3;
    private long bettingMoney_;
    public long BettingMoney {
      get { return bettingMoney_; }
      set {
        bettingMoney_ = value;
      }
    }

    /// <summary>Field number for the "TotalBettingMoney" field.</summary>
    public const int TotalBettingMoneyFieldNumber = 4;
    private long totalBettingMoney_;
    public long TotalBettingMoney {
      get { return totalBettingMoney_; }
      set {
        totalBettingMoney_ = value;
      }
    }

    /// <summary>Field number for the "PotMoney" field.</summary>
    public const int PotMoneyFieldNumber = 5;
    private long potMoney_;
    public long PotMoney {
      get { return potMoney_; }
      set {
        potMoney_ = value;
      }
    }

    /// <summary>Field number for the "GameMoney" field.</summary>
    public const int GameMoneyFieldNumber = 6;
    private long gameMoney_;
    public long GameMoney {
      get { return gameMoney_; }
      set {
        gameMoney_ = value;
      }
    }

    /// <summary>Field number for the "CallMoney" field.</summary>
    public const int CallMoneyFieldNumber = 7;
    private long callMoney_;
    public long CallMoney {
      get { return callMoney_; }
      set {
        callMoney_ = value;
      }
    }

    /// <summary>Field number for the "NextCallMoney" field.</summary>
    public const int NextCallMoneyFieldNumber = 8;
    private long nextCallMoney_;
    public long NextCallMoney {
      get { return nextCallMoney_; }
      set {
        nextCallMoney_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AutoBettingInfo);
    }

    /// <summary>
    /// Checks every field, so two records differing only in NextCallMoney are unequal.
    /// </summary>
    public bool Equals(AutoBettingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatIndex != other.SeatIndex) return false;
      if (BettingType != other.BettingType) return false;
      if (BettingMoney != other.BettingMoney) return false;
      if (TotalBettingMoney != other.TotalBettingMoney) return false;
      if (PotMoney != other.PotMoney) return false;
      if (GameMoney != other.GameMoney) return false;
      if (CallMoney != other.CallMoney) return false;
      if (NextCallMoney != other.NextCallMoney) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      if (BettingType != 0) hash ^= BettingType.GetHashCode();
      if (BettingMoney != 0L) hash ^= BettingMoney.GetHashCode();
      if (TotalBettingMoney != 0L) hash ^= TotalBettingMoney.GetHashCode();
      if (PotMoney != 0L) hash ^= PotMoney.GetHashCode();
      if (GameMoney != 0L) hash ^= GameMoney.GetHashCode();
      if (CallMoney != 0L) hash ^= CallMoney.GetHashCode();
      if (NextCallMoney != 0L) hash ^= NextCallMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is the field number shifted left by 3 with wire type 0, so field 3 is 24 and field
    /// 8 is 64. Every tag fits in one byte because the field numbers are below 16, which is why
    /// CalculateSize adds 1 per tag.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatIndex);
      }
      if (BettingType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BettingType);
      }
      if (BettingMoney != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(BettingMoney);
      }
      if (TotalBettingMoney != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(TotalBettingMoney);
      }
      if (PotMoney != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(PotMoney);
      }
      if (GameMoney != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(GameMoney);
      }
      if (CallMoney != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(CallMoney);
      }
      if (NextCallMoney != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(NextCallMoney);
      }
    }

    /// <summary>
    /// Sums present fields only, so an all-zero record yields 0. Example: SeatIndex 2 and PotMoney
    /// 500 give (1+1) + (1+2) = 5 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (SeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      if (BettingType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BettingType);
      }
      if (BettingMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BettingMoney);
      }
      if (TotalBettingMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalBettingMoney);
      }
      if (PotMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PotMoney);
      }
      if (GameMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameMoney);
      }
      if (CallMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CallMoney);
      }
      if (NextCallMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextCallMoney);
      }
      return size;
    }

    /// <summary>
    /// Each field merges on its own: a nonzero value overwrites and zero keeps the current value,
    /// so a partial update can carry only the amounts that changed.
    /// </summary>
    public void MergeFrom(AutoBettingInfo other) {
      if (other == null) {
        return;
      }
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
      }
      if (other.BettingType != 0) {
        BettingType = other.BettingType;
      }
      if (other.BettingMoney != 0L) {
        BettingMoney = other.BettingMoney;
      }
      if (other.TotalBettingMoney != 0L) {
        TotalBettingMoney = other.TotalBettingMoney;
      }
      if (other.PotMoney != 0L) {
        PotMoney = other.PotMoney;
      }
      if (other.GameMoney != 0L) {
        GameMoney = other.GameMoney;
      }
      if (other.CallMoney != 0L) {
        CallMoney = other.CallMoney;
      }
      if (other.NextCallMoney != 0L) {
        NextCallMoney = other.NextCallMoney;
      }
    }

    /// <summary>
    /// Tags 8 through 64 map in steps of 8 to fields 1 through 8; any other tag, including a known
    /// field sent with a different wire type, goes to SkipLastField.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SeatIndex = input.ReadInt32();
            break;
          }
          case 16: {
            BettingType = input.ReadInt32();
            break;
          }
          case 24: {
            BettingMoney = input.ReadInt64();
            break;
          }
          case 32: {
            TotalBettingMoney = input.ReadInt64();
            break;
          }
          case 40: {
            PotMoney = input.ReadInt64();
            break;
          }
          case 48: {
            GameMoney = input.ReadInt64();
            break;
          }
          case 56: {
            CallMoney = input.ReadInt64();
            break;
          }
          case 64: {
            NextCallMoney = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
