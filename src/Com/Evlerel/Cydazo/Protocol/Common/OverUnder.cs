/*
 * Defines three protocol-buffer message classes for exchanging mini-game information. GameInfoToS
 * carries only a mini-game selector, GameInfoToService adds a string id to that selector, and
 * GameInfoToC carries a per-round snapshot: game number, a timer count, two player counts, two
 * money totals, three dice values, a state code, the selector, a jackpot amount and a display
 * flag. Every class follows the same cycle. A static parser creates an empty instance, and
 * MergeFrom(CodedInputStream) fills it tag by tag. WriteTo emits non-default fields in
 * field-number order, and CalculateSize must predict exactly the bytes WriteTo produces.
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
  /// OverUnder 등 미니게임들 게임정보 전달 to server / to service
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameInfoToS : pb::IMessage<GameInfoToS> {
    /// <summary>
    /// The parser calls this factory once per parse to get a fresh empty GameInfoToS, then fills it
    /// through MergeFrom(CodedInputStream). The static readonly instance is shared by every caller.
    /// </summary>
    private static readonly pb::MessageParser<GameInfoToS> _parser = new pb::MessageParser<GameInfoToS>(() => new GameInfoToS());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameInfoToS> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the MessageTypes list of the reflection
      // class. A wrong index would hand back another message's descriptor, and reflection and JSON
      // formatting would then use the wrong field names.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInfoToS() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInfoToS(GameInfoToS other) : this() {
      // The only field is an enum value, so the copy holds no references back to the source.
      serviceId_ = other.serviceId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInfoToS Clone() {
      return new GameInfoToS(this);
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the value that WriteTo leaves out. A GameInfoToS whose
    /// ServiceId is 0 therefore serializes to zero bytes, and parsing zero bytes gives ServiceId 0
    /// again.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameInfoToS);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameInfoToS other) {
      // Equals(object) forwards here through an "as" cast, so any object of another type arrives
      // as null and compares unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends on ServiceId alone, matching the single field that GetHashCode mixes in.
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1, and a zero ServiceId adds nothing. An empty message therefore hashes
      // to 1.
      if (ServiceId != 0) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceId != 0) {
        // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint), that is (1 <<
        // 3) | 0.
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ServiceId != 0) {
        // The one byte is the tag. An enum value of 3 costs 1 + 1 = 2 bytes, and a negative enum
        // value is sign-extended to a 10-byte varint, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameInfoToS other) {
      // Merging from null leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // A zero source value is not copied, so merging can set ServiceId but can never reset it to
      // 0.
      if (other.ServiceId != 0) {
        ServiceId = other.ServiceId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop. A message with no
      // bytes leaves every field at its default.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped and not stored. Extra fields from a sender
            // therefore parse without error, but they are dropped if the message is written out
            // again.
            input.SkipLastField();
            break;
          case 8: {
            // The cast accepts any int, including numbers that MiniGameType does not define. If
            // tag 8 appears more than once, the last value wins.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Service -> All Server  브로드캐스트
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameInfoToService : pb::IMessage<GameInfoToService> {
    /// <summary>
    /// The central service's message carries an CydazoId string alongside the selector. ServiceId
    /// is field 2 here but field 1 in GameInfoToS, so the two are not wire-compatible.
    /// </summary>
    private static readonly pb::MessageParser<GameInfoToService> _parser = new pb::MessageParser<GameInfoToService>(() => new GameInfoToService());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameInfoToService> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // As in GameInfoToS, this index must match this message's position in the shared
      // MessageTypes list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInfoToService() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInfoToService(GameInfoToService other) : this() {
      // Strings are immutable, so sharing the reference still gives a clone independent of its
      // source.
      cydazoId_ = other.cydazoId_;
      serviceId_ = other.serviceId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInfoToService Clone() {
      return new GameInfoToService(this);
    }

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    /// <summary>
    /// Starting from the empty string means CydazoId is non-null from construction onward, which
    /// the Length checks below depend on.
    /// </summary>
    private string cydazoId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CydazoId {
      get { return cydazoId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so CydazoId is never null and the
        // Length checks need no null guard. Parsing also goes through this setter.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameInfoToService);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameInfoToService other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != here is an ordinal, case-sensitive comparison, so ids that differ only in
      // letter case are unequal.
      if (CydazoId != other.CydazoId) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty CydazoId is skipped just as a zero ServiceId is. A message with both fields at
      // their defaults hashes to 1.
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (ServiceId != 0) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tag 10 is (1 << 3) | 2: field 1 with wire type 2, meaning length-delimited. The string's
        // length prefix and UTF-8 bytes follow the tag.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (ServiceId != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint. It is written after the string because
        // WriteTo keeps field-number order.
        output.WriteRawTag(16);
        output.WriteEnum((int) ServiceId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix. CydazoId "abc" gives
        // 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (ServiceId != 0) {
        // With CydazoId "abc" and ServiceId 3, the total is 5 + 2 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameInfoToService other) {
      if (other == null) {
        return;
      }
      if (other.CydazoId.Length != 0) {
        // An empty source CydazoId is not copied, so merging never clears a set id.
        CydazoId = other.CydazoId;
      }
      // As with the id, a zero ServiceId in the source leaves this message's value unchanged.
      if (other.ServiceId != 0) {
        ServiceId = other.ServiceId;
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
          case 10: {
            // This goes through the CydazoId setter, so the null check runs during parsing as
            // well. A repeated tag 10 replaces the earlier string.
            CydazoId = input.ReadString();
            break;
          }
          case 16: {
            // Unlike the string, the enum is stored straight into the backing field. This has the
            // same effect, because the ServiceId setter only assigns.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 게임정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameInfoToC : pb::IMessage<GameInfoToC> {
    private static readonly pb::MessageParser<GameInfoToC> _parser = new pb::MessageParser<GameInfoToC>(() => new GameInfoToC());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameInfoToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This message sits at index 15 of the same shared MessageTypes list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInfoToC() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInfoToC(GameInfoToC other) : this() {
      // All thirteen fields are numbers, an enum or a bool, so this field-by-field copy gives a
      // fully independent clone.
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
      serviceId_ = other.serviceId_;
      jackpot_ = other.jackpot_;
      isShowJackpot_ = other.isShowJackpot_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInfoToC Clone() {
      return new GameInfoToC(this);
    }

    /// <summary>Field number for the "gameNo" field.</summary>
    public const int GameNoFieldNumber = 1;
    /// <summary>
    /// Each field of this class defaults to 0 or false. As in the other two classes, those defaults
    /// are left out on the wire and are indistinguishable from "not sent".
    /// </summary>
    private long gameNo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GameNo {
      get { return gameNo_; }
      set {
        gameNo_ = value;
      }
    }

    /// <summary>Field number for the "timeCount" field.</summary>
    public const int TimeCountFieldNumber = 2;
    private int timeCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimeCount {
      get { return timeCount_; }
      set {
        timeCount_ = value;
      }
    }

    /// <summary>Field number for the "totalOverPlayer" field.</summary>
    public const int TotalOverPlayerFieldNumber = 3;
    private int totalOverPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalOverPlayer {
      get { return totalOverPlayer_; }
      set {
        totalOverPlayer_ = value;
      }
    }

    /// <summary>Field number for the "totalUnderPlayer" field.</summary>
    public const int TotalUnderPlayerFieldNumber = 4;
    private int totalUnderPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalUnderPlayer {
      get { return totalUnderPlayer_; }
      set {
        totalUnderPlayer_ = value;
      }
    }

    /// <summary>Field number for the "totalOverMoney" field.</summary>
    public const int TotalOverMoneyFieldNumber = 5;
    private long totalOverMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalOverMoney {
      get { return totalOverMoney_; }
      set {
        totalOverMoney_ = value;
      }
    }

    /// <summary>Field number for the "totalUnderMoney" field.</summary>
    public const int TotalUnderMoneyFieldNumber = 6;
    private long totalUnderMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalUnderMoney {
      get { return totalUnderMoney_; }
      set {
        totalUnderMoney_ = value;
      }
    }

    /// <summary>Field number for the "dice1" field.</summary>
    public const int Dice1FieldNumber = 7;
    private int dice1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dice1 {
      get { return dice1_; }
      set {
        dice1_ = value;
      }
    }

    /// <summary>Field number for the "dice2" field.</summary>
    public const int Dice2FieldNumber = 8;
    private int dice2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dice2 {
      get { return dice2_; }
      set {
        dice2_ = value;
      }
    }

    /// <summary>Field number for the "dice3" field.</summary>
    public const int Dice3FieldNumber = 9;
    private int dice3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Dice3 {
      get { return dice3_; }
      set {
        dice3_ = value;
      }
    }

    /// <summary>Field number for the "currentState" field.</summary>
    public const int CurrentStateFieldNumber = 10;
    /// <summary>
    /// CurrentState is a plain int and not an enum, so no set of allowed values is enforced here.
    /// Any int survives a round trip.
    /// </summary>
    private int currentState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentState {
      get { return currentState_; }
      set {
        currentState_ = value;
      }
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 11;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    /// <summary>Field number for the "jackpot" field.</summary>
    public const int JackpotFieldNumber = 12;
    private long jackpot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Jackpot {
      get { return jackpot_; }
      set {
        jackpot_ = value;
      }
    }

    /// <summary>Field number for the "isShowJackpot" field.</summary>
    public const int IsShowJackpotFieldNumber = 13;
    /// <summary>
    /// A false flag is the default and is never written, so a receiver sees false both when it was
    /// sent false and when it was never set.
    /// </summary>
    private bool isShowJackpot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsShowJackpot {
      get { return isShowJackpot_; }
      set {
        isShowJackpot_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameInfoToC);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameInfoToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The fields are compared in declaration order, and the first mismatch returns false. Two
      // messages are equal only when all thirteen values match.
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
      if (ServiceId != other.ServiceId) return false;
      if (Jackpot != other.Jackpot) return false;
      if (IsShowJackpot != other.IsShowJackpot) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For GameNo 5 with every other field at its default, the hash is 1 ^ 5 = 4, since a small
      // non-negative long hashes to its own value.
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
      if (ServiceId != 0) hash ^= ServiceId.GetHashCode();
      if (Jackpot != 0L) hash ^= Jackpot.GetHashCode();
      // True hashes to 1, so a message whose only non-default field is IsShowJackpot gets 1 ^ 1 =
      // 0.
      if (IsShowJackpot != false) hash ^= IsShowJackpot.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GameNo != 0L) {
        // Every field here has wire type 0, so each tag is the field number times 8. That gives
        // tags 8, 16 and so on up to 104 for field 13.
        output.WriteRawTag(8);
        // Int64 values go out as plain varints. Small positive game numbers take few bytes, while
        // any negative value takes the full 10.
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
        // CurrentState is written as int32, so a negative state costs 10 bytes after its tag, the
        // same as a negative dice value or timer count.
        output.WriteInt32(CurrentState);
      }
      if (ServiceId != 0) {
        output.WriteRawTag(88);
        output.WriteEnum((int) ServiceId);
      }
      if (Jackpot != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(Jackpot);
      }
      if (IsShowJackpot != false) {
        output.WriteRawTag(104);
        // A bool is a varint of 0 or 1, so a true flag takes the tag byte plus one value byte.
        output.WriteBool(IsShowJackpot);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GameNo != 0L) {
        // For GameNo 300 the varint needs two bytes (300 is at least 128 but below 16384), giving
        // 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameNo);
      }
      if (TimeCount != 0) {
        // ComputeInt32Size returns 10 for a negative value, which matches the sign-extended varint
        // that WriteInt32 emits.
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
      if (ServiceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      if (Jackpot != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      if (IsShowJackpot != false) {
        // The bool's size is fixed: one tag byte plus one value byte, because only true ever
        // reaches this point.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameInfoToC other) {
      if (other == null) {
        return;
      }
      // Only non-default source values are copied. Merging can raise or change a total but can
      // never return it to 0, and it can never switch IsShowJackpot back to false.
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
      if (other.ServiceId != 0) {
        ServiceId = other.ServiceId;
      }
      if (other.Jackpot != 0L) {
        Jackpot = other.Jackpot;
      }
      if (other.IsShowJackpot != false) {
        IsShowJackpot = other.IsShowJackpot;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // As in the other classes, the loop runs until ReadTag reports the end of input with 0.
      // Unknown tags fall to the default branch and are discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // These cases go through the property setters, which only assign. If a tag appears
            // twice in the input, the later value overwrites the earlier one.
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
          case 88: {
            // The enum is cast from the raw int without validation, so a value not defined in
            // MiniGameType is kept as it is.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 96: {
            Jackpot = input.ReadInt64();
            break;
          }
          case 104: {
            // ReadBool treats any non-zero varint as true. WriteTo then re-encodes that value as
            // 1.
            IsShowJackpot = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
