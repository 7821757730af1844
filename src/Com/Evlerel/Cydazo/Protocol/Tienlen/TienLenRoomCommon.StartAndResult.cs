/*
 * Defines four Protocol Buffers message types for a Tien Len room: a per-seat game result, a
 * per-seat start record, a penalty record nested inside results, and a bomb event record. Each
 * type is filled through its properties, measured with CalculateSize and serialized with WriteTo.
 * On receipt, the static Parser creates an empty instance and MergeFrom(CodedInputStream) fills it
 * one tag at a time. GameResultInfo holds a list of PenaltyInfo and a TienLenHandStrength message,
 * so reading and writing it recurses into those types. Scalar fields left at zero or false, and a
 * null hand-strength message, are not written to the wire, so they read back as those same
 * defaults.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Tienlen {

  /// <summary>
  ///게임 결과
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameResultInfo : pb::IMessage<GameResultInfo> {
    /// <summary>
    /// Shared, thread-agnostic parser whose factory always yields a fresh empty GameResultInfo,
    /// which parsing then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GameResultInfo> _parser = new pb::MessageParser<GameResultInfo>(() => new GameResultInfo());

    public static pb::MessageParser<GameResultInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Resolves this type's schema by position, entry 5 of the room-common file descriptor's
      // message list, so the index must stay aligned with the order of messages in that
      // descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameResultInfo() {
    }

    /// <summary>
    /// Copy constructor used by Clone: scalars are copied by value, while the two repeated fields
    /// and the nested hand-strength message get their own copies, so edits to the clone's lists do
    /// not reach the source.
    /// </summary>
    public GameResultInfo(GameResultInfo other) : this() {
      seatIndex_ = other.seatIndex_;
      resultMoney_ = other.resultMoney_;
      changeMoney_ = other.changeMoney_;
      roomChangeMoney_ = other.roomChangeMoney_;
      level_ = other.level_;
      // Cloning the RepeatedField gives the copy its own list instance; without it, both messages
      // would share and mutate one list.
      handCards_ = other.handCards_.Clone();
      isMissionSuccess_ = other.isMissionSuccess_;
      penaltyList_ = other.penaltyList_.Clone();
      cardScore_ = other.cardScore_;
      rank_ = other.rank_;
      // A null hand strength stays null in the copy instead of becoming an empty message, which
      // keeps field 11 absent on the wire and in Equals.
      Handstrength = other.handstrength_ != null ? other.Handstrength.Clone() : null;
      jackpot_ = other.jackpot_;
      isShowJackpot_ = other.isShowJackpot_;
    }

    public GameResultInfo Clone() {
      return new GameResultInfo(this);
    }

    /// <summary>Field number for the "seatIndex" field.</summary>
    public const int SeatIndexFieldNumber = 1;
    private int seatIndex_;
    /// <summary>
    ///자리 번호
    /// </summary>
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        seatIndex_ = value;
      }
    }

    /// <summary>Field number for the "resultMoney" field.</summary>
    public const int ResultMoneyFieldNumber = 2;
    private long resultMoney_;
    /// <summary>
    ///게임 머니 결과
    /// </summary>
    public long ResultMoney {
      get { return resultMoney_; }
      set {
        resultMoney_ = value;
      }
    }

    /// <summary>Field number for the "changeMoney" field.</summary>
    public const int ChangeMoneyFieldNumber = 3;
    private long changeMoney_;
    /// <summary>
    ///게임 머니 변화량
    /// </summary>
    public long ChangeMoney {
      get { return changeMoney_; }
      set {
        changeMoney_ = value;
      }
    }

    /// <summary>Field number for the "roomChangeMoney" field.</summary>
    public const int RoomChangeMoneyFieldNumber = 4;
    private long roomChangeMoney_;
    /// <summary>
    ///준비 금액 변환량
    /// </summary>
    public long RoomChangeMoney {
      get { return roomChangeMoney_; }
      set {
        roomChangeMoney_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 5;
    private float level_;
    /// <summary>
    ///레벨
    /// </summary>
    public float Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "handCards" field.</summary>
    public const int HandCardsFieldNumber = 6;
    /// <summary>
    /// Codec tag 50 is field 6 with wire type 2 (6*8+2), so WriteTo emits the hand cards as one
    /// packed, length-prefixed run of varints rather than one tag per card.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_handCards_codec
        = pb::FieldCodec.ForInt32(50);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the cards in place (Add,
    /// Clear) and the list itself is never null.
    /// </summary>
    private readonly pbc::RepeatedField<int> handCards_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///핸드 카드
    /// </summary>
    public pbc::RepeatedField<int> HandCards {
      get { return handCards_; }
    }

    /// <summary>Field number for the "isMissionSuccess" field.</summary>
    public const int IsMissionSuccessFieldNumber = 7;
    private bool isMissionSuccess_;
    /// <summary>
    ///미션 성공 여부
    /// </summary>
    public bool IsMissionSuccess {
      get { return isMissionSuccess_; }
      set {
        isMissionSuccess_ = value;
      }
    }

    /// <summary>Field number for the "penaltyList" field.</summary>
    public const int PenaltyListFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with wire type 2 (8*8+2); each PenaltyInfo is written as its own
    /// length-delimited record under that tag and parsed back with PenaltyInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Tienlen.PenaltyInfo> _repeated_penaltyList_codec
        = pb::FieldCodec.ForMessage(66, global::Com.Evlerel.Cydazo.Protocol.Tienlen.PenaltyInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.PenaltyInfo> penaltyList_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.PenaltyInfo>();
    /// <summary>
    ///패널티 목록
    /// </summary>
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.PenaltyInfo> PenaltyList {
      get { return penaltyList_; }
    }

    /// <summary>Field number for the "cardScore" field.</summary>
    public const int CardScoreFieldNumber = 9;
    private int cardScore_;
    /// <summary>
    ///뒷장 점수
    /// </summary>
    public int CardScore {
      get { return cardScore_; }
      set {
        cardScore_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 10;
    private int rank_;
    /// <summary>
    ///순위
    /// </summary>
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    /// <summary>Field number for the "handstrength" field.</summary>
    public const int HandstrengthFieldNumber = 11;
    /// <summary>
    /// Unlike the scalar fields, this message field uses null to mean "not set"; the setter accepts
    /// null and stores whatever reference it is given.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenHandStrength handstrength_;
    /// <summary>
    ///패 강도 (쪼이)
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenHandStrength Handstrength {
      get { return handstrength_; }
      set {
        handstrength_ = value;
      }
    }

    /// <summary>Field number for the "jackpot" field.</summary>
    public const int JackpotFieldNumber = 12;
    private long jackpot_;
    /// <summary>
    ///잭팟 금액 재투자 금액
    /// </summary>
    public long Jackpot {
      get { return jackpot_; }
      set {
        jackpot_ = value;
      }
    }

    /// <summary>Field number for the "isShowJackpot" field.</summary>
    public const int IsShowJackpotFieldNumber = 13;
    private bool isShowJackpot_;
    /// <summary>
    ///잭팟 금액 재투자 노출 여부
    /// </summary>
    public bool IsShowJackpot {
      get { return isShowJackpot_; }
      set {
        isShowJackpot_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameResultInfo);
    }

    /// <summary>
    /// Field-by-field value comparison; repeated fields compare element by element in order, and
    /// the nested hand strength goes through object.Equals, so two nulls match but null versus an
    /// empty message does not.
    /// </summary>
    public bool Equals(GameResultInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatIndex != other.SeatIndex) return false;
      if (ResultMoney != other.ResultMoney) return false;
      if (ChangeMoney != other.ChangeMoney) return false;
      if (RoomChangeMoney != other.RoomChangeMoney) return false;
      if (Level != other.Level) return false;
      if(!handCards_.Equals(other.handCards_)) return false;
      if (IsMissionSuccess != other.IsMissionSuccess) return false;
      if(!penaltyList_.Equals(other.penaltyList_)) return false;
      if (CardScore != other.CardScore) return false;
      if (Rank != other.Rank) return false;
      if (!object.Equals(Handstrength, other.Handstrength)) return false;
      if (Jackpot != other.Jackpot) return false;
      if (IsShowJackpot != other.IsShowJackpot) return false;
      return true;
    }

    /// <summary>
    /// XORs hashes of fields that differ from their default onto a seed of 1, matching Equals:
    /// messages equal under Equals skip the same default fields and so produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      if (ResultMoney != 0L) hash ^= ResultMoney.GetHashCode();
      if (ChangeMoney != 0L) hash ^= ChangeMoney.GetHashCode();
      if (RoomChangeMoney != 0L) hash ^= RoomChangeMoney.GetHashCode();
      if (Level != 0F) hash ^= Level.GetHashCode();
      // Repeated fields are always mixed in, because an empty list contributes the same value for
      // every instance and so needs no default check.
      hash ^= handCards_.GetHashCode();
      if (IsMissionSuccess != false) hash ^= IsMissionSuccess.GetHashCode();
      hash ^= penaltyList_.GetHashCode();
      if (CardScore != 0) hash ^= CardScore.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (handstrength_ != null) hash ^= Handstrength.GetHashCode();
      if (Jackpot != 0L) hash ^= Jackpot.GetHashCode();
      if (IsShowJackpot != false) hash ^= IsShowJackpot.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Produces JSON text for logging and debugging through the library's diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, skipping any scalar that equals its default;
    /// the byte count must match CalculateSize, because callers that length-prefix this message use
    /// that size.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatIndex != 0) {
        // Raw tag 8 is field 1 with wire type 0 (varint); SeatIndex 3 is written as the two bytes
        // 08 03.
        output.WriteRawTag(8);
        output.WriteInt32(SeatIndex);
      }
      if (ResultMoney != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ResultMoney);
      }
      if (ChangeMoney != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ChangeMoney);
      }
      if (RoomChangeMoney != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(RoomChangeMoney);
      }
      if (Level != 0F) {
        // Tag 45 is field 5 with wire type 5 (5*8+5), a fixed 32-bit value, so Level always takes
        // four bytes after its tag.
        output.WriteRawTag(45);
        output.WriteFloat(Level);
      }
      // An empty list writes nothing, so a result with no hand cards adds no bytes for field 6.
      handCards_.WriteTo(output, _repeated_handCards_codec);
      if (IsMissionSuccess != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsMissionSuccess);
      }
      penaltyList_.WriteTo(output, _repeated_penaltyList_codec);
      if (CardScore != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(CardScore);
      }
      if (Rank != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Rank);
      }
      // The nested message is written with a length prefix under tag 90 (11*8+2) only when an
      // instance exists, even if all of its fields are defaults.
      if (handstrength_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Handstrength);
      }
      if (Jackpot != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(Jackpot);
      }
      if (IsShowJackpot != false) {
        output.WriteRawTag(104);
        output.WriteBool(IsShowJackpot);
      }
    }

    /// <summary>
    /// Mirrors WriteTo's skip rules exactly; each single-byte tag counts as 1 plus the value's
    /// varint length, e.g. ResultMoney 300 needs 1 + 2 = 3 bytes, and a negative SeatIndex costs 1
    /// + 10 bytes because negative int32 values are sign-extended to 64 bits.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (SeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      if (ResultMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ResultMoney);
      }
      if (ChangeMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeMoney);
      }
      if (RoomChangeMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoomChangeMoney);
      }
      if (Level != 0F) {
        // A float is fixed-width: 1 tag byte plus 4 data bytes, whatever the value.
        size += 1 + 4;
      }
      size += handCards_.CalculateSize(_repeated_handCards_codec);
      if (IsMissionSuccess != false) {
        // A bool takes 1 tag byte plus one varint byte for true; false is never written.
        size += 1 + 1;
      }
      size += penaltyList_.CalculateSize(_repeated_penaltyList_codec);
      if (CardScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardScore);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (handstrength_ != null) {
        // ComputeMessageSize includes the nested message's own length prefix, so the extra 1
        // covers only tag 90.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Handstrength);
      }
      if (Jackpot != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      if (IsShowJackpot != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one: non-default scalars overwrite, lists are appended, and
    /// the nested message merges recursively. A field therefore cannot be reset to 0 or false
    /// through this method, and a null argument changes nothing.
    /// </summary>
    public void MergeFrom(GameResultInfo other) {
      if (other == null) {
        return;
      }
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
      }
      if (other.ResultMoney != 0L) {
        ResultMoney = other.ResultMoney;
      }
      if (other.ChangeMoney != 0L) {
        ChangeMoney = other.ChangeMoney;
      }
      if (other.RoomChangeMoney != 0L) {
        RoomChangeMoney = other.RoomChangeMoney;
      }
      if (other.Level != 0F) {
        Level = other.Level;
      }
      // Appends rather than replaces: merging a result holding cards [1,2] into one holding [5]
      // leaves [5,1,2].
      handCards_.Add(other.handCards_);
      if (other.IsMissionSuccess != false) {
        IsMissionSuccess = other.IsMissionSuccess;
      }
      penaltyList_.Add(other.penaltyList_);
      if (other.CardScore != 0) {
        CardScore = other.CardScore;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      // Creates an empty local hand strength on first use so the source's fields are merged into
      // it rather than taking over the source's instance.
      if (other.handstrength_ != null) {
        if (handstrength_ == null) {
          handstrength_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenHandStrength();
        }
        Handstrength.MergeFrom(other.Handstrength);
      }
      if (other.Jackpot != 0L) {
        Jackpot = other.Jackpot;
      }
      if (other.IsShowJackpot != false) {
        IsShowJackpot = other.IsShowJackpot;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
    /// length-delimited limit; each case handles one field and its wire type, and an assignment
    /// replaces any earlier value for that field.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognized tags, including known field numbers arriving with an unexpected wire
          // type, are skipped and not stored, so they are absent if this message is written again.
          default:
            input.SkipLastField();
            break;
          case 8: {
            SeatIndex = input.ReadInt32();
            break;
          }
          case 16: {
            ResultMoney = input.ReadInt64();
            break;
          }
          case 24: {
            ChangeMoney = input.ReadInt64();
            break;
          }
          case 32: {
            RoomChangeMoney = input.ReadInt64();
            break;
          }
          case 45: {
            Level = input.ReadFloat();
            break;
          }
          // Both encodings of field 6 are accepted: 50 is the packed, length-delimited form and 48
          // (6*8+0) is one varint per element; either way the values are appended to the existing
          // list.
          case 50:
          case 48: {
            handCards_.AddEntriesFrom(input, _repeated_handCards_codec);
            break;
          }
          case 56: {
            IsMissionSuccess = input.ReadBool();
            break;
          }
          case 66: {
            penaltyList_.AddEntriesFrom(input, _repeated_penaltyList_codec);
            break;
          }
          case 72: {
            CardScore = input.ReadInt32();
            break;
          }
          case 80: {
            Rank = input.ReadInt32();
            break;
          }
          // A repeated occurrence of field 11 merges into the existing hand strength rather than
          // replacing it, in line with how embedded messages combine on the wire.
          case 90: {
            if (handstrength_ == null) {
              handstrength_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenHandStrength();
            }
            input.ReadMessage(handstrength_);
            break;
          }
          case 96: {
            Jackpot = input.ReadInt64();
            break;
          }
          case 104: {
            IsShowJackpot = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///시작 동보 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class StartInfo : pb::IMessage<StartInfo> {
    /// <summary>
    /// Shared parser for StartInfo; each parse starts from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<StartInfo> _parser = new pb::MessageParser<StartInfo>(() => new StartInfo());

    public static pb::MessageParser<StartInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's schema at entry 6 of the same file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public StartInfo() {
    }

    /// <summary>
    /// The copy gets its own card list, so changing one message's Cards leaves the other unchanged.
    /// </summary>
    public StartInfo(StartInfo other) : this() {
      seatIndex_ = other.seatIndex_;
      gameMoney_ = other.gameMoney_;
      cards_ = other.cards_.Clone();
    }

    public StartInfo Clone() {
      return new StartInfo(this);
    }

    /// <summary>Field number for the "seatIndex" field.</summary>
    public const int SeatIndexFieldNumber = 1;
    private int seatIndex_;
    /// <summary>
    ///자리 번호
    /// </summary>
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        seatIndex_ = value;
      }
    }

    /// <summary>Field number for the "gameMoney" field.</summary>
    public const int GameMoneyFieldNumber = 2;
    private long gameMoney_;
    /// <summary>
    ///자리별 게임 머니
    /// </summary>
    public long GameMoney {
      get { return gameMoney_; }
      set {
        gameMoney_ = value;
      }
    }

    /// <summary>Field number for the "cards" field.</summary>
    public const int CardsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3*8+2): the start cards are written packed in a single
    /// length-delimited block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cards_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> cards_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///핸드 카드
    /// </summary>
    public pbc::RepeatedField<int> Cards {
      get { return cards_; }
    }

    public override bool Equals(object other) {
      return Equals(other as StartInfo);
    }

    /// <summary>
    /// Equal when seat, money and every card match in the same order; card order is significant.
    /// </summary>
    public bool Equals(StartInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatIndex != other.SeatIndex) return false;
      if (GameMoney != other.GameMoney) return false;
      if(!cards_.Equals(other.cards_)) return false;
      return true;
    }

    /// <summary>
    /// Seeded with 1 and XORed with each non-default scalar, plus the card list, keeping it
    /// consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      if (GameMoney != 0L) hash ^= GameMoney.GetHashCode();
      hash ^= cards_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Field order 1, 2, 3; a zero seat or zero money is not written, so a receiver sees those as
    /// the defaults.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatIndex);
      }
      if (GameMoney != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(GameMoney);
      }
      cards_.WriteTo(output, _repeated_cards_codec);
    }

    /// <summary>
    /// Counts one tag byte per present scalar plus the packed card block, which includes its own
    /// tag and length prefix.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (SeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      if (GameMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameMoney);
      }
      size += cards_.CalculateSize(_repeated_cards_codec);
      return size;
    }

    /// <summary>
    /// Overwrites seat and money only when the source has non-zero values, and appends the source's
    /// cards after the existing ones.
    /// </summary>
    public void MergeFrom(StartInfo other) {
      if (other == null) {
        return;
      }
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
      }
      if (other.GameMoney != 0L) {
        GameMoney = other.GameMoney;
      }
      cards_.Add(other.cards_);
    }

    /// <summary>
    /// Fills a StartInfo from the wire until the input or the current message limit ends; unknown
    /// tags are skipped.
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
            GameMoney = input.ReadInt64();
            break;
          }
          // Accepts field 3 packed (26) or unpacked (24, varint per element), appending in either
          // case.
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
  ///검사별 패널티 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PenaltyInfo : pb::IMessage<PenaltyInfo> {
    private static readonly pb::MessageParser<PenaltyInfo> _parser = new pb::MessageParser<PenaltyInfo>(() => new PenaltyInfo());

    public static pb::MessageParser<PenaltyInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Resolves the schema at entry 7 of the shared file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PenaltyInfo() {
    }

    /// <summary>
    /// Here the hand strength is a plain int, so it is copied by value; only the card list needs
    /// its own copy.
    /// </summary>
    public PenaltyInfo(PenaltyInfo other) : this() {
      handstrength_ = other.handstrength_;
      cards_ = other.cards_.Clone();
      penaltyScore_ = other.penaltyScore_;
    }

    public PenaltyInfo Clone() {
      return new PenaltyInfo(this);
    }

    /// <summary>Field number for the "handstrength" field.</summary>
    public const int HandstrengthFieldNumber = 1;
    private int handstrength_;
    /// <summary>
    ///패 강도
    /// </summary>
    public int Handstrength {
      get { return handstrength_; }
      set {
        handstrength_ = value;
      }
    }

    /// <summary>Field number for the "cards" field.</summary>
    public const int CardsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2*8+2): the related cards are written as one packed run.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cards_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> cards_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///관련 카드
    /// </summary>
    public pbc::RepeatedField<int> Cards {
      get { return cards_; }
    }

    /// <summary>Field number for the "penaltyScore" field.</summary>
    public const int PenaltyScoreFieldNumber = 3;
    private int penaltyScore_;
    /// <summary>
    ///패널티 점수
    /// </summary>
    public int PenaltyScore {
      get { return penaltyScore_; }
      set {
        penaltyScore_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PenaltyInfo);
    }

    /// <summary>
    /// Compares strength, the full ordered card list and the score; a null argument gives false.
    /// </summary>
    public bool Equals(PenaltyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Handstrength != other.Handstrength) return false;
      if(!cards_.Equals(other.cards_)) return false;
      if (PenaltyScore != other.PenaltyScore) return false;
      return true;
    }

    /// <summary>
    /// XOR of the non-default scalars and the card list onto a seed of 1, in step with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Handstrength != 0) hash ^= Handstrength.GetHashCode();
      hash ^= cards_.GetHashCode();
      if (PenaltyScore != 0) hash ^= PenaltyScore.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields 1, 2 and 3 in order; a zero strength or a zero score takes no bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Handstrength != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Handstrength);
      }
      cards_.WriteTo(output, _repeated_cards_codec);
      if (PenaltyScore != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PenaltyScore);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo, because the enclosing GameResultInfo uses this size as each
    /// penalty record's length prefix.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Handstrength != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Handstrength);
      }
      size += cards_.CalculateSize(_repeated_cards_codec);
      if (PenaltyScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PenaltyScore);
      }
      return size;
    }

    /// <summary>
    /// Non-zero scalars overwrite and cards are appended, so merging twice from the same source
    /// duplicates its cards.
    /// </summary>
    public void MergeFrom(PenaltyInfo other) {
      if (other == null) {
        return;
      }
      if (other.Handstrength != 0) {
        Handstrength = other.Handstrength;
      }
      cards_.Add(other.cards_);
      if (other.PenaltyScore != 0) {
        PenaltyScore = other.PenaltyScore;
      }
    }

    /// <summary>
    /// Reached through GameResultInfo's parsing of tag 66, where the stream is limited to one
    /// record's length, so the loop stops at that record's end.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Handstrength = input.ReadInt32();
            break;
          }
          // Accepts field 2 packed (18) or one varint per card (16).
          case 18:
          case 16: {
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
          case 24: {
            PenaltyScore = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///폭탄 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BombInfo : pb::IMessage<BombInfo> {
    /// <summary>
    /// Shared parser for BombInfo; the factory returns an empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<BombInfo> _parser = new pb::MessageParser<BombInfo>(() => new BombInfo());

    public static pb::MessageParser<BombInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Resolves the schema at entry 8 of the shared file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BombInfo() {
    }

    /// <summary>
    /// All five fields are value types, so a field-by-field copy fully separates the clone from its
    /// source.
    /// </summary>
    public BombInfo(BombInfo other) : this() {
      bombSate_ = other.bombSate_;
      throwSeatIndex_ = other.throwSeatIndex_;
      bombSeatIndex_ = other.bombSeatIndex_;
      multi_ = other.multi_;
      bombMoney_ = other.bombMoney_;
    }

    public BombInfo Clone() {
      return new BombInfo(this);
    }

    /// <summary>Field number for the "bombSate" field.</summary>
    public const int BombSateFieldNumber = 1;
    private int bombSate_;
    /// <summary>
    ///폭탄 타입; 0:? , 1: 폭탄국 성공, 2: 폭탄국 실패
    /// </summary>
    public int BombSate {
      get { return bombSate_; }
      set {
        bombSate_ = value;
      }
    }

    /// <summary>Field number for the "throwSeatIndex" field.</summary>
    public const int ThrowSeatIndexFieldNumber = 3;
    /// <summary>
    /// This property is field 3; the fields here are numbered 1 and 3 through 6, so the tags below
    /// are computed from those numbers.
    /// </summary>
    private int throwSeatIndex_;
    /// <summary>
    ///폭탄 던진 자리
    /// </summary>
    public int ThrowSeatIndex {
      get { return throwSeatIndex_; }
      set {
        throwSeatIndex_ = value;
      }
    }

    /// <summary>Field number for the "bombSeatIndex" field.</summary>
    public const int BombSeatIndexFieldNumber = 4;
    private int bombSeatIndex_;
    /// <summary>
    ///폭탄 대상 자리
    /// </summary>
    public int BombSeatIndex {
      get { return bombSeatIndex_; }
      set {
        bombSeatIndex_ = value;
      }
    }

    /// <summary>Field number for the "multi" field.</summary>
    public const int MultiFieldNumber = 5;
    private int multi_;
    /// <summary>
    ///폭탄 효과 인원
    /// </summary>
    public int Multi {
      get { return multi_; }
      set {
        multi_ = value;
      }
    }

    /// <summary>Field number for the "bombMoney" field.</summary>
    public const int BombMoneyFieldNumber = 6;
    private long bombMoney_;
    /// <summary>
    ///폭탄 계산된 머니
    /// </summary>
    public long BombMoney {
      get { return bombMoney_; }
      set {
        bombMoney_ = value;
      }
    }

    /// <summary>
    /// Treats a non-BombInfo or null argument as unequal by casting with "as" and passing the
    /// result to the typed overload.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as BombInfo);
    }

    /// <summary>
    /// Value comparison of all five scalar fields after the null and same-reference shortcuts.
    /// </summary>
    public bool Equals(BombInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BombSate != other.BombSate) return false;
      if (ThrowSeatIndex != other.ThrowSeatIndex) return false;
      if (BombSeatIndex != other.BombSeatIndex) return false;
      if (Multi != other.Multi) return false;
      if (BombMoney != other.BombMoney) return false;
      return true;
    }

    /// <summary>
    /// A BombInfo with every field at zero hashes to the seed value 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (BombSate != 0) hash ^= BombSate.GetHashCode();
      if (ThrowSeatIndex != 0) hash ^= ThrowSeatIndex.GetHashCode();
      if (BombSeatIndex != 0) hash ^= BombSeatIndex.GetHashCode();
      if (Multi != 0) hash ^= Multi.GetHashCode();
      if (BombMoney != 0L) hash ^= BombMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each field is written only when non-zero, so an all-zero bomb record serializes to zero
    /// bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (BombSate != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BombSate);
      }
      if (ThrowSeatIndex != 0) {
        // Tag 24 is field 3 with wire type 0 (3*8+0), a varint.
        output.WriteRawTag(24);
        output.WriteInt32(ThrowSeatIndex);
      }
      if (BombSeatIndex != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BombSeatIndex);
      }
      if (Multi != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Multi);
      }
      if (BombMoney != 0L) {
        // Tag 48 is field 6 with wire type 0 (6*8+0); the 64-bit money value is written as a
        // varint, so negative amounts take ten bytes.
        output.WriteRawTag(48);
        output.WriteInt64(BombMoney);
      }
    }

    /// <summary>
    /// Adds one tag byte plus the varint length for each non-zero field; for example, Multi 2 and
    /// BombMoney 1000 give (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (BombSate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BombSate);
      }
      if (ThrowSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ThrowSeatIndex);
      }
      if (BombSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BombSeatIndex);
      }
      if (Multi != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Multi);
      }
      if (BombMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BombMoney);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-zero fields from the source, so a source whose Multi is 0 leaves this
    /// message's Multi as it was.
    /// </summary>
    public void MergeFrom(BombInfo other) {
      if (other == null) {
        return;
      }
      if (other.BombSate != 0) {
        BombSate = other.BombSate;
      }
      if (other.ThrowSeatIndex != 0) {
        ThrowSeatIndex = other.ThrowSeatIndex;
      }
      if (other.BombSeatIndex != 0) {
        BombSeatIndex = other.BombSeatIndex;
      }
      if (other.Multi != 0) {
        Multi = other.Multi;
      }
      if (other.BombMoney != 0L) {
        BombMoney = other.BombMoney;
      }
    }

    /// <summary>
    /// Parses varint fields by tag; a field-2 entry or any other unlisted tag goes to the default
    /// branch and is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BombSate = input.ReadInt32();
            break;
          }
          case 24: {
            ThrowSeatIndex = input.ReadInt32();
            break;
          }
          case 32: {
            BombSeatIndex = input.ReadInt32();
            break;
          }
          case 40: {
            Multi = input.ReadInt32();
            break;
          }
          // Tag 48 maps back to BombMoney; a later occurrence of the same tag overwrites the value
          // read earlier.
          case 48: {
            BombMoney = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
