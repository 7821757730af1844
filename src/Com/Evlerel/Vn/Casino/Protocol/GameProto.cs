/*
 * Defines the card and game-wide types shared by the game messages: enums for card rank, suit,
 * hand ranking, result, seat state and game state, plus four messages (Card, GameCountDownNoti,
 * PlayerCards, UserData). GameProtoReflection builds this file's descriptor from embedded bytes.
 * Each message's Descriptor property indexes into it, so the static constructor runs the first
 * time any of them is asked for its descriptor. Card is embedded in PlayerCards and in the card
 * list of BJPlayerActionUpdateNoti, and Result is the status type of BJPlayerActionRes.
 * Serialization follows the same pattern as the other messages: default values are omitted, Parser
 * plus MergeFrom reads, and CalculateSize and WriteTo write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Vn.Casino.Protocol {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class GameProtoReflection {

    #region Descriptor
    /// <summary>
    /// The CLR runs the static constructor once before the first read, so the value is set before
    /// any caller sees it.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The embedded text is base64-decoded into a serialized file descriptor, which is then turned
    /// into a live FileDescriptor.
    /// </summary>
    static GameProtoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9HYW1lUHJvdG8ucHJvdG8SHWNvbS5uaG5lbnQudm4uY2FzaW5vLnByb3Rv",
            "Y29sIpABCgRDYXJkEjkKCGNhcmRSYW5rGAEgASgOMicuY29tLm5obmVudC52",
            "bi5jYXNpbm8ucHJvdG9jb2wuQ2FyZFJhbmsSOQoIY2FyZFN1aXQYAiABKA4y",
            "Jy5jb20ubmhuZW50LnZuLmNhc2luby5wcm90b2NvbC5DYXJkU3VpdBISCgpp",
            "c0ZhY2VEb3duGAMgASgIIicKEUdhbWVDb3VudERvd25Ob3RpEhIKCnJlbWFp",
            "blRpbWUYASABKAUiVwoLUGxheWVyQ2FyZHMSEAoIcGxheWVySUQYASABKAkS",
            "NgoJaGFuZENhcmRzGAIgAygLMiMuY29tLm5obmVudC52bi5jYXNpbm8ucHJv",
            "dG9jb2wuQ2FyZCI7CghVc2VyRGF0YRIMCgRuYW1lGAEgASgJEhEKCWF2YXRh",
            "clVybBgCIAEoCRIOCgZ1c2VySUQYAyABKAkqnwEKCENhcmRSYW5rEhEKDU5P",
            "TkVfQ0FSRFJBTksQABIHCgNBQ0UQARIHCgNUV08QAhIJCgVUSFJFRRADEggK",
            "BEZPVVIQBBIICgRGSVZFEAUSBwoDU0lYEAYSCQoFU0VWRU4QBxIJCgVFSUdI",
            "VBAIEggKBE5JTkUQCRIHCgNURU4QChIICgRKQUNLEAsSCQoFUVVFRU4QDBII",
            "CgRLSU5HEA0qSwoIQ2FyZFN1aXQSEQoNTk9ORV9DQVJEU1VJVBAAEgoKBlNQ",
            "QURFUxABEggKBENMVUIQAhILCgdESUFNT05EEAMSCQoFSEVBUlQQBCqwAQoL",
            "SGFuZFJhbmtpbmcSCAoETk9ORRAAEg0KCUhJR0hfQ0FSRBABEggKBFBBSVIQ",
            "AhINCglUV09fUEFJUlMQAxIQCgxUSFJFRV9BX0tJTkQQBBIMCghTVFJBSUdI",
            "VBAFEgkKBUZMVVNIEAYSDgoKRlVMTF9IT1VTRRAHEg8KC0ZPVVJfQV9LSU5E",
            "EAgSEgoOU1RSQUlHSFRfRkxVU0gQCRIPCgtST1lBTF9GTFVTSBAKKiAKBlJl",
            "c3VsdBILCgdTVUNDRVNTEAASCQoFRVJST1IQASokCglTZWF0U3RhdGUSCQoF",
            "RU1QVFkQABIMCghPQ0NVUElFRBABKiYKCUdhbWVTdGF0ZRILCgdQTEFZSU5H",
            "EAASDAoIV0FJVFRJTkcQAWIGcHJvdG8z"));
      // The empty array means this descriptor depends on no other file. The enum types must follow
      // the descriptor's enum order. The message entries must follow its message order (Card 0,
      // GameCountDownNoti 1, PlayerCards 2, UserData 3), matching the indexes used by each
      // Descriptor property. Each name array lists the C# properties in field order, and the three
      // nulls mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Com.Evlerel.Vn.Casino.Protocol.CardRank), typeof(global::Com.Evlerel.Vn.Casino.Protocol.CardSuit), typeof(global::Com.Evlerel.Vn.Casino.Protocol.HandRanking), typeof(global::Com.Evlerel.Vn.Casino.Protocol.Result), typeof(global::Com.Evlerel.Vn.Casino.Protocol.SeatState), typeof(global::Com.Evlerel.Vn.Casino.Protocol.GameState), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.Card), global::Com.Evlerel.Vn.Casino.Protocol.Card.Parser, new[]{ "CardRank", "CardSuit", "IsFaceDown" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.GameCountDownNoti), global::Com.Evlerel.Vn.Casino.Protocol.GameCountDownNoti.Parser, new[]{ "RemainTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.PlayerCards), global::Com.Evlerel.Vn.Casino.Protocol.PlayerCards.Parser, new[]{ "PlayerID", "HandCards" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Vn.Casino.Protocol.UserData), global::Com.Evlerel.Vn.Casino.Protocol.UserData.Parser, new[]{ "Name", "AvatarUrl", "UserID" }, null, null, null)
          }));
    }
    #endregion

  }

  #region Enums
  /// <summary>
  /// 0 means no rank, and a Card holding it omits the rank on the wire. Two through Ten carry their
  /// own number (Seven = 7), Ace is 1, and Jack, Queen and King are 11 to 13.
  /// </summary>
  public enum CardRank {
    [pbr::OriginalName("NONE_CARDRANK")] NoneCardrank = 0,
    [pbr::OriginalName("ACE")] Ace = 1,
    [pbr::OriginalName("TWO")] Two = 2,
    [pbr::OriginalName("THREE")] Three = 3,
    [pbr::OriginalName("FOUR")] Four = 4,
    [pbr::OriginalName("FIVE")] Five = 5,
    [pbr::OriginalName("SIX")] Six = 6,
    [pbr::OriginalName("SEVEN")] Seven = 7,
    [pbr::OriginalName("EIGHT")] Eight = 8,
    [pbr::OriginalName("NINE")] Nine = 9,
    [pbr::OriginalName("TEN")] Ten = 10,
    [pbr::OriginalName("JACK")] Jack = 11,
    [pbr::OriginalName("QUEEN")] Queen = 12,
    [pbr::OriginalName("KING")] King = 13,
  }

  /// <summary>
  /// 0 means no suit. The value 1 is named Spade in C# but SPADES in text and JSON output.
  /// </summary>
  public enum CardSuit {
    [pbr::OriginalName("NONE_CARDSUIT")] NoneCardsuit = 0,
    [pbr::OriginalName("SPADES")] Spade = 1,
    [pbr::OriginalName("CLUB")] Club = 2,
    [pbr::OriginalName("DIAMOND")] Diamond = 3,
    [pbr::OriginalName("HEART")] Heart = 4,
  }

  /// <summary>
  /// Values 1 to 10 follow the listed order, and 0 means no ranking.
  /// </summary>
  public enum HandRanking {
    [pbr::OriginalName("NONE")] None = 0,
    [pbr::OriginalName("HIGH_CARD")] HighCard = 1,
    [pbr::OriginalName("PAIR")] Pair = 2,
    [pbr::OriginalName("TWO_PAIRS")] TwoPairs = 3,
    [pbr::OriginalName("THREE_A_KIND")] ThreeAKind = 4,
    [pbr::OriginalName("STRAIGHT")] Straight = 5,
    [pbr::OriginalName("FLUSH")] Flush = 6,
    [pbr::OriginalName("FULL_HOUSE")] FullHouse = 7,
    [pbr::OriginalName("FOUR_A_KIND")] FourAKind = 8,
    [pbr::OriginalName("STRAIGHT_FLUSH")] StraightFlush = 9,
    [pbr::OriginalName("ROYAL_FLUSH")] RoyalFlush = 10,
  }

  /// <summary>
  /// Success and Res200 share 0, and Res200 is non-preferred, so output always shows SUCCESS.
  /// Because 0 is the default, a message that never sets its result reads as Success.
  /// </summary>
  public enum Result {
    [pbr::OriginalName("SUCCESS")] Success = 0,
    [pbr::OriginalName("SUCCESS", PreferredAlias = false)] Res200 = 0,
    [pbr::OriginalName("ERROR")] Error = 1,
  }

  public enum SeatState {
    [pbr::OriginalName("EMPTY")] Empty = 0,
    [pbr::OriginalName("OCCUPIED")] Occupied = 1,
  }

  /// <summary>
  /// Playing and Bjgameprepare share 0, so an unset state reads as Playing. The spelling WAITTING
  /// is the name used in text and JSON, so it must stay as it is for peers that send or parse
  /// names.
  /// </summary>
  public enum GameState {
    [pbr::OriginalName("PLAYING")] Playing = 0,
    [pbr::OriginalName("PLAYING", PreferredAlias = false)] Bjgameprepare = 0,
    [pbr::OriginalName("WAITTING")] Waitting = 1,
  }
  #endregion

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class Card : pb::IMessage<Card> {
    private static readonly pb::MessageParser<Card> _parser = new pb::MessageParser<Card>(() => new Card());

    public const int CardRankFieldNumber = 1;
    private global::Com.Evlerel.Vn.Casino.Protocol.CardRank cardRank_ = 0;
    public const int CardSuitFieldNumber = 2;
    private global::Com.Evlerel.Vn.Casino.Protocol.CardSuit cardSuit_ = 0;
    public const int IsFaceDownFieldNumber = 3;
    /// <summary>
    /// False is the default and is not written, so only face-down cards carry field 3.
    /// </summary>
    private bool isFaceDown_;

    public static pb::MessageParser<Card> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.GameProtoReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Card() {
    }

    /// <summary>
    /// All three fields are value types, so plain assignment gives an independent copy.
    /// </summary>
    public Card(Card other) : this() {
      cardRank_ = other.cardRank_;
      cardSuit_ = other.cardSuit_;
      isFaceDown_ = other.isFaceDown_;
    }

    public Card Clone() {
      return new Card(this);
    }

    public global::Com.Evlerel.Vn.Casino.Protocol.CardRank CardRank {
      get { return cardRank_; }
      set {
        cardRank_ = value;
      }
    }

    public global::Com.Evlerel.Vn.Casino.Protocol.CardSuit CardSuit {
      get { return cardSuit_; }
      set {
        cardSuit_ = value;
      }
    }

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
      // The face-down flag takes part, so the same rank and suit face up and face down are
      // unequal.
      if (CardRank != other.CardRank) return false;
      if (CardSuit != other.CardSuit) return false;
      if (IsFaceDown != other.IsFaceDown) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CardRank != 0) hash ^= CardRank.GetHashCode();
      if (CardSuit != 0) hash ^= CardSuit.GetHashCode();
      if (IsFaceDown != false) hash ^= IsFaceDown.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: Queen (12) of Heart (4), face down, writes 08 0C 10 04 18 01, which is 6 bytes.
    /// Tags 8, 16 and 24 are fields 1, 2 and 3 as varints.
    /// </summary>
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
        // This is one tag byte plus a bool, which is always a one-byte varint.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(Card other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging can therefore turn IsFaceDown on but never back
      // off, and cannot reset rank or suit to 0.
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
            cardRank_ = (global::Com.Evlerel.Vn.Casino.Protocol.CardRank) input.ReadEnum();
            break;
          }
          case 16: {
            cardSuit_ = (global::Com.Evlerel.Vn.Casino.Protocol.CardSuit) input.ReadEnum();
            break;
          }
          case 24: {
            IsFaceDown = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameCountDownNoti : pb::IMessage<GameCountDownNoti> {
    private static readonly pb::MessageParser<GameCountDownNoti> _parser = new pb::MessageParser<GameCountDownNoti>(() => new GameCountDownNoti());

    public const int RemainTimeFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is not written, so a countdown of 0 arrives as an absent field that
    /// reads as 0.
    /// </summary>
    private int remainTime_;

    public static pb::MessageParser<GameCountDownNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.GameProtoReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameCountDownNoti() {
    }

    public GameCountDownNoti(GameCountDownNoti other) : this() {
      remainTime_ = other.remainTime_;
    }

    public GameCountDownNoti Clone() {
      return new GameCountDownNoti(this);
    }

    public int RemainTime {
      get { return remainTime_; }
      set {
        remainTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameCountDownNoti);
    }

    public bool Equals(GameCountDownNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RemainTime != other.RemainTime) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (RemainTime != 0) hash ^= RemainTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RemainTime != 0) {
        output.WriteRawTag(8);
        // int32 is written as a plain varint, so a negative value takes 10 bytes.
        output.WriteInt32(RemainTime);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RemainTime != 0) {
        // Example: 15 gives 1 + 1 = 2 bytes, while -1 gives 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainTime);
      }
      return size;
    }

    public void MergeFrom(GameCountDownNoti other) {
      if (other == null) {
        return;
      }
      // A zero RemainTime in other leaves the current value unchanged.
      if (other.RemainTime != 0) {
        RemainTime = other.RemainTime;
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
            RemainTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PlayerCards : pb::IMessage<PlayerCards> {
    private static readonly pb::MessageParser<PlayerCards> _parser = new pb::MessageParser<PlayerCards>(() => new PlayerCards());

    public const int PlayerIDFieldNumber = 1;
    /// <summary>
    /// Never null. The setter rejects null, and an empty ID is not written.
    /// </summary>
    private string playerID_ = "";
    public const int HandCardsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Com.Evlerel.Vn.Casino.Protocol.Card> _repeated_handCards_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Vn.Casino.Protocol.Card.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.Card> handCards_ = new pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.Card>();

    public static pb::MessageParser<PlayerCards> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.GameProtoReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerCards() {
    }

    public PlayerCards(PlayerCards other) : this() {
      playerID_ = other.playerID_;
      // The copy receives its own list, so later changes to either hand's list stay separate.
      handCards_ = other.handCards_.Clone();
    }

    public PlayerCards Clone() {
      return new PlayerCards(this);
    }

    public string PlayerID {
      get { return playerID_; }
      set {
        playerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.Card> HandCards {
      get { return handCards_; }
    }

    public override bool Equals(object other) {
      return Equals(other as PlayerCards);
    }

    public bool Equals(PlayerCards other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerID != other.PlayerID) return false;
      // Cards are compared in order, using Card's Equals for each pair.
      if(!handCards_.Equals(other.handCards_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (PlayerID.Length != 0) hash ^= PlayerID.GetHashCode();
      hash ^= handCards_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: PlayerID "p1" with one face-up Ace of Spade writes 4 bytes for the ID (tag, length,
    /// 2 chars), then 6 bytes for the card (tag 18, length 4, then 08 01 10 01).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PlayerID);
      }
      handCards_.WriteTo(output, _repeated_handCards_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (PlayerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID);
      }
      size += handCards_.CalculateSize(_repeated_handCards_codec);
      return size;
    }

    public void MergeFrom(PlayerCards other) {
      if (other == null) {
        return;
      }
      if (other.PlayerID.Length != 0) {
        PlayerID = other.PlayerID;
      }
      // Cards from other are appended, so merging two hands concatenates them.
      handCards_.Add(other.handCards_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            PlayerID = input.ReadString();
            break;
          }
          case 18: {
            handCards_.AddEntriesFrom(input, _repeated_handCards_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class UserData : pb::IMessage<UserData> {
    private static readonly pb::MessageParser<UserData> _parser = new pb::MessageParser<UserData>(() => new UserData());

    public const int NameFieldNumber = 1;
    /// <summary>
    /// All three strings start empty and the setters reject null, so the Length checks below never
    /// meet null.
    /// </summary>
    private string name_ = "";
    public const int AvatarUrlFieldNumber = 2;
    private string avatarUrl_ = "";
    public const int UserIDFieldNumber = 3;
    private string userID_ = "";

    public static pb::MessageParser<UserData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.GameProtoReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserData() {
    }

    public UserData(UserData other) : this() {
      name_ = other.name_;
      avatarUrl_ = other.avatarUrl_;
      userID_ = other.userID_;
    }

    public UserData Clone() {
      return new UserData(this);
    }

    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string AvatarUrl {
      get { return avatarUrl_; }
      set {
        avatarUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string UserID {
      get { return userID_; }
      set {
        userID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UserData);
    }

    public bool Equals(UserData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (AvatarUrl != other.AvatarUrl) return false;
      if (UserID != other.UserID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (AvatarUrl.Length != 0) hash ^= AvatarUrl.GetHashCode();
      if (UserID.Length != 0) hash ^= UserID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each non-empty string is written with tag 10, 18 or 26 (fields 1 to 3, length-delimited). An
    /// all-empty UserData writes nothing.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (AvatarUrl.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AvatarUrl);
      }
      if (UserID.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(UserID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus UTF-8 bytes. For example, Name "Al"
        // gives 1 + 1 + 2 = 4, and non-ASCII characters take more than one byte each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (AvatarUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AvatarUrl);
      }
      if (UserID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserID);
      }
      return size;
    }

    public void MergeFrom(UserData other) {
      if (other == null) {
        return;
      }
      // Only non-empty strings overwrite, so merging cannot blank out a name, avatar or ID.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.AvatarUrl.Length != 0) {
        AvatarUrl = other.AvatarUrl;
      }
      if (other.UserID.Length != 0) {
        UserID = other.UserID;
      }
    }

    /// <summary>
    /// Each string goes through its setter. Repeated tags keep the last value, and unknown tags are
    /// skipped and dropped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 18: {
            AvatarUrl = input.ReadString();
            break;
          }
          case 26: {
            UserID = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
