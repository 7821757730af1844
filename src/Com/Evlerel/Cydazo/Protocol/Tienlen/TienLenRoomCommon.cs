#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Tienlen {

#region Messages
/// <summary>
/// Message for one player in the room, with 23 fields numbered 1 to 23. The field numbers and types
/// fix the wire format that peers decode, so renumbering a field or changing its type breaks
/// compatibility with data already encoded.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class TienLenRoomPlayerInfo : pb::IMessage<TienLenRoomPlayerInfo>
{
  /// <summary>
  /// The factory lambda gives the parser an empty instance, and Parser.ParseFrom then calls
  /// MergeFrom(CodedInputStream) on that instance.
  /// </summary>
  private static readonly pb::MessageParser<TienLenRoomPlayerInfo> _parser = new pb::MessageParser<TienLenRoomPlayerInfo>(() => new TienLenRoomPlayerInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TienLenRoomPlayerInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 is this message's position in the descriptor's message list. It must match the order
    // there, or reflection and JSON formatting would describe a different message's fields.
    get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TienLenRoomPlayerInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TienLenRoomPlayerInfo(TienLenRoomPlayerInfo other) : this() {
    seatIndex_ = other.seatIndex_;
    userId_ = other.userId_;
    cydazoId_ = other.cydazoId_;
    nickname_ = other.nickname_;
    photoPath_ = other.photoPath_;
    level_ = other.level_;
    playerType_ = other.playerType_;
    gameMoney_ = other.gameMoney_;
    isPass_ = other.isPass_;
    isExitReserve_ = other.isExitReserve_;
    changeMoney_ = other.changeMoney_;
    roomChangeMoney_ = other.roomChangeMoney_;
    sex_ = other.sex_;
    deviceType_ = other.deviceType_;
    // Cloning gives the copy its own list. Without it, adding or removing cards on either message
    // would change both.
    handCards_ = other.handCards_.Clone();
    isDisconnect_ = other.isDisconnect_;
    rank_ = other.rank_;
    myBombCards_ = other.myBombCards_.Clone();
    vipType_ = other.vipType_;
    isC_ = other.isC_;
    gem_ = other.gem_;
    win_ = other.win_;
    lose_ = other.lose_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TienLenRoomPlayerInfo Clone() {
    // The class has no nested message fields, so this copy shares nothing mutable with the source.
    return new TienLenRoomPlayerInfo(this);
  }

  /// <summary>Field number for the "seatIndex" field.</summary>
  public const int SeatIndexFieldNumber = 1;
  /// <summary>
  /// Seat index 0 is the default and is never written, so a player at seat 0 and a player with no
  /// seat set look the same on the wire.
  /// </summary>
  private int seatIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SeatIndex {
    get { return seatIndex_; }
    set {
      seatIndex_ = value;
    }
  }

  /// <summary>Field number for the "userId" field.</summary>
  public const int UserIdFieldNumber = 2;
  private string userId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string UserId {
    get { return userId_; }
    set {
      // CheckNotNull throws ArgumentNullException for null. This keeps every string field
      // non-null, which WriteTo, CalculateSize, MergeFrom and GetHashCode rely on when they read
      // .Length without a null check.
      userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "cydazoId" field.</summary>
  public const int CydazoIdFieldNumber = 3;
  private string cydazoId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string CydazoId {
    get { return cydazoId_; }
    set {
      cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "nickname" field.</summary>
  public const int NicknameFieldNumber = 4;
  private string nickname_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Nickname {
    get { return nickname_; }
    set {
      nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "photoPath" field.</summary>
  public const int PhotoPathFieldNumber = 5;
  private string photoPath_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string PhotoPath {
    get { return photoPath_; }
    set {
      photoPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "level" field.</summary>
  public const int LevelFieldNumber = 6;
  /// <summary>
  /// A float is always encoded as a fixed 4-byte value (wire type 5), so CalculateSize adds the
  /// constant 1 + 4 instead of computing a varint length.
  /// </summary>
  private float level_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  /// <summary>Field number for the "playerType" field.</summary>
  public const int PlayerTypeFieldNumber = 7;
  private int playerType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int PlayerType {
    get { return playerType_; }
    set {
      playerType_ = value;
    }
  }

  /// <summary>Field number for the "gameMoney" field.</summary>
  public const int GameMoneyFieldNumber = 8;
  /// <summary>
  /// Long fields are encoded as int64 varints. A negative value is sign-extended and always takes
  /// 10 bytes, while small positive values take 1 or 2 bytes.
  /// </summary>
  private long gameMoney_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long GameMoney {
    get { return gameMoney_; }
    set {
      gameMoney_ = value;
    }
  }

  /// <summary>Field number for the "isPass" field.</summary>
  public const int IsPassFieldNumber = 9;
  private bool isPass_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsPass {
    get { return isPass_; }
    set {
      isPass_ = value;
    }
  }

  /// <summary>Field number for the "isExitReserve" field.</summary>
  public const int IsExitReserveFieldNumber = 10;
  private bool isExitReserve_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsExitReserve {
    get { return isExitReserve_; }
    set {
      isExitReserve_ = value;
    }
  }

  /// <summary>Field number for the "changeMoney" field.</summary>
  public const int ChangeMoneyFieldNumber = 11;
  private long changeMoney_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ChangeMoney {
    get { return changeMoney_; }
    set {
      changeMoney_ = value;
    }
  }

  /// <summary>Field number for the "roomChangeMoney" field.</summary>
  public const int RoomChangeMoneyFieldNumber = 12;
  private long roomChangeMoney_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long RoomChangeMoney {
    get { return roomChangeMoney_; }
    set {
      roomChangeMoney_ = value;
    }
  }

  /// <summary>Field number for the "sex" field.</summary>
  public const int SexFieldNumber = 13;
  private int sex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Sex {
    get { return sex_; }
    set {
      sex_ = value;
    }
  }

  /// <summary>Field number for the "deviceType" field.</summary>
  public const int DeviceTypeFieldNumber = 14;
  /// <summary>
  /// Unknown is the enum's default and counts as unset: it is never written, and MergeFrom(other)
  /// does not copy it.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType deviceType_ = global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType.Unknown;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType DeviceType {
    get { return deviceType_; }
    set {
      deviceType_ = value;
    }
  }

  /// <summary>Field number for the "handCards" field.</summary>
  public const int HandCardsFieldNumber = 15;
  /// <summary>
  /// The codec tag 122 is (15 &lt;&lt; 3) | 2, the length-delimited packed form, so WriteTo emits
  /// all hand cards as one block after a single tag and length.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_handCards_codec
      = pb::FieldCodec.ForInt32(122);
  /// <summary>
  /// Readonly with a getter only: callers may change the list's contents but cannot replace the
  /// list, and both MergeFrom overloads append to it.
  /// </summary>
  private readonly pbc::RepeatedField<int> handCards_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> HandCards {
    get { return handCards_; }
  }

  /// <summary>Field number for the "isDisconnect" field.</summary>
  public const int IsDisconnectFieldNumber = 16;
  private bool isDisconnect_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsDisconnect {
    get { return isDisconnect_; }
    set {
      isDisconnect_ = value;
    }
  }

  /// <summary>Field number for the "rank" field.</summary>
  public const int RankFieldNumber = 17;
  private int rank_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Rank {
    get { return rank_; }
    set {
      rank_ = value;
    }
  }

  /// <summary>Field number for the "myBombCards" field.</summary>
  public const int MyBombCardsFieldNumber = 18;
  /// <summary>
  /// The codec tag 146 is (18 &lt;&lt; 3) | 2, the packed form for field 18, and it works the same
  /// way as the hand-card codec.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_myBombCards_codec
      = pb::FieldCodec.ForInt32(146);
  private readonly pbc::RepeatedField<int> myBombCards_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> MyBombCards {
    get { return myBombCards_; }
  }

  /// <summary>Field number for the "vipType" field.</summary>
  public const int VipTypeFieldNumber = 19;
  private int vipType_;
  /// <summary>
  ///vip여부 21/11/22
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int VipType {
    get { return vipType_; }
    set {
      vipType_ = value;
    }
  }

  /// <summary>Field number for the "isC" field.</summary>
  public const int IsCFieldNumber = 20;
  private bool isC_;
  /// <summary>
  ///selfisC 21/11/22
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsC {
    get { return isC_; }
    set {
      isC_ = value;
    }
  }

  /// <summary>Field number for the "gem" field.</summary>
  public const int GemFieldNumber = 21;
  private long gem_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Gem {
    get { return gem_; }
    set {
      gem_ = value;
    }
  }

  /// <summary>Field number for the "win" field.</summary>
  public const int WinFieldNumber = 22;
  private int win_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Win {
    get { return win_; }
    set {
      win_ = value;
    }
  }

  /// <summary>Field number for the "lose" field.</summary>
  public const int LoseFieldNumber = 23;
  private int lose_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Lose {
    get { return lose_; }
    set {
      lose_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The `as` cast yields null for null or for any other type, so both cases reach the null check
    // in the typed overload and return false.
    return Equals(other as TienLenRoomPlayerInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(TienLenRoomPlayerInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (SeatIndex != other.SeatIndex) return false;
    if (UserId != other.UserId) return false;
    if (CydazoId != other.CydazoId) return false;
    if (Nickname != other.Nickname) return false;
    if (PhotoPath != other.PhotoPath) return false;
    if (Level != other.Level) return false;
    if (PlayerType != other.PlayerType) return false;
    if (GameMoney != other.GameMoney) return false;
    if (IsPass != other.IsPass) return false;
    if (IsExitReserve != other.IsExitReserve) return false;
    if (ChangeMoney != other.ChangeMoney) return false;
    if (RoomChangeMoney != other.RoomChangeMoney) return false;
    if (Sex != other.Sex) return false;
    if (DeviceType != other.DeviceType) return false;
    if(!handCards_.Equals(other.handCards_)) return false;
    if (IsDisconnect != other.IsDisconnect) return false;
    if (Rank != other.Rank) return false;
    if(!myBombCards_.Equals(other.myBombCards_)) return false;
    if (VipType != other.VipType) return false;
    if (IsC != other.IsC) return false;
    if (Gem != other.Gem) return false;
    if (Win != other.Win) return false;
    if (Lose != other.Lose) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that is not at its default, so an unset field
    // and one set to its default hash alike, which agrees with Equals. For example, with only
    // SeatIndex = 2 set, the scalar part is 1 ^ 2 = 3 (int.GetHashCode returns the value itself),
    // and then both list hashes are XORed in.
    int hash = 1;
    if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
    if (UserId.Length != 0) hash ^= UserId.GetHashCode();
    if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
    if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
    if (PhotoPath.Length != 0) hash ^= PhotoPath.GetHashCode();
    if (Level != 0F) hash ^= Level.GetHashCode();
    if (PlayerType != 0) hash ^= PlayerType.GetHashCode();
    if (GameMoney != 0L) hash ^= GameMoney.GetHashCode();
    if (IsPass != false) hash ^= IsPass.GetHashCode();
    if (IsExitReserve != false) hash ^= IsExitReserve.GetHashCode();
    if (ChangeMoney != 0L) hash ^= ChangeMoney.GetHashCode();
    if (RoomChangeMoney != 0L) hash ^= RoomChangeMoney.GetHashCode();
    if (Sex != 0) hash ^= Sex.GetHashCode();
    if (DeviceType != global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType.Unknown) hash ^= DeviceType.GetHashCode();
    // List hashes are always mixed in, even when the list is empty, because an empty list still
    // has a hash value.
    hash ^= handCards_.GetHashCode();
    if (IsDisconnect != false) hash ^= IsDisconnect.GetHashCode();
    if (Rank != 0) hash ^= Rank.GetHashCode();
    hash ^= myBombCards_.GetHashCode();
    if (VipType != 0) hash ^= VipType.GetHashCode();
    if (IsC != false) hash ^= IsC.GetHashCode();
    if (Gem != 0L) hash ^= Gem.GetHashCode();
    if (Win != 0) hash ^= Win.GetHashCode();
    if (Lose != 0) hash ^= Lose.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text for logs and debugging. It uses the descriptor, so the output lists
    // fields by their schema names.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (SeatIndex != 0) {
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
      // Tag 53 is (6 << 3) | 5, the fixed 32-bit wire type that a float requires.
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
    if (IsPass != false) {
      output.WriteRawTag(72);
      output.WriteBool(IsPass);
    }
    if (IsExitReserve != false) {
      output.WriteRawTag(80);
      output.WriteBool(IsExitReserve);
    }
    if (ChangeMoney != 0L) {
      output.WriteRawTag(88);
      output.WriteInt64(ChangeMoney);
    }
    if (RoomChangeMoney != 0L) {
      output.WriteRawTag(96);
      output.WriteInt64(RoomChangeMoney);
    }
    if (Sex != 0) {
      output.WriteRawTag(104);
      output.WriteInt32(Sex);
    }
    if (DeviceType != global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType.Unknown) {
      output.WriteRawTag(112);
      // The enum is written as its integer value using varint encoding.
      output.WriteEnum((int) DeviceType);
    }
    // Repeated fields are written unconditionally. An empty list writes nothing, so no default
    // check is needed here.
    handCards_.WriteTo(output, _repeated_handCards_codec);
    if (IsDisconnect != false) {
      // Field 16's tag is 16 << 3 = 128, which needs more than 7 bits, so its varint spans the two
      // bytes 128 and 1. Every field from 16 on therefore has a two-byte tag.
      output.WriteRawTag(128, 1);
      output.WriteBool(IsDisconnect);
    }
    if (Rank != 0) {
      output.WriteRawTag(136, 1);
      output.WriteInt32(Rank);
    }
    myBombCards_.WriteTo(output, _repeated_myBombCards_codec);
    if (VipType != 0) {
      output.WriteRawTag(152, 1);
      output.WriteInt32(VipType);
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (SeatIndex != 0) {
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
      // One tag byte plus exactly four bytes for the float, whatever its value.
      size += 1 + 4;
    }
    if (PlayerType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerType);
    }
    if (GameMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameMoney);
    }
    if (IsPass != false) {
      // A bool is a one-byte varint, so each set flag costs 1 tag byte + 1 value byte.
      size += 1 + 1;
    }
    if (IsExitReserve != false) {
      size += 1 + 1;
    }
    if (ChangeMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeMoney);
    }
    if (RoomChangeMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoomChangeMoney);
    }
    if (Sex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
    }
    if (DeviceType != global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType.Unknown) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceType);
    }
    // Includes the tag, the length prefix and every packed value, or adds 0 for an empty list.
    size += handCards_.CalculateSize(_repeated_handCards_codec);
    if (IsDisconnect != false) {
      // From field 16 on, the tag costs 2 bytes, matching the two-byte tags in WriteTo.
      size += 2 + 1;
    }
    if (Rank != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Rank);
    }
    size += myBombCards_.CalculateSize(_repeated_myBombCards_codec);
    if (VipType != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(VipType);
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(TienLenRoomPlayerInfo other) {
    if (other == null) {
      return;
    }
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
    if (other.IsPass != false) {
      IsPass = other.IsPass;
    }
    if (other.IsExitReserve != false) {
      IsExitReserve = other.IsExitReserve;
    }
    if (other.ChangeMoney != 0L) {
      ChangeMoney = other.ChangeMoney;
    }
    if (other.RoomChangeMoney != 0L) {
      RoomChangeMoney = other.RoomChangeMoney;
    }
    if (other.Sex != 0) {
      Sex = other.Sex;
    }
    if (other.DeviceType != global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType.Unknown) {
      DeviceType = other.DeviceType;
    }
    // Appends without removing duplicates, so merging the same message twice doubles its cards.
    handCards_.Add(other.handCards_);
    if (other.IsDisconnect != false) {
      IsDisconnect = other.IsDisconnect;
    }
    if (other.Rank != 0) {
      Rank = other.Rank;
    }
    myBombCards_.Add(other.myBombCards_);
    if (other.VipType != 0) {
      VipType = other.VipType;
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // An unrecognised tag has its value skipped, so data for fields this class does not
          // define is dropped, not kept.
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
          IsPass = input.ReadBool();
          break;
        }
        case 80: {
          IsExitReserve = input.ReadBool();
          break;
        }
        case 88: {
          ChangeMoney = input.ReadInt64();
          break;
        }
        case 96: {
          RoomChangeMoney = input.ReadInt64();
          break;
        }
        case 104: {
          Sex = input.ReadInt32();
          break;
        }
        case 112: {
          // The integer is cast straight to the enum, so a number that the enum does not name is
          // stored unchanged.
          deviceType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType) input.ReadEnum();
          break;
        }
        // Accepts both the packed form (122) and single unpacked entries (120 = (15 << 3) | 0),
        // and AddEntriesFrom decodes either one.
        case 122:
        case 120: {
          handCards_.AddEntriesFrom(input, _repeated_handCards_codec);
          break;
        }
        // The two wire bytes 128 and 1 decode to the single tag value 128, so the switch case uses
        // the decoded number.
        case 128: {
          IsDisconnect = input.ReadBool();
          break;
        }
        case 136: {
          Rank = input.ReadInt32();
          break;
        }
        // Like the hand cards, bomb cards are accepted packed (146) or one entry at a time (144 =
        // (18 << 3) | 0).
        case 146:
        case 144: {
          myBombCards_.AddEntriesFrom(input, _repeated_myBombCards_codec);
          break;
        }
        case 152: {
          VipType = input.ReadInt32();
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

/// <summary>
/// Message for a room viewer, with a single nickname as field 1. An instance with an empty nickname
/// encodes to zero bytes.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class TienLenRoomViewerInfo : pb::IMessage<TienLenRoomViewerInfo>
{
  private static readonly pb::MessageParser<TienLenRoomViewerInfo> _parser = new pb::MessageParser<TienLenRoomViewerInfo>(() => new TienLenRoomViewerInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TienLenRoomViewerInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 4 is this message's position in the shared descriptor's message list and must stay in
    // step with it.
    get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TienLenRoomViewerInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TienLenRoomViewerInfo(TienLenRoomViewerInfo other) : this() {
    // The only field is an immutable string, so copying the reference makes a full copy.
    nickname_ = other.nickname_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TienLenRoomViewerInfo Clone() {
    return new TienLenRoomViewerInfo(this);
  }

  /// <summary>Field number for the "nickname" field.</summary>
  public const int NicknameFieldNumber = 1;
  private string nickname_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Nickname {
    get { return nickname_; }
    set {
      nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as TienLenRoomViewerInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(TienLenRoomViewerInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Nickname != other.Nickname) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // With an empty nickname the hash stays 1, the same as for any other empty viewer, which
    // matches Equals.
    if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Nickname.Length != 0) {
      // Tag 10 is (1 << 3) | 2, a length-delimited string for field 1.
      output.WriteRawTag(10);
      output.WriteString(Nickname);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Nickname.Length != 0) {
      // For example, the nickname "abcd" costs 1 tag byte + 1 length byte + 4 = 6.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(TienLenRoomViewerInfo other) {
    if (other == null) {
      return;
    }
    // An empty nickname in the other message leaves this one unchanged.
    if (other.Nickname.Length != 0) {
      Nickname = other.Nickname;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        // If the field appears several times in the input, the last nickname read wins.
        case 10: {
          Nickname = input.ReadString();
          break;
        }
      }
    }
  }
}
#endregion

}

#endregion Designer generated code
