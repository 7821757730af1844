/*
 * Defines two protobuf message types for a room: a per-seat player record with 22 scalar or enum
 * fields plus one nested card-arrangement message, and a viewer record that holds only a nickname.
 * Each type writes itself through WriteTo and reports its length through CalculateSize, and these
 * two must agree byte for byte. Each reads itself back through MergeFrom(CodedInputStream), which
 * picks a field by its wire tag: the field number shifted left three bits, ORed with the wire
 * type. Proto3 default rules run through every method: zero, false, the empty string and a null
 * nested message count as unset, so they are not written, not hashed and not copied by a merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class MBRoomPlayerInfo : pb::IMessage<MBRoomPlayerInfo> {
  /// <summary>
  /// The shared parser builds each result by calling the parameterless constructor and then merging
  /// the input into that fresh instance, so every parse starts from all-default fields.
  /// </summary>
  private static readonly pb::MessageParser<MBRoomPlayerInfo> _parser = new pb::MessageParser<MBRoomPlayerInfo>(() => new MBRoomPlayerInfo());
  public static pb::MessageParser<MBRoomPlayerInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 2 is this message's position in the reflection descriptor's message list. If messages
    // are reordered in the schema, this index must follow, or reflection and JSON formatting will
    // describe the wrong type.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[2]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public MBRoomPlayerInfo() {
  }

  /// <summary>
  /// The copy constructor copies fields directly, which skips the setters' null checks. This is
  /// fine because the source already satisfies them. Strings are immutable, so sharing their
  /// references is harmless.
  /// </summary>
  public MBRoomPlayerInfo(MBRoomPlayerInfo other) : this() {
    seatIndex_ = other.seatIndex_;
    userId_ = other.userId_;
    cydazoId_ = other.cydazoId_;
    nickname_ = other.nickname_;
    photoPath_ = other.photoPath_;
    level_ = other.level_;
    playerType_ = other.playerType_;
    gameMoney_ = other.gameMoney_;
    isDie_ = other.isDie_;
    isExitReserve_ = other.isExitReserve_;
    sex_ = other.sex_;
    deviceType_ = other.deviceType_;
    // HandCards is the only reference-type message field, so it is cloned to keep the copy
    // independent. A null source stays null, which means unset.
    HandCards = other.handCards_ != null ? other.HandCards.Clone() : null;
    isDisconnect_ = other.isDisconnect_;
    isPass_ = other.isPass_;
    isSubmit_ = other.isSubmit_;
    vipType_ = other.vipType_;
    isMb_ = other.isMb_;
    naturalRanking_ = other.naturalRanking_;
    isC_ = other.isC_;
    gem_ = other.gem_;
    win_ = other.win_;
    lose_ = other.lose_;
  }

  public MBRoomPlayerInfo Clone() {
    return new MBRoomPlayerInfo(this);
  }

  /// <summary>Field number for the "seatIndex" field.</summary>
  public const int SeatIndexFieldNumber = 1;
  private int seatIndex_;

  /// <summary>Field number for the "userId" field.</summary>
  public const int UserIdFieldNumber = 2;
  /// <summary>
  /// String fields start as empty rather than null, so Length checks elsewhere never need a null
  /// guard.
  /// </summary>
  private string userId_ = "";

  /// <summary>Field number for the "cydazoId" field.</summary>
  public const int CydazoIdFieldNumber = 3;
  private string cydazoId_ = "";

  /// <summary>Field number for the "nickname" field.</summary>
  public const int NicknameFieldNumber = 4;
  private string nickname_ = "";

  /// <summary>Field number for the "photoPath" field.</summary>
  public const int PhotoPathFieldNumber = 5;
  private string photoPath_ = "";

  /// <summary>Field number for the "level" field.</summary>
  public const int LevelFieldNumber = 6;
  /// <summary>
  /// A float is sent with fixed 32-bit wire type 5, so it always costs four bytes when nonzero, no
  /// matter its value.
  /// </summary>
  private float level_;

  /// <summary>Field number for the "playerType" field.</summary>
  public const int PlayerTypeFieldNumber = 7;
  private int playerType_;

  /// <summary>Field number for the "gameMoney" field.</summary>
  public const int GameMoneyFieldNumber = 8;
  private long gameMoney_;

  /// <summary>Field number for the "isDie" field.</summary>
  public const int IsDieFieldNumber = 9;
  private bool isDie_;

  /// <summary>Field number for the "isExitReserve" field.</summary>
  public const int IsExitReserveFieldNumber = 10;
  private bool isExitReserve_;

  /// <summary>Field number for the "sex" field.</summary>
  public const int SexFieldNumber = 11;
  private int sex_;

  /// <summary>Field number for the "deviceType" field.</summary>
  public const int DeviceTypeFieldNumber = 12;
  /// <summary>
  /// The enum defaults to its zero member. Any nonzero value, including one the enum does not name,
  /// is serialized as its integer.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType deviceType_ = 0;

  /// <summary>Field number for the "handCards" field.</summary>
  public const int HandCardsFieldNumber = 13;
  /// <summary>
  /// Null means the hand is absent. Unlike the scalar fields, an empty but non-null arrangement
  /// still counts as present and is written.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement handCards_;

  /// <summary>Field number for the "isDisconnect" field.</summary>
  public const int IsDisconnectFieldNumber = 14;
  private bool isDisconnect_;

  /// <summary>Field number for the "isPass" field.</summary>
  public const int IsPassFieldNumber = 15;
  private bool isPass_;

  /// <summary>Field number for the "isSubmit" field.</summary>
  public const int IsSubmitFieldNumber = 16;
  private bool isSubmit_;

  /// <summary>Field number for the "vipType" field.</summary>
  public const int VipTypeFieldNumber = 17;
  private int vipType_;

  /// <summary>Field number for the "isMb" field.</summary>
  public const int IsMbFieldNumber = 18;
  private bool isMb_;

  /// <summary>Field number for the "naturalRanking" field.</summary>
  public const int NaturalRankingFieldNumber = 19;
  private global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking naturalRanking_ = 0;

  /// <summary>Field number for the "isC" field.</summary>
  public const int IsCFieldNumber = 20;
  private bool isC_;

  /// <summary>Field number for the "gem" field.</summary>
  public const int GemFieldNumber = 21;
  private long gem_;

  /// <summary>Field number for the "win" field.</summary>
  public const int WinFieldNumber = 22;
  private int win_;

  /// <summary>Field number for the "lose" field.</summary>
  public const int LoseFieldNumber = 23;
  private int lose_;

  /// <summary>
  /// 순번
  /// </summary>
  public int SeatIndex {
    get { return seatIndex_; }
    set {
      seatIndex_ = value;
    }
  }

  /// <summary>
  /// 유저 ID
  /// </summary>
  public string UserId {
    get { return userId_; }
    set {
      // A null assignment throws ArgumentNullException. To clear this field, assign the empty
      // string, which is the unset value.
      userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// 온겜 ID
  /// </summary>
  public string CydazoId {
    get { return cydazoId_; }
    set {
      cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// 별명
  /// </summary>
  public string Nickname {
    get { return nickname_; }
    set {
      nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// 이미지 패스
  /// </summary>
  public string PhotoPath {
    get { return photoPath_; }
    set {
      photoPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// 레벨
  /// </summary>
  public float Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  /// <summary>
  /// 유저 타입
  /// </summary>
  public int PlayerType {
    get { return playerType_; }
    set {
      playerType_ = value;
    }
  }

  /// <summary>
  /// 게임머니
  /// </summary>
  public long GameMoney {
    get { return gameMoney_; }
    set {
      gameMoney_ = value;
    }
  }

  /// <summary>
  /// 소켓 다이 or Exit 유저 상태처리 변경.
  /// </summary>
  public bool IsDie {
    get { return isDie_; }
    set {
      isDie_ = value;
    }
  }

  /// <summary>
  /// 접속 종료 상태 변경
  /// </summary>
  public bool IsExitReserve {
    get { return isExitReserve_; }
    set {
      isExitReserve_ = value;
    }
  }

  /// <summary>
  /// 성별
  /// </summary>
  public int Sex {
    get { return sex_; }
    set {
      sex_ = value;
    }
  }

  /// <summary>
  /// 기기타입정보 없으면 UNKNOWN
  /// </summary>
  public global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType DeviceType {
    get { return deviceType_; }
    set {
      deviceType_ = value;
    }
  }

  /// <summary>
  /// 카드 핸드 정보
  /// </summary>
  public global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement HandCards {
    // This setter has no null check, because null is the valid "unset" state for a nested message.
    get { return handCards_; }
    set {
      handCards_ = value;
    }
  }

  /// <summary>
  /// 유저 접속 끊어짐 여부
  /// </summary>
  public bool IsDisconnect {
    get { return isDisconnect_; }
    set {
      isDisconnect_ = value;
    }
  }

  /// <summary>
  /// 유저 턴 패스 여부
  /// </summary>
  public bool IsPass {
    get { return isPass_; }
    set {
      isPass_ = value;
    }
  }

  /// <summary>
  /// 유저 제출 여부
  /// </summary>
  public bool IsSubmit {
    get { return isSubmit_; }
    set {
      isSubmit_ = value;
    }
  }

  public int VipType {
    get { return vipType_; }
    set {
      vipType_ = value;
    }
  }

  /// <summary>
  /// MB인지 아니지 여부
  /// </summary>
  public bool IsMb {
    get { return isMb_; }
    set {
      isMb_ = value;
    }
  }

  public global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking NaturalRanking {
    get { return naturalRanking_; }
    set {
      naturalRanking_ = value;
    }
  }

  /// <summary>
  /// C이지 아니지 여부
  /// </summary>
  public bool IsC {
    get { return isC_; }
    set {
      isC_ = value;
    }
  }

  /// <summary>
  /// 보유 GEM량
  /// </summary>
  public long Gem {
    get { return gem_; }
    set {
      gem_ = value;
    }
  }

  /// <summary>
  /// 승리 횟수
  /// </summary>
  public int Win {
    get { return win_; }
    set {
      win_ = value;
    }
  }

  /// <summary>
  /// 패배 횟수
  /// </summary>
  public int Lose {
    get { return lose_; }
    set {
      lose_ = value;
    }
  }

  /// <summary>
  /// Any object that is not an MBRoomPlayerInfo becomes null through the as cast, and the typed
  /// overload then returns false.
  /// </summary>
  public override bool Equals(object other) {
    return Equals(other as MBRoomPlayerInfo);
  }

  public bool Equals(MBRoomPlayerInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The fields are compared in field-number order, and the method returns at the first mismatch.
    // Comparing defaults is safe because two unset fields hold identical default values.
    if (SeatIndex != other.SeatIndex) return false;
    if (UserId != other.UserId) return false;
    if (CydazoId != other.CydazoId) return false;
    if (Nickname != other.Nickname) return false;
    if (PhotoPath != other.PhotoPath) return false;
    // Level is compared with the float != operator, so a NaN level never equals itself. In that
    // case, even a message compared with its own clone reports unequal.
    if (Level != other.Level) return false;
    if (PlayerType != other.PlayerType) return false;
    if (GameMoney != other.GameMoney) return false;
    if (IsDie != other.IsDie) return false;
    if (IsExitReserve != other.IsExitReserve) return false;
    if (Sex != other.Sex) return false;
    if (DeviceType != other.DeviceType) return false;
    // object.Equals treats two null hands as equal and a null and a non-null hand as different.
    // When both hands are present, it delegates to MBCardArrangement's own Equals.
    if (!object.Equals(HandCards, other.HandCards)) return false;
    if (IsDisconnect != other.IsDisconnect) return false;
    if (IsPass != other.IsPass) return false;
    if (IsSubmit != other.IsSubmit) return false;
    if (VipType != other.VipType) return false;
    if (IsMb != other.IsMb) return false;
    if (NaturalRanking != other.NaturalRanking) return false;
    if (IsC != other.IsC) return false;
    if (Gem != other.Gem) return false;
    if (Win != other.Win) return false;
    if (Lose != other.Lose) return false;
    return true;
  }

  /// <summary>
  /// The hash starts at 1 and XORs in only non-default fields. This keeps it consistent with
  /// Equals, because unset fields contribute nothing either way. XOR can collide, for example when
  /// two fields with equal hashes swap values, but that only costs performance, not correctness.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
    if (UserId.Length != 0) hash ^= UserId.GetHashCode();
    if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
    if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
    if (PhotoPath.Length != 0) hash ^= PhotoPath.GetHashCode();
    if (Level != 0F) hash ^= Level.GetHashCode();
    if (PlayerType != 0) hash ^= PlayerType.GetHashCode();
    if (GameMoney != 0L) hash ^= GameMoney.GetHashCode();
    if (IsDie != false) hash ^= IsDie.GetHashCode();
    if (IsExitReserve != false) hash ^= IsExitReserve.GetHashCode();
    if (Sex != 0) hash ^= Sex.GetHashCode();
    if (DeviceType != 0) hash ^= DeviceType.GetHashCode();
    // The null check is done on the backing field, so an absent hand adds nothing to the hash.
    if (handCards_ != null) hash ^= HandCards.GetHashCode();
    if (IsDisconnect != false) hash ^= IsDisconnect.GetHashCode();
    if (IsPass != false) hash ^= IsPass.GetHashCode();
    if (IsSubmit != false) hash ^= IsSubmit.GetHashCode();
    if (VipType != 0) hash ^= VipType.GetHashCode();
    if (IsMb != false) hash ^= IsMb.GetHashCode();
    if (NaturalRanking != 0) hash ^= NaturalRanking.GetHashCode();
    if (IsC != false) hash ^= IsC.GetHashCode();
    if (Gem != 0L) hash ^= Gem.GetHashCode();
    if (Win != 0) hash ^= Win.GetHashCode();
    if (Lose != 0) hash ^= Lose.GetHashCode();
    return hash;
  }

  /// <summary>
  /// Returns the JSON diagnostic form, which is meant for logging rather than for exchanging data.
  /// </summary>
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Fields are written in ascending field-number order, and each is skipped when it holds its
  /// default value. An all-default message therefore writes zero bytes.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (SeatIndex != 0) {
      // Tag 8 is field 1 shifted left three bits, with varint wire type 0. Each later tag follows
      // the same rule, for example field 2 with length-delimited type 2 gives 18.
      output.WriteRawTag(8);
      output.WriteInt32(SeatIndex);
    }
    if (UserId.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(UserId);
    }
    if (CydazoId.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(CydazoId);
    }
    if (Nickname.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Nickname);
    }
    if (PhotoPath.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(PhotoPath);
    }
    if (Level != 0F) {
      // Tag 53 is field 6 with wire type 5 (fixed 32-bit): 6 times 8, plus 5.
      output.WriteRawTag(53);
      output.WriteFloat(Level);
    }
    if (PlayerType != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(PlayerType);
    }
    if (GameMoney != 0L) {
      output.WriteRawTag(64);
      output.WriteInt64(GameMoney);
    }
    if (IsDie != false) {
      output.WriteRawTag(72);
      output.WriteBool(IsDie);
    }
    if (IsExitReserve != false) {
      output.WriteRawTag(80);
      output.WriteBool(IsExitReserve);
    }
    if (Sex != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(Sex);
    }
    if (DeviceType != 0) {
      output.WriteRawTag(96);
      output.WriteEnum((int) DeviceType);
    }
    if (handCards_ != null) {
      // Tag 106 is field 13 with type 2. WriteMessage writes a length prefix before the nested
      // bytes, and that prefix relies on the nested message's CalculateSize being accurate.
      output.WriteRawTag(106);
      output.WriteMessage(HandCards);
    }
    if (IsDisconnect != false) {
      output.WriteRawTag(112);
      output.WriteBool(IsDisconnect);
    }
    if (IsPass != false) {
      output.WriteRawTag(120);
      output.WriteBool(IsPass);
    }
    if (IsSubmit != false) {
      // Field 16 gives tag 128, which no longer fits in seven bits, so its varint takes two bytes,
      // 128 then 1. Every field from 16 up uses a two-byte tag.
      output.WriteRawTag(128, 1);
      output.WriteBool(IsSubmit);
    }
    if (VipType != 0) {
      output.WriteRawTag(136, 1);
      output.WriteInt32(VipType);
    }
    if (IsMb != false) {
      output.WriteRawTag(144, 1);
      output.WriteBool(IsMb);
    }
    if (NaturalRanking != 0) {
      output.WriteRawTag(152, 1);
      output.WriteEnum((int) NaturalRanking);
    }
    if (IsC != false) {
      output.WriteRawTag(160, 1);
      output.WriteBool(IsC);
    }
    if (Gem != 0L) {
      output.WriteRawTag(168, 1);
      output.WriteInt64(Gem);
    }
    if (Win != 0) {
      output.WriteRawTag(176, 1);
      output.WriteInt32(Win);
    }
    if (Lose != 0) {
      output.WriteRawTag(184, 1);
      output.WriteInt32(Lose);
    }
  }

  /// <summary>
  /// The result must equal the exact byte count WriteTo produces, because an enclosing message
  /// writes this value as a length prefix before the bytes. Each term is the tag length plus the
  /// value's encoded length.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (SeatIndex != 0) {
      // Int32 uses varint encoding, so a negative value such as -1 is sign-extended and costs ten
      // bytes, while small positive values cost one.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
    }
    if (UserId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
    }
    if (CydazoId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
    }
    if (Nickname.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
    }
    if (PhotoPath.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PhotoPath);
    }
    if (Level != 0F) {
      // One byte for tag 53 plus four fixed bytes for the float.
      size += 1 + 4;
    }
    if (PlayerType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerType);
    }
    if (GameMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameMoney);
    }
    if (IsDie != false) {
      // A bool is a varint that is either 0 or 1, so it always takes one byte. Because of the
      // guard, only true is ever written.
      size += 1 + 1;
    }
    if (IsExitReserve != false) {
      size += 1 + 1;
    }
    if (Sex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
    }
    if (DeviceType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceType);
    }
    if (handCards_ != null) {
      // ComputeMessageSize includes the nested message's own length prefix as well as its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandCards);
    }
    if (IsDisconnect != false) {
      size += 1 + 1;
    }
    if (IsPass != false) {
      size += 1 + 1;
    }
    if (IsSubmit != false) {
      // Two bytes of tag for field 16 plus one byte for true. All fields numbered 16 and above use
      // 2 here instead of 1.
      size += 2 + 1;
    }
    if (VipType != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(VipType);
    }
    if (IsMb != false) {
      size += 2 + 1;
    }
    if (NaturalRanking != 0) {
      size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) NaturalRanking);
    }
    if (IsC != false) {
      size += 2 + 1;
    }
    if (Gem != 0L) {
      size += 2 + pb::CodedOutputStream.ComputeInt64Size(Gem);
    }
    if (Win != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Win);
    }
    if (Lose != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Lose);
    }
    return size;
  }

  /// <summary>
  /// Only non-default values in the other message overwrite this one. As a result, a merge can
  /// never reset a field back to 0, false or empty. For example, merging in a message with IsDie
  /// false leaves a true IsDie unchanged.
  /// </summary>
  public void MergeFrom(MBRoomPlayerInfo other) {
    if (other == null) {
      return;
    }
    // Copying goes through the public setters, so string values pass the same null check as a
    // direct assignment.
    if (other.SeatIndex != 0) {
      SeatIndex = other.SeatIndex;
    }
    if (other.UserId.Length != 0) {
      UserId = other.UserId;
    }
    if (other.CydazoId.Length != 0) {
      CydazoId = other.CydazoId;
    }
    if (other.Nickname.Length != 0) {
      Nickname = other.Nickname;
    }
    if (other.PhotoPath.Length != 0) {
      PhotoPath = other.PhotoPath;
    }
    if (other.Level != 0F) {
      Level = other.Level;
    }
    if (other.PlayerType != 0) {
      PlayerType = other.PlayerType;
    }
    if (other.GameMoney != 0L) {
      GameMoney = other.GameMoney;
    }
    if (other.IsDie != false) {
      IsDie = other.IsDie;
    }
    if (other.IsExitReserve != false) {
      IsExitReserve = other.IsExitReserve;
    }
    if (other.Sex != 0) {
      Sex = other.Sex;
    }
    if (other.DeviceType != 0) {
      DeviceType = other.DeviceType;
    }
    // A present hand is merged field by field into the existing one rather than replacing it. A
    // hand is created first when this message has none.
    if (other.handCards_ != null) {
      if (handCards_ == null) {
        handCards_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
      }
      // HandCards returns handCards_, which is non-null at this point because of the lines just
      // above.
      HandCards.MergeFrom(other.HandCards);
    }
    if (other.IsDisconnect != false) {
      IsDisconnect = other.IsDisconnect;
    }
    if (other.IsPass != false) {
      IsPass = other.IsPass;
    }
    if (other.IsSubmit != false) {
      IsSubmit = other.IsSubmit;
    }
    if (other.VipType != 0) {
      VipType = other.VipType;
    }
    if (other.IsMb != false) {
      IsMb = other.IsMb;
    }
    if (other.NaturalRanking != 0) {
      NaturalRanking = other.NaturalRanking;
    }
    if (other.IsC != false) {
      IsC = other.IsC;
    }
    if (other.Gem != 0L) {
      Gem = other.Gem;
    }
    if (other.Win != 0) {
      Win = other.Win;
    }
    if (other.Lose != 0) {
      Lose = other.Lose;
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0, which marks the end of the input or of the enclosing
  /// length-limited nested message. When a field appears more than once, a scalar takes the last
  /// value read, while the nested hand merges each occurrence.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        // Unrecognized tags, including a known field number sent with an unexpected wire type, are
        // skipped and their data is dropped. Re-serializing the message will not reproduce them.
        default:
          input.SkipLastField();
          break;
        case 8: {
          SeatIndex = input.ReadInt32();
          break;
        }
        case 18: {
          UserId = input.ReadString();
          break;
        }
        case 26: {
          CydazoId = input.ReadString();
          break;
        }
        case 34: {
          Nickname = input.ReadString();
          break;
        }
        case 42: {
          PhotoPath = input.ReadString();
          break;
        }
        case 53: {
          Level = input.ReadFloat();
          break;
        }
        case 56: {
          PlayerType = input.ReadInt32();
          break;
        }
        case 64: {
          GameMoney = input.ReadInt64();
          break;
        }
        case 72: {
          IsDie = input.ReadBool();
          break;
        }
        case 80: {
          IsExitReserve = input.ReadBool();
          break;
        }
        case 88: {
          Sex = input.ReadInt32();
          break;
        }
        case 96: {
          // The raw integer is cast straight to the enum and stored in the backing field. Values
          // the enum does not name are kept as their number rather than rejected.
          deviceType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType) input.ReadEnum();
          break;
        }
        // Repeated hand fields merge into one instance rather than the last one replacing the
        // others, which matches MergeFrom for a message.
        case 106: {
          if (handCards_ == null) {
            handCards_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
          }
          input.ReadMessage(handCards_);
          break;
        }
        case 112: {
          IsDisconnect = input.ReadBool();
          break;
        }
        case 120: {
          IsPass = input.ReadBool();
          break;
        }
        // Case 128 works as a single uint even though it was written as two bytes, because ReadTag
        // decodes the whole varint tag first.
        case 128: {
          IsSubmit = input.ReadBool();
          break;
        }
        case 136: {
          VipType = input.ReadInt32();
          break;
        }
        case 144: {
          IsMb = input.ReadBool();
          break;
        }
        case 152: {
          // Like the device type, the ranking is cast without checking whether it names a defined
          // member.
          naturalRanking_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking) input.ReadEnum();
          break;
        }
        case 160: {
          IsC = input.ReadBool();
          break;
        }
        case 168: {
          Gem = input.ReadInt64();
          break;
        }
        case 176: {
          Win = input.ReadInt32();
          break;
        }
        case 184: {
          Lose = input.ReadInt32();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class MBRoomViewerInfo : pb::IMessage<MBRoomViewerInfo> {
  /// <summary>
  /// This parser works the same way as the player parser, building a default viewer and merging the
  /// input into it.
  /// </summary>
  private static readonly pb::MessageParser<MBRoomViewerInfo> _parser = new pb::MessageParser<MBRoomViewerInfo>(() => new MBRoomViewerInfo());
  public static pb::MessageParser<MBRoomViewerInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 3 places this message right after the player message in the shared descriptor's
    // message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[3]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public MBRoomViewerInfo() {
  }

  /// <summary>
  /// Copies the single nickname reference. Since strings are immutable, the copy is fully
  /// independent.
  /// </summary>
  public MBRoomViewerInfo(MBRoomViewerInfo other) : this() {
    nickname_ = other.nickname_;
  }

  public MBRoomViewerInfo Clone() {
    return new MBRoomViewerInfo(this);
  }

  /// <summary>Field number for the "nickname" field.</summary>
  public const int NicknameFieldNumber = 1;
  private string nickname_ = "";

  public string Nickname {
    get { return nickname_; }
    set {
      nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as MBRoomViewerInfo);
  }

  /// <summary>
  /// The viewer's equality depends only on the nickname, compared by ordinal string value.
  /// </summary>
  public bool Equals(MBRoomViewerInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Nickname != other.Nickname) return false;
    return true;
  }

  /// <summary>
  /// An empty nickname leaves the hash at 1, so all viewers with no nickname share the same hash.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (Nickname.Length != 0) {
      // Tag 10 is field 1 with length-delimited wire type 2: 1 times 8, plus 2.
      output.WriteRawTag(10);
      output.WriteString(Nickname);
    }
  }

  /// <summary>
  /// One tag byte plus the string's varint length prefix and its UTF-8 byte count, or zero when the
  /// nickname is empty.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Nickname.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
    }
    return size;
  }

  /// <summary>
  /// An empty nickname in the other viewer leaves this one's nickname as it is.
  /// </summary>
  public void MergeFrom(MBRoomViewerInfo other) {
    if (other == null) {
      return;
    }
    if (other.Nickname.Length != 0) {
      Nickname = other.Nickname;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Any tag other than 10 goes to the default branch and is skipped. If several nickname
        // fields appear, the last one read wins.
        case 10: {
          Nickname = input.ReadString();
          break;
        }
      }
    }
  }
}

#endregion


#endregion Designer generated code
}
