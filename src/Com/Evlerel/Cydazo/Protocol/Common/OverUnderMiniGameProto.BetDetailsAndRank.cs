/*
 * Six protobuf message classes for an over/under mini game protocol: a caller's list of current
 * bets, a single bet (time and amount), a bet with nickname, type and service, a game's
 * maintenance flag, a win-streak switch with a version, and a top-rank request. Every class works
 * the same way: the static parser builds an empty instance and MergeFrom(CodedInputStream) fills
 * it tag by tag, while WriteTo and CalculateSize emit only non-default fields in field-number
 * order. MergeFrom(other) overlays only the non-default values of another instance. The only
 * nesting is MyCurrentBetListDetailRes holding MyCurrentBetDetail entries through its
 * repeated-field codec. Each Descriptor property looks up its message by position in the shared
 * reflection descriptor.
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
/// Response message holding any number of MyCurrentBetDetail entries plus one MiniGameType service
/// id. The list is the only repeated field in these classes, so it is the only field whose merge
/// appends instead of overwriting.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class MyCurrentBetListDetailRes : pb::IMessage<MyCurrentBetListDetailRes> {
  /// <summary>
  /// One shared, stateless parser per class: ParseFrom creates an empty instance through this
  /// factory and then calls MergeFrom(CodedInputStream) on it.
  /// </summary>
  private static readonly pb::MessageParser<MyCurrentBetListDetailRes> _parser = new pb::MessageParser<MyCurrentBetListDetailRes>(() => new MyCurrentBetListDetailRes());
  public static pb::MessageParser<MyCurrentBetListDetailRes> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 50 must equal this message's position in the reflection descriptor's message list; the
    // classes below use 51 to 55 in the same way, so each index must move if the message order
    // changes.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[50]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public MyCurrentBetListDetailRes() {
  }

  /// <summary>
  /// The list is cloned, not shared, and RepeatedField.Clone deep-clones message elements, so
  /// editing the copy's entries leaves the original untouched.
  /// </summary>
  public MyCurrentBetListDetailRes(MyCurrentBetListDetailRes other) : this() {
    betList_ = other.betList_.Clone();
    serviceId_ = other.serviceId_;
  }

  public MyCurrentBetListDetailRes Clone() {
    return new MyCurrentBetListDetailRes(this);
  }

  public const int BetListFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 shifted left by three bits, OR wire type 2 (length-delimited): (1 &lt;&lt;
  /// 3) | 2 = 10. Each list entry is written as its own length-prefixed record.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.MyCurrentBetDetail> _repeated_betList_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.MyCurrentBetDetail.Parser);
  /// <summary>
  /// Readonly and never null. There is no setter, so callers change the contents through Add, Clear
  /// and indexers, and an empty list means "no bets".
  /// </summary>
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MyCurrentBetDetail> betList_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MyCurrentBetDetail>();
  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MyCurrentBetDetail> BetList {
    get { return betList_; }
  }

  public const int ServiceIdFieldNumber = 2;
  /// <summary>
  /// The zero enum value doubles as "unset": WriteTo skips it, and a receiver cannot tell an
  /// explicit zero from a missing field.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
    get { return serviceId_; }
    set {
      serviceId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as MyCurrentBetListDetailRes);
  }
  public bool Equals(MyCurrentBetListDetailRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares count and then each element in order, so the same bets in a
    // different order are not equal.
    if(!betList_.Equals(other.betList_)) return false;
    if (ServiceId != other.ServiceId) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in, even for an empty list; only the scalar field is skipped
    // when it is zero.
    hash ^= betList_.GetHashCode();
    if (ServiceId != 0) {
      hash ^= ServiceId.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Writes one tag-10 record per entry and nothing at all for an empty list.
    betList_.WriteTo(output, _repeated_betList_codec);
    if (ServiceId != 0) {
      // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0 = 16.
      output.WriteRawTag(16);
      output.WriteEnum((int) ServiceId);
    }
  }

  public int CalculateSize() {
    int size = 0;
    size += betList_.CalculateSize(_repeated_betList_codec);
    if (ServiceId != 0) {
      // One byte for the tag plus the varint of the enum. Example: ServiceId 3 gives 1 + 1 = 2
      // bytes. A negative enum value is sign-extended and takes 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
    }
    return size;
  }

  /// <summary>
  /// The incoming entries are appended after the existing ones, so merging twice duplicates them.
  /// ServiceId changes only when the other value is non-zero, which means merging can never reset
  /// it to zero.
  /// </summary>
  public void MergeFrom(MyCurrentBetListDetailRes other) {
    if (other == null) {
      return;
    }
    betList_.Add(other.betList_);
    if (other.ServiceId != 0) {
      ServiceId = other.ServiceId;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. The same read loop appears
    // in every class here.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Fields with unrecognised tags are skipped and not kept, so reading and then rewriting
          // a message drops them.
          input.SkipLastField();
          break;
        case 10: {
          // Appends one entry per tag-10 record, so entries spread across the stream accumulate in
          // arrival order.
          betList_.AddEntriesFrom(input, _repeated_betList_codec);
          break;
        }
        case 16: {
          // A plain cast keeps enum numbers that MiniGameType does not define as their raw integer
          // value; no error is raised.
          serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class MyCurrentBetDetail : pb::IMessage<MyCurrentBetDetail> {
  private static readonly pb::MessageParser<MyCurrentBetDetail> _parser = new pb::MessageParser<MyCurrentBetDetail>(() => new MyCurrentBetDetail());
  public static pb::MessageParser<MyCurrentBetDetail> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[51]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public MyCurrentBetDetail() {
  }

  public MyCurrentBetDetail(MyCurrentBetDetail other) : this() {
    // Both fields are value types, so this copy is fully independent of the source.
    betTime_ = other.betTime_;
    betMoney_ = other.betMoney_;
  }

  public MyCurrentBetDetail Clone() {
    return new MyCurrentBetDetail(this);
  }

  public const int BetTimeFieldNumber = 1;
  private long betTime_;
  public long BetTime {
    get { return betTime_; }
    set {
      betTime_ = value;
    }
  }

  public const int BetMoneyFieldNumber = 2;
  private long betMoney_;
  public long BetMoney {
    get { return betMoney_; }
    set {
      betMoney_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as MyCurrentBetDetail);
  }
  public bool Equals(MyCurrentBetDetail other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (BetTime != other.BetTime) return false;
    if (BetMoney != other.BetMoney) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Zero fields are left out of the hash, which matches WriteTo leaving them off the wire.
    if (BetTime != 0L) {
      hash ^= BetTime.GetHashCode();
    }
    if (BetMoney != 0L) {
      hash ^= BetMoney.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint.
    if (BetTime != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(BetTime);
    }
    if (BetMoney != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(BetMoney);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (BetTime != 0L) {
      // Example: BetMoney 1000 needs 10 bits, so its varint takes 2 bytes, and with the tag the
      // field costs 3 bytes. Negative int64 values always take 10 bytes plus the tag.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetTime);
    }
    if (BetMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMoney);
    }
    return size;
  }

  /// <summary>
  /// A zero in the other message never overwrites a value here, so a merge cannot clear BetTime or
  /// BetMoney.
  /// </summary>
  public void MergeFrom(MyCurrentBetDetail other) {
    if (other == null) {
      return;
    }
    if (other.BetTime != 0L) {
      BetTime = other.BetTime;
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
          // Each occurrence of tag 8 overwrites the previous value, so the last one in the stream
          // wins.
          BetTime = input.ReadInt64();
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

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CurrentBetDetail : pb::IMessage<CurrentBetDetail> {
  private static readonly pb::MessageParser<CurrentBetDetail> _parser = new pb::MessageParser<CurrentBetDetail>(() => new CurrentBetDetail());
  public static pb::MessageParser<CurrentBetDetail> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[52]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public CurrentBetDetail() {
  }

  public CurrentBetDetail(CurrentBetDetail other) : this() {
    betTime_ = other.betTime_;
    betMoney_ = other.betMoney_;
    // Strings are immutable, so copying the reference is enough for an independent copy.
    nickname_ = other.nickname_;
    betType_ = other.betType_;
    waitting_ = other.waitting_;
    serviceId_ = other.serviceId_;
  }

  public CurrentBetDetail Clone() {
    return new CurrentBetDetail(this);
  }

  public const int BetTimeFieldNumber = 1;
  private long betTime_;
  public long BetTime {
    get { return betTime_; }
    set {
      betTime_ = value;
    }
  }

  public const int BetMoneyFieldNumber = 2;
  private long betMoney_;
  public long BetMoney {
    get { return betMoney_; }
    set {
      betMoney_ = value;
    }
  }

  public const int NicknameFieldNumber = 3;
  /// <summary>
  /// Starts as the empty string, never null. The setter throws ArgumentNullException on null, so
  /// code reading Nickname needs no null check.
  /// </summary>
  private string nickname_ = "";
  public string Nickname {
    get { return nickname_; }
    set {
      nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int BetTypeFieldNumber = 4;
  private global::Com.Evlerel.Cydazo.Protocol.Common.BettingType betType_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.BettingType BetType {
    get { return betType_; }
    set {
      betType_ = value;
    }
  }

  public const int WaittingFieldNumber = 5;
  private bool waitting_;
  public bool Waitting {
    get { return waitting_; }
    set {
      waitting_ = value;
    }
  }

  public const int ServiceIdFieldNumber = 6;
  private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
    get { return serviceId_; }
    set {
      serviceId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as CurrentBetDetail);
  }
  public bool Equals(CurrentBetDetail other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (BetTime != other.BetTime) return false;
    if (BetMoney != other.BetMoney) return false;
    // C# string inequality compares ordinal character content, not references.
    if (Nickname != other.Nickname) return false;
    if (BetType != other.BetType) return false;
    if (Waitting != other.Waitting) return false;
    if (ServiceId != other.ServiceId) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (BetTime != 0L) hash ^= BetTime.GetHashCode();
    if (BetMoney != 0L) hash ^= BetMoney.GetHashCode();
    // An empty nickname counts as unset and is left out of the hash, the output and any merge.
    if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
    if (BetType != 0) hash ^= BetType.GetHashCode();
    if (Waitting != false) hash ^= Waitting.GetHashCode();
    if (ServiceId != 0) hash ^= ServiceId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (BetTime != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(BetTime);
    }
    if (BetMoney != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(BetMoney);
    }
    if (Nickname.Length != 0) {
      // Tag 26 is field 3 with wire type 2: (3 << 3) | 2 = 26.
      output.WriteRawTag(26);
      output.WriteString(Nickname);
    }
    if (BetType != 0) {
      output.WriteRawTag(32);
      output.WriteEnum((int) BetType);
    }
    if (Waitting != false) {
      output.WriteRawTag(40);
      output.WriteBool(Waitting);
    }
    if (ServiceId != 0) {
      output.WriteRawTag(48);
      output.WriteEnum((int) ServiceId);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (BetTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetTime);
    }
    if (BetMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMoney);
    }
    if (Nickname.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Example: "abc" is 1 + 3 =
      // 4, and with the tag byte the field costs 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
    }
    if (BetType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BetType);
    }
    if (Waitting != false) {
      // A true bool always costs one tag byte plus one value byte.
      size += 1 + 1;
    }
    if (ServiceId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
    }
    return size;
  }

  public void MergeFrom(CurrentBetDetail other) {
    if (other == null) {
      return;
    }
    if (other.BetTime != 0L) {
      BetTime = other.BetTime;
    }
    if (other.BetMoney != 0L) {
      BetMoney = other.BetMoney;
    }
    // Only non-empty, non-zero and true values are copied, so a merge can set fields but never
    // reset them to their defaults.
    if (other.Nickname.Length != 0) {
      Nickname = other.Nickname;
    }
    if (other.BetType != 0) {
      BetType = other.BetType;
    }
    if (other.Waitting != false) {
      Waitting = other.Waitting;
    }
    if (other.ServiceId != 0) {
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
          BetTime = input.ReadInt64();
          break;
        }
        case 16: {
          BetMoney = input.ReadInt64();
          break;
        }
        case 26: {
          // Goes through the setter. ReadString returns an empty string for an empty payload, so
          // the null check in the setter cannot trip here.
          Nickname = input.ReadString();
          break;
        }
        case 32: {
          // Writes the backing field directly; the property setter would do the same, since it has
          // no check.
          betType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingType) input.ReadEnum();
          break;
        }
        case 40: {
          Waitting = input.ReadBool();
          break;
        }
        case 48: {
          serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
          break;
        }
      }
    }
  }

}

///점검 상태 구조체
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class MaintenanceGame : pb::IMessage<MaintenanceGame> {
  /// <summary>
  /// Three fields: a GameName string, an IsMaintain flag and a Gameid string. The id is a string
  /// and is compared, hashed and written as text.
  /// </summary>
  private static readonly pb::MessageParser<MaintenanceGame> _parser = new pb::MessageParser<MaintenanceGame>(() => new MaintenanceGame());
  public static pb::MessageParser<MaintenanceGame> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[53]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public MaintenanceGame() {
  }

  public MaintenanceGame(MaintenanceGame other) : this() {
    gameName_ = other.gameName_;
    isMaintain_ = other.isMaintain_;
    gameid_ = other.gameid_;
  }

  public MaintenanceGame Clone() {
    return new MaintenanceGame(this);
  }

  public const int GameNameFieldNumber = 1;
  /// <summary>
  /// Defaults to the empty string. Like Gameid, it cannot be set to null.
  /// </summary>
  private string gameName_ = "";
  public string GameName {
    get { return gameName_; }
    set {
      gameName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int IsMaintainFieldNumber = 2;
  private bool isMaintain_;
  public bool IsMaintain {
    get { return isMaintain_; }
    set {
      isMaintain_ = value;
    }
  }

  public const int GameidFieldNumber = 3;
  private string gameid_ = "";
  public string Gameid {
    get { return gameid_; }
    set {
      gameid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as MaintenanceGame);
  }
  public bool Equals(MaintenanceGame other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (GameName != other.GameName) return false;
    if (IsMaintain != other.IsMaintain) return false;
    if (Gameid != other.Gameid) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Each empty string and false flag is skipped, so a fresh instance hashes to 1.
    if (GameName.Length != 0) hash ^= GameName.GetHashCode();
    if (IsMaintain != false) hash ^= IsMaintain.GetHashCode();
    if (Gameid.Length != 0) hash ^= Gameid.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (GameName.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(GameName);
    }
    // False is never written, so a receiver reads a missing field and an explicit false the same
    // way.
    if (IsMaintain != false) {
      output.WriteRawTag(16);
      output.WriteBool(IsMaintain);
    }
    if (Gameid.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Gameid);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (GameName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(GameName);
    }
    if (IsMaintain != false) {
      // Tag byte plus one byte for the true value.
      size += 1 + 1;
    }
    if (Gameid.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Gameid);
    }
    return size;
  }

  public void MergeFrom(MaintenanceGame other) {
    if (other == null) {
      return;
    }
    if (other.GameName.Length != 0) {
      GameName = other.GameName;
    }
    // A merge can switch IsMaintain on but never off. To clear it, assign IsMaintain = false
    // directly.
    if (other.IsMaintain != false) {
      IsMaintain = other.IsMaintain;
    }
    if (other.Gameid.Length != 0) {
      Gameid = other.Gameid;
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
          // The last GameName in the stream wins.
          GameName = input.ReadString();
          break;
        }
        case 16: {
          IsMaintain = input.ReadBool();
          break;
        }
        case 26: {
          Gameid = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Two fields: an int32 Version and an IsEnable flag, both skipped on the wire at their defaults of
/// 0 and false.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class EnableWinStreak : pb::IMessage<EnableWinStreak> {
  private static readonly pb::MessageParser<EnableWinStreak> _parser = new pb::MessageParser<EnableWinStreak>(() => new EnableWinStreak());
  public static pb::MessageParser<EnableWinStreak> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[54]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public EnableWinStreak() {
  }

  public EnableWinStreak(EnableWinStreak other) : this() {
    version_ = other.version_;
    isEnable_ = other.isEnable_;
  }

  public EnableWinStreak Clone() {
    return new EnableWinStreak(this);
  }

  public const int VersionFieldNumber = 1;
  /// <summary>
  /// Plain int32 with no range check; any value, including negative ones, is accepted.
  /// </summary>
  private int version_;
  public int Version {
    get { return version_; }
    set {
      version_ = value;
    }
  }

  public const int IsEnableFieldNumber = 2;
  private bool isEnable_;
  public bool IsEnable {
    get { return isEnable_; }
    set {
      isEnable_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as EnableWinStreak);
  }
  public bool Equals(EnableWinStreak other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Version != other.Version) return false;
    if (IsEnable != other.IsEnable) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (Version != 0) hash ^= Version.GetHashCode();
    if (IsEnable != false) hash ^= IsEnable.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (Version != 0) {
      output.WriteRawTag(8);
      // Written as a varint; negative values are sign-extended to 64 bits first.
      output.WriteInt32(Version);
    }
    if (IsEnable != false) {
      output.WriteRawTag(16);
      output.WriteBool(IsEnable);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Version != 0) {
      // Example: Version 2 gives 1 + 1 = 2 bytes, and Version -1 gives 1 + 10 = 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
    }
    if (IsEnable != false) {
      size += 1 + 1;
    }
    return size;
  }

  public void MergeFrom(EnableWinStreak other) {
    if (other == null) {
      return;
    }
    // A zero Version in the other message leaves the current Version in place.
    if (other.Version != 0) {
      Version = other.Version;
    }
    if (other.IsEnable != false) {
      IsEnable = other.IsEnable;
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
          // ReadInt32 reads the varint and truncates it to 32 bits, which matches how WriteInt32
          // sign-extends.
          Version = input.ReadInt32();
          break;
        }
        case 16: {
          IsEnable = input.ReadBool();
          break;
        }
      }
    }
  }

}

// Top 랭킹 to-s
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class TopRankToS : pb::IMessage<TopRankToS> {
  /// <summary>
  /// Six fields: a MiniGameType, a CydazoId string, two plain int32 values Type and Value, and two
  /// flags IsAdm and Win. Type is an int here, not an enum.
  /// </summary>
  private static readonly pb::MessageParser<TopRankToS> _parser = new pb::MessageParser<TopRankToS>(() => new TopRankToS());
  public static pb::MessageParser<TopRankToS> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[55]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public TopRankToS() {
  }

  public TopRankToS(TopRankToS other) : this() {
    serviceId_ = other.serviceId_;
    // All six fields are immutable values or strings, so this copy shares nothing that can change.
    cydazoId_ = other.cydazoId_;
    type_ = other.type_;
    value_ = other.value_;
    isAdm_ = other.isAdm_;
    win_ = other.win_;
  }

  public TopRankToS Clone() {
    return new TopRankToS(this);
  }

  public const int ServiceIdFieldNumber = 1;
  private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
    get { return serviceId_; }
    set {
      serviceId_ = value;
    }
  }

  public const int CydazoIdFieldNumber = 2;
  private string cydazoId_ = "";
  public string CydazoId {
    get { return cydazoId_; }
    set {
      // Null is rejected; the empty string is the "unset" value and is left off the wire.
      cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int TypeFieldNumber = 3;
  private int type_;
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  public const int ValueFieldNumber = 4;
  private int value_;
  public int Value {
    get { return value_; }
    set {
      value_ = value;
    }
  }

  public const int IsAdmFieldNumber = 5;
  private bool isAdm_;
  public bool IsAdm {
    get { return isAdm_; }
    set {
      isAdm_ = value;
    }
  }

  public const int WinFieldNumber = 6;
  private bool win_;
  public bool Win {
    get { return win_; }
    set {
      win_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as TopRankToS);
  }
  public bool Equals(TopRankToS other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ServiceId != other.ServiceId) return false;
    if (CydazoId != other.CydazoId) return false;
    // Fields are compared one by one, and the method returns false on the first difference.
    if (Type != other.Type) return false;
    if (Value != other.Value) return false;
    if (IsAdm != other.IsAdm) return false;
    if (Win != other.Win) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Default-valued fields are skipped, so instances that differ only in unset fields hash the
    // same, just as they compare equal.
    if (ServiceId != 0) hash ^= ServiceId.GetHashCode();
    if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Value != 0) hash ^= Value.GetHashCode();
    if (IsAdm != false) hash ^= IsAdm.GetHashCode();
    if (Win != false) hash ^= Win.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (ServiceId != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) ServiceId);
    }
    if (CydazoId.Length != 0) {
      // Tag 18 is field 2 with wire type 2: (2 << 3) | 2 = 18.
      output.WriteRawTag(18);
      output.WriteString(CydazoId);
    }
    if (Type != 0) {
      // Tags 24, 32, 40 and 48 are fields 3 to 6, all varints: field number times 8.
      output.WriteRawTag(24);
      output.WriteInt32(Type);
    }
    if (Value != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Value);
    }
    if (IsAdm != false) {
      output.WriteRawTag(40);
      output.WriteBool(IsAdm);
    }
    if (Win != false) {
      output.WriteRawTag(48);
      output.WriteBool(Win);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (ServiceId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
    }
    if (CydazoId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
    }
    if (Type != 0) {
      // Example: Type 5 costs 1 + 1 = 2 bytes, Value 200 costs 1 + 2 = 3 bytes, and a negative
      // value costs 1 + 10 = 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Value != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
    }
    if (IsAdm != false) {
      size += 1 + 1;
    }
    if (Win != false) {
      // Win and IsAdm each add 2 bytes only when true.
      size += 1 + 1;
    }
    return size;
  }

  /// <summary>
  /// As in the other classes, default values in the other message never overwrite, so a merge
  /// cannot turn IsAdm or Win back to false.
  /// </summary>
  public void MergeFrom(TopRankToS other) {
    if (other == null) {
      return;
    }
    if (other.ServiceId != 0) {
      ServiceId = other.ServiceId;
    }
    if (other.CydazoId.Length != 0) {
      CydazoId = other.CydazoId;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Value != 0) {
      Value = other.Value;
    }
    if (other.IsAdm != false) {
      IsAdm = other.IsAdm;
    }
    if (other.Win != false) {
      Win = other.Win;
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
          // Writes the backing field directly with a raw cast, so enum numbers MiniGameType does
          // not define are kept.
          serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
          break;
        }
        case 18: {
          CydazoId = input.ReadString();
          break;
        }
        case 24: {
          Type = input.ReadInt32();
          break;
        }
        case 32: {
          Value = input.ReadInt32();
          break;
        }
        case 40: {
          IsAdm = input.ReadBool();
          break;
        }
        case 48: {
          Win = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
