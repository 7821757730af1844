/*
 * Defines three protocol-buffer message classes for the Xito room protocol: a room snapshot with
 * 21 scalar and string fields, an empty message, and a wrapper holding one nested RoomPlayerInfo.
 * Each class pairs a static parser and descriptor with field storage, value equality, a hash, and
 * matched serialization methods. CalculateSize and WriteTo must agree byte for byte, because the
 * library sizes its output from the first before calling the second. MergeFrom(CodedInputStream)
 * reads the same tags back. Fields at their default value (zero, empty string, false or null) are
 * neither written nor merged, so on the wire a default field and an absent one look the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Xito {

  #region Messages

  /// <summary>
  /// Flat snapshot of one room: identifiers, seat indices, counts, state codes and 64-bit amounts,
  /// all plain scalars or strings, so the copy constructor can assign every field directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class XitoRoomInfo : pb::IMessage<XitoRoomInfo> {
    /// <summary>
    /// One parser is shared per type, and its factory lambda gives each parse a fresh instance to
    /// merge into.
    /// </summary>
    private static readonly pb::MessageParser<XitoRoomInfo> _parser = new pb::MessageParser<XitoRoomInfo>(() => new XitoRoomInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<XitoRoomInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 5 of the reflection class's message list, so this index has to name the
      // XitoRoomInfo entry there.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// WriteTo and MergeFrom use literal tag values rather than these constants, so changing a
    /// number here alone leaves the wire format unchanged.
    /// </summary>
    public const int ChannelTypeFieldNumber = 1;
    private int channelType_;

    public const int ChannelNoFieldNumber = 2;
    private int channelNo_;

    public const int RoomIdFieldNumber = 3;
    /// <summary>
    /// Strings start empty rather than null, and their setters reject null, so WriteTo,
    /// CalculateSize and GetHashCode can read Length without a null check.
    /// </summary>
    private string roomId_ = "";

    public const int RoomNoFieldNumber = 4;
    private int roomNo_;

    public const int PasswordFieldNumber = 5;
    private string password_ = "";

    public const int RoomTypeFieldNumber = 6;
    private int roomType_;

    public const int BettingRuleFieldNumber = 7;
    private int bettingRule_;

    public const int MaxPlayerCountFieldNumber = 8;
    private int maxPlayerCount_;

    public const int PlayerCountFieldNumber = 9;
    private int playerCount_;

    public const int RoomStateFieldNumber = 10;
    private int roomState_;

    public const int SeedMoneyFieldNumber = 11;
    /// <summary>
    /// Amount and match fields are long and go through WriteInt64 and ReadInt64, so values beyond
    /// the int range survive a round trip.
    /// </summary>
    private long seedMoney_;

    public const int PotMoneyFieldNumber = 12;
    private long potMoney_;

    public const int CallMoneyFieldNumber = 13;
    private long callMoney_;

    public const int RoomOwnerSeatIndexFieldNumber = 14;
    private int roomOwnerSeatIndex_;

    public const int BossSeatIndexFieldNumber = 15;
    private int bossSeatIndex_;

    public const int CurrentBettingIndexFieldNumber = 16;
    private int currentBettingIndex_;

    public const int JackpotFieldNumber = 17;
    private long jackpot_;

    public const int IsShowJackpotFieldNumber = 18;
    private bool isShowJackpot_;

    public const int NumViewerFieldNumber = 19;
    private int numViewer_;

    public const int MatchNoFieldNumber = 20;
    private long matchNo_;

    public const int RuleFieldNumber = 21;
    private int rule_;

    public XitoRoomInfo() {
    }

    /// <summary>
    /// Copies every field by plain assignment; .NET strings are immutable, so sharing them between
    /// the two instances is harmless.
    /// </summary>
    public XitoRoomInfo(XitoRoomInfo other) : this() {
      channelType_ = other.channelType_;
      channelNo_ = other.channelNo_;
      roomId_ = other.roomId_;
      roomNo_ = other.roomNo_;
      password_ = other.password_;
      roomType_ = other.roomType_;
      bettingRule_ = other.bettingRule_;
      maxPlayerCount_ = other.maxPlayerCount_;
      playerCount_ = other.playerCount_;
      roomState_ = other.roomState_;
      seedMoney_ = other.seedMoney_;
      potMoney_ = other.potMoney_;
      callMoney_ = other.callMoney_;
      roomOwnerSeatIndex_ = other.roomOwnerSeatIndex_;
      bossSeatIndex_ = other.bossSeatIndex_;
      currentBettingIndex_ = other.currentBettingIndex_;
      jackpot_ = other.jackpot_;
      isShowJackpot_ = other.isShowJackpot_;
      numViewer_ = other.numViewer_;
      matchNo_ = other.matchNo_;
      rule_ = other.rule_;
    }

    /// <summary>
    /// The clone is independent of this instance, because the copy constructor copies every field,
    /// and none of them holds a mutable object.
    /// </summary>
    public XitoRoomInfo Clone() {
      return new XitoRoomInfo(this);
    }

    public int ChannelType {
      get { return channelType_; }
      set {
        channelType_ = value;
      }
    }

    public int ChannelNo {
      get { return channelNo_; }
      set {
        channelNo_ = value;
      }
    }

    public string RoomId {
      get { return roomId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the empty string as the
        // only unset value.
        roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int RoomNo {
      get { return roomNo_; }
      set {
        roomNo_ = value;
      }
    }

    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    public int BettingRule {
      get { return bettingRule_; }
      set {
        bettingRule_ = value;
      }
    }

    public int MaxPlayerCount {
      get { return maxPlayerCount_; }
      set {
        maxPlayerCount_ = value;
      }
    }

    public int PlayerCount {
      get { return playerCount_; }
      set {
        playerCount_ = value;
      }
    }

    public int RoomState {
      get { return roomState_; }
      set {
        roomState_ = value;
      }
    }

    public long SeedMoney {
      get { return seedMoney_; }
      set {
        seedMoney_ = value;
      }
    }

    public long PotMoney {
      get { return potMoney_; }
      set {
        potMoney_ = value;
      }
    }

    public long CallMoney {
      get { return callMoney_; }
      set {
        callMoney_ = value;
      }
    }

    public int RoomOwnerSeatIndex {
      get { return roomOwnerSeatIndex_; }
      set {
        roomOwnerSeatIndex_ = value;
      }
    }

    public int BossSeatIndex {
      get { return bossSeatIndex_; }
      set {
        bossSeatIndex_ = value;
      }
    }

    public int CurrentBettingIndex {
      get { return currentBettingIndex_; }
      set {
        currentBettingIndex_ = value;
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

    public int NumViewer {
      get { return numViewer_; }
      set {
        numViewer_ = value;
      }
    }

    public long MatchNo {
      get { return matchNo_; }
      set {
        matchNo_ = value;
      }
    }

    public int Rule {
      get { return rule_; }
      set {
        rule_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any argument that is not a XitoRoomInfo into null, which the typed
      // overload then rejects.
      return Equals(other as XitoRoomInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(XitoRoomInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all 21 fields, including the defaults that WriteTo skips, so two messages are
      // equal only when every value matches; strings compare ordinally through ==.
      if (ChannelType != other.ChannelType) return false;
      if (ChannelNo != other.ChannelNo) return false;
      if (RoomId != other.RoomId) return false;
      if (RoomNo != other.RoomNo) return false;
      if (Password != other.Password) return false;
      if (RoomType != other.RoomType) return false;
      if (BettingRule != other.BettingRule) return false;
      if (MaxPlayerCount != other.MaxPlayerCount) return false;
      if (PlayerCount != other.PlayerCount) return false;
      if (RoomState != other.RoomState) return false;
      if (SeedMoney != other.SeedMoney) return false;
      if (PotMoney != other.PotMoney) return false;
      if (CallMoney != other.CallMoney) return false;
      if (RoomOwnerSeatIndex != other.RoomOwnerSeatIndex) return false;
      if (BossSeatIndex != other.BossSeatIndex) return false;
      if (CurrentBettingIndex != other.CurrentBettingIndex) return false;
      if (Jackpot != other.Jackpot) return false;
      if (IsShowJackpot != other.IsShowJackpot) return false;
      if (NumViewer != other.NumViewer) return false;
      if (MatchNo != other.MatchNo) return false;
      if (Rule != other.Rule) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a zero, empty or false field leaves
      // the hash unchanged; equal messages always give equal hashes.
      int hash = 1;
      if (ChannelType != 0) hash ^= ChannelType.GetHashCode();
      if (ChannelNo != 0) hash ^= ChannelNo.GetHashCode();
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (RoomNo != 0) hash ^= RoomNo.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      if (BettingRule != 0) hash ^= BettingRule.GetHashCode();
      if (MaxPlayerCount != 0) hash ^= MaxPlayerCount.GetHashCode();
      if (PlayerCount != 0) hash ^= PlayerCount.GetHashCode();
      if (RoomState != 0) hash ^= RoomState.GetHashCode();
      if (SeedMoney != 0L) hash ^= SeedMoney.GetHashCode();
      if (PotMoney != 0L) hash ^= PotMoney.GetHashCode();
      if (CallMoney != 0L) hash ^= CallMoney.GetHashCode();
      if (RoomOwnerSeatIndex != 0) hash ^= RoomOwnerSeatIndex.GetHashCode();
      if (BossSeatIndex != 0) hash ^= BossSeatIndex.GetHashCode();
      if (CurrentBettingIndex != 0) hash ^= CurrentBettingIndex.GetHashCode();
      if (Jackpot != 0L) hash ^= Jackpot.GetHashCode();
      if (IsShowJackpot != false) hash ^= IsShowJackpot.GetHashCode();
      if (NumViewer != 0) hash ^= NumViewer.GetHashCode();
      if (MatchNo != 0L) hash ^= MatchNo.GetHashCode();
      if (Rule != 0) hash ^= Rule.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the library's JSON diagnostic text for logging; it is not the wire encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in ascending number order, skipping each one at its default. A tag is (field
      // number << 3) | wire type; here 1<<3 | 0 = 8, a varint.
      if (ChannelType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChannelType);
      }
      if (ChannelNo != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChannelNo);
      }
      if (RoomId.Length != 0) {
        // 26 is 3<<3 | 2: wire type 2 means the string is written with a length prefix.
        output.WriteRawTag(26);
        output.WriteString(RoomId);
      }
      if (RoomNo != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RoomNo);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Password);
      }
      if (RoomType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RoomType);
      }
      if (BettingRule != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(BettingRule);
      }
      if (MaxPlayerCount != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MaxPlayerCount);
      }
      if (PlayerCount != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(PlayerCount);
      }
      if (RoomState != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(RoomState);
      }
      if (SeedMoney != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(SeedMoney);
      }
      if (PotMoney != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(PotMoney);
      }
      if (CallMoney != 0L) {
        output.WriteRawTag(104);
        output.WriteInt64(CallMoney);
      }
      if (RoomOwnerSeatIndex != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(RoomOwnerSeatIndex);
      }
      if (BossSeatIndex != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(BossSeatIndex);
      }
      if (CurrentBettingIndex != 0) {
        // From field 16 on, the tag needs two varint bytes: 16<<3 = 128 is encoded as 0x80 0x01.
        // That is why CalculateSize adds 2 rather than 1 for these fields.
        output.WriteRawTag(128, 1);
        output.WriteInt32(CurrentBettingIndex);
      }
      if (Jackpot != 0L) {
        output.WriteRawTag(136, 1);
        output.WriteInt64(Jackpot);
      }
      if (IsShowJackpot != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(IsShowJackpot);
      }
      if (NumViewer != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(NumViewer);
      }
      if (MatchNo != 0L) {
        output.WriteRawTag(160, 1);
        output.WriteInt64(MatchNo);
      }
      if (Rule != 0) {
        // Field 21 gives 21<<3 = 168, again a two-byte tag, 0xA8 0x01.
        output.WriteRawTag(168, 1);
        output.WriteInt32(Rule);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must return exactly what WriteTo emits: tag bytes plus encoded value for each non-default
      // field. For example, RoomNo = 300 is a two-byte varint and adds 1 + 2 = 3, while any
      // negative int32 takes ten value bytes.
      int size = 0;
      if (ChannelType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelType);
      }
      if (ChannelNo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelNo);
      }
      if (RoomId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (RoomNo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomNo);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomType);
      }
      if (BettingRule != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BettingRule);
      }
      if (MaxPlayerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxPlayerCount);
      }
      if (PlayerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerCount);
      }
      if (RoomState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomState);
      }
      if (SeedMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SeedMoney);
      }
      if (PotMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PotMoney);
      }
      if (CallMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CallMoney);
      }
      if (RoomOwnerSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomOwnerSeatIndex);
      }
      if (BossSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossSeatIndex);
      }
      if (CurrentBettingIndex != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CurrentBettingIndex);
      }
      if (Jackpot != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      if (IsShowJackpot != false) {
        // A bool is always a single varint byte, so the size is the two tag bytes plus 1, with no
        // compute call.
        size += 2 + 1;
      }
      if (NumViewer != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(NumViewer);
      }
      if (MatchNo != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(MatchNo);
      }
      if (Rule != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Rule);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(XitoRoomInfo other) {
      // A null source is ignored rather than raising an exception.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this instance, so a merge can never reset a field to
      // zero, empty or false; to clear a field, assign it directly.
      if (other.ChannelType != 0) {
        ChannelType = other.ChannelType;
      }
      if (other.ChannelNo != 0) {
        ChannelNo = other.ChannelNo;
      }
      if (other.RoomId.Length != 0) {
        RoomId = other.RoomId;
      }
      if (other.RoomNo != 0) {
        RoomNo = other.RoomNo;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
      if (other.BettingRule != 0) {
        BettingRule = other.BettingRule;
      }
      if (other.MaxPlayerCount != 0) {
        MaxPlayerCount = other.MaxPlayerCount;
      }
      if (other.PlayerCount != 0) {
        PlayerCount = other.PlayerCount;
      }
      if (other.RoomState != 0) {
        RoomState = other.RoomState;
      }
      if (other.SeedMoney != 0L) {
        SeedMoney = other.SeedMoney;
      }
      if (other.PotMoney != 0L) {
        PotMoney = other.PotMoney;
      }
      if (other.CallMoney != 0L) {
        CallMoney = other.CallMoney;
      }
      if (other.RoomOwnerSeatIndex != 0) {
        RoomOwnerSeatIndex = other.RoomOwnerSeatIndex;
      }
      if (other.BossSeatIndex != 0) {
        BossSeatIndex = other.BossSeatIndex;
      }
      if (other.CurrentBettingIndex != 0) {
        CurrentBettingIndex = other.CurrentBettingIndex;
      }
      if (other.Jackpot != 0L) {
        Jackpot = other.Jackpot;
      }
      if (other.IsShowJackpot != false) {
        IsShowJackpot = other.IsShowJackpot;
      }
      if (other.NumViewer != 0) {
        NumViewer = other.NumViewer;
      }
      if (other.MatchNo != 0L) {
        MatchNo = other.MatchNo;
      }
      if (other.Rule != 0) {
        Rule = other.Rule;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and not kept, so they do not appear when this
            // instance is written again.
            input.SkipLastField();
            break;
          // Each case matches the whole tag, field number and wire type together, so a known field
          // arriving with another wire type falls to default and is skipped. If a field repeats,
          // the last value read wins.
          case 8: {
            ChannelType = input.ReadInt32();
            break;
          }
          case 16: {
            ChannelNo = input.ReadInt32();
            break;
          }
          case 26: {
            RoomId = input.ReadString();
            break;
          }
          case 32: {
            RoomNo = input.ReadInt32();
            break;
          }
          case 42: {
            Password = input.ReadString();
            break;
          }
          case 48: {
            RoomType = input.ReadInt32();
            break;
          }
          case 56: {
            BettingRule = input.ReadInt32();
            break;
          }
          case 64: {
            MaxPlayerCount = input.ReadInt32();
            break;
          }
          case 72: {
            PlayerCount = input.ReadInt32();
            break;
          }
          case 80: {
            RoomState = input.ReadInt32();
            break;
          }
          case 88: {
            // ReadInt64 matches the WriteInt64 used for this field; reading it as Int32 would cut
            // off larger values.
            SeedMoney = input.ReadInt64();
            break;
          }
          case 96: {
            PotMoney = input.ReadInt64();
            break;
          }
          case 104: {
            CallMoney = input.ReadInt64();
            break;
          }
          case 112: {
            RoomOwnerSeatIndex = input.ReadInt32();
            break;
          }
          case 120: {
            BossSeatIndex = input.ReadInt32();
            break;
          }
          // 128 is the decoded value of the two-byte tag that WriteTo emits for field 16.
          case 128: {
            CurrentBettingIndex = input.ReadInt32();
            break;
          }
          case 136: {
            Jackpot = input.ReadInt64();
            break;
          }
          case 144: {
            IsShowJackpot = input.ReadBool();
            break;
          }
          case 152: {
            NumViewer = input.ReadInt32();
            break;
          }
          case 160: {
            MatchNo = input.ReadInt64();
            break;
          }
          case 168: {
            Rule = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has no fields: it serializes to zero bytes, any two instances are equal, its hash is always 1,
  /// and parsing skips every field the input holds.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ReadyGameToS : pb::IMessage<ReadyGameToS> {
    private static readonly pb::MessageParser<ReadyGameToS> _parser = new pb::MessageParser<ReadyGameToS>(() => new ReadyGameToS());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReadyGameToS> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 6 of the same reflection message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReadyGameToS() {
    }

    /// <summary>
    /// There is no state to copy, so the copy is just a new empty instance.
    /// </summary>
    public ReadyGameToS(ReadyGameToS other) : this() {
    }

    public ReadyGameToS Clone() {
      return new ReadyGameToS(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReadyGameToS);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReadyGameToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance equals any other.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReadyGameToS other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is unknown to this type, so all input fields are skipped.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Wraps one optional RoomPlayerInfo at field 1, where null stands for absent; unlike the scalar
  /// fields above, absence here can be told apart from an empty value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddRoomPlayerInfoToC : pb::IMessage<AddRoomPlayerInfoToC> {
    private static readonly pb::MessageParser<AddRoomPlayerInfoToC> _parser = new pb::MessageParser<AddRoomPlayerInfoToC>(() => new AddRoomPlayerInfoToC());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AddRoomPlayerInfoToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int RoomPlayerInfoFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.RoomPlayerInfo roomPlayerInfo_;

    public AddRoomPlayerInfoToC() {
    }

    public AddRoomPlayerInfoToC(AddRoomPlayerInfoToC other) : this() {
      // Calls Clone on the nested message instead of copying the reference, and a null source
      // stays null.
      RoomPlayerInfo = other.roomPlayerInfo_ != null ? other.RoomPlayerInfo.Clone() : null;
    }

    public AddRoomPlayerInfoToC Clone() {
      return new AddRoomPlayerInfoToC(this);
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.RoomPlayerInfo RoomPlayerInfo {
      get { return roomPlayerInfo_; }
      set {
        // No null check: assigning null clears the field, and every method below tests
        // roomPlayerInfo_ for null before using it.
        roomPlayerInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AddRoomPlayerInfoToC);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AddRoomPlayerInfoToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal before it reaches the
      // nested Equals.
      if (!object.Equals(RoomPlayerInfo, other.RoomPlayerInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (roomPlayerInfo_ != null) hash ^= RoomPlayerInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (roomPlayerInfo_ != null) {
        // 10 is 1<<3 | 2, so the nested message is written length-prefixed, with WriteMessage
        // putting its length before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RoomPlayerInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (roomPlayerInfo_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested message's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomPlayerInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AddRoomPlayerInfoToC other) {
      if (other == null) {
        return;
      }
      // Merges into the existing nested instance, creating an empty one first when needed, instead
      // of replacing it. A source without the field leaves this one as it was.
      if (other.roomPlayerInfo_ != null) {
        if (roomPlayerInfo_ == null) {
          roomPlayerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.RoomPlayerInfo();
        }
        RoomPlayerInfo.MergeFrom(other.RoomPlayerInfo);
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
            // ReadMessage merges into the existing instance, so if field 1 occurs twice in the
            // input, the two occurrences are combined rather than the second replacing the first.
            if (roomPlayerInfo_ == null) {
              roomPlayerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.RoomPlayerInfo();
            }
            input.ReadMessage(roomPlayerInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
