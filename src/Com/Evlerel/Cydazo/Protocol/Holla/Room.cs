/*
 * Two protocol-buffer message classes describe a rummy table: RummyPlayerInfo carries one seated
 * player's identity, seat, balances, counters and card lists, and RummyViewerInfo carries only a
 * nickname. Each class reads from a CodedInputStream through MergeFrom, writes through WriteTo and
 * reports its encoded length through CalculateSize, and these three must agree on the same tags
 * and the same skip rules. Scalar fields at their default value (zero, false or empty string) are
 * not written, not merged and not hashed, so a default field and an absent field look the same.
 * Card and meld lists are read-only list objects owned by each instance, and merging adds to them
 * rather than replacing them. Parsing goes through the static Parser, which creates an empty
 * instance and fills it from the stream.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Holla {

#region Messages
/// <summary>
/// Holds one player's state. Field numbers 1 to 15 encode with a one-byte tag and 16 to 23 with a
/// two-byte tag, which is why the size sums below charge either 1 or 2 for the tag.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RummyPlayerInfo : pb::IMessage<RummyPlayerInfo> {
  /// <summary>
  /// The factory lambda gives the parser a fresh empty message for each parse, so parsed instances
  /// never share list objects.
  /// </summary>
  private static readonly pb::MessageParser<RummyPlayerInfo> _parser = new pb::MessageParser<RummyPlayerInfo>(() => new RummyPlayerInfo());

  public static pb::MessageParser<RummyPlayerInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 2 selects the third message type in the room descriptor; this ties the class to its
    // schema entry for reflection and for the JSON formatting used by ToString.
    get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[2]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RummyPlayerInfo() {
  }

  /// <summary>
  /// Used by Clone. Scalars are copied by value and strings by reference, which is harmless because
  /// strings are immutable. The four lists are cloned, so editing the copy's cards or melds does
  /// not reach the source.
  /// </summary>
  public RummyPlayerInfo(RummyPlayerInfo other) : this() {
    playerID_ = other.playerID_;
    playerState_ = other.playerState_;
    discardedCards_ = other.discardedCards_.Clone();
    stolenCards_ = other.stolenCards_.Clone();
    money_ = other.money_;
    handCardCount_ = other.handCardCount_;
    laidDownMeld_ = other.laidDownMeld_.Clone();
    seatPosition_ = other.seatPosition_;
    nickname_ = other.nickname_;
    avatarUrl_ = other.avatarUrl_;
    userID_ = other.userID_;
    level_ = other.level_;
    sex_ = other.sex_;
    isDisconnect_ = other.isDisconnect_;
    deviceType_ = other.deviceType_;
    isEnableSeatOut_ = other.isEnableSeatOut_;
    vipType_ = other.vipType_;
    cash_ = other.cash_;
    isC_ = other.isC_;
    remainCard_ = other.remainCard_.Clone();
    gem_ = other.gem_;
    win_ = other.win_;
    lose_ = other.lose_;
  }

  public RummyPlayerInfo Clone() {
    return new RummyPlayerInfo(this);
  }

  public const int PlayerIDFieldNumber = 1;
  /// <summary>
  /// Strings start as "" rather than null, so the Length checks in WriteTo, CalculateSize,
  /// GetHashCode and MergeFrom never meet null.
  /// </summary>
  private string playerID_ = "";

  public string PlayerID {
    get { return playerID_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule that the
      // serializers rely on.
      playerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int PlayerStateFieldNumber = 2;
  /// <summary>
  /// Starts at enum value 0, which counts as the default and is never written to the stream.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState playerState_ = 0;

  public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState PlayerState {
    get { return playerState_; }
    set {
      playerState_ = value;
    }
  }

  public const int DiscardedCardsFieldNumber = 3;
  /// <summary>
  /// Codec tag 26 is 3 &lt;&lt; 3 | 2 (field 3, length-delimited), so each discarded card is
  /// written as its own length-prefixed RummyCard entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_discardedCards_codec
      = pb::FieldCodec.ForMessage(26, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
  /// <summary>
  /// Exposed through a getter only. Callers change the list in place, and parsing and merging
  /// append into this same object.
  /// </summary>
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> discardedCards_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();

  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> DiscardedCards {
    get { return discardedCards_; }
  }

  public const int StolenCardsFieldNumber = 4;
  /// <summary>
  /// Tag 34 is 4 &lt;&lt; 3 | 2: one length-delimited RummyCard for each stolen card.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_stolenCards_codec
      = pb::FieldCodec.ForMessage(34, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> stolenCards_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();

  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> StolenCards {
    get { return stolenCards_; }
  }

  public const int MoneyFieldNumber = 5;
  private long money_;

  public long Money {
    get { return money_; }
    set {
      money_ = value;
    }
  }

  public const int HandCardCountFieldNumber = 6;
  private int handCardCount_;

  public int HandCardCount {
    get { return handCardCount_; }
    set {
      handCardCount_ = value;
    }
  }

  public const int LaidDownMeldFieldNumber = 7;
  /// <summary>
  /// Tag 58 is 7 &lt;&lt; 3 | 2: one length-delimited RummyMeld for each entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> _repeated_laidDownMeld_codec
      = pb::FieldCodec.ForMessage(58, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld.Parser);
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> laidDownMeld_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld>();

  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> LaidDownMeld {
    get { return laidDownMeld_; }
  }

  public const int SeatPositionFieldNumber = 8;
  private int seatPosition_;

  public int SeatPosition {
    get { return seatPosition_; }
    set {
      seatPosition_ = value;
    }
  }

  public const int NicknameFieldNumber = 9;
  private string nickname_ = "";

  public string Nickname {
    get { return nickname_; }
    set {
      nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int AvatarUrlFieldNumber = 10;
  private string avatarUrl_ = "";

  public string AvatarUrl {
    get { return avatarUrl_; }
    set {
      avatarUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int UserIDFieldNumber = 11;
  private string userID_ = "";

  public string UserID {
    get { return userID_; }
    set {
      userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int LevelFieldNumber = 12;
  private float level_;

  public float Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  public const int SexFieldNumber = 13;
  private int sex_;

  public int Sex {
    get { return sex_; }
    set {
      sex_ = value;
    }
  }

  public const int IsDisconnectFieldNumber = 14;
  private bool isDisconnect_;

  public bool IsDisconnect {
    get { return isDisconnect_; }
    set {
      isDisconnect_ = value;
    }
  }

  public const int DeviceTypeFieldNumber = 15;
  private global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType deviceType_ = 0;

  public global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType DeviceType {
    get { return deviceType_; }
    set {
      deviceType_ = value;
    }
  }

  public const int IsEnableSeatOutFieldNumber = 16;
  private bool isEnableSeatOut_;

  public bool IsEnableSeatOut {
    get { return isEnableSeatOut_; }
    set {
      isEnableSeatOut_ = value;
    }
  }

  public const int VipTypeFieldNumber = 17;
  private int vipType_;

  public int VipType {
    get { return vipType_; }
    set {
      vipType_ = value;
    }
  }

  public const int CashFieldNumber = 18;
  private long cash_;

  public long Cash {
    get { return cash_; }
    set {
      cash_ = value;
    }
  }

  public const int IsCFieldNumber = 19;
  private bool isC_;

  public bool IsC {
    get { return isC_; }
    set {
      isC_ = value;
    }
  }

  public const int RemainCardFieldNumber = 20;
  /// <summary>
  /// Tag 162 is 20 &lt;&lt; 3 | 2. Because the field number is above 15, this tag takes two varint
  /// bytes on the wire, and the list codec counts them itself.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_remainCard_codec
      = pb::FieldCodec.ForMessage(162, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> remainCard_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();

  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> RemainCard {
    get { return remainCard_; }
  }

  public const int GemFieldNumber = 21;
  private long gem_;

  public long Gem {
    get { return gem_; }
    set {
      gem_ = value;
    }
  }

  public const int WinFieldNumber = 22;
  private int win_;

  public int Win {
    get { return win_; }
    set {
      win_ = value;
    }
  }

  public const int LoseFieldNumber = 23;
  private int lose_;

  public int Lose {
    get { return lose_; }
    set {
      lose_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as RummyPlayerInfo);
  }

  /// <summary>
  /// Compares every field in declaration order and stops at the first difference. Lists are
  /// compared element by element through RepeatedField.Equals, so the same cards in a different
  /// order make two messages unequal.
  /// </summary>
  public bool Equals(RummyPlayerInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PlayerID != other.PlayerID) return false;
    if (PlayerState != other.PlayerState) return false;
    if(!discardedCards_.Equals(other.discardedCards_)) return false;
    if(!stolenCards_.Equals(other.stolenCards_)) return false;
    if (Money != other.Money) return false;
    if (HandCardCount != other.HandCardCount) return false;
    if(!laidDownMeld_.Equals(other.laidDownMeld_)) return false;
    if (SeatPosition != other.SeatPosition) return false;
    if (Nickname != other.Nickname) return false;
    if (AvatarUrl != other.AvatarUrl) return false;
    if (UserID != other.UserID) return false;
    if (Level != other.Level) return false;
    if (Sex != other.Sex) return false;
    if (IsDisconnect != other.IsDisconnect) return false;
    if (DeviceType != other.DeviceType) return false;
    if (IsEnableSeatOut != other.IsEnableSeatOut) return false;
    if (VipType != other.VipType) return false;
    if (Cash != other.Cash) return false;
    if (IsC != other.IsC) return false;
    if(!remainCard_.Equals(other.remainCard_)) return false;
    if (Gem != other.Gem) return false;
    if (Win != other.Win) return false;
    if (Lose != other.Lose) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1, then XORs in the hash of each non-default scalar and of every list. A default
  /// field adds nothing on either side, so messages that Equals treats as equal still get the same
  /// hash.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (PlayerID.Length != 0) hash ^= PlayerID.GetHashCode();
    if (PlayerState != 0) hash ^= PlayerState.GetHashCode();
    hash ^= discardedCards_.GetHashCode();
    hash ^= stolenCards_.GetHashCode();
    if (Money != 0L) hash ^= Money.GetHashCode();
    if (HandCardCount != 0) hash ^= HandCardCount.GetHashCode();
    hash ^= laidDownMeld_.GetHashCode();
    if (SeatPosition != 0) hash ^= SeatPosition.GetHashCode();
    if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
    if (AvatarUrl.Length != 0) hash ^= AvatarUrl.GetHashCode();
    if (UserID.Length != 0) hash ^= UserID.GetHashCode();
    if (Level != 0F) hash ^= Level.GetHashCode();
    if (Sex != 0) hash ^= Sex.GetHashCode();
    if (IsDisconnect != false) hash ^= IsDisconnect.GetHashCode();
    if (DeviceType != 0) hash ^= DeviceType.GetHashCode();
    if (IsEnableSeatOut != false) hash ^= IsEnableSeatOut.GetHashCode();
    if (VipType != 0) hash ^= VipType.GetHashCode();
    if (Cash != 0L) hash ^= Cash.GetHashCode();
    if (IsC != false) hash ^= IsC.GetHashCode();
    hash ^= remainCard_.GetHashCode();
    if (Gem != 0L) hash ^= Gem.GetHashCode();
    if (Win != 0) hash ^= Win.GetHashCode();
    if (Lose != 0) hash ^= Lose.GetHashCode();
    return hash;
  }

  /// <summary>
  /// Produces JSON text for logs and debugging; this text is not the wire format.
  /// </summary>
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes fields in ascending field-number order, each non-default scalar as its tag followed by
  /// its value. For example, PlayerID uses tag 10 (1 &lt;&lt; 3 | 2, length-delimited) and
  /// PlayerState uses tag 16 (2 &lt;&lt; 3 | 0, varint).
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (PlayerID.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(PlayerID);
    }
    if (PlayerState != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) PlayerState);
    }
    // An empty list writes nothing. Otherwise the codec writes one tagged entry per element.
    discardedCards_.WriteTo(output, _repeated_discardedCards_codec);
    stolenCards_.WriteTo(output, _repeated_stolenCards_codec);
    if (Money != 0L) {
      output.WriteRawTag(40);
      output.WriteInt64(Money);
    }
    if (HandCardCount != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(HandCardCount);
    }
    laidDownMeld_.WriteTo(output, _repeated_laidDownMeld_codec);
    if (SeatPosition != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(SeatPosition);
    }
    if (Nickname.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(Nickname);
    }
    if (AvatarUrl.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(AvatarUrl);
    }
    if (UserID.Length != 0) {
      output.WriteRawTag(90);
      output.WriteString(UserID);
    }
    if (Level != 0F) {
      // Tag 101 is 12 << 3 | 5, the fixed 32-bit wire type, so the float always takes 4 bytes
      // after the tag.
      output.WriteRawTag(101);
      output.WriteFloat(Level);
    }
    if (Sex != 0) {
      output.WriteRawTag(104);
      output.WriteInt32(Sex);
    }
    if (IsDisconnect != false) {
      output.WriteRawTag(112);
      output.WriteBool(IsDisconnect);
    }
    if (DeviceType != 0) {
      output.WriteRawTag(120);
      output.WriteEnum((int) DeviceType);
    }
    if (IsEnableSeatOut != false) {
      // Field 16 gives 16 << 3 | 0 = 128, which needs two varint bytes: 0x80 (low seven bits zero,
      // continuation bit set) and then 1. The same two-byte cost appears in CalculateSize.
      output.WriteRawTag(128, 1);
      output.WriteBool(IsEnableSeatOut);
    }
    if (VipType != 0) {
      output.WriteRawTag(136, 1);
      output.WriteInt32(VipType);
    }
    if (Cash != 0L) {
      output.WriteRawTag(144, 1);
      output.WriteInt64(Cash);
    }
    if (IsC != false) {
      output.WriteRawTag(152, 1);
      output.WriteBool(IsC);
    }
    remainCard_.WriteTo(output, _repeated_remainCard_codec);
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
  /// Mirrors WriteTo term by term: tag bytes plus encoded value length for every field that WriteTo
  /// would emit. If the two disagree, a length prefix written for this message inside an enclosing
  /// one would not match the bytes actually produced.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (PlayerID.Length != 0) {
      // 1 byte for tag 10, plus the varint length prefix and UTF-8 byte count that
      // ComputeStringSize returns. For example, a 5-character ASCII id costs 1 + 1 + 5 = 7.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID);
    }
    if (PlayerState != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PlayerState);
    }
    size += discardedCards_.CalculateSize(_repeated_discardedCards_codec);
    size += stolenCards_.CalculateSize(_repeated_stolenCards_codec);
    if (Money != 0L) {
      // Int64 varints grow with magnitude, and any negative value takes 10 bytes, so a negative
      // Money costs 11 bytes including the tag.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Money);
    }
    if (HandCardCount != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(HandCardCount);
    }
    size += laidDownMeld_.CalculateSize(_repeated_laidDownMeld_codec);
    if (SeatPosition != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatPosition);
    }
    if (Nickname.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
    }
    if (AvatarUrl.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AvatarUrl);
    }
    if (UserID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
    }
    if (Level != 0F) {
      // 1 tag byte plus the 4 fixed bytes of a float, whatever the value.
      size += 1 + 4;
    }
    if (Sex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
    }
    if (IsDisconnect != false) {
      // 1 tag byte plus 1 byte for a true bool; false is never written.
      size += 1 + 1;
    }
    if (DeviceType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceType);
    }
    if (IsEnableSeatOut != false) {
      // 2 tag bytes, because field numbers of 16 and above need a two-byte varint tag, plus 1 byte
      // for the bool.
      size += 2 + 1;
    }
    if (VipType != 0) {
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(VipType);
    }
    if (Cash != 0L) {
      size += 2 + pb::CodedOutputStream.ComputeInt64Size(Cash);
    }
    if (IsC != false) {
      size += 2 + 1;
    }
    size += remainCard_.CalculateSize(_repeated_remainCard_codec);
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
  /// A null other is ignored. Only non-default scalars are copied from other, so a merge cannot
  /// reset a field back to zero, false or empty. Lists are appended, so merging the same message
  /// twice doubles its cards and melds.
  /// </summary>
  public void MergeFrom(RummyPlayerInfo other) {
    if (other == null) {
      return;
    }
    if (other.PlayerID.Length != 0) {
      PlayerID = other.PlayerID;
    }
    if (other.PlayerState != 0) {
      PlayerState = other.PlayerState;
    }
    // Add places all of other's entries after the existing ones and removes no duplicates.
    discardedCards_.Add(other.discardedCards_);
    stolenCards_.Add(other.stolenCards_);
    if (other.Money != 0L) {
      Money = other.Money;
    }
    if (other.HandCardCount != 0) {
      HandCardCount = other.HandCardCount;
    }
    laidDownMeld_.Add(other.laidDownMeld_);
    if (other.SeatPosition != 0) {
      SeatPosition = other.SeatPosition;
    }
    if (other.Nickname.Length != 0) {
      Nickname = other.Nickname;
    }
    if (other.AvatarUrl.Length != 0) {
      AvatarUrl = other.AvatarUrl;
    }
    if (other.UserID.Length != 0) {
      UserID = other.UserID;
    }
    if (other.Level != 0F) {
      Level = other.Level;
    }
    if (other.Sex != 0) {
      Sex = other.Sex;
    }
    if (other.IsDisconnect != false) {
      IsDisconnect = other.IsDisconnect;
    }
    if (other.DeviceType != 0) {
      DeviceType = other.DeviceType;
    }
    if (other.IsEnableSeatOut != false) {
      IsEnableSeatOut = other.IsEnableSeatOut;
    }
    if (other.VipType != 0) {
      VipType = other.VipType;
    }
    if (other.Cash != 0L) {
      Cash = other.Cash;
    }
    if (other.IsC != false) {
      IsC = other.IsC;
    }
    remainCard_.Add(other.remainCard_);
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
  /// Reads tags until ReadTag returns 0 at the end of input. It dispatches on the full tag value,
  /// field number and wire type together, so a known field number arriving with a different wire
  /// type falls to the default branch and is skipped.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Skips the unmatched field together with its payload, so fields this class does not
          // declare are consumed and dropped and the read does not stop.
          input.SkipLastField();
          break;
        case 10: {
          // If a scalar tag appears more than once, each later value overwrites the earlier one,
          // so the last occurrence in the stream wins.
          PlayerID = input.ReadString();
          break;
        }
        case 16: {
          // Casts and assigns straight to the backing field, so a number with no named member in
          // the enum is stored as it is.
          playerState_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState) input.ReadEnum();
          break;
        }
        case 26: {
          // Each occurrence of tag 26 carries one RummyCard. AddEntriesFrom parses it and appends
          // it, so cards build up in stream order.
          discardedCards_.AddEntriesFrom(input, _repeated_discardedCards_codec);
          break;
        }
        case 34: {
          stolenCards_.AddEntriesFrom(input, _repeated_stolenCards_codec);
          break;
        }
        case 40: {
          Money = input.ReadInt64();
          break;
        }
        case 48: {
          HandCardCount = input.ReadInt32();
          break;
        }
        case 58: {
          laidDownMeld_.AddEntriesFrom(input, _repeated_laidDownMeld_codec);
          break;
        }
        case 64: {
          SeatPosition = input.ReadInt32();
          break;
        }
        case 74: {
          Nickname = input.ReadString();
          break;
        }
        case 82: {
          AvatarUrl = input.ReadString();
          break;
        }
        case 90: {
          UserID = input.ReadString();
          break;
        }
        case 101: {
          Level = input.ReadFloat();
          break;
        }
        case 104: {
          Sex = input.ReadInt32();
          break;
        }
        case 112: {
          IsDisconnect = input.ReadBool();
          break;
        }
        case 120: {
          deviceType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType) input.ReadEnum();
          break;
        }
        // The case label is the decoded tag value 128, not a raw byte. ReadTag combines the two
        // bytes that WriteRawTag(128, 1) emits.
        case 128: {
          IsEnableSeatOut = input.ReadBool();
          break;
        }
        case 136: {
          VipType = input.ReadInt32();
          break;
        }
        case 144: {
          Cash = input.ReadInt64();
          break;
        }
        case 152: {
          IsC = input.ReadBool();
          break;
        }
        case 162: {
          // Tag 162 is the decoded value for field 20. Each occurrence appends one RummyCard, as
          // with the other card lists.
          remainCard_.AddEntriesFrom(input, _repeated_remainCard_codec);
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
/// Holds only a nickname (field 1) and follows the same rules as the player message: an empty
/// nickname is not written, not hashed and not merged.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RummyViewerInfo : pb::IMessage<RummyViewerInfo> {
  private static readonly pb::MessageParser<RummyViewerInfo> _parser = new pb::MessageParser<RummyViewerInfo>(() => new RummyViewerInfo());

  public static pb::MessageParser<RummyViewerInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 3 selects the fourth message type in the room descriptor.
    get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[3]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RummyViewerInfo() {
  }

  /// <summary>
  /// Only a string is copied, and strings are immutable, so the copy shares nothing changeable with
  /// its source.
  /// </summary>
  public RummyViewerInfo(RummyViewerInfo other) : this() {
    nickname_ = other.nickname_;
  }

  public RummyViewerInfo Clone() {
    return new RummyViewerInfo(this);
  }

  public const int NicknameFieldNumber = 1;
  private string nickname_ = "";

  public string Nickname {
    get { return nickname_; }
    set {
      nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as RummyViewerInfo);
  }

  public bool Equals(RummyViewerInfo other) {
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
  /// An empty nickname leaves the hash at 1, the same value a newly constructed viewer has.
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
      output.WriteRawTag(10);
      output.WriteString(Nickname);
    }
  }

  /// <summary>
  /// Tag 10 costs one byte, plus the length prefix and UTF-8 bytes. For example, a 5-character
  /// ASCII nickname gives 1 + 1 + 5 = 7.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Nickname.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
    }
    return size;
  }

  public void MergeFrom(RummyViewerInfo other) {
    if (other == null) {
      return;
    }
    // An empty incoming nickname leaves the current one unchanged.
    if (other.Nickname.Length != 0) {
      Nickname = other.Nickname;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Uses the same loop as the player parser. Tag 10 is the only tag read here, and every other
    // tag is skipped with its payload.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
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
