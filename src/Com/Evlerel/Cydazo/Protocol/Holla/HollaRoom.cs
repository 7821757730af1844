/*
 * Defines the Protocol Buffers message classes for a rummy game room. They cover per-player coin
 * changes and a notice listing them, the next-turn notice, an empty draw request and its result
 * response, the drawn-card notice, and a discard request that carries one card. Each class keeps
 * its fields in private backing fields and writes only non-default fields, in field-number order,
 * through CalculateSize and WriteTo. MergeFrom(CodedInputStream) rebuilds a message by switching
 * on wire tags and skipping tags it does not know. Each class finds its schema in
 * HollaRoomProtoReflection.Descriptor by a fixed index, and its static Parser creates empty
 * instances that MergeFrom then fills.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Holla {

  #region Messages
  /// <summary>
  /// 코인 변동 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyMoneyChangeInfo : pb::IMessage<RummyMoneyChangeInfo>
  {
    /// <summary>
    /// Shared parser whose factory returns a new empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills, so parsed messages never share field state.
    /// </summary>
    private static readonly pb::MessageParser<RummyMoneyChangeInfo> _parser = new pb::MessageParser<RummyMoneyChangeInfo>(() => new RummyMoneyChangeInfo());
  
    public static pb::MessageParser<RummyMoneyChangeInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 16 must match this message's position in the descriptor's message list; the classes
      // below use 17 through 22 in order, so reordering messages in the schema without changing
      // these indices would pair a class with another message's descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[16]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public RummyMoneyChangeInfo() {
    }
    
    /// <summary>
    /// Copy constructor used by Clone; every field is a string, number or enum, so copying the
    /// backing fields is enough for an independent message.
    /// </summary>
    public RummyMoneyChangeInfo(RummyMoneyChangeInfo other) : this() {
      playerID_ = other.playerID_;
      changeAmount_ = other.changeAmount_;
      remainMoney_ = other.remainMoney_;
      rummyMoneyChangeType_ = other.rummyMoneyChangeType_;
    }
    
    public RummyMoneyChangeInfo Clone() {
      return new RummyMoneyChangeInfo(this);
    }
    
    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 1;
    /// <summary>
    /// Defaults to the empty string rather than null, which lets size, write, merge and hash code
    /// test Length without a null check; the setter keeps that rule because CheckNotNull throws
    /// ArgumentNullException on null.
    /// </summary>
    private string playerID_ = "";
    public string PlayerID {
      get { return playerID_; }
      set {
        playerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    
    /// <summary>Field number for the "changeAmount" field.</summary>
    public const int ChangeAmountFieldNumber = 2;
    /// <summary>
    /// A loss may be negative; a negative int32 is sign-extended to a 64-bit varint on the wire, so
    /// it costs 10 value bytes instead of 1 to 5.
    /// </summary>
    private int changeAmount_;
    public int ChangeAmount {
      get { return changeAmount_; }
      set {
        changeAmount_ = value;
      }
    }
    
    /// <summary>Field number for the "remainMoney" field.</summary>
    public const int RemainMoneyFieldNumber = 3;
    private long remainMoney_;
    public long RemainMoney {
      get { return remainMoney_; }
      set {
        remainMoney_ = value;
      }
    }
    
    /// <summary>Field number for the "rummyMoneyChangeType" field.</summary>
    public const int RummyMoneyChangeTypeFieldNumber = 4;
    /// <summary>
    /// Starts at UNKNOWN, the enum's zero value, which counts as unset: it is never written, hashed
    /// or copied by merging.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeType rummyMoneyChangeType_ = global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeType.UNKNOWN;
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeType RummyMoneyChangeType {
      get { return rummyMoneyChangeType_; }
      set {
        rummyMoneyChangeType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyMoneyChangeInfo);
    }
    
    /// <summary>
    /// Compares all four fields by value, so two distinct objects with the same player, amount,
    /// remaining money and change type are equal.
    /// </summary>
    public bool Equals(RummyMoneyChangeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerID != other.PlayerID) return false;
      if (ChangeAmount != other.ChangeAmount) return false;
      if (RemainMoney != other.RemainMoney) return false;
      if (RummyMoneyChangeType != other.RummyMoneyChangeType) return false;
      return true;
    }
    
    /// <summary>
    /// Starts at 1 and XORs in only fields that differ from their defaults, so a message with every
    /// field at its default hashes to 1, and equal messages always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerID.Length != 0) hash ^= PlayerID.GetHashCode();
      if (ChangeAmount != 0) hash ^= ChangeAmount.GetHashCode();
      if (RemainMoney != 0L) hash ^= RemainMoney.GetHashCode();
      if (RummyMoneyChangeType != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeType.UNKNOWN) hash ^= RummyMoneyChangeType.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    /// <summary>
    /// Writes only non-default fields, in field-number order. Each raw tag is the field number
    /// shifted left three bits plus the wire type: 10 is field 1 with length-delimited type 2, and
    /// 16, 24 and 32 are fields 2, 3 and 4 with varint type 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PlayerID);
      }
      if (ChangeAmount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChangeAmount);
      }
      if (RemainMoney != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(RemainMoney);
      }
      if (RummyMoneyChangeType != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeType.UNKNOWN) {
        output.WriteRawTag(32);
        output.WriteEnum((int) RummyMoneyChangeType);
      }
    }
    
    /// <summary>
    /// Must agree with WriteTo field by field. Each leading 1 counts the one-byte tag, which holds
    /// because every field number here is below 16, and the string size includes its length prefix.
    /// For example PlayerID "ab" with ChangeAmount 5 gives (1+1+2)+(1+1) = 6 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (PlayerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID);
      }
      if (ChangeAmount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChangeAmount);
      }
      if (RemainMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainMoney);
      }
      if (RummyMoneyChangeType != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeType.UNKNOWN) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RummyMoneyChangeType);
      }
      return size;
    }
    
    /// <summary>
    /// Copies only the other message's non-default fields, so merging can never reset a field here
    /// to empty, zero or UNKNOWN; a null argument leaves this message unchanged.
    /// </summary>
    public void MergeFrom(RummyMoneyChangeInfo other) {
      if (other == null) {
        return;
      }
      if (other.PlayerID.Length != 0) {
        PlayerID = other.PlayerID;
      }
      if (other.ChangeAmount != 0) {
        ChangeAmount = other.ChangeAmount;
      }
      if (other.RemainMoney != 0L) {
        RemainMoney = other.RemainMoney;
      }
      if (other.RummyMoneyChangeType != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeType.UNKNOWN) {
        RummyMoneyChangeType = other.RummyMoneyChangeType;
      }
    }
    
    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A field that appears twice keeps its
    /// last value. Unknown tags are skipped rather than rejected, so input carrying extra fields
    /// still parses.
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
          case 16: {
            ChangeAmount = input.ReadInt32();
            break;
          }
          case 24: {
            RemainMoney = input.ReadInt64();
            break;
          }
          case 32: {
            // Assigns the backing field directly; the cast keeps any integer read, including
            // numbers that no RummyMoneyChangeType member names.
            rummyMoneyChangeType_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 코인 변동 노티
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyMoneyChangeNoti : pb::IMessage<RummyMoneyChangeNoti>
  {
    private static readonly pb::MessageParser<RummyMoneyChangeNoti> _parser = new pb::MessageParser<RummyMoneyChangeNoti>(() => new RummyMoneyChangeNoti());
    /// <summary>
    /// Element codec for the list: tag 10 is field 1 with length-delimited wire type, and each
    /// element is parsed with RummyMoneyChangeInfo's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeInfo> _repeated_moneyChangePlayers_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeInfo.Parser);
    /// <summary>
    /// Readonly and never null; callers change the list through the MoneyChangePlayers getter,
    /// which has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeInfo> moneyChangePlayers_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeInfo>();
  
    public static pb::MessageParser<RummyMoneyChangeNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[17]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public RummyMoneyChangeNoti() {
    }
    
    public RummyMoneyChangeNoti(RummyMoneyChangeNoti other) : this() {
      // Clones the list instead of sharing it, so adding or removing entries in the copy leaves
      // the source's list unchanged.
      moneyChangePlayers_ = other.moneyChangePlayers_.Clone();
    }
    
    public RummyMoneyChangeNoti Clone() {
      return new RummyMoneyChangeNoti(this);
    }
    
    /// <summary>Field number for the "moneyChangePlayers" field.</summary>
    public const int MoneyChangePlayersFieldNumber = 1;
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMoneyChangeInfo> MoneyChangePlayers {
      get { return moneyChangePlayers_; }
    }
    
    public override bool Equals(object other) {
      return Equals(other as RummyMoneyChangeNoti);
    }
    
    public bool Equals(RummyMoneyChangeNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and elements in order, so the same player entries in
      // a different order make the notices unequal.
      if(!moneyChangePlayers_.Equals(other.moneyChangePlayers_)) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in even when the list is empty, unlike the scalar fields of the
      // other messages, which are skipped at their defaults.
      hash ^= moneyChangePlayers_.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written as its own tag-10 record with a length prefix; an empty list
      // writes nothing.
      moneyChangePlayers_.WriteTo(output, _repeated_moneyChangePlayers_codec);
    }
    
    public int CalculateSize() {
      int size = 0;
      // Adds, for each element, one tag byte plus the element's length prefix and body, matching
      // what WriteTo emits with the same codec.
      size += moneyChangePlayers_.CalculateSize(_repeated_moneyChangePlayers_codec);
      return size;
    }
    
    public void MergeFrom(RummyMoneyChangeNoti other) {
      if (other == null) {
        return;
      }
      // Appends the other notice's entries after the existing ones instead of replacing them, so
      // merging the same notice twice lists each player change twice.
      moneyChangePlayers_.Add(other.moneyChangePlayers_);
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Reads one element per tag-10 record and appends it, so entries keep the order in
            // which they arrive, even if other fields come between them.
            moneyChangePlayers_.AddEntriesFrom(input, _repeated_moneyChangePlayers_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 다음 턴 진행자 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyPlayerNextTurnNoti : pb::IMessage<RummyPlayerNextTurnNoti>
  {
    private static readonly pb::MessageParser<RummyPlayerNextTurnNoti> _parser = new pb::MessageParser<RummyPlayerNextTurnNoti>(() => new RummyPlayerNextTurnNoti());
  
    public static pb::MessageParser<RummyPlayerNextTurnNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[18]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public RummyPlayerNextTurnNoti() {
    }
    
    /// <summary>
    /// All four fields are strings, numbers or an enum, so copying the backing fields yields an
    /// independent message.
    /// </summary>
    public RummyPlayerNextTurnNoti(RummyPlayerNextTurnNoti other) : this() {
      playerID_ = other.playerID_;
      remainTurnDuration_ = other.remainTurnDuration_;
      starterID_ = other.starterID_;
      playerState_ = other.playerState_;
    }
    
    public RummyPlayerNextTurnNoti Clone() {
      return new RummyPlayerNextTurnNoti(this);
    }
    
    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 1;
    private string playerID_ = "";
    /// <summary>
    /// 턴을 잡은 플레이어 ID
    /// </summary>
    public string PlayerID {
      get { return playerID_; }
      set {
        playerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    
    /// <summary>Field number for the "remainTurnDuration" field.</summary>
    public const int RemainTurnDurationFieldNumber = 2;
    private int remainTurnDuration_;
    /// <summary>
    /// Zero is the default and is not sent, so a receiver cannot tell an explicit 0 from a field
    /// that was never set.
    /// </summary>
    public int RemainTurnDuration {
      get { return remainTurnDuration_; }
      set {
        remainTurnDuration_ = value;
      }
    }
    
    /// <summary>Field number for the "starterID" field.</summary>
    public const int StarterIDFieldNumber = 3;
    /// <summary>
    /// StarterID is a string in field 3, so its tag is 26 (3 shifted left three bits plus wire type
    /// 2), not the 24 used by a numeric field 3.
    /// </summary>
    private string starterID_ = "";
    public string StarterID {
      get { return starterID_; }
      set {
        starterID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    
    /// <summary>Field number for the "playerState" field.</summary>
    public const int PlayerStateFieldNumber = 4;
    /// <summary>
    /// RP_INVALID is the zero value and marks the state as unset: it is skipped when writing,
    /// hashing and merging.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState playerState_ = global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState.RP_INVALID;
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState PlayerState {
      get { return playerState_; }
      set {
        playerState_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyPlayerNextTurnNoti);
    }
    
    public bool Equals(RummyPlayerNextTurnNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerID != other.PlayerID) return false;
      if (RemainTurnDuration != other.RemainTurnDuration) return false;
      if (StarterID != other.StarterID) return false;
      if (PlayerState != other.PlayerState) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerID.Length != 0) hash ^= PlayerID.GetHashCode();
      if (RemainTurnDuration != 0) hash ^= RemainTurnDuration.GetHashCode();
      if (StarterID.Length != 0) hash ^= StarterID.GetHashCode();
      if (PlayerState != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState.RP_INVALID) hash ^= PlayerState.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    /// <summary>
    /// Tags 10 and 26 are the two length-delimited string fields 1 and 3; 16 and 32 are the varint
    /// fields 2 and 4.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PlayerID);
      }
      if (RemainTurnDuration != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RemainTurnDuration);
      }
      if (StarterID.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(StarterID);
      }
      if (PlayerState != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState.RP_INVALID) {
        output.WriteRawTag(32);
        output.WriteEnum((int) PlayerState);
      }
    }
    
    /// <summary>
    /// Each 1 is a one-byte tag; for example PlayerID "p1", RemainTurnDuration 30 and no other
    /// fields give (1+1+2)+(1+1) = 6 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (PlayerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID);
      }
      if (RemainTurnDuration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainTurnDuration);
      }
      if (StarterID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StarterID);
      }
      if (PlayerState != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState.RP_INVALID) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PlayerState);
      }
      return size;
    }
    
    /// <summary>
    /// Non-default fields of the other notice overwrite this one's; a default in the other notice
    /// leaves the field here as it is.
    /// </summary>
    public void MergeFrom(RummyPlayerNextTurnNoti other) {
      if (other == null) {
        return;
      }
      if (other.PlayerID.Length != 0) {
        PlayerID = other.PlayerID;
      }
      if (other.RemainTurnDuration != 0) {
        RemainTurnDuration = other.RemainTurnDuration;
      }
      if (other.StarterID.Length != 0) {
        StarterID = other.StarterID;
      }
      if (other.PlayerState != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState.RP_INVALID) {
        PlayerState = other.PlayerState;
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
            RemainTurnDuration = input.ReadInt32();
            break;
          }
          case 26: {
            StarterID = input.ReadString();
            break;
          }
          case 32: {
            // The cast keeps any integer read, so a state number with no named RummyPlayerState
            // member survives parsing and is written back unchanged.
            playerState_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerState) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 드로우 카드 요청
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyUserDrawCardReq : pb::IMessage<RummyUserDrawCardReq>
  {
    private static readonly pb::MessageParser<RummyUserDrawCardReq> _parser = new pb::MessageParser<RummyUserDrawCardReq>(() => new RummyUserDrawCardReq());
  
    public static pb::MessageParser<RummyUserDrawCardReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[19]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public RummyUserDrawCardReq() {
    }
    
    /// <summary>
    /// The message has no fields, so the copy constructor has nothing to copy and Clone returns a
    /// new empty instance.
    /// </summary>
    public RummyUserDrawCardReq(RummyUserDrawCardReq other) : this() {
    }
    
    public RummyUserDrawCardReq Clone() {
      return new RummyUserDrawCardReq(this);
    }

    public override bool Equals(object other) {
      return Equals(other as RummyUserDrawCardReq);
    }
    
    /// <summary>
    /// With no fields, any two non-null instances are equal, which is why GetHashCode returns 1 for
    /// every instance.
    /// </summary>
    public bool Equals(RummyUserDrawCardReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    /// <summary>
    /// Writes nothing, so a serialized request is zero bytes long, consistent with CalculateSize
    /// returning 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }
    
    public int CalculateSize() {
      int size = 0;
      return size;
    }
    
    public void MergeFrom(RummyUserDrawCardReq other) {
      if (other == null) {
        return;
      }
    }
    
    /// <summary>
    /// Every tag is unknown to this message and skipped, so any well-formed input parses into the
    /// same empty request.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// 드로우 카드 응답
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyUserDrawCardRes : pb::IMessage<RummyUserDrawCardRes>
  {
    private static readonly pb::MessageParser<RummyUserDrawCardRes> _parser = new pb::MessageParser<RummyUserDrawCardRes>(() => new RummyUserDrawCardRes());
  
    public static pb::MessageParser<RummyUserDrawCardRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[20]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public RummyUserDrawCardRes() {
    }
    
    public RummyUserDrawCardRes(RummyUserDrawCardRes other) : this() {
      result_ = other.result_;
    }
    
    public RummyUserDrawCardRes Clone() {
      return new RummyUserDrawCardRes(this);
    }
    
    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Defaults to Success, the enum's zero value, so a Success response serializes to zero bytes
    /// and an empty input is read as Success.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardRes.Types.Result result_ = global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardRes.Types.Result.Success;
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardRes.Types.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyUserDrawCardRes);
    }
    
    public bool Equals(RummyUserDrawCardRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-Success result changes the hash from 1, matching Equals, which compares nothing
      // else.
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardRes.Types.Result.Success) hash ^= Result.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    /// <summary>
    /// Only Error, or a number with no member name, is written; tag 8 is field 1 with varint wire
    /// type 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardRes.Types.Result.Success) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardRes.Types.Result.Success) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }
    
    public void MergeFrom(RummyUserDrawCardRes other) {
      if (other == null) {
        return;
      }
      // Merging a Success response never overwrites an Error held here, because Success is the
      // default and is skipped.
      if (other.Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardRes.Types.Result.Success) {
        Result = other.Result;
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
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDrawCardRes.Types.Result) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RummyUserDrawCardRes message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// The numbers travel on the wire; the OriginalName attributes give the schema names the JSON
      /// formatter uses in ToString.
      /// </summary>
      public enum Result {
        /// <summary>
        /// 성공
        /// </summary>
        [pbr::OriginalName("SUCCESS")] Success = 0,
        /// <summary>
        /// 에러
        /// </summary>
        [pbr::OriginalName("ERROR")] Error = 1,
      }

    }
    #endregion
    
  }

  /// <summary>
  /// 드로우 카드 정보 노티
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyPlayerDrawCardNoti : pb::IMessage<RummyPlayerDrawCardNoti>
  {
    private static readonly pb::MessageParser<RummyPlayerDrawCardNoti> _parser = new pb::MessageParser<RummyPlayerDrawCardNoti>(() => new RummyPlayerDrawCardNoti());
  
    public static pb::MessageParser<RummyPlayerDrawCardNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[21]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public RummyPlayerDrawCardNoti() {
    }
    
    public RummyPlayerDrawCardNoti(RummyPlayerDrawCardNoti other) : this() {
      playerID_ = other.playerID_;
      // Clones the card through its Clone method instead of sharing the reference, so changing the
      // copy's card leaves the source's card unchanged; a null card stays null.
      NewCardDraw = other.newCardDraw_ != null ? other.NewCardDraw.Clone() : null;
    }
    
    public RummyPlayerDrawCardNoti Clone() {
      return new RummyPlayerDrawCardNoti(this);
    }
    
    /// <summary>Field number for the "playerID" field.</summary>
    public const int PlayerIDFieldNumber = 1;
    private string playerID_ = "";
    public string PlayerID {
      get { return playerID_; }
      set {
        playerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    
    /// <summary>Field number for the "newCardDraw" field.</summary>
    public const int NewCardDrawFieldNumber = 2;
    /// <summary>
    /// Null means the card is absent; unlike the string fields it has no non-null default, and the
    /// setter accepts null to clear it, so readers must check NewCardDraw for null.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard newCardDraw_;
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard NewCardDraw {
      get { return newCardDraw_; }
      set {
        newCardDraw_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyPlayerDrawCardNoti);
    }
    
    public bool Equals(RummyPlayerDrawCardNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerID != other.PlayerID) return false;
      // object.Equals treats two nulls as equal and otherwise calls RummyCard's Equals, so notices
      // without a card compare equal when their player IDs match.
      if (!object.Equals(NewCardDraw, other.NewCardDraw)) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerID.Length != 0) hash ^= PlayerID.GetHashCode();
      if (newCardDraw_ != null) hash ^= NewCardDraw.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PlayerID);
      }
      if (newCardDraw_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the card's size as a length prefix before its fields; tag 18 is
        // field 2 with wire type 2.
        output.WriteMessage(NewCardDraw);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      if (PlayerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID);
      }
      if (newCardDraw_ != null) {
        // ComputeMessageSize includes the length prefix, so even an empty card costs 2 bytes: one
        // tag byte and one zero-length byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewCardDraw);
      }
      return size;
    }
    
    public void MergeFrom(RummyPlayerDrawCardNoti other) {
      if (other == null) {
        return;
      }
      if (other.PlayerID.Length != 0) {
        PlayerID = other.PlayerID;
      }
      // Merges the other card into the card held here field by field rather than replacing it,
      // creating an empty card first if none is held; the other card object itself is not stored.
      if (other.newCardDraw_ != null) {
        if (newCardDraw_ == null) {
          NewCardDraw = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
        }
        NewCardDraw.MergeFrom(other.NewCardDraw);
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
          case 18: {
            // A second tag-18 record in the same input merges into the card read earlier instead
            // of replacing it, so fields absent from the later record keep their earlier values.
            if (newCardDraw_ == null) {
              NewCardDraw = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
            }
            // ReadMessage reads the length prefix and parses only that many bytes into the card,
            // and then the outer loop continues with the next tag.
            input.ReadMessage(NewCardDraw);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 카드 디스카드 요청
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyUserDiscardReq : pb::IMessage<RummyUserDiscardReq>
  {
    private static readonly pb::MessageParser<RummyUserDiscardReq> _parser = new pb::MessageParser<RummyUserDiscardReq>(() => new RummyUserDiscardReq());
  
    public static pb::MessageParser<RummyUserDiscardReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[22]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public RummyUserDiscardReq() {
    }
    
    public RummyUserDiscardReq(RummyUserDiscardReq other) : this() {
      // Clones the card instead of sharing it, so the copied request can change its card without
      // touching the source; a null card stays null.
      Card = other.card_ != null ? other.Card.Clone() : null;
    }
    
    public RummyUserDiscardReq Clone() {
      return new RummyUserDiscardReq(this);
    }
    
    /// <summary>Field number for the "card" field.</summary>
    public const int CardFieldNumber = 1;
    /// <summary>
    /// The card to discard; null means absent, and a request without a card serializes to zero
    /// bytes and parses back with Card still null.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard card_;
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard Card {
      get { return card_; }
      set {
        card_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyUserDiscardReq);
    }
    
    public bool Equals(RummyUserDiscardReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side, so two requests without a card are equal, and a
      // request with a card never equals one without.
      if (!object.Equals(Card, other.Card)) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      if (card_ != null) hash ^= Card.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 here is field 1 with length-delimited wire type, carrying the embedded card with
      // its length prefix.
      if (card_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Card);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      if (card_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Card);
      }
      return size;
    }
    
    public void MergeFrom(RummyUserDiscardReq other) {
      if (other == null) {
        return;
      }
      // Field-by-field merge into the held card, creating one if needed, so non-default fields of
      // the other card overwrite and the rest stay.
      if (other.card_ != null) {
        if (card_ == null) {
          Card = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
        }
        Card.MergeFrom(other.Card);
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
            // As with the drawn card, repeated tag-10 records merge into one card rather than the
            // last one replacing the others.
            if (card_ == null) {
              Card = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
            }
            input.ReadMessage(Card);
            break;
          }
        }
      }
    }

  }

  #endregion
  
}

#endregion Designer generated code
