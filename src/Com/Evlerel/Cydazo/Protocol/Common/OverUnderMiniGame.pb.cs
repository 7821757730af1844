/*
 * Defines five protocol buffer message types for an over/under dice mini-game: a round-state
 * reply, a rule that carries a maximum bet, a bet request, and a user-existence check with its
 * reply. Each class keeps plain backing fields behind properties and follows the same cycle:
 * CalculateSize measures the encoding, WriteTo emits each non-default field as a one-byte tag plus
 * its value, and MergeFrom(CodedInputStream) reads tags back until the input ends. Default values
 * (0, false, empty string, null, BettingType.None, MiniGameType.TppNone) mark a field as absent,
 * so they are not written, hashed or copied by MergeFrom. Each class's static Descriptor points
 * into one shared file descriptor. Its Parser builds a fresh instance for every parse.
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
  /// * OverUnder game info
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameInfoReply : pb::IMessage<GameInfoReply> {
    /// <summary>
    /// Shared parser for GameInfoReply. Its factory lambda builds an empty instance, and parsing
    /// then fills it through MergeFrom(CodedInputStream), so every parse starts from the
    /// all-default state.
    /// </summary>
    private static readonly pb::MessageParser<GameInfoReply> _parser = new pb::MessageParser<GameInfoReply>(() => new GameInfoReply());

    public static pb::MessageParser<GameInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor at position 16 in the shared file descriptor's message
      // list. The five classes here take positions 16 to 20, so each index has to stay aligned
      // with the order of messages in that descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// TG_TIME
    /// </summary>
    public const int GameNoFieldNumber = 1;
    /// <summary>
    /// Field 1 is a 64-bit varint. Like every scalar here, zero counts as absent and is left out of
    /// the encoding.
    /// </summary>
    private long gameNo_;

    /// <summary>
    /// TIME_COUNT
    /// </summary>
    public const int TimeCountFieldNumber = 2;
    private int timeCount_;

    /// <summary>
    /// Tai
    /// </summary>
    public const int TotalOverPlayerFieldNumber = 3;
    private int totalOverPlayer_;

    /// <summary>
    /// Xiu
    /// </summary>
    public const int TotalUnderPlayerFieldNumber = 4;
    private int totalUnderPlayer_;

    /// <summary>
    /// Tai
    /// </summary>
    public const int TotalOverMoneyFieldNumber = 5;
    private long totalOverMoney_;

    /// <summary>
    /// Xiu
    /// </summary>
    public const int TotalUnderMoneyFieldNumber = 6;
    private long totalUnderMoney_;

    /// <summary>
    /// EACH_DICE_1
    /// </summary>
    public const int Dice1FieldNumber = 7;
    private int dice1_;

    /// <summary>
    /// EACH_DICE_2
    /// </summary>
    public const int Dice2FieldNumber = 8;
    private int dice2_;

    /// <summary>
    /// EACH_DICE_3
    /// </summary>
    public const int Dice3FieldNumber = 9;
    private int dice3_;

    /// <summary>
    /// GAME_STEP
    /// </summary>
    public const int CurrentStateFieldNumber = 10;
    /// <summary>
    /// Field 10 is held as a plain int rather than an enum, so any integer the sender chose is
    /// stored without a range check.
    /// </summary>
    private int currentState_;

    /// <summary>
    /// result
    /// </summary>
    public const int ResultFieldNumber = 11;
    /// <summary>
    /// Field 11 is the only nested message in this class. Null means absent, and it is the one
    /// field here written length-delimited.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderResult result_;

    /// <summary>
    /// game type
    /// </summary>
    public const int ServiceIdFieldNumber = 12;
    /// <summary>
    /// Starts at TppNone, which this class treats as the unset value in hashing, writing and
    /// merging.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone;

    /// <summary>
    /// progressive jackpot
    /// </summary>
    public const int JackpotFieldNumber = 13;
    private long jackpot_;

    /// <summary>
    /// jackpot 잭팟 표시 유무
    /// </summary>
    public const int IsShowJackpotFieldNumber = 14;
    /// <summary>
    /// Field 14: only true is encoded, so false and absent cannot be told apart on the wire.
    /// </summary>
    private bool isShowJackpot_;

    public GameInfoReply() {
    }

    /// <summary>
    /// Copies every scalar and clones Result, so the new instance shares no mutable nested object
    /// with the source. A null Result stays null.
    /// </summary>
    public GameInfoReply(GameInfoReply other) : this() {
      gameNo_ = other.gameNo_;
      timeCount_ = other.timeCount_;
      totalOverPlayer_ = other.totalOverPlayer_;
      totalUnderPlayer_ = other.totalUnderPlayer_;
      totalOverMoney_ = other.totalOverMoney_;
      totalUnderMoney_ = other.totalUnderMoney_;
      dice1_ = other.dice1_;
      dice2_ = other.dice2_;
      dice3_ = other.dice3_;
      currentState_ = other.currentState_;
      Result = other.result_ != null ? other.Result.Clone() : null;
      serviceId_ = other.serviceId_;
      jackpot_ = other.jackpot_;
      isShowJackpot_ = other.isShowJackpot_;
    }

    public GameInfoReply Clone() {
      return new GameInfoReply(this);
    }

    public long GameNo {
      get { return gameNo_; }
      set {
        gameNo_ = value;
      }
    }

    public int TimeCount {
      get { return timeCount_; }
      set {
        timeCount_ = value;
      }
    }

    public int TotalOverPlayer {
      get { return totalOverPlayer_; }
      set {
        totalOverPlayer_ = value;
      }
    }

    public int TotalUnderPlayer {
      get { return totalUnderPlayer_; }
      set {
        totalUnderPlayer_ = value;
      }
    }

    public long TotalOverMoney {
      get { return totalOverMoney_; }
      set {
        totalOverMoney_ = value;
      }
    }

    public long TotalUnderMoney {
      get { return totalUnderMoney_; }
      set {
        totalUnderMoney_ = value;
      }
    }

    public int Dice1 {
      get { return dice1_; }
      set {
        dice1_ = value;
      }
    }

    public int Dice2 {
      get { return dice2_; }
      set {
        dice2_ = value;
      }
    }

    public int Dice3 {
      get { return dice3_; }
      set {
        dice3_ = value;
      }
    }

    public int CurrentState {
      get { return currentState_; }
      set {
        currentState_ = value;
      }
    }

    /// <summary>
    /// The setter accepts null, which clears field 11 so that WriteTo, CalculateSize and
    /// GetHashCode skip it.
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderResult Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public long Jackpot {
      get { return jackpot_; }
      set {
        jackpot_ = value;
      }
    }

    public bool IsShowJackpot {
      get { return isShowJackpot_; }
      set {
        isShowJackpot_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameInfoReply);
    }

    /// <summary>
    /// Compares field by field in field-number order and stops at the first difference. The two
    /// reference checks settle null and self comparison before any field is read.
    /// </summary>
    public bool Equals(GameInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GameNo != other.GameNo) return false;
      if (TimeCount != other.TimeCount) return false;
      if (TotalOverPlayer != other.TotalOverPlayer) return false;
      if (TotalUnderPlayer != other.TotalUnderPlayer) return false;
      if (TotalOverMoney != other.TotalOverMoney) return false;
      if (TotalUnderMoney != other.TotalUnderMoney) return false;
      if (Dice1 != other.Dice1) return false;
      if (Dice2 != other.Dice2) return false;
      if (Dice3 != other.Dice3) return false;
      if (CurrentState != other.CurrentState) return false;
      // object.Equals handles null on either side and otherwise defers to OverUnderResult's own
      // Equals, so two null results compare equal.
      if (!object.Equals(Result, other.Result)) return false;
      if (ServiceId != other.ServiceId) return false;
      if (Jackpot != other.Jackpot) return false;
      if (IsShowJackpot != other.IsShowJackpot) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each field that differs from its default. Messages
    /// that Equals calls equal therefore also hash equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (GameNo != 0L) hash ^= GameNo.GetHashCode();
      if (TimeCount != 0) hash ^= TimeCount.GetHashCode();
      if (TotalOverPlayer != 0) hash ^= TotalOverPlayer.GetHashCode();
      if (TotalUnderPlayer != 0) hash ^= TotalUnderPlayer.GetHashCode();
      if (TotalOverMoney != 0L) hash ^= TotalOverMoney.GetHashCode();
      if (TotalUnderMoney != 0L) hash ^= TotalUnderMoney.GetHashCode();
      if (Dice1 != 0) hash ^= Dice1.GetHashCode();
      if (Dice2 != 0) hash ^= Dice2.GetHashCode();
      if (Dice3 != 0) hash ^= Dice3.GetHashCode();
      if (CurrentState != 0) hash ^= CurrentState.GetHashCode();
      if (result_ != null) hash ^= Result.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) hash ^= ServiceId.GetHashCode();
      if (Jackpot != 0L) hash ^= Jackpot.GetHashCode();
      if (IsShowJackpot != false) hash ^= IsShowJackpot.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message through the library's diagnostic JSON formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field in field-number order as a tag byte followed by its value. The
    /// tag is the field number times 8 plus the wire type: field 1 as a varint gives 8, and field
    /// 11 as a length-delimited message gives 11*8+2 = 90.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (GameNo != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(GameNo);
      }
      if (TimeCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TimeCount);
      }
      if (TotalOverPlayer != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TotalOverPlayer);
      }
      if (TotalUnderPlayer != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TotalUnderPlayer);
      }
      if (TotalOverMoney != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(TotalOverMoney);
      }
      if (TotalUnderMoney != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(TotalUnderMoney);
      }
      if (Dice1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Dice1);
      }
      if (Dice2 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Dice2);
      }
      if (Dice3 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Dice3);
      }
      if (CurrentState != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(CurrentState);
      }
      if (result_ != null) {
        output.WriteRawTag(90);
        // WriteMessage emits the nested message's length before its bytes, which is why
        // CalculateSize uses ComputeMessageSize for this field.
        output.WriteMessage(Result);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        output.WriteRawTag(96);
        // The enum goes out as its underlying int value in varint form, under tag 96 (12*8+0).
        output.WriteEnum((int) ServiceId);
      }
      if (Jackpot != 0L) {
        output.WriteRawTag(104);
        output.WriteInt64(Jackpot);
      }
      if (IsShowJackpot != false) {
        output.WriteRawTag(112);
        output.WriteBool(IsShowJackpot);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo, since the library relies on it for length prefixes
    /// and buffer sizes. Every tag here fits in one byte because all field numbers are below 16,
    /// hence the constant 1 added per field.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (GameNo != 0L) {
        // Varint sizes grow with magnitude. A GameNo of 300 needs 2 bytes, so this field adds 1 +
        // 2 = 3. A negative int32 or int64 takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameNo);
      }
      if (TimeCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeCount);
      }
      if (TotalOverPlayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalOverPlayer);
      }
      if (TotalUnderPlayer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalUnderPlayer);
      }
      if (TotalOverMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalOverMoney);
      }
      if (TotalUnderMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalUnderMoney);
      }
      if (Dice1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dice1);
      }
      if (Dice2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dice2);
      }
      if (Dice3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dice3);
      }
      if (CurrentState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentState);
      }
      if (result_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Result);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      if (Jackpot != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      if (IsShowJackpot != false) {
        // One tag byte plus one byte for the encoded true value.
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that hold non-default values, so a zero, false, null or
    /// TppNone in other never clears a value already set here. A null other is ignored.
    /// </summary>
    public void MergeFrom(GameInfoReply other) {
      if (other == null) {
        return;
      }
      if (other.GameNo != 0L) {
        GameNo = other.GameNo;
      }
      if (other.TimeCount != 0) {
        TimeCount = other.TimeCount;
      }
      if (other.TotalOverPlayer != 0) {
        TotalOverPlayer = other.TotalOverPlayer;
      }
      if (other.TotalUnderPlayer != 0) {
        TotalUnderPlayer = other.TotalUnderPlayer;
      }
      if (other.TotalOverMoney != 0L) {
        TotalOverMoney = other.TotalOverMoney;
      }
      if (other.TotalUnderMoney != 0L) {
        TotalUnderMoney = other.TotalUnderMoney;
      }
      if (other.Dice1 != 0) {
        Dice1 = other.Dice1;
      }
      if (other.Dice2 != 0) {
        Dice2 = other.Dice2;
      }
      if (other.Dice3 != 0) {
        Dice3 = other.Dice3;
      }
      if (other.CurrentState != 0) {
        CurrentState = other.CurrentState;
      }
      // Merges into the existing nested Result instead of replacing it, creating an empty one
      // first when none exists, so fields set only on this side survive.
      if (other.result_ != null) {
        if (result_ == null) {
          result_ = new global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderResult();
        }
        Result.MergeFrom(other.Result);
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        ServiceId = other.ServiceId;
      }
      if (other.Jackpot != 0L) {
        Jackpot = other.Jackpot;
      }
      if (other.IsShowJackpot != false) {
        IsShowJackpot = other.IsShowJackpot;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. When a scalar tag appears twice, the
    /// later value wins; the nested message tag merges into what is already there.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including a known field sent with an unexpected wire type, are skipped
            // and not kept, so they are absent if the message is written out again.
            input.SkipLastField();
            break;
          case 8: {
            GameNo = input.ReadInt64();
            break;
          }
          case 16: {
            TimeCount = input.ReadInt32();
            break;
          }
          case 24: {
            TotalOverPlayer = input.ReadInt32();
            break;
          }
          case 32: {
            TotalUnderPlayer = input.ReadInt32();
            break;
          }
          case 40: {
            TotalOverMoney = input.ReadInt64();
            break;
          }
          case 48: {
            TotalUnderMoney = input.ReadInt64();
            break;
          }
          case 56: {
            Dice1 = input.ReadInt32();
            break;
          }
          case 64: {
            Dice2 = input.ReadInt32();
            break;
          }
          case 72: {
            Dice3 = input.ReadInt32();
            break;
          }
          case 80: {
            CurrentState = input.ReadInt32();
            break;
          }
          case 90: {
            // Creates Result lazily, so repeated occurrences of tag 90 merge into one object
            // rather than discarding earlier data.
            if (result_ == null) {
              result_ = new global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderResult();
            }
            input.ReadMessage(result_);
            break;
          }
          case 96: {
            // The raw int is cast straight to MiniGameType, so a number with no named member is
            // stored as that numeric value rather than rejected.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 104: {
            Jackpot = input.ReadInt64();
            break;
          }
          case 112: {
            IsShowJackpot = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// * OverUnder game rule
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameRule : pb::IMessage<GameRule> {
    /// <summary>
    /// GameRule carries a 64-bit maximum bet as field 1 and the game type as field 2. The parser
    /// starts each parse from an empty instance.
    /// </summary>
    private static readonly pb::MessageParser<GameRule> _parser = new pb::MessageParser<GameRule>(() => new GameRule());

    public static pb::MessageParser<GameRule> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 17 in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int MaxBetFieldNumber = 1;
    /// <summary>
    /// Zero means absent, so a maximum bet of 0 is not sent, and a reader sees the same default.
    /// </summary>
    private long maxBet_;

    /// <summary>
    /// game type
    /// </summary>
    public const int ServiceIdFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone;

    public GameRule() {
    }

    /// <summary>
    /// Both fields are value types, so copying them is enough to make an independent copy.
    /// </summary>
    public GameRule(GameRule other) : this() {
      maxBet_ = other.maxBet_;
      serviceId_ = other.serviceId_;
    }

    public GameRule Clone() {
      return new GameRule(this);
    }

    public long MaxBet {
      get { return maxBet_; }
      set {
        maxBet_ = value;
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameRule);
    }

    public bool Equals(GameRule other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MaxBet != other.MaxBet) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MaxBet != 0L) hash ^= MaxBet.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8 and 16 are fields 1 and 2 with the varint wire type (1*8+0 and 2*8+0).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (MaxBet != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(MaxBet);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ServiceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MaxBet != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxBet);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    /// <summary>
    /// A zero MaxBet or a TppNone in other leaves this instance's values as they are.
    /// </summary>
    public void MergeFrom(GameRule other) {
      if (other == null) {
        return;
      }
      if (other.MaxBet != 0L) {
        MaxBet = other.MaxBet;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        ServiceId = other.ServiceId;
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
            MaxBet = input.ReadInt64();
            break;
          }
          case 16: {
            // Same cast as in GameInfoReply: an unnamed numeric game type is stored as-is.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// * OverUnder - C-&gt;S -&gt; Nexus
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MyBettingToS : pb::IMessage<MyBettingToS> {
    /// <summary>
    /// A bet request that carries an amount, a chosen BettingType and the game type. Each starts at
    /// its absent value (0, None, TppNone).
    /// </summary>
    private static readonly pb::MessageParser<MyBettingToS> _parser = new pb::MessageParser<MyBettingToS>(() => new MyBettingToS());

    public static pb::MessageParser<MyBettingToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 18 in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int BetMoneyFieldNumber = 1;
    private long betMoney_;

    public const int ChooseFieldNumber = 2;
    /// <summary>
    /// BettingType.None is this field's absent value: it is not written, hashed or merged.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.BettingType choose_ = global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.None;

    public const int ServiceIdFieldNumber = 3;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone;

    public MyBettingToS() {
    }

    public MyBettingToS(MyBettingToS other) : this() {
      betMoney_ = other.betMoney_;
      choose_ = other.choose_;
      serviceId_ = other.serviceId_;
    }

    public MyBettingToS Clone() {
      return new MyBettingToS(this);
    }

    /// <summary>
    /// No range check is made here, so any long, including zero or a negative value, is stored;
    /// zero is then dropped from the encoding.
    /// </summary>
    public long BetMoney {
      get { return betMoney_; }
      set {
        betMoney_ = value;
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.BettingType Choose {
      get { return choose_; }
      set {
        choose_ = value;
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MyBettingToS);
    }

    public bool Equals(MyBettingToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BetMoney != other.BetMoney) return false;
      if (Choose != other.Choose) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (BetMoney != 0L) hash ^= BetMoney.GetHashCode();
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.None) hash ^= Choose.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (BetMoney != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BetMoney);
      }
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.None) {
        output.WriteRawTag(16);
        // The choice is written as its int value under tag 16 (field 2, varint).
        output.WriteEnum((int) Choose);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        output.WriteRawTag(24);
        output.WriteEnum((int) ServiceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (BetMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMoney);
      }
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Choose);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    /// <summary>
    /// A Choose of None in other keeps the current choice. For example, merging {BetMoney 500,
    /// Choose None} into {BetMoney 100, Choose Over} yields {BetMoney 500, Choose Over}.
    /// </summary>
    public void MergeFrom(MyBettingToS other) {
      if (other == null) {
        return;
      }
      if (other.BetMoney != 0L) {
        BetMoney = other.BetMoney;
      }
      if (other.Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.None) {
        Choose = other.Choose;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        ServiceId = other.ServiceId;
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
            BetMoney = input.ReadInt64();
            break;
          }
          case 16: {
            // The raw int is cast to BettingType, so unnamed values are kept as numbers.
            choose_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingType) input.ReadEnum();
            break;
          }
          case 24: {
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Login Server -> OverUnder Server
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CheckUserExistedToService : pb::IMessage<CheckUserExistedToService> {
    /// <summary>
    /// Carries a string identifier and a game type. Both fields are merged and encoded only when
    /// they are non-empty or not TppNone.
    /// </summary>
    private static readonly pb::MessageParser<CheckUserExistedToService> _parser = new pb::MessageParser<CheckUserExistedToService>(() => new CheckUserExistedToService());

    public static pb::MessageParser<CheckUserExistedToService> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 19 in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// 기고유 ID
    /// </summary>
    public const int CydazoIdFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null. The setter keeps it non-null, which lets
    /// GetHashCode, WriteTo and CalculateSize read Length without a null check.
    /// </summary>
    private string cydazoId_ = "";

    /// <summary>
    /// game type
    /// </summary>
    public const int ServiceIdFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone;

    public CheckUserExistedToService() {
    }

    public CheckUserExistedToService(CheckUserExistedToService other) : this() {
      cydazoId_ = other.cydazoId_;
      serviceId_ = other.serviceId_;
    }

    public CheckUserExistedToService Clone() {
      return new CheckUserExistedToService(this);
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the only way to mark the id as
        // absent is the empty string.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CheckUserExistedToService);
    }

    public bool Equals(CheckUserExistedToService other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal, case-sensitive comparison.
      if (CydazoId != other.CydazoId) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tag 10 is field 1 with the length-delimited wire type (1*8+2). WriteString sends the
        // UTF-8 byte length followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ServiceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, which can exceed the
        // character count for non-ASCII text. "abc" costs 1 tag + 1 length + 3 bytes = 5 bytes in
        // all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    public void MergeFrom(CheckUserExistedToService other) {
      if (other == null) {
        return;
      }
      // An empty id in other does not overwrite a non-empty one here.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        ServiceId = other.ServiceId;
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
            // Goes through the property, so the null check applies to parsed text as well.
            CydazoId = input.ReadString();
            break;
          }
          case 16: {
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// OverUnder Server -> Login Server
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CheckUserExistedReply : pb::IMessage<CheckUserExistedReply> {
    /// <summary>
    /// A reply that pairs a yes/no flag with the game type.
    /// </summary>
    private static readonly pb::MessageParser<CheckUserExistedReply> _parser = new pb::MessageParser<CheckUserExistedReply>(() => new CheckUserExistedReply());

    public static pb::MessageParser<CheckUserExistedReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 20 in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int ExistedFieldNumber = 1;
    /// <summary>
    /// False is the absent value, so a reply saying the user does not exist carries no field 1 at
    /// all and reads back as false.
    /// </summary>
    private bool existed_;

    /// <summary>
    /// game type
    /// </summary>
    public const int ServiceIdFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone;

    public CheckUserExistedReply() {
    }

    public CheckUserExistedReply(CheckUserExistedReply other) : this() {
      existed_ = other.existed_;
      serviceId_ = other.serviceId_;
    }

    public CheckUserExistedReply Clone() {
      return new CheckUserExistedReply(this);
    }

    public bool Existed {
      get { return existed_; }
      set {
        existed_ = value;
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CheckUserExistedReply);
    }

    public bool Equals(CheckUserExistedReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Existed != other.Existed) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Existed != false) hash ^= Existed.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Existed != false) {
        output.WriteRawTag(8);
        output.WriteBool(Existed);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ServiceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Existed != false) {
        // One tag byte plus one byte for true.
        size += 1 + 1;
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    public void MergeFrom(CheckUserExistedReply other) {
      if (other == null) {
        return;
      }
      // A false Existed in other cannot reset a true value here, because false is treated as
      // absent.
      if (other.Existed != false) {
        Existed = other.Existed;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.TppNone) {
        ServiceId = other.ServiceId;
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
            Existed = input.ReadBool();
            break;
          }
          case 16: {
            // The raw enum int is stored without a range check, as in the other classes.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
