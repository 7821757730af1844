/*
 * Defines two protobuf message types for per-user data, ChannelRoomPlayerInfo and ChannelUserInfo.
 * Each has a property per schema field, value equality, hashing, a JSON diagnostic ToString, and
 * binary encoding and decoding over Google.Protobuf coded streams. WriteTo emits fields in
 * ascending field-number order and skips any field at its default value; CalculateSize must report
 * exactly the bytes WriteTo emits. Parsing goes through the static Parser into
 * MergeFrom(CodedInputStream), a tag loop. Both merge methods overwrite only fields whose incoming
 * value is non-default, so merging can set a value but never clear it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class ChannelRoomPlayerInfo : pb::IMessage<ChannelRoomPlayerInfo> {
    /// <summary>
    /// One shared parser per type. Its factory lambda supplies a fresh empty ChannelRoomPlayerInfo
    /// for each parse, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<ChannelRoomPlayerInfo> _parser = new pb::MessageParser<ChannelRoomPlayerInfo>(() => new ChannelRoomPlayerInfo());
    /// <summary>
    /// Exposes the shared parser, for example Parser.ParseFrom(bytes), so callers need not build an
    /// instance before decoding.
    /// </summary>
    public static pb::MessageParser<ChannelRoomPlayerInfo> Parser { get { return _parser; } }

    /// <summary>
    /// Index 34 is this message's position in the common file descriptor's MessageTypes list. It
    /// must stay aligned with the schema's declaration order, because ToString's JSON formatting
    /// and any reflection read fields through this descriptor.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[34]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code holding only the interface reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChannelRoomPlayerInfo() {
    }

    /// <summary>
    /// Copies every field by value. Strings are immutable, so sharing them between the original and
    /// the copy is harmless, and no field here is a nested message.
    /// </summary>
    public ChannelRoomPlayerInfo(ChannelRoomPlayerInfo other) : this() {
      nickname_ = other.nickname_;
      photoPath_ = other.photoPath_;
      gameMoney_ = other.gameMoney_;
      sex_ = other.sex_;
      vipType_ = other.vipType_;
      classType_ = other.classType_;
      level_ = other.level_;
      cashMoney_ = other.cashMoney_;
      isC_ = other.isC_;
      gem_ = other.gem_;
      win_ = other.win_;
      lose_ = other.lose_;
    }

    /// <summary>
    /// Returns an independent copy built by the copy constructor; changing the copy's properties
    /// leaves this instance untouched.
    /// </summary>
    public ChannelRoomPlayerInfo Clone() {
      return new ChannelRoomPlayerInfo(this);
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 1;
    /// <summary>
    /// Strings start empty rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom need no null test.
    /// </summary>
    private string nickname_ = "";

    public string Nickname {
      get { return nickname_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the never-null rule that
        // the Length checks depend on.
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "photo_path" field.</summary>
    public const int PhotoPathFieldNumber = 2;
    private string photoPath_ = "";

    public string PhotoPath {
      get { return photoPath_; }
      set {
        photoPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "game_money" field.</summary>
    public const int GameMoneyFieldNumber = 3;
    /// <summary>
    /// Written as a varint. A negative value sign-extends to ten bytes on the wire, and
    /// ComputeInt64Size counts it that way.
    /// </summary>
    private long gameMoney_;

    public long GameMoney {
      get { return gameMoney_; }
      set {
        gameMoney_ = value;
      }
    }

    /// <summary>Field number for the "sex" field.</summary>
    public const int SexFieldNumber = 4;
    private int sex_;

    public int Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    /// <summary>Field number for the "vip_type" field.</summary>
    public const int VipTypeFieldNumber = 5;
    private int vipType_;

    public int VipType {
      get { return vipType_; }
      set {
        vipType_ = value;
      }
    }

    /// <summary>Field number for the "class_type" field.</summary>
    public const int ClassTypeFieldNumber = 6;
    /// <summary>
    /// ClassType is a string here but an int in ChannelUserInfo. The two classes also number their
    /// fields differently (Nickname is 1 here and 3 there), so their wire forms are not
    /// interchangeable.
    /// </summary>
    private string classType_ = "";

    public string ClassType {
      get { return classType_; }
      set {
        classType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 7;
    /// <summary>
    /// Stored as a 32-bit float, so it goes on the wire as a fixed 4-byte value (wire type 5)
    /// rather than a varint.
    /// </summary>
    private float level_;

    public float Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "cash_money" field.</summary>
    public const int CashMoneyFieldNumber = 8;
    private long cashMoney_;

    public long CashMoney {
      get { return cashMoney_; }
      set {
        cashMoney_ = value;
      }
    }

    /// <summary>Field number for the "is_c" field.</summary>
    public const int IsCFieldNumber = 9;
    private bool isC_;

    public bool IsC {
      get { return isC_; }
      set {
        isC_ = value;
      }
    }

    /// <summary>Field number for the "gem" field.</summary>
    public const int GemFieldNumber = 10;
    private long gem_;

    public long Gem {
      get { return gem_; }
      set {
        gem_ = value;
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 11;
    private int win_;

    public int Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "lose" field.</summary>
    public const int LoseFieldNumber = 12;
    private int lose_;

    public int Lose {
      get { return lose_; }
      set {
        lose_ = value;
      }
    }

    public override bool Equals(object other) {
      // Casts with as, so a null argument or an object of another type reaches the typed overload
      // as null and yields false.
      return Equals(other as ChannelRoomPlayerInfo);
    }

    /// <summary>
    /// The two ReferenceEquals checks settle null and identity before any field work. After that,
    /// every field is compared with its own operator in schema order, and the first mismatch
    /// returns false.
    /// </summary>
    public bool Equals(ChannelRoomPlayerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Nickname != other.Nickname) return false;
      if (PhotoPath != other.PhotoPath) return false;
      if (GameMoney != other.GameMoney) return false;
      if (Sex != other.Sex) return false;
      if (VipType != other.VipType) return false;
      if (ClassType != other.ClassType) return false;
      if (Level != other.Level) return false;
      if (CashMoney != other.CashMoney) return false;
      if (IsC != other.IsC) return false;
      if (Gem != other.Gem) return false;
      if (Win != other.Win) return false;
      if (Lose != other.Lose) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only fields that differ from their default, so an unset field and
    /// one explicitly set to its default hash alike, consistent with Equals. Example: with only Sex
    /// = 2 set, the result is 1 ^ 2.GetHashCode() = 1 ^ 2 = 3.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (PhotoPath.Length != 0) hash ^= PhotoPath.GetHashCode();
      if (GameMoney != 0L) hash ^= GameMoney.GetHashCode();
      if (Sex != 0) hash ^= Sex.GetHashCode();
      if (VipType != 0) hash ^= VipType.GetHashCode();
      if (ClassType.Length != 0) hash ^= ClassType.GetHashCode();
      if (Level != 0F) hash ^= Level.GetHashCode();
      if (CashMoney != 0L) hash ^= CashMoney.GetHashCode();
      if (IsC != false) hash ^= IsC.GetHashCode();
      if (Gem != 0L) hash ^= Gem.GetHashCode();
      if (Win != 0) hash ^= Win.GetHashCode();
      if (Lose != 0) hash ^= Lose.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Formats through the descriptor as JSON text for logging and debugging; it is not the binary
    /// wire form.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each present field is written as a tag and then its value, where tag = field number &lt;&lt;
    /// 3 | wire type. For example, 10 is field 1 length-delimited (1&lt;&lt;3|2), 24 is field 3
    /// varint (3&lt;&lt;3|0), and 61 is field 7 fixed32 (7&lt;&lt;3|5). Default fields are omitted,
    /// so a new instance writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Nickname.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Nickname);
      }
      if (PhotoPath.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PhotoPath);
      }
      if (GameMoney != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(GameMoney);
      }
      if (Sex != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Sex);
      }
      if (VipType != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(VipType);
      }
      if (ClassType.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ClassType);
      }
      // Negative zero compares equal to 0F, so a Level of -0.0 is not written and reads back as 0.
      if (Level != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(Level);
      }
      if (CashMoney != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(CashMoney);
      }
      // Only true is written, because false is the default and is omitted like the other defaults.
      if (IsC != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsC);
      }
      if (Gem != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(Gem);
      }
      if (Win != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Win);
      }
      if (Lose != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Lose);
      }
    }

    /// <summary>
    /// Each branch mirrors a branch of WriteTo; if the two drift apart, the size prepared for the
    /// output no longer matches the bytes written. The leading 1 is the one-byte tag that field
    /// numbers up to 15 need. ComputeStringSize counts the length prefix plus the UTF-8 bytes.
    /// Example: Nickname "abc" with everything else default gives 1 + (1 + 3) = 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (PhotoPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhotoPath);
      }
      if (GameMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameMoney);
      }
      if (Sex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
      }
      if (VipType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipType);
      }
      if (ClassType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClassType);
      }
      // A float is always 4 bytes after its tag, hence the constant.
      if (Level != 0F) {
        size += 1 + 4;
      }
      if (CashMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CashMoney);
      }
      // A bool varint is a single byte, so the tag plus one.
      if (IsC != false) {
        size += 1 + 1;
      }
      if (Gem != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Gem);
      }
      if (Win != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Win);
      }
      if (Lose != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lose);
      }
      return size;
    }

    /// <summary>
    /// Copies only fields whose value in other is non-default. A zero or empty value in other
    /// leaves this field unchanged, so a merge cannot reset anything. A null other is a no-op.
    /// </summary>
    public void MergeFrom(ChannelRoomPlayerInfo other) {
      if (other == null) {
        return;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.PhotoPath.Length != 0) {
        PhotoPath = other.PhotoPath;
      }
      if (other.GameMoney != 0L) {
        GameMoney = other.GameMoney;
      }
      if (other.Sex != 0) {
        Sex = other.Sex;
      }
      if (other.VipType != 0) {
        VipType = other.VipType;
      }
      if (other.ClassType.Length != 0) {
        ClassType = other.ClassType;
      }
      if (other.Level != 0F) {
        Level = other.Level;
      }
      if (other.CashMoney != 0L) {
        CashMoney = other.CashMoney;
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
    /// Reads tags until ReadTag returns 0 at the end of input, and routes each tag to its field; a
    /// field that appears twice keeps the last value. Unrecognized tags go to default and are
    /// skipped. That includes a known field number sent with an unexpected wire type, such as tag 8
    /// for field 1 as a varint. This class stores no unknown fields, so skipped data is lost if the
    /// message is written again.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Nickname = input.ReadString();
            break;
          }
          case 18: {
            PhotoPath = input.ReadString();
            break;
          }
          case 24: {
            GameMoney = input.ReadInt64();
            break;
          }
          case 32: {
            Sex = input.ReadInt32();
            break;
          }
          case 40: {
            VipType = input.ReadInt32();
            break;
          }
          case 50: {
            ClassType = input.ReadString();
            break;
          }
          // 61 is field 7 with wire type 5, matching the fixed 4-byte float that WriteTo uses for
          // Level.
          case 61: {
            Level = input.ReadFloat();
            break;
          }
          case 64: {
            CashMoney = input.ReadInt64();
            break;
          }
          case 72: {
            IsC = input.ReadBool();
            break;
          }
          case 80: {
            Gem = input.ReadInt64();
            break;
          }
          case 88: {
            Win = input.ReadInt32();
            break;
          }
          case 96: {
            Lose = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class ChannelUserInfo : pb::IMessage<ChannelUserInfo> {
    /// <summary>
    /// Shared parser whose factory creates an empty ChannelUserInfo for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ChannelUserInfo> _parser = new pb::MessageParser<ChannelUserInfo>(() => new ChannelUserInfo());
    public static pb::MessageParser<ChannelUserInfo> Parser { get { return _parser; } }

    /// <summary>
    /// Index 35 is this message's position in the common file descriptor's MessageTypes list,
    /// immediately after ChannelRoomPlayerInfo's 34.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[35]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChannelUserInfo() {
    }

    /// <summary>
    /// Scalars and strings copy by value, but LocationInfo goes through its own Clone so the copy
    /// does not share the nested message; a null source stays null.
    /// </summary>
    public ChannelUserInfo(ChannelUserInfo other) : this() {
      userId_ = other.userId_;
      cydazoId_ = other.cydazoId_;
      nickname_ = other.nickname_;
      gameMoney_ = other.gameMoney_;
      level_ = other.level_;
      sex_ = other.sex_;
      photoPath_ = other.photoPath_;
      LocationInfo = other.locationInfo_ != null ? other.LocationInfo.Clone() : null;
      vipType_ = other.vipType_;
      classType_ = other.classType_;
      cashMoney_ = other.cashMoney_;
      timeJoinRoom_ = other.timeJoinRoom_;
      win_ = other.win_;
      lose_ = other.lose_;
      likes_ = other.likes_;
      timeJoinLobby_ = other.timeJoinLobby_;
      isC_ = other.isC_;
      gameType_ = other.gameType_;
    }

    /// <summary>
    /// Deep for the nested LocationInfo and by value for everything else, so no mutable state is
    /// shared with the source.
    /// </summary>
    public ChannelUserInfo Clone() {
      return new ChannelUserInfo(this);
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 1;
    private string userId_ = "";

    public string UserId {
      get { return userId_; }
      set {
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cydazo_id" field.</summary>
    public const int CydazoIdFieldNumber = 2;
    private string cydazoId_ = "";

    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 3;
    private string nickname_ = "";

    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "game_money" field.</summary>
    public const int GameMoneyFieldNumber = 4;
    private long gameMoney_;

    public long GameMoney {
      get { return gameMoney_; }
      set {
        gameMoney_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 5;
    private float level_;

    public float Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "sex" field.</summary>
    public const int SexFieldNumber = 6;
    private int sex_;

    public int Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    /// <summary>Field number for the "photo_path" field.</summary>
    public const int PhotoPathFieldNumber = 7;
    private string photoPath_ = "";

    public string PhotoPath {
      get { return photoPath_; }
      set {
        photoPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "location_info" field.</summary>
    public const int LocationInfoFieldNumber = 8;
    /// <summary>
    /// A message-typed field with no default instance: null means absent. Every method therefore
    /// tests locationInfo_ for null rather than comparing with a default value, and the setter
    /// accepts null, unlike the string setters.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo locationInfo_;

    public global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo LocationInfo {
      get { return locationInfo_; }
      set {
        locationInfo_ = value;
      }
    }

    /// <summary>Field number for the "vip_type" field.</summary>
    public const int VipTypeFieldNumber = 9;
    private int vipType_;

    public int VipType {
      get { return vipType_; }
      set {
        vipType_ = value;
      }
    }

    /// <summary>Field number for the "class_type" field.</summary>
    public const int ClassTypeFieldNumber = 10;
    /// <summary>
    /// An int here, so it is written as a varint with tag 80 (field 10), not as a string as in
    /// ChannelRoomPlayerInfo.
    /// </summary>
    private int classType_;

    public int ClassType {
      get { return classType_; }
      set {
        classType_ = value;
      }
    }

    /// <summary>Field number for the "cash_money" field.</summary>
    public const int CashMoneyFieldNumber = 11;
    private long cashMoney_;

    public long CashMoney {
      get { return cashMoney_; }
      set {
        cashMoney_ = value;
      }
    }

    /// <summary>Field number for the "time_join_room" field.</summary>
    public const int TimeJoinRoomFieldNumber = 12;
    private long timeJoinRoom_;

    public long TimeJoinRoom {
      get { return timeJoinRoom_; }
      set {
        timeJoinRoom_ = value;
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 13;
    private int win_;

    public int Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "lose" field.</summary>
    public const int LoseFieldNumber = 14;
    private int lose_;

    public int Lose {
      get { return lose_; }
      set {
        lose_ = value;
      }
    }

    /// <summary>Field number for the "likes" field.</summary>
    public const int LikesFieldNumber = 15;
    private int likes_;

    public int Likes {
      get { return likes_; }
      set {
        likes_ = value;
      }
    }

    /// <summary>Field number for the "time_join_lobby" field.</summary>
    public const int TimeJoinLobbyFieldNumber = 16;
    private long timeJoinLobby_;

    public long TimeJoinLobby {
      get { return timeJoinLobby_; }
      set {
        timeJoinLobby_ = value;
      }
    }

    /// <summary>Field number for the "is_c" field.</summary>
    public const int IsCFieldNumber = 17;
    private bool isC_;

    public bool IsC {
      get { return isC_; }
      set {
        isC_ = value;
      }
    }

    /// <summary>Field number for the "game_type" field.</summary>
    public const int GameTypeFieldNumber = 18;
    /// <summary>
    /// Defaults to GameType.Unknown, which takes the role of zero: at that value the field is not
    /// written, not hashed and not merged.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.GameType gameType_ = global::Com.Evlerel.Cydazo.Protocol.Common.GameType.Unknown;

    public global::Com.Evlerel.Cydazo.Protocol.Common.GameType GameType {
      get { return gameType_; }
      set {
        gameType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChannelUserInfo);
    }

    /// <summary>
    /// LocationInfo is compared with object.Equals, which handles one or both sides being null and
    /// otherwise calls the nested message's Equals.
    /// </summary>
    public bool Equals(ChannelUserInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      if (CydazoId != other.CydazoId) return false;
      if (Nickname != other.Nickname) return false;
      if (GameMoney != other.GameMoney) return false;
      if (Level != other.Level) return false;
      if (Sex != other.Sex) return false;
      if (PhotoPath != other.PhotoPath) return false;
      if (!object.Equals(LocationInfo, other.LocationInfo)) return false;
      if (VipType != other.VipType) return false;
      if (ClassType != other.ClassType) return false;
      if (CashMoney != other.CashMoney) return false;
      if (TimeJoinRoom != other.TimeJoinRoom) return false;
      if (Win != other.Win) return false;
      if (Lose != other.Lose) return false;
      if (Likes != other.Likes) return false;
      if (TimeJoinLobby != other.TimeJoinLobby) return false;
      if (IsC != other.IsC) return false;
      if (GameType != other.GameType) return false;
      return true;
    }

    /// <summary>
    /// Same XOR scheme as ChannelRoomPlayerInfo. A present LocationInfo contributes even when all
    /// its own fields are default, because the test is on null and not on content.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (GameMoney != 0L) hash ^= GameMoney.GetHashCode();
      if (Level != 0F) hash ^= Level.GetHashCode();
      if (Sex != 0) hash ^= Sex.GetHashCode();
      if (PhotoPath.Length != 0) hash ^= PhotoPath.GetHashCode();
      if (locationInfo_ != null) hash ^= LocationInfo.GetHashCode();
      if (VipType != 0) hash ^= VipType.GetHashCode();
      if (ClassType != 0) hash ^= ClassType.GetHashCode();
      if (CashMoney != 0L) hash ^= CashMoney.GetHashCode();
      if (TimeJoinRoom != 0L) hash ^= TimeJoinRoom.GetHashCode();
      if (Win != 0) hash ^= Win.GetHashCode();
      if (Lose != 0) hash ^= Lose.GetHashCode();
      if (Likes != 0) hash ^= Likes.GetHashCode();
      if (TimeJoinLobby != 0L) hash ^= TimeJoinLobby.GetHashCode();
      if (IsC != false) hash ^= IsC.GetHashCode();
      if (GameType != global::Com.Evlerel.Cydazo.Protocol.Common.GameType.Unknown) hash ^= GameType.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Same tag scheme as ChannelRoomPlayerInfo with this class's own numbers: 26 is field 3
    /// length-delimited and 45 is field 5 float. LocationInfo (66 = 8&lt;&lt;3|2) is written as a
    /// length-delimited nested message whenever it is non-null.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(UserId);
      }
      if (CydazoId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CydazoId);
      }
      if (Nickname.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Nickname);
      }
      if (GameMoney != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(GameMoney);
      }
      if (Level != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Level);
      }
      if (Sex != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Sex);
      }
      if (PhotoPath.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(PhotoPath);
      }
      if (locationInfo_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(LocationInfo);
      }
      if (VipType != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(VipType);
      }
      if (ClassType != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(ClassType);
      }
      if (CashMoney != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(CashMoney);
      }
      if (TimeJoinRoom != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(TimeJoinRoom);
      }
      if (Win != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Win);
      }
      if (Lose != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Lose);
      }
      if (Likes != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Likes);
      }
      if (TimeJoinLobby != 0L) {
        // Field 16 with wire type 0 gives tag 128, which needs two varint bytes: 0x80 (low seven
        // bits zero plus the continuation bit), then 0x01. Fields 16 to 18 all use two-byte tags
        // for this reason.
        output.WriteRawTag(128, 1);
        output.WriteInt64(TimeJoinLobby);
      }
      if (IsC != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(IsC);
      }
      if (GameType != global::Com.Evlerel.Cydazo.Protocol.Common.GameType.Unknown) {
        output.WriteRawTag(144, 1);
        // The enum goes out as its int value in a varint.
        output.WriteEnum((int) GameType);
      }
    }

    /// <summary>
    /// Mirrors WriteTo. Tags for fields 1 to 15 take one byte and tags for 16 to 18 take two, hence
    /// the 2 + in the last three branches. ComputeMessageSize for LocationInfo includes the nested
    /// message's length prefix.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (UserId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (GameMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameMoney);
      }
      if (Level != 0F) {
        size += 1 + 4;
      }
      if (Sex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
      }
      if (PhotoPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhotoPath);
      }
      if (locationInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocationInfo);
      }
      if (VipType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipType);
      }
      if (ClassType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClassType);
      }
      if (CashMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CashMoney);
      }
      if (TimeJoinRoom != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeJoinRoom);
      }
      if (Win != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Win);
      }
      if (Lose != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lose);
      }
      if (Likes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Likes);
      }
      if (TimeJoinLobby != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(TimeJoinLobby);
      }
      if (IsC != false) {
        // Two tag bytes plus one bool byte.
        size += 2 + 1;
      }
      if (GameType != global::Com.Evlerel.Cydazo.Protocol.Common.GameType.Unknown) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) GameType);
      }
      return size;
    }

    /// <summary>
    /// Scalars follow the same non-default rule as ChannelRoomPlayerInfo. LocationInfo is merged
    /// field by field into the existing nested message, creating an empty one first if absent,
    /// rather than taking other's reference. That keeps this instance from aliasing other's nested
    /// object.
    /// </summary>
    public void MergeFrom(ChannelUserInfo other) {
      if (other == null) {
        return;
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
      if (other.GameMoney != 0L) {
        GameMoney = other.GameMoney;
      }
      if (other.Level != 0F) {
        Level = other.Level;
      }
      if (other.Sex != 0) {
        Sex = other.Sex;
      }
      if (other.PhotoPath.Length != 0) {
        PhotoPath = other.PhotoPath;
      }
      if (other.locationInfo_ != null) {
        if (locationInfo_ == null) {
          locationInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo();
        }
        LocationInfo.MergeFrom(other.LocationInfo);
      }
      if (other.VipType != 0) {
        VipType = other.VipType;
      }
      if (other.ClassType != 0) {
        ClassType = other.ClassType;
      }
      if (other.CashMoney != 0L) {
        CashMoney = other.CashMoney;
      }
      if (other.TimeJoinRoom != 0L) {
        TimeJoinRoom = other.TimeJoinRoom;
      }
      if (other.Win != 0) {
        Win = other.Win;
      }
      if (other.Lose != 0) {
        Lose = other.Lose;
      }
      if (other.Likes != 0) {
        Likes = other.Likes;
      }
      if (other.TimeJoinLobby != 0L) {
        TimeJoinLobby = other.TimeJoinLobby;
      }
      if (other.IsC != false) {
        IsC = other.IsC;
      }
      if (other.GameType != global::Com.Evlerel.Cydazo.Protocol.Common.GameType.Unknown) {
        GameType = other.GameType;
      }
    }

    /// <summary>
    /// ReadTag returns the whole varint tag, so fields 16 to 18 arrive as the single values 128,
    /// 136 and 144. Unknown tags are skipped and dropped, as in ChannelRoomPlayerInfo.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            UserId = input.ReadString();
            break;
          }
          case 18: {
            CydazoId = input.ReadString();
            break;
          }
          case 26: {
            Nickname = input.ReadString();
            break;
          }
          case 32: {
            GameMoney = input.ReadInt64();
            break;
          }
          case 45: {
            Level = input.ReadFloat();
            break;
          }
          case 48: {
            Sex = input.ReadInt32();
            break;
          }
          case 58: {
            PhotoPath = input.ReadString();
            break;
          }
          case 66: {
            // A repeated field 8 merges into the LocationInfo already read instead of replacing
            // it, following protobuf's rule for embedded messages.
            if (locationInfo_ == null) {
              locationInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo();
            }
            input.ReadMessage(locationInfo_);
            break;
          }
          case 72: {
            VipType = input.ReadInt32();
            break;
          }
          case 80: {
            ClassType = input.ReadInt32();
            break;
          }
          case 88: {
            CashMoney = input.ReadInt64();
            break;
          }
          case 96: {
            TimeJoinRoom = input.ReadInt64();
            break;
          }
          case 104: {
            Win = input.ReadInt32();
            break;
          }
          case 112: {
            Lose = input.ReadInt32();
            break;
          }
          case 120: {
            Likes = input.ReadInt32();
            break;
          }
          case 128: {
            TimeJoinLobby = input.ReadInt64();
            break;
          }
          case 136: {
            IsC = input.ReadBool();
            break;
          }
          case 144: {
            // Assigns the backing field directly through a cast, so any integer read is kept as
            // is, including one with no named GameType member.
            gameType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.GameType) input.ReadEnum();
            break;
          }
        }
      }
    }
  }
}

#endregion
