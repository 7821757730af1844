/*
 * Holds one user's profile as a protobuf message: identity strings, counters, VIP and level
 * values, role flags, a list of referred ids, and nested currency, location and device records.
 * WriteTo and CalculateSize turn an instance into bytes. The static Parser creates an empty
 * instance and fills it through MergeFrom(CodedInputStream). MergeFrom(UserInfoCalveFen) lays one
 * instance over another, and the copy constructor behind Clone makes a deep copy. Every field
 * follows the proto3 rule that a default value (empty string, zero, false, null or empty list) is
 * treated as absent, so it is neither written, hashed nor merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>
  /// The class is sealed and implements IMessage&lt;UserInfoCalveFen&gt;, so Google.Protobuf can
  /// parse, serialize, compare and print it without reflection on its own members. Apart from the
  /// static parser and codec, each instance keeps its own state, and nothing in it is synchronized.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UserInfoCalveFen : pb::IMessage<UserInfoCalveFen> {
    /// <summary>
    /// One parser is shared by all callers. Its factory lambda returns a fresh empty instance for
    /// each parse, and the parser fills that instance from the input through
    /// MergeFrom(CodedInputStream), so one parse never sees another parse's state.
    /// </summary>
    private static readonly pb::MessageParser<UserInfoCalveFen> _parser = new pb::MessageParser<UserInfoCalveFen>(() => new UserInfoCalveFen());
    
    /// <summary>
    /// Entry point for decoding, for example UserInfoCalveFen.Parser.ParseFrom(bytes), which
    /// returns a new instance rather than changing an existing one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UserInfoCalveFen> Parser { get { return _parser; } }

    /// <summary>
    /// Gives the reflection metadata for this message by position rather than by name.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects the third message in the file descriptor held by
      // CydazoCommonProtoReflection. If messages in that file are added or reordered ahead of this
      // one, this index must change to match, or reflection and JSON formatting will describe the
      // wrong message.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[2]; }
    }

    /// <summary>
    /// Explicit interface member, so code holding only an IMessage gets the same static descriptor
    /// as code holding the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its declared default: strings "", numbers 0, enums 0, flags false,
    /// sub-messages null and referTo_ an empty list. An empty instance therefore serializes to zero
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserInfoCalveFen() {
    }

    /// <summary>
    /// Deep copy used by Clone. Strings and value types are assigned directly because strings are
    /// immutable. Sub-messages and the repeated list are cloned, so later edits to the copy do not
    /// reach the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserInfoCalveFen(UserInfoCalveFen other) : this() {
      // Assigns backing fields directly instead of calling the setters, because the source values
      // already passed the setters' null checks.
      userId_ = other.userId_;
      cydazoId_ = other.cydazoId_;
      nickname_ = other.nickname_;
      level_ = other.level_;
      userTransferDirection_ = other.userTransferDirection_;
      isHideOncash_ = other.isHideOncash_;
      // A null sub-message stays null rather than becoming an empty instance, so the copy keeps
      // the same presence. This matters because WriteTo, Equals and GetHashCode all treat null as
      // absent.
      CurrencyInfo = other.currencyInfo_ != null ? other.CurrencyInfo.Clone() : null;
      sex_ = other.sex_;
      photoPath_ = other.photoPath_;
      photoAuth_ = other.photoAuth_;
      mailCount_ = other.mailCount_;
      winCount_ = other.winCount_;
      defeatCount_ = other.defeatCount_;
      likeCount_ = other.likeCount_;
      comment_ = other.comment_;
      email_ = other.email_;
      registerDate_ = other.registerDate_;
      lastDate_ = other.lastDate_;
      LocationInfo = other.locationInfo_ != null ? other.LocationInfo.Clone() : null;
      curentVipPoint_ = other.curentVipPoint_;
      curentVipLevel_ = other.curentVipLevel_;
      gameType_ = other.gameType_;
      DeviceInfo = other.deviceInfo_ != null ? other.DeviceInfo.Clone() : null;
      emailVerified_ = other.emailVerified_;
      phoneVerified_ = other.phoneVerified_;
      safeType_ = other.safeType_;
      levelMarketing_ = other.levelMarketing_;
      adddressWallet_ = other.adddressWallet_;
      sessionToken_ = other.sessionToken_;
      isSpecial_ = other.isSpecial_;
      isAgent_ = other.isAgent_;
      isAdmin_ = other.isAdmin_;
      isC_ = other.isC_;
      linkRefer_ = other.linkRefer_;
      referBy_ = other.referBy_;
      // referTo_ is readonly, but a constructor may still assign it. The empty list made by the
      // field initializer is replaced here by a separate copy of the source list.
      referTo_ = other.referTo_.Clone();
      typeLogin_ = other.typeLogin_;
      isValidatedEmail_ = other.isValidatedEmail_;
      isHollaAdmin_ = other.isHollaAdmin_;
      isXitoAdmin_ = other.isXitoAdmin_;
      isTienLenAdmin_ = other.isTienLenAdmin_;
      isBixaAdmin_ = other.isBixaAdmin_;
      isTxAdmin_ = other.isTxAdmin_;
      isBcaAdmin_ = other.isBcaAdmin_;
      canEditAva_ = other.canEditAva_;
      gem_ = other.gem_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserInfoCalveFen Clone() {
      // Returns a new, independent instance built by the copy constructor.
      return new UserInfoCalveFen(this);
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// Starts as "" so the getter never returns null. The empty string doubles as "not set" in
    /// WriteTo, CalculateSize, MergeFrom and GetHashCode.
    /// </summary>
    private string userId_ = "";
    /// <summary>
    ///Định danh uid của account
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string UserId {
      get { return userId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule that
        // the Length checks elsewhere depend on. To clear the value, assign "" instead.
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cydazo_id" field.</summary>
    public const int CydazoIdFieldNumber = 2;
    private string cydazoId_ = "";
    /// <summary>
    ///nickname account_name của tài khoản
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 3;
    private string nickname_ = "";
    /// <summary>
    ///non-ascii nickname 
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 4;
    /// <summary>
    /// Stored as a 32-bit float and written in a fixed four bytes, whatever its value. Only an
    /// exact 0F counts as unset.
    /// </summary>
    private float level_;
    /// <summary>
    ///cap do hien tai cua account
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "user_transfer_direction" field.</summary>
    public const int UserTransferDirectionFieldNumber = 5;
    /// <summary>
    /// Enum fields default to the zero member, and zero is treated as absent on the wire.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserTransferDirection userTransferDirection_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Common.UserTransferDirection UserTransferDirection {
      get { return userTransferDirection_; }
      set {
        userTransferDirection_ = value;
      }
    }

    /// <summary>Field number for the "is_hide_oncash" field.</summary>
    public const int IsHideOncashFieldNumber = 6;
    private bool isHideOncash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsHideOncash {
      get { return isHideOncash_; }
      set {
        isHideOncash_ = value;
      }
    }

    /// <summary>Field number for the "currency_info" field.</summary>
    public const int CurrencyInfoFieldNumber = 7;
    /// <summary>
    /// Null means the record is absent. The getter never creates an instance, so callers must check
    /// for null before reading nested values or assign a new UserCurrencyInfo first.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo currencyInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo CurrencyInfo {
      get { return currencyInfo_; }
      set {
        currencyInfo_ = value;
      }
    }

    /// <summary>Field number for the "sex" field.</summary>
    public const int SexFieldNumber = 8;
    /// <summary>
    /// Written as a varint. A negative value takes ten bytes on the wire, since int32 varints are
    /// sign-extended to 64 bits.
    /// </summary>
    private int sex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    /// <summary>Field number for the "photo_path" field.</summary>
    public const int PhotoPathFieldNumber = 9;
    /// <summary>
    /// Like every string field here, a null assignment is rejected by the setter and "" means
    /// unset.
    /// </summary>
    private string photoPath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PhotoPath {
      get { return photoPath_; }
      set {
        photoPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "photo_auth" field.</summary>
    public const int PhotoAuthFieldNumber = 10;
    private string photoAuth_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PhotoAuth {
      get { return photoAuth_; }
      set {
        photoAuth_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mail_count" field.</summary>
    public const int MailCountFieldNumber = 11;
    private int mailCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MailCount {
      get { return mailCount_; }
      set {
        mailCount_ = value;
      }
    }

    /// <summary>Field number for the "win_count" field.</summary>
    public const int WinCountFieldNumber = 12;
    private int winCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int WinCount {
      get { return winCount_; }
      set {
        winCount_ = value;
      }
    }

    /// <summary>Field number for the "defeat_count" field.</summary>
    public const int DefeatCountFieldNumber = 13;
    private int defeatCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DefeatCount {
      get { return defeatCount_; }
      set {
        defeatCount_ = value;
      }
    }

    /// <summary>Field number for the "like_count" field.</summary>
    public const int LikeCountFieldNumber = 14;
    private int likeCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LikeCount {
      get { return likeCount_; }
      set {
        likeCount_ = value;
      }
    }

    /// <summary>Field number for the "comment" field.</summary>
    public const int CommentFieldNumber = 15;
    private string comment_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Comment {
      get { return comment_; }
      set {
        comment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "email" field.</summary>
    public const int EmailFieldNumber = 16;
    private string email_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Email {
      get { return email_; }
      set {
        email_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "registerDate" field.</summary>
    public const int RegisterDateFieldNumber = 17;
    private string registerDate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string RegisterDate {
      get { return registerDate_; }
      set {
        registerDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "lastDate" field.</summary>
    public const int LastDateFieldNumber = 18;
    private string lastDate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LastDate {
      get { return lastDate_; }
      set {
        lastDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "location_info" field.</summary>
    public const int LocationInfoFieldNumber = 19;
    /// <summary>
    /// Null means absent, and the getter does not create an instance, as with the other sub-message
    /// fields.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo locationInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo LocationInfo {
      get { return locationInfo_; }
      set {
        locationInfo_ = value;
      }
    }

    /// <summary>Field number for the "curent_vip_point" field.</summary>
    public const int CurentVipPointFieldNumber = 20;
    /// <summary>
    /// A 64-bit varint. Its size on the wire grows with the magnitude of the value and is ten bytes
    /// for any negative value.
    /// </summary>
    private long curentVipPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long CurentVipPoint {
      get { return curentVipPoint_; }
      set {
        curentVipPoint_ = value;
      }
    }

    /// <summary>Field number for the "curent_vip_level" field.</summary>
    public const int CurentVipLevelFieldNumber = 21;
    private int curentVipLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurentVipLevel {
      get { return curentVipLevel_; }
      set {
        curentVipLevel_ = value;
      }
    }

    /// <summary>Field number for the "game_type" field.</summary>
    public const int GameTypeFieldNumber = 22;
    /// <summary>
    /// Encoded as the enum's int value. Its zero member is the default and is never written.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.GameType gameType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Common.GameType GameType {
      get { return gameType_; }
      set {
        gameType_ = value;
      }
    }

    /// <summary>Field number for the "device_info" field.</summary>
    public const int DeviceInfoFieldNumber = 23;
    /// <summary>
    /// Third nullable sub-message. Copying, merging and parsing treat it the same way as
    /// currencyInfo_ and locationInfo_.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo deviceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo DeviceInfo {
      get { return deviceInfo_; }
      set {
        deviceInfo_ = value;
      }
    }

    /// <summary>Field number for the "emailVerified" field.</summary>
    public const int EmailVerifiedFieldNumber = 24;
    private string emailVerified_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string EmailVerified {
      get { return emailVerified_; }
      set {
        emailVerified_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "phoneVerified" field.</summary>
    public const int PhoneVerifiedFieldNumber = 25;
    private string phoneVerified_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PhoneVerified {
      get { return phoneVerified_; }
      set {
        phoneVerified_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "safeType" field.</summary>
    public const int SafeTypeFieldNumber = 26;
    /// <summary>
    /// Uses an enum nested in SafeMoneyInfo. As with the other enums, zero means unset.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType safeType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType SafeType {
      get { return safeType_; }
      set {
        safeType_ = value;
      }
    }

    /// <summary>Field number for the "levelMarketing" field.</summary>
    public const int LevelMarketingFieldNumber = 27;
    private int levelMarketing_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LevelMarketing {
      get { return levelMarketing_; }
      set {
        levelMarketing_ = value;
      }
    }

    /// <summary>Field number for the "adddressWallet" field.</summary>
    public const int AdddressWalletFieldNumber = 28;
    /// <summary>
    /// Field 28 and every later field need a two-byte tag, so each one costs one extra byte on the
    /// wire compared with fields 1 to 15.
    /// </summary>
    private string adddressWallet_ = "";
    /// <summary>
    ///Hiển thị địa chỉ ví của người chơi
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string AdddressWallet {
      get { return adddressWallet_; }
      set {
        adddressWallet_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sessionToken" field.</summary>
    public const int SessionTokenFieldNumber = 29;
    /// <summary>
    /// Stored and serialized like any other string. Nothing here masks it in ToString output.
    /// </summary>
    private string sessionToken_ = "";
    /// <summary>
    ///Token phiên chơi
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string SessionToken {
      get { return sessionToken_; }
      set {
        sessionToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isSpecial" field.</summary>
    public const int IsSpecialFieldNumber = 30;
    private bool isSpecial_;
    /// <summary>
    ///role account
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsSpecial {
      get { return isSpecial_; }
      set {
        isSpecial_ = value;
      }
    }

    /// <summary>Field number for the "isAgent" field.</summary>
    public const int IsAgentFieldNumber = 31;
    private bool isAgent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsAgent {
      get { return isAgent_; }
      set {
        isAgent_ = value;
      }
    }

    /// <summary>Field number for the "isAdmin" field.</summary>
    public const int IsAdminFieldNumber = 32;
    private bool isAdmin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsAdmin {
      get { return isAdmin_; }
      set {
        isAdmin_ = value;
      }
    }

    /// <summary>Field number for the "isC" field.</summary>
    public const int IsCFieldNumber = 33;
    private bool isC_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsC {
      get { return isC_; }
      set {
        isC_ = value;
      }
    }

    /// <summary>Field number for the "linkRefer" field.</summary>
    public const int LinkReferFieldNumber = 34;
    private string linkRefer_ = "";
    /// <summary>
    ///thông tin link refer cá nhân
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LinkRefer {
      get { return linkRefer_; }
      set {
        linkRefer_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "referBy" field.</summary>
    public const int ReferByFieldNumber = 35;
    private string referBy_ = "";
    /// <summary>
    ///Mã referBy user có được add lúc đăng ký
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ReferBy {
      get { return referBy_; }
      set {
        referBy_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "referTo" field.</summary>
    public const int ReferToFieldNumber = 36;
    /// <summary>
    /// The codec pairs the string reader and writer with tag 290, which is field 36 shifted left by
    /// three with wire type 2 (length-delimited). WriteTo, CalculateSize and MergeFrom all use this
    /// one codec, so they agree on the tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_referTo_codec
        = pb::FieldCodec.ForString(290);
    /// <summary>
    /// Readonly with only a getter, so callers can add, remove or clear entries but cannot replace
    /// the list. Entries keep insertion order, and duplicates are allowed.
    /// </summary>
    private readonly pbc::RepeatedField<string> referTo_ = new pbc::RepeatedField<string>();
    /// <summary>
    ///Danh sách id người được giới thiệu
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<string> ReferTo {
      // Returns the live list. Changes made through it are seen by WriteTo, Equals and GetHashCode
      // right away.
      get { return referTo_; }
    }

    /// <summary>Field number for the "typeLogin" field.</summary>
    public const int TypeLoginFieldNumber = 37;
    private string typeLogin_ = "";
    /// <summary>
    ///loại login gần nhất
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string TypeLogin {
      get { return typeLogin_; }
      set {
        typeLogin_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isValidatedEmail" field.</summary>
    public const int IsValidatedEmailFieldNumber = 38;
    private bool isValidatedEmail_;
    /// <summary>
    ///Đã xác nhận email hay chưa
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsValidatedEmail {
      get { return isValidatedEmail_; }
      set {
        isValidatedEmail_ = value;
      }
    }

    /// <summary>Field number for the "isHollaAdmin" field.</summary>
    public const int IsHollaAdminFieldNumber = 39;
    private bool isHollaAdmin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsHollaAdmin {
      get { return isHollaAdmin_; }
      set {
        isHollaAdmin_ = value;
      }
    }

    /// <summary>Field number for the "isXitoAdmin" field.</summary>
    public const int IsXitoAdminFieldNumber = 40;
    private bool isXitoAdmin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsXitoAdmin {
      get { return isXitoAdmin_; }
      set {
        isXitoAdmin_ = value;
      }
    }

    /// <summary>Field number for the "isTienLenAdmin" field.</summary>
    public const int IsTienLenAdminFieldNumber = 41;
    private bool isTienLenAdmin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsTienLenAdmin {
      get { return isTienLenAdmin_; }
      set {
        isTienLenAdmin_ = value;
      }
    }

    /// <summary>Field number for the "isBixaAdmin" field.</summary>
    public const int IsBixaAdminFieldNumber = 42;
    private bool isBixaAdmin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsBixaAdmin {
      get { return isBixaAdmin_; }
      set {
        isBixaAdmin_ = value;
      }
    }

    /// <summary>Field number for the "isTxAdmin" field.</summary>
    public const int IsTxAdminFieldNumber = 43;
    private bool isTxAdmin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsTxAdmin {
      get { return isTxAdmin_; }
      set {
        isTxAdmin_ = value;
      }
    }

    /// <summary>Field number for the "isBcaAdmin" field.</summary>
    public const int IsBcaAdminFieldNumber = 44;
    private bool isBcaAdmin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsBcaAdmin {
      get { return isBcaAdmin_; }
      set {
        isBcaAdmin_ = value;
      }
    }

    /// <summary>Field number for the "canEditAva" field.</summary>
    public const int CanEditAvaFieldNumber = 45;
    private bool canEditAva_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool CanEditAva {
      get { return canEditAva_; }
      set {
        canEditAva_ = value;
      }
    }

    /// <summary>Field number for the "gem" field.</summary>
    public const int GemFieldNumber = 46;
    /// <summary>
    /// A 64-bit value, compared, hashed and merged only when it is not zero.
    /// </summary>
    private long gem_;
    /// <summary>
    ///So luong ngoc dang hien co cua nguoi dung
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Gem {
      get { return gem_; }
      set {
        gem_ = value;
      }
    }

    /// <summary>
    /// The as cast turns any other type, and null, into null, which the typed overload then answers
    /// with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UserInfoCalveFen);
    }

    /// <summary>
    /// Compares every field in declaration order and returns false at the first difference. Two
    /// instances are equal only when all scalar values, sub-messages and list contents match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UserInfoCalveFen other) {
      // A null argument is never equal, even to an empty instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is equal at once, without checking the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != in C# compares contents with ordinal rules, so "Abc" and "abc" differ.
      if (UserId != other.UserId) return false;
      if (CydazoId != other.CydazoId) return false;
      if (Nickname != other.Nickname) return false;
      // Float values are compared with plain !=, so 0F and -0F count as equal here.
      if (Level != other.Level) return false;
      if (UserTransferDirection != other.UserTransferDirection) return false;
      if (IsHideOncash != other.IsHideOncash) return false;
      // object.Equals gives true when both are null, false when only one is null, and otherwise
      // the sub-message's own field-by-field Equals.
      if (!object.Equals(CurrencyInfo, other.CurrencyInfo)) return false;
      if (Sex != other.Sex) return false;
      if (PhotoPath != other.PhotoPath) return false;
      if (PhotoAuth != other.PhotoAuth) return false;
      if (MailCount != other.MailCount) return false;
      if (WinCount != other.WinCount) return false;
      if (DefeatCount != other.DefeatCount) return false;
      if (LikeCount != other.LikeCount) return false;
      if (Comment != other.Comment) return false;
      if (Email != other.Email) return false;
      if (RegisterDate != other.RegisterDate) return false;
      if (LastDate != other.LastDate) return false;
      if (!object.Equals(LocationInfo, other.LocationInfo)) return false;
      if (CurentVipPoint != other.CurentVipPoint) return false;
      if (CurentVipLevel != other.CurentVipLevel) return false;
      if (GameType != other.GameType) return false;
      if (!object.Equals(DeviceInfo, other.DeviceInfo)) return false;
      if (EmailVerified != other.EmailVerified) return false;
      if (PhoneVerified != other.PhoneVerified) return false;
      if (SafeType != other.SafeType) return false;
      if (LevelMarketing != other.LevelMarketing) return false;
      if (AdddressWallet != other.AdddressWallet) return false;
      if (SessionToken != other.SessionToken) return false;
      if (IsSpecial != other.IsSpecial) return false;
      if (IsAgent != other.IsAgent) return false;
      if (IsAdmin != other.IsAdmin) return false;
      if (IsC != other.IsC) return false;
      if (LinkRefer != other.LinkRefer) return false;
      if (ReferBy != other.ReferBy) return false;
      // RepeatedField equality checks the count, then each element in order, so ["a","b"] and
      // ["b","a"] are not equal.
      if(!referTo_.Equals(other.referTo_)) return false;
      if (TypeLogin != other.TypeLogin) return false;
      if (IsValidatedEmail != other.IsValidatedEmail) return false;
      if (IsHollaAdmin != other.IsHollaAdmin) return false;
      if (IsXitoAdmin != other.IsXitoAdmin) return false;
      if (IsTienLenAdmin != other.IsTienLenAdmin) return false;
      if (IsBixaAdmin != other.IsBixaAdmin) return false;
      if (IsTxAdmin != other.IsTxAdmin) return false;
      if (IsBcaAdmin != other.IsBcaAdmin) return false;
      if (CanEditAva != other.CanEditAva) return false;
      if (Gem != other.Gem) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its default. Skipping
    /// defaults keeps the hash consistent with Equals, because a default field adds nothing. For
    /// example, an instance whose only set field is Sex = 3 hashes to 1 ^ 3.GetHashCode() ^
    /// referTo_.GetHashCode().
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (Level != 0F) hash ^= Level.GetHashCode();
      if (UserTransferDirection != 0) hash ^= UserTransferDirection.GetHashCode();
      if (IsHideOncash != false) hash ^= IsHideOncash.GetHashCode();
      // Tested on the backing field so the property is read only when the sub-message exists. Its
      // hash comes from its own field values.
      if (currencyInfo_ != null) hash ^= CurrencyInfo.GetHashCode();
      if (Sex != 0) hash ^= Sex.GetHashCode();
      if (PhotoPath.Length != 0) hash ^= PhotoPath.GetHashCode();
      if (PhotoAuth.Length != 0) hash ^= PhotoAuth.GetHashCode();
      if (MailCount != 0) hash ^= MailCount.GetHashCode();
      if (WinCount != 0) hash ^= WinCount.GetHashCode();
      if (DefeatCount != 0) hash ^= DefeatCount.GetHashCode();
      if (LikeCount != 0) hash ^= LikeCount.GetHashCode();
      if (Comment.Length != 0) hash ^= Comment.GetHashCode();
      if (Email.Length != 0) hash ^= Email.GetHashCode();
      if (RegisterDate.Length != 0) hash ^= RegisterDate.GetHashCode();
      if (LastDate.Length != 0) hash ^= LastDate.GetHashCode();
      if (locationInfo_ != null) hash ^= LocationInfo.GetHashCode();
      if (CurentVipPoint != 0L) hash ^= CurentVipPoint.GetHashCode();
      if (CurentVipLevel != 0) hash ^= CurentVipLevel.GetHashCode();
      if (GameType != 0) hash ^= GameType.GetHashCode();
      if (deviceInfo_ != null) hash ^= DeviceInfo.GetHashCode();
      if (EmailVerified.Length != 0) hash ^= EmailVerified.GetHashCode();
      if (PhoneVerified.Length != 0) hash ^= PhoneVerified.GetHashCode();
      if (SafeType != 0) hash ^= SafeType.GetHashCode();
      if (LevelMarketing != 0) hash ^= LevelMarketing.GetHashCode();
      if (AdddressWallet.Length != 0) hash ^= AdddressWallet.GetHashCode();
      if (SessionToken.Length != 0) hash ^= SessionToken.GetHashCode();
      if (IsSpecial != false) hash ^= IsSpecial.GetHashCode();
      if (IsAgent != false) hash ^= IsAgent.GetHashCode();
      if (IsAdmin != false) hash ^= IsAdmin.GetHashCode();
      if (IsC != false) hash ^= IsC.GetHashCode();
      if (LinkRefer.Length != 0) hash ^= LinkRefer.GetHashCode();
      if (ReferBy.Length != 0) hash ^= ReferBy.GetHashCode();
      // Always mixed in, even when the list is empty. That stays consistent because two empty
      // lists give the same hash.
      hash ^= referTo_.GetHashCode();
      if (TypeLogin.Length != 0) hash ^= TypeLogin.GetHashCode();
      if (IsValidatedEmail != false) hash ^= IsValidatedEmail.GetHashCode();
      if (IsHollaAdmin != false) hash ^= IsHollaAdmin.GetHashCode();
      if (IsXitoAdmin != false) hash ^= IsXitoAdmin.GetHashCode();
      if (IsTienLenAdmin != false) hash ^= IsTienLenAdmin.GetHashCode();
      if (IsBixaAdmin != false) hash ^= IsBixaAdmin.GetHashCode();
      if (IsTxAdmin != false) hash ^= IsTxAdmin.GetHashCode();
      if (IsBcaAdmin != false) hash ^= IsBcaAdmin.GetHashCode();
      if (CanEditAva != false) hash ^= CanEditAva.GetHashCode();
      // Any instance used as a dictionary key or set member must not change after insertion, since
      // every field feeds this hash.
      if (Gem != 0L) hash ^= Gem.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces JSON text through the library's diagnostic formatter, using the metadata from
      // Descriptor. It is meant for logs and debugging, not as a stable wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in ascending field number
    /// order. The checks here must match CalculateSize exactly, because callers size buffers and
    /// nested length prefixes from that method.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId.Length != 0) {
        // Tag 10 is field 1 shifted left by three, plus wire type 2 for a length-delimited string.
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
      if (Level != 0F) {
        // Tag 37 is field 4 with wire type 5 (fixed 32-bit), which is why the float takes four
        // bytes and no varint.
        output.WriteRawTag(37);
        output.WriteFloat(Level);
      }
      if (UserTransferDirection != 0) {
        // Tag 40 is field 5 with wire type 0. The enum is cast to int and written as a varint.
        output.WriteRawTag(40);
        output.WriteEnum((int) UserTransferDirection);
      }
      if (IsHideOncash != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsHideOncash);
      }
      if (currencyInfo_ != null) {
        // Tag 58 is field 7 with wire type 2. WriteMessage writes the sub-message's size first and
        // then its bytes, so the reader knows where the nested record ends.
        output.WriteRawTag(58);
        output.WriteMessage(CurrencyInfo);
      }
      if (Sex != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Sex);
      }
      if (PhotoPath.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(PhotoPath);
      }
      if (PhotoAuth.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(PhotoAuth);
      }
      if (MailCount != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(MailCount);
      }
      if (WinCount != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(WinCount);
      }
      if (DefeatCount != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(DefeatCount);
      }
      if (LikeCount != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(LikeCount);
      }
      if (Comment.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(Comment);
      }
      if (Email.Length != 0) {
        // Field 16 gives tag 130, which needs two varint bytes: 130 & 127 with the high bit set
        // gives 130, and 130 >> 7 gives 1. That is why the raw tag is the pair 130, 1.
        output.WriteRawTag(130, 1);
        output.WriteString(Email);
      }
      if (RegisterDate.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(RegisterDate);
      }
      if (LastDate.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(LastDate);
      }
      if (locationInfo_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(LocationInfo);
      }
      if (CurentVipPoint != 0L) {
        // Tag 160 (field 20 with wire type 0) is likewise split into bytes 160, 1 before the
        // 64-bit varint value.
        output.WriteRawTag(160, 1);
        output.WriteInt64(CurentVipPoint);
      }
      if (CurentVipLevel != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(CurentVipLevel);
      }
      if (GameType != 0) {
        output.WriteRawTag(176, 1);
        output.WriteEnum((int) GameType);
      }
      if (deviceInfo_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(DeviceInfo);
      }
      if (EmailVerified.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(EmailVerified);
      }
      if (PhoneVerified.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(PhoneVerified);
      }
      if (SafeType != 0) {
        output.WriteRawTag(208, 1);
        output.WriteEnum((int) SafeType);
      }
      if (LevelMarketing != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(LevelMarketing);
      }
      if (AdddressWallet.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(AdddressWallet);
      }
      if (SessionToken.Length != 0) {
        output.WriteRawTag(234, 1);
        output.WriteString(SessionToken);
      }
      if (IsSpecial != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(IsSpecial);
      }
      if (IsAgent != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(IsAgent);
      }
      if (IsAdmin != false) {
        // Field 32 with wire type 0 gives tag 256. Its low seven bits are 0, written with the high
        // bit set as 128, and 256 >> 7 gives 2.
        output.WriteRawTag(128, 2);
        output.WriteBool(IsAdmin);
      }
      if (IsC != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(IsC);
      }
      if (LinkRefer.Length != 0) {
        output.WriteRawTag(146, 2);
        output.WriteString(LinkRefer);
      }
      if (ReferBy.Length != 0) {
        output.WriteRawTag(154, 2);
        output.WriteString(ReferBy);
      }
      // Writes one tag and one length-prefixed string for each entry, in list order. The tag 290
      // goes out as bytes 162, 2. An empty list writes nothing, and no length check is needed
      // around this call.
      referTo_.WriteTo(output, _repeated_referTo_codec);
      if (TypeLogin.Length != 0) {
        output.WriteRawTag(170, 2);
        output.WriteString(TypeLogin);
      }
      if (IsValidatedEmail != false) {
        output.WriteRawTag(176, 2);
        output.WriteBool(IsValidatedEmail);
      }
      if (IsHollaAdmin != false) {
        output.WriteRawTag(184, 2);
        output.WriteBool(IsHollaAdmin);
      }
      if (IsXitoAdmin != false) {
        output.WriteRawTag(192, 2);
        output.WriteBool(IsXitoAdmin);
      }
      if (IsTienLenAdmin != false) {
        output.WriteRawTag(200, 2);
        output.WriteBool(IsTienLenAdmin);
      }
      if (IsBixaAdmin != false) {
        output.WriteRawTag(208, 2);
        output.WriteBool(IsBixaAdmin);
      }
      if (IsTxAdmin != false) {
        output.WriteRawTag(216, 2);
        output.WriteBool(IsTxAdmin);
      }
      if (IsBcaAdmin != false) {
        output.WriteRawTag(224, 2);
        output.WriteBool(IsBcaAdmin);
      }
      if (CanEditAva != false) {
        output.WriteRawTag(232, 2);
        output.WriteBool(CanEditAva);
      }
      if (Gem != 0L) {
        // Field 46 with wire type 0 gives tag 368. Its low bits 112 with the high bit set give
        // 240, and 368 >> 7 gives 2.
        output.WriteRawTag(240, 2);
        output.WriteInt64(Gem);
      }
    }

    /// <summary>
    /// Returns the exact byte count WriteTo will produce, by adding the tag length and the value
    /// length of each non-default field. Any change to the field checks in WriteTo must be repeated
    /// here, or enclosing length prefixes will be wrong.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (UserId.Length != 0) {
        // Fields 1 to 15 have a one-byte tag. ComputeStringSize counts the length varint plus the
        // UTF-8 bytes. For example, UserId "abc" adds 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (Level != 0F) {
        // One tag byte plus the fixed four bytes of a float.
        size += 1 + 4;
      }
      if (UserTransferDirection != 0) {
        // Enums are sized as int32 varints, so a negative enum value would count ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UserTransferDirection);
      }
      if (IsHideOncash != false) {
        // A bool is always one varint byte, 0 or 1, after its one-byte tag.
        size += 1 + 1;
      }
      if (currencyInfo_ != null) {
        // ComputeMessageSize includes the sub-message's own length prefix, to match what
        // WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrencyInfo);
      }
      if (Sex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
      }
      if (PhotoPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhotoPath);
      }
      if (PhotoAuth.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhotoAuth);
      }
      if (MailCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailCount);
      }
      if (WinCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinCount);
      }
      if (DefeatCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DefeatCount);
      }
      if (LikeCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LikeCount);
      }
      if (Comment.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Comment);
      }
      if (Email.Length != 0) {
        // From field 16 on, each tag takes two bytes, matching the two-byte raw tags written in
        // WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Email);
      }
      if (RegisterDate.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(RegisterDate);
      }
      if (LastDate.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LastDate);
      }
      if (locationInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LocationInfo);
      }
      if (CurentVipPoint != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(CurentVipPoint);
      }
      if (CurentVipLevel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CurentVipLevel);
      }
      if (GameType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) GameType);
      }
      if (deviceInfo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DeviceInfo);
      }
      if (EmailVerified.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EmailVerified);
      }
      if (PhoneVerified.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PhoneVerified);
      }
      if (SafeType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) SafeType);
      }
      if (LevelMarketing != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LevelMarketing);
      }
      if (AdddressWallet.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AdddressWallet);
      }
      if (SessionToken.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SessionToken);
      }
      if (IsSpecial != false) {
        // Two tag bytes plus one value byte for each true flag in the 30s and 40s field range.
        size += 2 + 1;
      }
      if (IsAgent != false) {
        size += 2 + 1;
      }
      if (IsAdmin != false) {
        size += 2 + 1;
      }
      if (IsC != false) {
        size += 2 + 1;
      }
      if (LinkRefer.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LinkRefer);
      }
      if (ReferBy.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ReferBy);
      }
      // The list sizes every entry, including its two-byte tag. For example, entries "a" and "bc"
      // give (2 + 1 + 1) + (2 + 1 + 2) = 9.
      size += referTo_.CalculateSize(_repeated_referTo_codec);
      if (TypeLogin.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TypeLogin);
      }
      if (IsValidatedEmail != false) {
        size += 2 + 1;
      }
      if (IsHollaAdmin != false) {
        size += 2 + 1;
      }
      if (IsXitoAdmin != false) {
        size += 2 + 1;
      }
      if (IsTienLenAdmin != false) {
        size += 2 + 1;
      }
      if (IsBixaAdmin != false) {
        size += 2 + 1;
      }
      if (IsTxAdmin != false) {
        size += 2 + 1;
      }
      if (IsBcaAdmin != false) {
        size += 2 + 1;
      }
      if (CanEditAva != false) {
        size += 2 + 1;
      }
      if (Gem != 0L) {
        // Two tag bytes plus the varint length of the 64-bit value.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Gem);
      }
      return size;
    }

    /// <summary>
    /// Lays the other instance over this one. Each non-default scalar overwrites this one's value,
    /// sub-messages are merged field by field, and list entries are appended.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UserInfoCalveFen other) {
      // Merging null changes nothing and does not throw.
      if (other == null) {
        return;
      }
      // An empty source string is skipped, so a merge can never clear a field. If Nickname is "x"
      // here and "" in other, it stays "x".
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.Level != 0F) {
        // Only a nonzero level is copied, so merging cannot reset Level to 0.
        Level = other.Level;
      }
      if (other.UserTransferDirection != 0) {
        UserTransferDirection = other.UserTransferDirection;
      }
      if (other.IsHideOncash != false) {
        // A merge can only turn a flag on. A false in other never clears a true here, and the same
        // holds for every bool below.
        IsHideOncash = other.IsHideOncash;
      }
      if (other.currencyInfo_ != null) {
        // An absent sub-message is created empty and then merged, so fields it already had and
        // other lacks are kept, not replaced wholesale.
        if (currencyInfo_ == null) {
          currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
        }
        CurrencyInfo.MergeFrom(other.CurrencyInfo);
      }
      if (other.Sex != 0) {
        Sex = other.Sex;
      }
      if (other.PhotoPath.Length != 0) {
        PhotoPath = other.PhotoPath;
      }
      if (other.PhotoAuth.Length != 0) {
        PhotoAuth = other.PhotoAuth;
      }
      if (other.MailCount != 0) {
        MailCount = other.MailCount;
      }
      if (other.WinCount != 0) {
        WinCount = other.WinCount;
      }
      if (other.DefeatCount != 0) {
        DefeatCount = other.DefeatCount;
      }
      if (other.LikeCount != 0) {
        LikeCount = other.LikeCount;
      }
      if (other.Comment.Length != 0) {
        Comment = other.Comment;
      }
      if (other.Email.Length != 0) {
        Email = other.Email;
      }
      if (other.RegisterDate.Length != 0) {
        RegisterDate = other.RegisterDate;
      }
      if (other.LastDate.Length != 0) {
        LastDate = other.LastDate;
      }
      if (other.locationInfo_ != null) {
        if (locationInfo_ == null) {
          locationInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo();
        }
        // Merges into the existing location record rather than replacing it with the other
        // instance's object, so no reference to other is shared.
        LocationInfo.MergeFrom(other.LocationInfo);
      }
      if (other.CurentVipPoint != 0L) {
        CurentVipPoint = other.CurentVipPoint;
      }
      if (other.CurentVipLevel != 0) {
        CurentVipLevel = other.CurentVipLevel;
      }
      if (other.GameType != 0) {
        GameType = other.GameType;
      }
      if (other.deviceInfo_ != null) {
        if (deviceInfo_ == null) {
          deviceInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo();
        }
        DeviceInfo.MergeFrom(other.DeviceInfo);
      }
      if (other.EmailVerified.Length != 0) {
        EmailVerified = other.EmailVerified;
      }
      if (other.PhoneVerified.Length != 0) {
        PhoneVerified = other.PhoneVerified;
      }
      if (other.SafeType != 0) {
        SafeType = other.SafeType;
      }
      if (other.LevelMarketing != 0) {
        LevelMarketing = other.LevelMarketing;
      }
      if (other.AdddressWallet.Length != 0) {
        AdddressWallet = other.AdddressWallet;
      }
      if (other.SessionToken.Length != 0) {
        SessionToken = other.SessionToken;
      }
      if (other.IsSpecial != false) {
        IsSpecial = other.IsSpecial;
      }
      if (other.IsAgent != false) {
        IsAgent = other.IsAgent;
      }
      if (other.IsAdmin != false) {
        IsAdmin = other.IsAdmin;
      }
      if (other.IsC != false) {
        IsC = other.IsC;
      }
      if (other.LinkRefer.Length != 0) {
        LinkRefer = other.LinkRefer;
      }
      if (other.ReferBy.Length != 0) {
        ReferBy = other.ReferBy;
      }
      // Appends every entry from other, keeping duplicates. Merging ["a","b"] into ["a"] gives
      // ["a","a","b"].
      referTo_.Add(other.referTo_);
      if (other.TypeLogin.Length != 0) {
        TypeLogin = other.TypeLogin;
      }
      if (other.IsValidatedEmail != false) {
        IsValidatedEmail = other.IsValidatedEmail;
      }
      if (other.IsHollaAdmin != false) {
        IsHollaAdmin = other.IsHollaAdmin;
      }
      if (other.IsXitoAdmin != false) {
        IsXitoAdmin = other.IsXitoAdmin;
      }
      if (other.IsTienLenAdmin != false) {
        IsTienLenAdmin = other.IsTienLenAdmin;
      }
      if (other.IsBixaAdmin != false) {
        IsBixaAdmin = other.IsBixaAdmin;
      }
      if (other.IsTxAdmin != false) {
        IsTxAdmin = other.IsTxAdmin;
      }
      if (other.IsBcaAdmin != false) {
        IsBcaAdmin = other.IsBcaAdmin;
      }
      if (other.CanEditAva != false) {
        CanEditAva = other.CanEditAva;
      }
      if (other.Gem != 0L) {
        // The last field merged, keeping the same rule as every scalar above: a zero Gem in other
        // leaves this value as it is.
        Gem = other.Gem;
      }
    }

    /// <summary>
    /// Reads tag and value pairs until ReadTag returns 0, which happens at the end of the input or
    /// of the current nested length limit. Fields already set are overwritten, or merged for
    /// sub-messages and lists, so parsing into a non-empty instance merges rather than replaces.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and lost. This also happens to a known field number that
            // arrives with a different wire type, because its tag value will not match any case.
            input.SkipLastField();
            break;
          case 10: {
            // Goes through the setter. If the same field appears twice in the input, the later
            // value wins.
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
          case 37: {
            // Case 37 matches only the fixed32 form of field 4, the same form that WriteTo
            // produces.
            Level = input.ReadFloat();
            break;
          }
          case 40: {
            // Assigns the backing field directly. The cast keeps any numeric value from the input,
            // including numbers with no named enum member.
            userTransferDirection_ = (global::Com.Evlerel.Cydazo.Protocol.Common.UserTransferDirection) input.ReadEnum();
            break;
          }
          case 48: {
            IsHideOncash = input.ReadBool();
            break;
          }
          case 58: {
            // Creates the sub-message only when needed. ReadMessage then merges into it, so if tag
            // 58 appears twice the two parts are combined, not replaced.
            if (currencyInfo_ == null) {
              currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
            }
            input.ReadMessage(currencyInfo_);
            break;
          }
          case 64: {
            Sex = input.ReadInt32();
            break;
          }
          case 74: {
            PhotoPath = input.ReadString();
            break;
          }
          case 82: {
            PhotoAuth = input.ReadString();
            break;
          }
          case 88: {
            MailCount = input.ReadInt32();
            break;
          }
          case 96: {
            WinCount = input.ReadInt32();
            break;
          }
          case 104: {
            DefeatCount = input.ReadInt32();
            break;
          }
          case 112: {
            LikeCount = input.ReadInt32();
            break;
          }
          case 122: {
            Comment = input.ReadString();
            break;
          }
          // ReadTag returns the whole decoded varint, so the two bytes 130, 1 written by WriteTo
          // are compared here as the single value 130.
          case 130: {
            Email = input.ReadString();
            break;
          }
          case 138: {
            RegisterDate = input.ReadString();
            break;
          }
          case 146: {
            LastDate = input.ReadString();
            break;
          }
          case 154: {
            if (locationInfo_ == null) {
              locationInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.LocationInfo();
            }
            input.ReadMessage(locationInfo_);
            break;
          }
          case 160: {
            CurentVipPoint = input.ReadInt64();
            break;
          }
          case 168: {
            CurentVipLevel = input.ReadInt32();
            break;
          }
          case 176: {
            gameType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.GameType) input.ReadEnum();
            break;
          }
          case 186: {
            if (deviceInfo_ == null) {
              deviceInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo();
            }
            input.ReadMessage(deviceInfo_);
            break;
          }
          case 194: {
            EmailVerified = input.ReadString();
            break;
          }
          case 202: {
            PhoneVerified = input.ReadString();
            break;
          }
          case 208: {
            safeType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType) input.ReadEnum();
            break;
          }
          case 216: {
            LevelMarketing = input.ReadInt32();
            break;
          }
          case 226: {
            AdddressWallet = input.ReadString();
            break;
          }
          case 234: {
            SessionToken = input.ReadString();
            break;
          }
          case 240: {
            IsSpecial = input.ReadBool();
            break;
          }
          case 248: {
            IsAgent = input.ReadBool();
            break;
          }
          // Field 32 with wire type 0 decodes to 256, the value written as bytes 128, 2.
          case 256: {
            IsAdmin = input.ReadBool();
            break;
          }
          case 264: {
            IsC = input.ReadBool();
            break;
          }
          case 274: {
            LinkRefer = input.ReadString();
            break;
          }
          case 282: {
            ReferBy = input.ReadString();
            break;
          }
          case 290: {
            // Appends the entries read for this occurrence. Each time tag 290 appears adds more
            // entries to referTo_, and earlier ones are kept.
            referTo_.AddEntriesFrom(input, _repeated_referTo_codec);
            break;
          }
          case 298: {
            TypeLogin = input.ReadString();
            break;
          }
          case 304: {
            IsValidatedEmail = input.ReadBool();
            break;
          }
          case 312: {
            IsHollaAdmin = input.ReadBool();
            break;
          }
          case 320: {
            IsXitoAdmin = input.ReadBool();
            break;
          }
          case 328: {
            IsTienLenAdmin = input.ReadBool();
            break;
          }
          case 336: {
            IsBixaAdmin = input.ReadBool();
            break;
          }
          case 344: {
            IsTxAdmin = input.ReadBool();
            break;
          }
          case 352: {
            IsBcaAdmin = input.ReadBool();
            break;
          }
          case 360: {
            CanEditAva = input.ReadBool();
            break;
          }
          case 368: {
            // Last known tag, 368 for field 46. Anything with a higher field number falls to the
            // default case and is skipped.
            Gem = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
