/*
 * Defines the protobuf messages for a blackjack table: one player's full state, a bet request and
 * its response, a player's bet amount, a room-wide state notice with its seat list, and a
 * single-seat update. Each class keeps its fields in private backing fields with proto3 defaults,
 * and the same routines visit them in field-number order. WriteTo writes only non-default fields,
 * and CalculateSize predicts exactly how many bytes WriteTo will produce.
 * MergeFrom(CodedInputStream) parses tags until the input ends, and MergeFrom(other) overlays
 * another instance. Nested messages are created only when they are read or merged, and Clone
 * deep-copies them, while the static Parser and Descriptor connect each class to the
 * Google.Protobuf runtime and to BjProtoReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Com.Evlerel.Vn.Casino.Protocol {
  #region Messages
  /// <summary>
  /// Holds one player's view of the round: id, turn timer, state, hand, last and allowed actions,
  /// public user data, money and bet. Its nine fields are numbered 1 to 9, so every tag fits in a
  /// single byte.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJPlayerInfo : pb::IMessage<BJPlayerInfo> {
    /// <summary>
    /// Shared parser whose factory builds an empty BJPlayerInfo for MergeFrom(CodedInputStream) to
    /// fill, so every parse call returns a new instance.
    /// </summary>
    private static readonly pb::MessageParser<BJPlayerInfo> _parser = new pb::MessageParser<BJPlayerInfo>(() => new BJPlayerInfo());

    public static pb::MessageParser<BJPlayerInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks this type up by position 3 in BjProtoReflection.Descriptor.MessageTypes, so that
      // position must keep naming this message for reflection and JSON output to describe the
      // right fields.
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJPlayerInfo() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Scalars and the immutable string are copied as they are,
    /// while MyHandInfo, UserData and the PossibleActions list are cloned so the copy shares no
    /// mutable object with the source. A null nested message stays null.
    /// </summary>
    public BJPlayerInfo(BJPlayerInfo other) : this() {
      playerID_ = other.playerID_;
      remainingTurnTime_ = other.remainingTurnTime_;
      gamestate_ = other.gamestate_;
      MyHandInfo = other.myHandInfo_ != null ? other.MyHandInfo.Clone() : null;
      lastAction_ = other.lastAction_;
      possibleActions_ = other.possibleActions_.Clone();
      UserData = other.userData_ != null ? other.UserData.Clone() : null;
      money_ = other.money_;
      betMoney_ = other.betMoney_;
    }

    public BJPlayerInfo Clone() {
      return new BJPlayerInfo(this);
    }

    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never see null.
    /// </summary>
    private string playerID_ = "";
    /// <summary>
    /// Player id
    /// </summary>
    public string PlayerID {
      get { return playerID_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. To clear the id, assign an empty
        // string, which the wire also represents by leaving field 1 out.
        playerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "remainingTurnTime" field.</summary>
    public const int RemainingTurnTimeFieldNumber = 2;
    /// <summary>
    /// Written as a 4-byte fixed float under tag 21 (field 2, wire type 5); the default 0 is not
    /// written at all.
    /// </summary>
    private float remainingTurnTime_;
    /// <summary>
    /// Player's turn remaining time
    /// </summary>
    public float RemainingTurnTime {
      get { return remainingTurnTime_; }
      set {
        remainingTurnTime_ = value;
      }
    }

    /// <summary>Field number for the "gamestate" field.</summary>
    public const int GamestateFieldNumber = 3;
    /// <summary>
    /// Bjgameprepare is the default, so a player in that state sends no field 3, and a reader ends
    /// up with the same value from this initializer.
    /// </summary>
    private global::Com.Evlerel.Vn.Casino.Protocol.GameState gamestate_ = global::Com.Evlerel.Vn.Casino.Protocol.GameState.Bjgameprepare;
    /// <summary>
    /// Player's state.
    /// </summary>
    public global::Com.Evlerel.Vn.Casino.Protocol.GameState Gamestate {
      get { return gamestate_; }
      set {
        gamestate_ = value;
      }
    }

    /// <summary>Field number for the "myHandInfo" field.</summary>
    public const int MyHandInfoFieldNumber = 4;
    /// <summary>
    /// Null means the field is absent. Reading or merging allocates it on demand, and WriteTo emits
    /// field 4 whenever it is non-null, even if the hand holds only defaults.
    /// </summary>
    private global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo myHandInfo_;
    /// <summary>
    /// My hand info.
    /// </summary>
    public global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo MyHandInfo {
      get { return myHandInfo_; }
      set {
        myHandInfo_ = value;
      }
    }

    /// <summary>Field number for the "lastAction" field.</summary>
    public const int LastActionFieldNumber = 5;
    /// <summary>
    /// Defaults to Nothing, which is never written; any other value goes out under tag 40 (field 5,
    /// varint).
    /// </summary>
    private global::Com.Evlerel.Vn.Casino.Protocol.BJAction lastAction_ = global::Com.Evlerel.Vn.Casino.Protocol.BJAction.Nothing;
    public global::Com.Evlerel.Vn.Casino.Protocol.BJAction LastAction {
      get { return lastAction_; }
      set {
        lastAction_ = value;
      }
    }

    /// <summary>Field number for the "possibleActions" field.</summary>
    public const int PossibleActionsFieldNumber = 6;
    /// <summary>
    /// Codec for field 6 built with tag 50, the length-delimited form, so WriteTo emits all actions
    /// packed into one record. Enum values are converted to and from plain ints.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Vn.Casino.Protocol.BJAction> _repeated_possibleActions_codec
        = pb::FieldCodec.ForEnum(50, x => (int) x, x => (global::Com.Evlerel.Vn.Casino.Protocol.BJAction) x);
    /// <summary>
    /// Readonly and never null: callers change the list through PossibleActions instead of
    /// replacing it, which is why that property has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJAction> possibleActions_ = new pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJAction>();
    /// <summary>
    /// The action that the player can respond.
    /// </summary>
    public pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJAction> PossibleActions {
      get { return possibleActions_; }
    }

    /// <summary>Field number for the "userData" field.</summary>
    public const int UserDataFieldNumber = 7;
    private global::Com.Evlerel.Vn.Casino.Protocol.UserData userData_;
    /// <summary>
    /// Public user data
    /// </summary>
    public global::Com.Evlerel.Vn.Casino.Protocol.UserData UserData {
      get { return userData_; }
      set {
        userData_ = value;
      }
    }

    /// <summary>Field number for the "money" field.</summary>
    public const int MoneyFieldNumber = 8;
    /// <summary>
    /// Written as a varint int64 under tag 64 (field 8). A negative balance still encodes but takes
    /// 10 bytes, and 0 is left out.
    /// </summary>
    private long money_;
    /// <summary>
    /// The player's remaining money.
    /// </summary>
    public long Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "betMoney" field.</summary>
    public const int BetMoneyFieldNumber = 9;
    private long betMoney_;
    /// <summary>
    /// Player's bet amount.
    /// </summary>
    public long BetMoney {
      get { return betMoney_; }
      set {
        betMoney_ = value;
      }
    }

    /// <summary>
    /// Delegates to the typed overload; any object that is not a BJPlayerInfo becomes null there
    /// and compares unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as BJPlayerInfo);
    }

    /// <summary>
    /// Compares values field by field in field-number order. Nested messages go through
    /// object.Equals, so two null hands count as equal, and PossibleActions must match in length,
    /// order and values.
    /// </summary>
    public bool Equals(BJPlayerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerID != other.PlayerID) return false;
      if (RemainingTurnTime != other.RemainingTurnTime) return false;
      if (Gamestate != other.Gamestate) return false;
      if (!object.Equals(MyHandInfo, other.MyHandInfo)) return false;
      if (LastAction != other.LastAction) return false;
      if(!possibleActions_.Equals(other.possibleActions_)) return false;
      if (!object.Equals(UserData, other.UserData)) return false;
      if (Money != other.Money) return false;
      if (BetMoney != other.BetMoney) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each scalar or nested field only when it differs from its default,
    /// matching Equals, which treats an unset field as equal to a default one. The repeated field
    /// is mixed in unconditionally.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerID.Length != 0) hash ^= PlayerID.GetHashCode();
      if (RemainingTurnTime != 0F) hash ^= RemainingTurnTime.GetHashCode();
      if (Gamestate != global::Com.Evlerel.Vn.Casino.Protocol.GameState.Bjgameprepare) hash ^= Gamestate.GetHashCode();
      if (myHandInfo_ != null) hash ^= MyHandInfo.GetHashCode();
      if (LastAction != global::Com.Evlerel.Vn.Casino.Protocol.BJAction.Nothing) hash ^= LastAction.GetHashCode();
      hash ^= possibleActions_.GetHashCode();
      if (userData_ != null) hash ^= UserData.GetHashCode();
      if (Money != 0L) hash ^= Money.GetHashCode();
      if (BetMoney != 0L) hash ^= BetMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message as diagnostic JSON through its descriptor, for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes present fields in ascending field number, each as a one-byte tag followed by its
    /// value. Default scalars, empty strings, empty lists and null messages are skipped, so an
    /// all-default player serialises to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerID.Length != 0) {
        // Tag 10 is field 1 shifted left three bits, combined with wire type 2 (length-delimited):
        // a varint length followed by the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(PlayerID);
      }
      if (RemainingTurnTime != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(RemainingTurnTime);
      }
      if (Gamestate != global::Com.Evlerel.Vn.Casino.Protocol.GameState.Bjgameprepare) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Gamestate);
      }
      if (myHandInfo_ != null) {
        output.WriteRawTag(34);
        // WriteMessage prefixes the hand with the hand's own computed size, so that size must
        // agree with what the hand actually writes or every later field is misread.
        output.WriteMessage(MyHandInfo);
      }
      if (LastAction != global::Com.Evlerel.Vn.Casino.Protocol.BJAction.Nothing) {
        output.WriteRawTag(40);
        output.WriteEnum((int) LastAction);
      }
      // Writes nothing for an empty list; otherwise it writes one packed record under tag 50.
      possibleActions_.WriteTo(output, _repeated_possibleActions_codec);
      if (userData_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(UserData);
      }
      if (Money != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(Money);
      }
      if (BetMoney != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(BetMoney);
      }
    }

    /// <summary>
    /// Mirrors WriteTo byte for byte and must change together with it, because a parent message
    /// uses this result as the length prefix. Example: PlayerID "p1" costs 4 bytes (tag, length,
    /// two bytes), RemainingTurnTime 12.5 costs 5 (tag plus fixed 4), and Money 300 costs 3 (tag
    /// plus a 2-byte varint), for a total of 12.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (PlayerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID);
      }
      if (RemainingTurnTime != 0F) {
        // One tag byte plus a fixed 4-byte float, whatever the value.
        size += 1 + 4;
      }
      if (Gamestate != global::Com.Evlerel.Vn.Casino.Protocol.GameState.Bjgameprepare) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Gamestate);
      }
      if (myHandInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MyHandInfo);
      }
      if (LastAction != global::Com.Evlerel.Vn.Casino.Protocol.BJAction.Nothing) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LastAction);
      }
      // Adds the packed record's tag, its length prefix and each value's varint size; this is zero
      // when the list is empty.
      size += possibleActions_.CalculateSize(_repeated_possibleActions_codec);
      if (userData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserData);
      }
      if (Money != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Money);
      }
      if (BetMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMoney);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this. Non-default scalars overwrite and default ones leave the current
    /// value alone, so a merge cannot reset Money to 0 or PlayerID to empty. Nested messages merge
    /// recursively, and PossibleActions is appended, so merging the same source twice doubles its
    /// actions.
    /// </summary>
    public void MergeFrom(BJPlayerInfo other) {
      if (other == null) {
        return;
      }
      if (other.PlayerID.Length != 0) {
        PlayerID = other.PlayerID;
      }
      if (other.RemainingTurnTime != 0F) {
        RemainingTurnTime = other.RemainingTurnTime;
      }
      if (other.Gamestate != global::Com.Evlerel.Vn.Casino.Protocol.GameState.Bjgameprepare) {
        Gamestate = other.Gamestate;
      }
      if (other.myHandInfo_ != null) {
        if (myHandInfo_ == null) {
          // Allocates a hand only when the source has one, and then merges into it, so the target
          // never shares other's hand object.
          myHandInfo_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo();
        }
        MyHandInfo.MergeFrom(other.MyHandInfo);
      }
      if (other.LastAction != global::Com.Evlerel.Vn.Casino.Protocol.BJAction.Nothing) {
        LastAction = other.LastAction;
      }
      // Appends rather than replaces; clear PossibleActions first if the source list should
      // replace it outright.
      possibleActions_.Add(other.possibleActions_);
      if (other.userData_ != null) {
        if (userData_ == null) {
          userData_ = new global::Com.Evlerel.Vn.Casino.Protocol.UserData();
        }
        // Same rule as the hand: allocate if missing, then merge field by field.
        UserData.MergeFrom(other.UserData);
      }
      if (other.Money != 0L) {
        Money = other.Money;
      }
      if (other.BetMoney != 0L) {
        BetMoney = other.BetMoney;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Each case matches the full tag, so
    /// it fixes both the field number and the wire type, and any tag not listed is skipped by
    /// SkipLastField.
    /// </summary>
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
          case 21: {
            RemainingTurnTime = input.ReadFloat();
            break;
          }
          case 24: {
            // The raw int is cast without a range check, so an enum number that GameState does not
            // name is kept as that number instead of being rejected.
            gamestate_ = (global::Com.Evlerel.Vn.Casino.Protocol.GameState) input.ReadEnum();
            break;
          }
          case 34: {
            // A second field-4 record merges into the hand already read instead of replacing it.
            if (myHandInfo_ == null) {
              myHandInfo_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo();
            }
            input.ReadMessage(myHandInfo_);
            break;
          }
          case 40: {
            lastAction_ = (global::Com.Evlerel.Vn.Casino.Protocol.BJAction) input.ReadEnum();
            break;
          }
          // Accepts field 6 both packed (tag 50) and as one value per record (tag 48);
          // AddEntriesFrom handles either form and appends to the list.
          case 50:
          case 48: {
            possibleActions_.AddEntriesFrom(input, _repeated_possibleActions_codec);
            break;
          }
          case 58: {
            // Created on demand like myHandInfo_, so repeated field-7 records merge together.
            if (userData_ == null) {
              userData_ = new global::Com.Evlerel.Vn.Casino.Protocol.UserData();
            }
            input.ReadMessage(userData_);
            break;
          }
          case 64: {
            Money = input.ReadInt64();
            break;
          }
          case 72: {
            BetMoney = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Single-field bet request carrying the amount a player wants to stake, as int64 field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJPlayerBetReq : pb::IMessage<BJPlayerBetReq> {
    private static readonly pb::MessageParser<BJPlayerBetReq> _parser = new pb::MessageParser<BJPlayerBetReq>(() => new BJPlayerBetReq());

    public static pb::MessageParser<BJPlayerBetReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 4 in the reflection descriptor's message list.
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJPlayerBetReq() {
    }

    public BJPlayerBetReq(BJPlayerBetReq other) : this() {
      betMoney_ = other.betMoney_;
    }

    public BJPlayerBetReq Clone() {
      return new BJPlayerBetReq(this);
    }

    /// <summary>Field number for the "betMoney" field.</summary>
    public const int BetMoneyFieldNumber = 1;
    private long betMoney_;
    public long BetMoney {
      get { return betMoney_; }
      set {
        betMoney_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BJPlayerBetReq);
    }

    public bool Equals(BJPlayerBetReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BetMoney != other.BetMoney) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // With only one field, the hash is 1 for a zero bet and 1 XOR the amount's hash otherwise.
      if (BetMoney != 0L) hash ^= BetMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A zero bet writes nothing, so an empty byte array parses back to BetMoney 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (BetMoney != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BetMoney);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (BetMoney != 0L) {
        // Tag byte plus the varint; for example, 1000 needs a 2-byte varint, giving a size of 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMoney);
      }
      return size;
    }

    public void MergeFrom(BJPlayerBetReq other) {
      if (other == null) {
        return;
      }
      if (other.BetMoney != 0L) {
        // A zero in other never overwrites a non-zero bet already held here.
        BetMoney = other.BetMoney;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is field 1 as a varint; a length-delimited field 1 (tag 10) falls to the default
          // branch and is skipped.
          case 8: {
            BetMoney = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Bet response holding a Result (field 1) and the accepted bet amount (field 2).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJPlayerBetRes : pb::IMessage<BJPlayerBetRes> {
    private static readonly pb::MessageParser<BJPlayerBetRes> _parser = new pb::MessageParser<BJPlayerBetRes>(() => new BJPlayerBetRes());

    public static pb::MessageParser<BJPlayerBetRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJPlayerBetRes() {
    }

    public BJPlayerBetRes(BJPlayerBetRes other) : this() {
      result_ = other.result_;
      betMoney_ = other.betMoney_;
    }

    public BJPlayerBetRes Clone() {
      return new BJPlayerBetRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Res200 is this field's default, so a response carrying it writes no field 1, and the reader
    /// gets Res200 back from this initializer.
    /// </summary>
    private global::Com.Evlerel.Vn.Casino.Protocol.Result result_ = global::Com.Evlerel.Vn.Casino.Protocol.Result.Res200;
    public global::Com.Evlerel.Vn.Casino.Protocol.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "betMoney" field.</summary>
    public const int BetMoneyFieldNumber = 2;
    private long betMoney_;
    public long BetMoney {
      get { return betMoney_; }
      set {
        betMoney_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BJPlayerBetRes);
    }

    public bool Equals(BJPlayerBetRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (BetMoney != other.BetMoney) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != global::Com.Evlerel.Vn.Casino.Protocol.Result.Res200) hash ^= Result.GetHashCode();
      if (BetMoney != 0L) hash ^= BetMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A Res200 result with a zero amount writes nothing, so such a response is zero bytes long.
      if (Result != global::Com.Evlerel.Vn.Casino.Protocol.Result.Res200) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (BetMoney != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BetMoney);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != global::Com.Evlerel.Vn.Casino.Protocol.Result.Res200) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (BetMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMoney);
      }
      return size;
    }

    /// <summary>
    /// Because Res200 is the default, merging a Res200 response over one that holds another result
    /// leaves the other result in place.
    /// </summary>
    public void MergeFrom(BJPlayerBetRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::Com.Evlerel.Vn.Casino.Protocol.Result.Res200) {
        Result = other.Result;
      }
      if (other.BetMoney != 0L) {
        BetMoney = other.BetMoney;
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
            // Stored into the backing field with the same unchecked cast used for the other enum
            // fields.
            result_ = (global::Com.Evlerel.Vn.Casino.Protocol.Result) input.ReadEnum();
            break;
          }
          case 16: {
            BetMoney = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a player id with a bet amount in fields 1 and 2, so a receiver knows whose bet it is.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJPlayerBetMoney : pb::IMessage<BJPlayerBetMoney> {
    private static readonly pb::MessageParser<BJPlayerBetMoney> _parser = new pb::MessageParser<BJPlayerBetMoney>(() => new BJPlayerBetMoney());

    public static pb::MessageParser<BJPlayerBetMoney> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJPlayerBetMoney() {
    }

    public BJPlayerBetMoney(BJPlayerBetMoney other) : this() {
      playerID_ = other.playerID_;
      betMoney_ = other.betMoney_;
    }

    public BJPlayerBetMoney Clone() {
      return new BJPlayerBetMoney(this);
    }

    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 1;
    /// <summary>
    /// Empty by default; the setter rejects null through CheckNotNull, so this field is never null.
    /// </summary>
    private string playerID_ = "";
    public string PlayerID {
      get { return playerID_; }
      set {
        playerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "betMoney" field.</summary>
    public const int BetMoneyFieldNumber = 2;
    private long betMoney_;
    public long BetMoney {
      get { return betMoney_; }
      set {
        betMoney_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BJPlayerBetMoney);
    }

    public bool Equals(BJPlayerBetMoney other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerID != other.PlayerID) return false;
      if (BetMoney != other.BetMoney) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (PlayerID.Length != 0) hash ^= PlayerID.GetHashCode();
      if (BetMoney != 0L) hash ^= BetMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // The string goes under tag 10, then the varint amount under tag 16 (field 2, wire type 0).
      if (PlayerID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PlayerID);
      }
      if (BetMoney != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BetMoney);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (PlayerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID);
      }
      if (BetMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMoney);
      }
      return size;
    }

    /// <summary>
    /// Same overlay rule as the other messages: only non-default values from other are copied.
    /// </summary>
    public void MergeFrom(BJPlayerBetMoney other) {
      if (other == null) {
        return;
      }
      if (other.PlayerID.Length != 0) {
        PlayerID = other.PlayerID;
      }
      if (other.BetMoney != 0L) {
        BetMoney = other.BetMoney;
      }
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
          case 16: {
            BetMoney = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Room snapshot: which seat has the turn, the stake, the room's GameState and a list of BJSeat
  /// messages.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJRoomStateNoti : pb::IMessage<BJRoomStateNoti> {
    private static readonly pb::MessageParser<BJRoomStateNoti> _parser = new pb::MessageParser<BJRoomStateNoti>(() => new BJRoomStateNoti());

    public static pb::MessageParser<BJRoomStateNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJRoomStateNoti() {
    }

    public BJRoomStateNoti(BJRoomStateNoti other) : this() {
      currentSeatTurn_ = other.currentSeatTurn_;
      stake_ = other.stake_;
      gameState_ = other.gameState_;
      // Clones the seat list instead of sharing it, so adding or removing seats on the copy leaves
      // the source list unchanged.
      seats_ = other.seats_.Clone();
    }

    public BJRoomStateNoti Clone() {
      return new BJRoomStateNoti(this);
    }

    /// <summary>Field number for the "currentSeatTurn" field.</summary>
    public const int CurrentSeatTurnFieldNumber = 1;
    /// <summary>
    /// Int32 field 1. The value 0 is the default and is left out, so a reader sees turn 0 both when
    /// it was sent and when it was never set.
    /// </summary>
    private int currentSeatTurn_;
    public int CurrentSeatTurn {
      get { return currentSeatTurn_; }
      set {
        currentSeatTurn_ = value;
      }
    }

    /// <summary>Field number for the "stake" field.</summary>
    public const int StakeFieldNumber = 2;
    private long stake_;
    public long Stake {
      get { return stake_; }
      set {
        stake_ = value;
      }
    }

    /// <summary>Field number for the "gameState" field.</summary>
    public const int GameStateFieldNumber = 3;
    private global::Com.Evlerel.Vn.Casino.Protocol.GameState gameState_ = global::Com.Evlerel.Vn.Casino.Protocol.GameState.Bjgameprepare;
    /// <summary>
    /// Game state of the casino
    /// </summary>
    public global::Com.Evlerel.Vn.Casino.Protocol.GameState GameState {
      get { return gameState_; }
      set {
        gameState_ = value;
      }
    }

    /// <summary>Field number for the "seats" field.</summary>
    public const int SeatsFieldNumber = 4;
    /// <summary>
    /// Message codec with tag 34 (field 4, length-delimited): each seat is written as its own
    /// length-prefixed record, never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Vn.Casino.Protocol.BJSeat> _repeated_seats_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Evlerel.Vn.Casino.Protocol.BJSeat.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJSeat> seats_ = new pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJSeat>();
    /// <summary>
    /// Player's Seat state
    /// </summary>
    public pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJSeat> Seats {
      get { return seats_; }
    }

    public override bool Equals(object other) {
      return Equals(other as BJRoomStateNoti);
    }

    public bool Equals(BJRoomStateNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurrentSeatTurn != other.CurrentSeatTurn) return false;
      if (Stake != other.Stake) return false;
      if (GameState != other.GameState) return false;
      // The seat lists must match element by element, in order.
      if(!seats_.Equals(other.seats_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CurrentSeatTurn != 0) hash ^= CurrentSeatTurn.GetHashCode();
      if (Stake != 0L) hash ^= Stake.GetHashCode();
      if (GameState != global::Com.Evlerel.Vn.Casino.Protocol.GameState.Bjgameprepare) hash ^= GameState.GetHashCode();
      hash ^= seats_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; WriteInt32 sign-extends negative values to 10 bytes.
      if (CurrentSeatTurn != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CurrentSeatTurn);
      }
      if (Stake != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Stake);
      }
      if (GameState != global::Com.Evlerel.Vn.Casino.Protocol.GameState.Bjgameprepare) {
        output.WriteRawTag(24);
        output.WriteEnum((int) GameState);
      }
      // Seats are written last, one record per element; an empty list adds nothing.
      seats_.WriteTo(output, _repeated_seats_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (CurrentSeatTurn != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentSeatTurn);
      }
      if (Stake != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Stake);
      }
      if (GameState != global::Com.Evlerel.Vn.Casino.Protocol.GameState.Bjgameprepare) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GameState);
      }
      // Each seat costs its tag byte, a length varint and its own size.
      size += seats_.CalculateSize(_repeated_seats_codec);
      return size;
    }

    public void MergeFrom(BJRoomStateNoti other) {
      if (other == null) {
        return;
      }
      if (other.CurrentSeatTurn != 0) {
        CurrentSeatTurn = other.CurrentSeatTurn;
      }
      if (other.Stake != 0L) {
        Stake = other.Stake;
      }
      if (other.GameState != global::Com.Evlerel.Vn.Casino.Protocol.GameState.Bjgameprepare) {
        GameState = other.GameState;
      }
      // Appends other's seats without matching them by any key, so merging two snapshots of the
      // same room lists each seat twice.
      seats_.Add(other.seats_);
    }

    /// <summary>
    /// Tag 24 stores the enum through the backing field without a range check, as elsewhere in this
    /// file.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CurrentSeatTurn = input.ReadInt32();
            break;
          }
          case 16: {
            Stake = input.ReadInt64();
            break;
          }
          case 24: {
            gameState_ = (global::Com.Evlerel.Vn.Casino.Protocol.GameState) input.ReadEnum();
            break;
          }
          case 34: {
            // Each tag-34 record adds one seat parsed by BJSeat.Parser, in the order the records
            // appear on the wire.
            seats_.AddEntriesFrom(input, _repeated_seats_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one BJSeat as field 1 so a single seat can be updated without sending a full room
  /// snapshot.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJUpdateSeatNoti : pb::IMessage<BJUpdateSeatNoti> {
    private static readonly pb::MessageParser<BJUpdateSeatNoti> _parser = new pb::MessageParser<BJUpdateSeatNoti>(() => new BJUpdateSeatNoti());

    public static pb::MessageParser<BJUpdateSeatNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJUpdateSeatNoti() {
    }

    public BJUpdateSeatNoti(BJUpdateSeatNoti other) : this() {
      // Deep-copies the seat through its Clone and keeps null as null.
      Seat = other.seat_ != null ? other.Seat.Clone() : null;
    }

    public BJUpdateSeatNoti Clone() {
      return new BJUpdateSeatNoti(this);
    }

    /// <summary>Field number for the "seat" field.</summary>
    public const int SeatFieldNumber = 1;
    private global::Com.Evlerel.Vn.Casino.Protocol.BJSeat seat_;
    public global::Com.Evlerel.Vn.Casino.Protocol.BJSeat Seat {
      get { return seat_; }
      set {
        seat_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BJUpdateSeatNoti);
    }

    public bool Equals(BJUpdateSeatNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Seat, other.Seat)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (seat_ != null) hash ^= Seat.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A null seat writes nothing, so the whole message can be empty on the wire; a non-null seat
      // always writes tag 10 and its length, even when it holds only defaults.
      if (seat_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Seat);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (seat_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Seat);
      }
      return size;
    }

    public void MergeFrom(BJUpdateSeatNoti other) {
      if (other == null) {
        return;
      }
      if (other.seat_ != null) {
        if (seat_ == null) {
          seat_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJSeat();
        }
        // Merges into the existing seat rather than replacing it, so BJSeat's own merge rules
        // decide the result.
        Seat.MergeFrom(other.Seat);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Creates the seat on demand; a second field-1 record merges into the first instead of
            // replacing it.
            if (seat_ == null) {
              seat_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJSeat();
            }
            input.ReadMessage(seat_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
