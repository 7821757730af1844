/*
 * Defines five protobuf message types: an invite result, a user-info refresh request, a playing
 * card, a VIP status reply and a list of VIP items for a dashboard. Each type encodes and decodes
 * itself through paired methods: WriteTo emits each non-default field as a tag and value,
 * CalculateSize adds up the same bytes, and MergeFrom(CodedInputStream) reads tags until the input
 * ends. Fields at their proto3 default (zero, empty string, false, enum value 0) are never
 * written, and MergeFrom(other) never copies them. Card also has game helpers that turn its rank
 * and suit into names, positions and a deck index, using PKUtils sequences and comparer objects.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {
#region Messages
/// <summary>
/// Carries a nickname string and an integer result code, both plain proto3 scalars.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class PlayerInviteResultToC : pb::IMessage<PlayerInviteResultToC> {

  /// <summary>
  /// Shared parser whose factory makes an empty instance, which MergeFrom(CodedInputStream) then
  /// fills from the input.
  /// </summary>
  private static readonly pb::MessageParser<PlayerInviteResultToC> _parser = new pb::MessageParser<PlayerInviteResultToC>(() => new PlayerInviteResultToC());
  public static pb::MessageParser<PlayerInviteResultToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Returns whichever descriptor sits at this position in the reflection descriptor's message
    // list, so the position has to line up with the message's place in that schema.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[132]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public PlayerInviteResultToC() {
  }

  /// <summary>
  /// Both fields are immutable values (a string and an int), so a field-by-field copy gives a fully
  /// independent instance.
  /// </summary>
  public PlayerInviteResultToC(PlayerInviteResultToC other) : this() {
    otherNickname_ = other.otherNickname_;
    retCode_ = other.retCode_;
  }

  public PlayerInviteResultToC Clone() {
    return new PlayerInviteResultToC(this);
  }

  public const int OtherNicknameFieldNumber = 1;
  private string otherNickname_ = "";
  public string OtherNickname {
    get { return otherNickname_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, so the field is never null and the
      // Length checks elsewhere can skip null tests.
      otherNickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int RetCodeFieldNumber = 2;
  private int retCode_;
  public int RetCode {
    get { return retCode_; }
    set {
      retCode_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as PlayerInviteResultToC);
  }

  /// <summary>
  /// Null is handled first, then the identity shortcut, then a comparison of every field; strings
  /// compare by value.
  /// </summary>
  public bool Equals(PlayerInviteResultToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (OtherNickname != other.OtherNickname) return false;
    if (RetCode != other.RetCode) return false;
    return true;
  }

  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so an all-default instance hashes to 1;
    // equal instances hash the same because both methods look at the same fields.
    int hash = 1;
    if (OtherNickname.Length != 0) hash ^= OtherNickname.GetHashCode();
    if (RetCode != 0) hash ^= RetCode.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Each tag byte is (field number &lt;&lt; 3) | wire type: field 1 as length-delimited gives 8|2
  /// = 10, and field 2 as varint gives 16|0 = 16. An all-default message writes zero bytes.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (OtherNickname.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(OtherNickname);
    }
    if (RetCode != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(RetCode);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (OtherNickname.Length != 0) {
      // Each term is one tag byte (field numbers under 16 fit in one byte) plus the value size;
      // for a string that is a length prefix plus its UTF-8 bytes, so "abc" costs 1 + 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OtherNickname);
    }
    if (RetCode != 0) {
      // A negative RetCode is sign-extended to 64 bits and takes 10 value bytes, so -1 costs 11
      // bytes in all.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetCode);
    }
    return size;
  }

  /// <summary>
  /// Only non-default values are copied, so a merge can never reset a field to empty or zero, and a
  /// null source changes nothing.
  /// </summary>
  public void MergeFrom(PlayerInviteResultToC other) {
    if (other == null) {
      return;
    }
    if (other.OtherNickname.Length != 0) {
      OtherNickname = other.OtherNickname;
    }
    if (other.RetCode != 0) {
      RetCode = other.RetCode;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; if a tag appears twice, the
    // later value overwrites the earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown fields are skipped and not kept, so writing the message out again drops them.
          input.SkipLastField();
          break;
        case 10: {
          OtherNickname = input.ReadString();
          break;
        }
        case 16: {
          RetCode = input.ReadInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// A request holding a refresh kind (an eRefreshCode) and a game id string.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class UserInfoRefreshRequest : pb::IMessage<UserInfoRefreshRequest> {

  private static readonly pb::MessageParser<UserInfoRefreshRequest> _parser = new pb::MessageParser<UserInfoRefreshRequest>(() => new UserInfoRefreshRequest());
  public static pb::MessageParser<UserInfoRefreshRequest> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[133]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public UserInfoRefreshRequest() {
  }

  public UserInfoRefreshRequest(UserInfoRefreshRequest other) : this() {
    requestType_ = other.requestType_;
    gameId_ = other.gameId_;
  }

  public UserInfoRefreshRequest Clone() {
    return new UserInfoRefreshRequest(this);
  }

  public const int RequestTypeFieldNumber = 1;
  /// <summary>
  /// Starts at All, which is enum value 0 and so the proto3 default; All is therefore never sent,
  /// and a receiver that finds no field 1 reads All.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoRefreshRequest.Types.eRefreshCode requestType_ = global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoRefreshRequest.Types.eRefreshCode.All;
  public global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoRefreshRequest.Types.eRefreshCode RequestType {
    get { return requestType_; }
    set {
      requestType_ = value;
    }
  }

  public const int GameIdFieldNumber = 2;
  private string gameId_ = "";
  public string GameId {
    get { return gameId_; }
    set {
      gameId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as UserInfoRefreshRequest);
  }

  public bool Equals(UserInfoRefreshRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RequestType != other.RequestType) return false;
    if (GameId != other.GameId) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Comparing against All is the same as comparing against 0, because All = 0.
    if (RequestType != global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoRefreshRequest.Types.eRefreshCode.All) hash ^= RequestType.GetHashCode();
    if (GameId.Length != 0) hash ^= GameId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (RequestType != global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoRefreshRequest.Types.eRefreshCode.All) {
      // Tag 8 is field 1 as a varint; the enum goes out as its integer value.
      output.WriteRawTag(8);
      output.WriteEnum((int) RequestType);
    }
    if (GameId.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(GameId);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (RequestType != global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoRefreshRequest.Types.eRefreshCode.All) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RequestType);
    }
    if (GameId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(GameId);
    }
    return size;
  }

  public void MergeFrom(UserInfoRefreshRequest other) {
    if (other == null) {
      return;
    }
    if (other.RequestType != global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoRefreshRequest.Types.eRefreshCode.All) {
      RequestType = other.RequestType;
    }
    if (other.GameId.Length != 0) {
      GameId = other.GameId;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // The cast keeps any integer read, including values with no named eRefreshCode member,
          // so code switching on RequestType can meet unnamed values.
          requestType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoRefreshRequest.Types.eRefreshCode) input.ReadEnum();
          break;
        }
        case 18: {
          GameId = input.ReadString();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the UserInfoRefreshRequest message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// OriginalName keeps the schema spelling of each value, which JsonFormatter uses when ToString
    /// prints the enum.
    /// </summary>
    public enum eRefreshCode {
      [pbr::OriginalName("ALL")] All = 0,
      [pbr::OriginalName("CURRENCY")] Currency = 1,
      [pbr::OriginalName("GAME_RECORD")] GameRecord = 2,
    }

  }
  #endregion

}

/// <summary>
/// A playing card made of a rank, a suit and a face-down flag, plus helpers that turn these into
/// names, positions and comparer-based orders.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class Card : pb::IMessage<Card> {

  private static readonly pb::MessageParser<Card> _parser = new pb::MessageParser<Card>(() => new Card());
  public static pb::MessageParser<Card> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[134]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public Card() {
  }

  /// <summary>
  /// All three fields are value types, so copying them directly gives an independent card.
  /// </summary>
  public Card(Card other) : this() {
    cardRank_ = other.cardRank_;
    cardSuit_ = other.cardSuit_;
    isFaceDown_ = other.isFaceDown_;
  }

  public Card Clone() {
    return new Card(this);
  }

  public const int CardRankFieldNumber = 1;
  private global::Com.Evlerel.Cydazo.Protocol.Common.CardRank cardRank_;
  public global::Com.Evlerel.Cydazo.Protocol.Common.CardRank CardRank {
    get { return cardRank_; }
    set {
      cardRank_ = value;
    }
  }

  public const int CardSuitFieldNumber = 2;
  private global::Com.Evlerel.Cydazo.Protocol.Common.CardSuit cardSuit_;
  public global::Com.Evlerel.Cydazo.Protocol.Common.CardSuit CardSuit {
    get { return cardSuit_; }
    set {
      cardSuit_ = value;
    }
  }

  public const int IsFaceDownFieldNumber = 3;
  private bool isFaceDown_;
  public bool IsFaceDown {
    get { return isFaceDown_; }
    set {
      isFaceDown_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as Card);
  }

  public bool Equals(Card other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CardRank != other.CardRank) return false;
    if (CardSuit != other.CardSuit) return false;
    if (IsFaceDown != other.IsFaceDown) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // The enum is compared with the literal 0, so whichever rank or suit member has value 0 counts
    // as the default; it is never hashed, written or merged.
    if (CardRank != 0) hash ^= CardRank.GetHashCode();
    if (CardSuit != 0) hash ^= CardSuit.GetHashCode();
    if (IsFaceDown != false) hash ^= IsFaceDown.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (CardRank != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) CardRank);
    }
    if (CardSuit != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) CardSuit);
    }
    if (IsFaceDown != false) {
      output.WriteRawTag(24);
      output.WriteBool(IsFaceDown);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (CardRank != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CardRank);
    }
    if (CardSuit != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CardSuit);
    }
    if (IsFaceDown != false) {
      // A true bool always encodes as the single byte 1, so the size is the tag byte plus 1 and
      // needs no computing.
      size += 1 + 1;
    }
    return size;
  }

  public void MergeFrom(Card other) {
    if (other == null) {
      return;
    }
    if (other.CardRank != 0) {
      CardRank = other.CardRank;
    }
    if (other.CardSuit != 0) {
      CardSuit = other.CardSuit;
    }
    if (other.IsFaceDown != false) {
      IsFaceDown = other.IsFaceDown;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Sets the backing field directly; this matches going through the property, since the
          // setter does no checks.
          cardRank_ = (global::Com.Evlerel.Cydazo.Protocol.Common.CardRank) input.ReadEnum();
          break;
        }
        case 16: {
          cardSuit_ = (global::Com.Evlerel.Cydazo.Protocol.Common.CardSuit) input.ReadEnum();
          break;
        }
        case 24: {
          IsFaceDown = input.ReadBool();
          break;
        }
      }
    }
  }

    /// <summary>
    /// Every face-down card gets the same name whatever its rank and suit; otherwise the name is
    /// the lower-cased rank and suit member names joined by an underscore, and a value with no
    /// named member shows up as its digits.
    /// </summary>
    public string GetName()
    {
        if (IsFaceDown)
            return "folded_card";

        return $"{CardRank.ToString().ToLower()}_{CardSuit.ToString().ToLower()}";
    }

    /// <summary>
    /// The parameter named IsFaceDown hides the property, so this. is needed; without it the
    /// parameter would just be assigned to itself and the card would stay face up.
    /// </summary>
    public Card(CardRank cardRank, CardSuit cardSuit, bool IsFaceDown = false)
    {
        this.IsFaceDown = IsFaceDown;
        CardRank = cardRank;
        CardSuit = cardSuit;
    }

    #region Rank & Suit Calculation

    /// <summary>
    /// Each value is the position of the card's rank or suit in a PKUtils sequence; the two rank
    /// lookups use different sequences, so one rank can get two different positions.
    /// </summary>
    public int GetNumberRankOrder() => PKUtils.basicRankOrder.IndexOf(CardRank);
    public int GetPokerRankOrder() => PKUtils.pokerRankOrder.IndexOf(CardRank);
    public int GetPokerTypeOrder() => PKUtils.pokerSuitOrder.IndexOf(CardSuit);

    /// <summary>
    /// Index = rank position + suit position × 13, so every suit takes a block of 13 indices; for
    /// example, rank position 3 and suit position 2 give 3 + 26 = 29.
    /// </summary>
    public int GetCardIndexInDeck() => GetNumberRankOrder() + GetPokerTypeOrder() * 13;

    /// <summary>
    /// Shared static comparer instances, so callers can pass one to the order methods below without
    /// making a new one.
    /// </summary>
    public static BasicCardComparer basicCardComparer = new BasicCardComparer();
    public static PokerCardComparer pokerCardComparer = new PokerCardComparer();
    public static CardShapeComparer cardShapeComparer = new CardShapeComparer();

    /// <summary>
    /// The order is left to the comparer passed in, so the same card can get different numbers from
    /// different comparers; a null comparer throws NullReferenceException.
    /// </summary>
    public int GetCardRankOrder(CardComparer comparer) => comparer.GetCardRankOrder(CardRank);

    public int GetCardSuitOrder(CardComparer comparer) => comparer.GetCardSuitOrder(CardSuit);
    #endregion

}

/// <summary>
/// A VIP status reply: a point total, a level, a percent, remaining months, days, hours and
/// minutes, remaining points, and a list of VipEventLevel messages.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class UserVipInfoReply : pb::IMessage<UserVipInfoReply> {

    private static readonly pb::MessageParser<UserVipInfoReply> _parser = new pb::MessageParser<UserVipInfoReply>(() => new UserVipInfoReply());
    /// <summary>
    /// Codec for field 9 with tag 74 = (9 &lt;&lt; 3) | 2. Writing, sizing and reading all use it,
    /// which keeps the three in agreement.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.VipEventLevel> _repeated_vipEventLevel_codec
        = pb::FieldCodec.ForMessage(74, global::Com.Evlerel.Cydazo.Protocol.Common.VipEventLevel.Parser);
    public static pb::MessageParser<UserVipInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[135]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserVipInfoReply() {
    }

    public UserVipInfoReply(UserVipInfoReply other) : this() {
      curentVipPoint_ = other.curentVipPoint_;
      curentVipLevel_ = other.curentVipLevel_;
      curentPercent_ = other.curentPercent_;
      remainMonth_ = other.remainMonth_;
      remainDay_ = other.remainDay_;
      remainHour_ = other.remainHour_;
      remainMinute_ = other.remainMinute_;
      remainVipPoint_ = other.remainVipPoint_;
      // The list is cloned rather than shared, so changing the copy's list leaves the source
      // untouched.
      vipEventLevel_ = other.vipEventLevel_.Clone();
    }

    public UserVipInfoReply Clone() {
      return new UserVipInfoReply(this);
    }

    public const int CurentVipPointFieldNumber = 1;
    private long curentVipPoint_;
    public long CurentVipPoint {
      get { return curentVipPoint_; }
      set {
        curentVipPoint_ = value;
      }
    }

    public const int CurentVipLevelFieldNumber = 2;
    private int curentVipLevel_;
    public int CurentVipLevel {
      get { return curentVipLevel_; }
      set {
        curentVipLevel_ = value;
      }
    }

    public const int CurentPercentFieldNumber = 3;
    private int curentPercent_;
    public int CurentPercent {
      get { return curentPercent_; }
      set {
        curentPercent_ = value;
      }
    }

    public const int RemainMonthFieldNumber = 4;
    private long remainMonth_;
    public long RemainMonth {
      get { return remainMonth_; }
      set {
        remainMonth_ = value;
      }
    }

    public const int RemainDayFieldNumber = 5;
    private long remainDay_;
    public long RemainDay {
      get { return remainDay_; }
      set {
        remainDay_ = value;
      }
    }

    public const int RemainHourFieldNumber = 6;
    private long remainHour_;
    public long RemainHour {
      get { return remainHour_; }
      set {
        remainHour_ = value;
      }
    }

    public const int RemainMinuteFieldNumber = 7;
    private long remainMinute_;
    public long RemainMinute {
      get { return remainMinute_; }
      set {
        remainMinute_ = value;
      }
    }

    public const int RemainVipPointFieldNumber = 8;
    private long remainVipPoint_;
    public long RemainVipPoint {
      get { return remainVipPoint_; }
      set {
        remainVipPoint_ = value;
      }
    }

    public const int VipEventLevelFieldNumber = 9;
    /// <summary>
    /// Read-only and created once, so the list is never null or replaced; callers change its
    /// contents in place through the getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.VipEventLevel> vipEventLevel_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.VipEventLevel>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.VipEventLevel> VipEventLevel {
      get { return vipEventLevel_; }
    }

    public override bool Equals(object other) {
      return Equals(other as UserVipInfoReply);
    }

    public bool Equals(UserVipInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurentVipPoint != other.CurentVipPoint) return false;
      if (CurentVipLevel != other.CurentVipLevel) return false;
      if (CurentPercent != other.CurentPercent) return false;
      if (RemainMonth != other.RemainMonth) return false;
      if (RemainDay != other.RemainDay) return false;
      if (RemainHour != other.RemainHour) return false;
      if (RemainMinute != other.RemainMinute) return false;
      if (RemainVipPoint != other.RemainVipPoint) return false;
      // RepeatedField equality compares the elements one by one in order, so the same entries in a
      // different order are not equal.
      if(!vipEventLevel_.Equals(other.vipEventLevel_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CurentVipPoint != 0L) hash ^= CurentVipPoint.GetHashCode();
      if (CurentVipLevel != 0) hash ^= CurentVipLevel.GetHashCode();
      if (CurentPercent != 0) hash ^= CurentPercent.GetHashCode();
      if (RemainMonth != 0L) hash ^= RemainMonth.GetHashCode();
      if (RemainDay != 0L) hash ^= RemainDay.GetHashCode();
      if (RemainHour != 0L) hash ^= RemainHour.GetHashCode();
      if (RemainMinute != 0L) hash ^= RemainMinute.GetHashCode();
      if (RemainVipPoint != 0L) hash ^= RemainVipPoint.GetHashCode();
      // The list hash is always mixed in, even for an empty list, unlike the scalars, which are
      // skipped at their defaults.
      hash ^= vipEventLevel_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CurentVipPoint != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(CurentVipPoint);
      }
      if (CurentVipLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurentVipLevel);
      }
      if (CurentPercent != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CurentPercent);
      }
      if (RemainMonth != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(RemainMonth);
      }
      if (RemainDay != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(RemainDay);
      }
      if (RemainHour != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(RemainHour);
      }
      if (RemainMinute != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(RemainMinute);
      }
      if (RemainVipPoint != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(RemainVipPoint);
      }
      // List entries are written after all the scalars, each as tag 74 plus a length-prefixed
      // message; an empty list writes nothing.
      vipEventLevel_.WriteTo(output, _repeated_vipEventLevel_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (CurentVipPoint != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurentVipPoint);
      }
      if (CurentVipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurentVipLevel);
      }
      if (CurentPercent != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurentPercent);
      }
      if (RemainMonth != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainMonth);
      }
      if (RemainDay != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainDay);
      }
      if (RemainHour != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainHour);
      }
      if (RemainMinute != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainMinute);
      }
      if (RemainVipPoint != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainVipPoint);
      }
      // Adds, for each element, its tag byte, its length prefix and its encoded message size.
      size += vipEventLevel_.CalculateSize(_repeated_vipEventLevel_codec);
      return size;
    }

    public void MergeFrom(UserVipInfoReply other) {
      if (other == null) {
        return;
      }
      if (other.CurentVipPoint != 0L) {
        CurentVipPoint = other.CurentVipPoint;
      }
      if (other.CurentVipLevel != 0) {
        CurentVipLevel = other.CurentVipLevel;
      }
      if (other.CurentPercent != 0) {
        CurentPercent = other.CurentPercent;
      }
      if (other.RemainMonth != 0L) {
        RemainMonth = other.RemainMonth;
      }
      if (other.RemainDay != 0L) {
        RemainDay = other.RemainDay;
      }
      if (other.RemainHour != 0L) {
        RemainHour = other.RemainHour;
      }
      if (other.RemainMinute != 0L) {
        RemainMinute = other.RemainMinute;
      }
      if (other.RemainVipPoint != 0L) {
        RemainVipPoint = other.RemainVipPoint;
      }
      // List entries from other are appended rather than replacing the list, so merging the same
      // source twice duplicates them.
      vipEventLevel_.Add(other.vipEventLevel_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CurentVipPoint = input.ReadInt64();
            break;
          }
          case 16: {
            CurentVipLevel = input.ReadInt32();
            break;
          }
          case 24: {
            CurentPercent = input.ReadInt32();
            break;
          }
          case 32: {
            RemainMonth = input.ReadInt64();
            break;
          }
          case 40: {
            RemainDay = input.ReadInt64();
            break;
          }
          case 48: {
            RemainHour = input.ReadInt64();
            break;
          }
          case 56: {
            RemainMinute = input.ReadInt64();
            break;
          }
          case 64: {
            RemainVipPoint = input.ReadInt64();
            break;
          }
          case 74: {
            // Each tag 74 appends one parsed VipEventLevel, so entries build up in stream order
            // across repeated occurrences.
            vipEventLevel_.AddEntriesFrom(input, _repeated_vipEventLevel_codec);
            break;
          }
        }
      }
    }
}

/// <summary>
/// A reply that wraps a single repeated list of VipInfoItem messages at field 1.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class DashBoardVipInfoReply : pb::IMessage<DashBoardVipInfoReply> {

    private static readonly pb::MessageParser<DashBoardVipInfoReply> _parser = new pb::MessageParser<DashBoardVipInfoReply>(() => new DashBoardVipInfoReply());
    /// <summary>
    /// Codec for field 1 as length-delimited: tag 10 = (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.VipInfoItem> _repeated_vipInfoItems_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.VipInfoItem.Parser);
    public static pb::MessageParser<DashBoardVipInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[136]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DashBoardVipInfoReply() {
    }

    public DashBoardVipInfoReply(DashBoardVipInfoReply other) : this() {
      // The readonly field can still be assigned here because this is a constructor; the cloned
      // list replaces the empty one made by the field initializer.
      vipInfoItems_ = other.vipInfoItems_.Clone();
    }

    public DashBoardVipInfoReply Clone() {
      return new DashBoardVipInfoReply(this);
    }

    public const int VipInfoItemsFieldNumber = 1;
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.VipInfoItem> vipInfoItems_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.VipInfoItem>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.VipInfoItem> VipInfoItems {
      get { return vipInfoItems_; }
    }

    public override bool Equals(object other) {
      return Equals(other as DashBoardVipInfoReply);
    }

    public bool Equals(DashBoardVipInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!vipInfoItems_.Equals(other.vipInfoItems_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash always contributes, so two empty replies hash the same.
      hash ^= vipInfoItems_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Each item is written as tag 10 followed by its length-prefixed message; with no items the
      // message encodes to zero bytes.
      vipInfoItems_.WriteTo(output, _repeated_vipInfoItems_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += vipInfoItems_.CalculateSize(_repeated_vipInfoItems_codec);
      return size;
    }

    public void MergeFrom(DashBoardVipInfoReply other) {
      if (other == null) {
        return;
      }
      // Appends the other reply's items after the existing ones instead of replacing them.
      vipInfoItems_.Add(other.vipInfoItems_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one parsed VipInfoItem to the end of the list.
            vipInfoItems_.AddEntriesFrom(input, _repeated_vipInfoItems_codec);
            break;
          }
        }
      }
    }
}

#endregion

}

#endregion Designer generated code
