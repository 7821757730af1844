/*
 * Defines five protobuf message classes that carry a MiniGameType, a BettingType, money amounts,
 * player counts, a bet time and string ids, all read from and written to the protobuf wire format.
 * Every class has the same parts: a static parser, a descriptor looked up by index in
 * OverUnderMiniGameProtoReflection, one property per field, value equality, size calculation, and
 * read and write methods on coded streams. WriteTo and CalculateSize skip exactly the same
 * default-valued fields, so a change to one must be mirrored in the other. A field set to zero or
 * to an empty string is never written, so on the wire it cannot be told apart from a field that
 * was never set.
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
/// Message with a single MiniGameType field, number 1. An instance whose ServiceId is the enum's
/// zero value serializes to zero bytes.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ReceivedResultToS : pb::IMessage<ReceivedResultToS> {
  /// <summary>
  /// One parser is shared by all callers. Its factory lambda builds a fresh, empty instance for
  /// each parse, and the parsed fields are then merged into that instance.
  /// </summary>
  private static readonly pb::MessageParser<ReceivedResultToS> _parser = new pb::MessageParser<ReceivedResultToS>(() => new ReceivedResultToS());
  public static pb::MessageParser<ReceivedResultToS> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 26 picks this message's entry from the reflection descriptor's message list, which
    // follows the order the messages are declared in. The descriptor and this index must agree, or
    // reflection and JSON formatting will describe the wrong message.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[26]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ReceivedResultToS() {
  }

  /// <summary>
  /// Copies the one field. Clone relies on this constructor, so the copy is a separate object whose
  /// ServiceId can change without affecting the source.
  /// </summary>
  public ReceivedResultToS(ReceivedResultToS other) : this() {
    serviceId_ = other.serviceId_;
  }

  public ReceivedResultToS Clone() {
    return new ReceivedResultToS(this);
  }

  /// <summary>Field number for the "serviceId" field.</summary>
  public const int ServiceIdFieldNumber = 1;
  private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
    get { return serviceId_; }
    set {
      serviceId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ReceivedResultToS);
  }

  /// <summary>
  /// A null argument gives false and the same reference gives true. Otherwise the instances are
  /// equal exactly when their ServiceId values match.
  /// </summary>
  public bool Equals(ReceivedResultToS other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ServiceId != other.ServiceId) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in only non-default fields, so a default instance hashes to 1. Instances
  /// that Equals treats as equal always get the same hash.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (ServiceId != 0) hash ^= ServiceId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Raw tag 8 is field number 1 shifted left three bits with wire type 0 (varint). CalculateSize
  /// must count exactly the bytes written here.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (ServiceId != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) ServiceId);
    }
  }

  /// <summary>
  /// Counts one tag byte plus the varint length of the enum value. For example, ServiceId 3 gives 1
  /// + 1 = 2 bytes. A negative enum value is sign-extended and takes 10 varint bytes.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (ServiceId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
    }
    return size;
  }

  /// <summary>
  /// A null source is ignored. Only a non-zero ServiceId is copied, so merging can overwrite a
  /// value but can never reset it to zero.
  /// </summary>
  public void MergeFrom(ReceivedResultToS other) {
    if (other == null) {
      return;
    }
    if (other.ServiceId != 0) {
      ServiceId = other.ServiceId;
    }
  }

  /// <summary>
  /// Reads until ReadTag returns 0 at the end of the input. Any other tag, including field 1 sent
  /// with a non-varint wire type, is skipped. If field 1 appears twice, the last value wins. The
  /// integer is cast to MiniGameType without checking that it names a defined member.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Same single field, field number and wire layout as ReceivedResultToS, so bytes written by one
/// parse as the other. It is still a separate type: Equals(object) with a ReceivedResultToS gets
/// null from the as cast and returns false.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ReceivedResultToC : pb::IMessage<ReceivedResultToC> {
  private static readonly pb::MessageParser<ReceivedResultToC> _parser = new pb::MessageParser<ReceivedResultToC>(() => new ReceivedResultToC());
  public static pb::MessageParser<ReceivedResultToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 27 in the same descriptor's message list. The descriptor is the only thing that tells
    // this type apart from ReceivedResultToS.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[27]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ReceivedResultToC() {
  }

  public ReceivedResultToC(ReceivedResultToC other) : this() {
    serviceId_ = other.serviceId_;
  }

  public ReceivedResultToC Clone() {
    return new ReceivedResultToC(this);
  }

  /// <summary>Field number for the "serviceId" field.</summary>
  public const int ServiceIdFieldNumber = 1;
  private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
    get { return serviceId_; }
    set {
      serviceId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ReceivedResultToC);
  }

  public bool Equals(ReceivedResultToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ServiceId != other.ServiceId) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (ServiceId != 0) hash ^= ServiceId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes tag 8 then the varint value, and only when ServiceId is non-zero, which matches the
  /// check in CalculateSize.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (ServiceId != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) ServiceId);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (ServiceId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
    }
    return size;
  }

  public void MergeFrom(ReceivedResultToC other) {
    if (other == null) {
      return;
    }
    if (other.ServiceId != 0) {
      ServiceId = other.ServiceId;
    }
  }

  /// <summary>
  /// Decodes the same way as ReceivedResultToS. Unknown tags are skipped and the enum value is cast
  /// without validation.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request carrying the player's CydazoId as field 1 and the mini-game id as field 2. An empty id
/// or a zero ServiceId is omitted from the wire rather than sent.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class MyCurrentBetToService : pb::IMessage<MyCurrentBetToService> {
  /// <summary>
  /// Shared parser; each parse starts from an instance whose CydazoId is "" and whose ServiceId is
  /// zero.
  /// </summary>
  private static readonly pb::MessageParser<MyCurrentBetToService> _parser = new pb::MessageParser<MyCurrentBetToService>(() => new MyCurrentBetToService());
  public static pb::MessageParser<MyCurrentBetToService> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 28 in the reflection descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[28]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public MyCurrentBetToService() {
  }

  public MyCurrentBetToService(MyCurrentBetToService other) : this() {
    cydazoId_ = other.cydazoId_;
    serviceId_ = other.serviceId_;
  }

  public MyCurrentBetToService Clone() {
    return new MyCurrentBetToService(this);
  }

  /// <summary>Field number for the "cydazoId" field.</summary>
  public const int CydazoIdFieldNumber = 1;
  /// <summary>
  /// Starts as "" rather than null. The setter passes values through CheckNotNull, which throws
  /// ArgumentNullException on null, so the Length checks in this class never see null.
  /// </summary>
  private string cydazoId_ = "";
  public string CydazoId {
    get { return cydazoId_; }
    set {
      cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "serviceId" field.</summary>
  public const int ServiceIdFieldNumber = 2;
  private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
    get { return serviceId_; }
    set {
      serviceId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as MyCurrentBetToService);
  }

  public bool Equals(MyCurrentBetToService other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Strings are compared with the C# != operator, which is ordinal and case-sensitive. Ids that
    // differ only in letter case are therefore unequal.
    if (CydazoId != other.CydazoId) return false;
    if (ServiceId != other.ServiceId) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
    if (ServiceId != 0) hash ^= ServiceId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (length-delimited, for the string). Tag 16 is field 2 with
  /// wire type 0 (varint). Fields are written in field-number order.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (CydazoId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(CydazoId);
    }
    if (ServiceId != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) ServiceId);
    }
  }

  /// <summary>
  /// For example, CydazoId "abc" and ServiceId 2 give (1 tag + 1 length + 3 UTF-8 bytes) + (1 tag +
  /// 1 value) = 7 bytes. ComputeStringSize counts UTF-8 bytes, not characters.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (CydazoId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
    }
    if (ServiceId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
    }
    return size;
  }

  public void MergeFrom(MyCurrentBetToService other) {
    if (other == null) {
      return;
    }
    // An empty CydazoId in the source leaves this instance's id unchanged.
    if (other.CydazoId.Length != 0) {
      CydazoId = other.CydazoId;
    }
    if (other.ServiceId != 0) {
      ServiceId = other.ServiceId;
    }
  }

  /// <summary>
  /// ReadString decodes UTF-8 and the result goes through the null-checking setter. The enum at tag
  /// 16 is stored directly into the field.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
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
/// Response with three fields: a BettingType (1), a 64-bit total (2) and a MiniGameType (3).
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class MyCurrentBetRes : pb::IMessage<MyCurrentBetRes> {
  private static readonly pb::MessageParser<MyCurrentBetRes> _parser = new pb::MessageParser<MyCurrentBetRes>(() => new MyCurrentBetRes());
  public static pb::MessageParser<MyCurrentBetRes> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 29 in the reflection descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[29]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public MyCurrentBetRes() {
  }

  /// <summary>
  /// Copies all three fields. They are value types, so the clone shares nothing with the source.
  /// </summary>
  public MyCurrentBetRes(MyCurrentBetRes other) : this() {
    choose_ = other.choose_;
    totalBetMoney_ = other.totalBetMoney_;
    serviceId_ = other.serviceId_;
  }

  public MyCurrentBetRes Clone() {
    return new MyCurrentBetRes(this);
  }

  /// <summary>Field number for the "choose" field.</summary>
  public const int ChooseFieldNumber = 1;
  private global::Com.Evlerel.Cydazo.Protocol.Common.BettingType choose_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.BettingType Choose {
    get { return choose_; }
    set {
      choose_ = value;
    }
  }

  /// <summary>Field number for the "totalBetMoney" field.</summary>
  public const int TotalBetMoneyFieldNumber = 2;
  /// <summary>
  /// Encoded as an int64 varint. A negative total is sign-extended to 10 bytes rather than
  /// zigzag-encoded.
  /// </summary>
  private long totalBetMoney_;
  public long TotalBetMoney {
    get { return totalBetMoney_; }
    set {
      totalBetMoney_ = value;
    }
  }

  /// <summary>Field number for the "serviceId" field.</summary>
  public const int ServiceIdFieldNumber = 3;
  private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
    get { return serviceId_; }
    set {
      serviceId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as MyCurrentBetRes);
  }

  public bool Equals(MyCurrentBetRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in field order and the first mismatch returns false.
    if (Choose != other.Choose) return false;
    if (TotalBetMoney != other.TotalBetMoney) return false;
    if (ServiceId != other.ServiceId) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (Choose != 0) hash ^= Choose.GetHashCode();
    if (TotalBetMoney != 0L) hash ^= TotalBetMoney.GetHashCode();
    if (ServiceId != 0) hash ^= ServiceId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tags 8, 16 and 24 are fields 1, 2 and 3, all with varint wire type 0.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Choose != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) Choose);
    }
    if (TotalBetMoney != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(TotalBetMoney);
    }
    if (ServiceId != 0) {
      output.WriteRawTag(24);
      output.WriteEnum((int) ServiceId);
    }
  }

  /// <summary>
  /// For example, Choose 1, TotalBetMoney 300 and ServiceId 2 give (1+1) + (1+2) + (1+1) = 7 bytes.
  /// 300 needs two varint bytes because it is at least 128 and below 16384.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (Choose != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Choose);
    }
    if (TotalBetMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalBetMoney);
    }
    if (ServiceId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
    }
    return size;
  }

  /// <summary>
  /// A zero TotalBetMoney in the source never overwrites a non-zero one here. To clear a field, set
  /// the property directly.
  /// </summary>
  public void MergeFrom(MyCurrentBetRes other) {
    if (other == null) {
      return;
    }
    if (other.Choose != 0) {
      Choose = other.Choose;
    }
    if (other.TotalBetMoney != 0L) {
      TotalBetMoney = other.TotalBetMoney;
    }
    if (other.ServiceId != 0) {
      ServiceId = other.ServiceId;
    }
  }

  /// <summary>
  /// TotalBetMoney goes through its setter, while the two enum cases assign their fields directly.
  /// In both paths, whatever value was read is stored without a range check.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          choose_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingType) input.ReadEnum();
          break;
        }
        case 16: {
          TotalBetMoney = input.ReadInt64();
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
/// Message with eleven fields: a bet amount, two BettingType fields, nickname and gameid strings,
/// int32 over and under player counts, int64 over and under money totals, a MiniGameType and an
/// int64 bet time.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class OtherUserBettingToC : pb::IMessage<OtherUserBettingToC> {
  private static readonly pb::MessageParser<OtherUserBettingToC> _parser = new pb::MessageParser<OtherUserBettingToC>(() => new OtherUserBettingToC());
  public static pb::MessageParser<OtherUserBettingToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 30 in the reflection descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[30]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public OtherUserBettingToC() {
  }

  /// <summary>
  /// Copies all eleven fields. The two strings are shared by reference, which is harmless because
  /// .NET strings are immutable.
  /// </summary>
  public OtherUserBettingToC(OtherUserBettingToC other) : this() {
    betMoney_ = other.betMoney_;
    choose_ = other.choose_;
    nickname_ = other.nickname_;
    totalOverPlayer_ = other.totalOverPlayer_;
    totalUnderPlayer_ = other.totalUnderPlayer_;
    totalOverMoney_ = other.totalOverMoney_;
    totalUnderMoney_ = other.totalUnderMoney_;
    serviceId_ = other.serviceId_;
    gameid_ = other.gameid_;
    betTime_ = other.betTime_;
    result_ = other.result_;
  }

  public OtherUserBettingToC Clone() {
    return new OtherUserBettingToC(this);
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

  /// <summary>Field number for the "choose" field.</summary>
  public const int ChooseFieldNumber = 2;
  private global::Com.Evlerel.Cydazo.Protocol.Common.BettingType choose_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.BettingType Choose {
    get { return choose_; }
    set {
      choose_ = value;
    }
  }

  /// <summary>Field number for the "nickname" field.</summary>
  public const int NicknameFieldNumber = 3;
  /// <summary>
  /// Defaults to "" and the setter rejects null, the same as gameid_. An empty nickname is not
  /// written to the wire.
  /// </summary>
  private string nickname_ = "";
  public string Nickname {
    get { return nickname_; }
    set {
      nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "totalOverPlayer" field.</summary>
  public const int TotalOverPlayerFieldNumber = 4;
  /// <summary>
  /// An int32 varint. A negative count is sign-extended to 10 bytes, so ComputeInt32Size returns 10
  /// for it.
  /// </summary>
  private int totalOverPlayer_;
  public int TotalOverPlayer {
    get { return totalOverPlayer_; }
    set {
      totalOverPlayer_ = value;
    }
  }

  /// <summary>Field number for the "totalUnderPlayer" field.</summary>
  public const int TotalUnderPlayerFieldNumber = 5;
  private int totalUnderPlayer_;
  public int TotalUnderPlayer {
    get { return totalUnderPlayer_; }
    set {
      totalUnderPlayer_ = value;
    }
  }

  /// <summary>Field number for the "totalOverMoney" field.</summary>
  public const int TotalOverMoneyFieldNumber = 6;
  private long totalOverMoney_;
  public long TotalOverMoney {
    get { return totalOverMoney_; }
    set {
      totalOverMoney_ = value;
    }
  }

  /// <summary>Field number for the "totalUnderMoney" field.</summary>
  public const int TotalUnderMoneyFieldNumber = 7;
  private long totalUnderMoney_;
  public long TotalUnderMoney {
    get { return totalUnderMoney_; }
    set {
      totalUnderMoney_ = value;
    }
  }

  /// <summary>Field number for the "serviceId" field.</summary>
  public const int ServiceIdFieldNumber = 8;
  private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
    get { return serviceId_; }
    set {
      serviceId_ = value;
    }
  }

  /// <summary>Field number for the "gameid" field.</summary>
  public const int GameidFieldNumber = 9;
  private string gameid_ = "";
  public string Gameid {
    get { return gameid_; }
    set {
      gameid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "betTime" field.</summary>
  public const int BetTimeFieldNumber = 10;
  /// <summary>
  /// Stored and sent as a plain int64. Its unit is not defined anywhere in this class.
  /// </summary>
  private long betTime_;
  public long BetTime {
    get { return betTime_; }
    set {
      betTime_ = value;
    }
  }

  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 11;
  /// <summary>
  /// Uses the same BettingType enum as choose_ but lives in its own field, number 11, with its own
  /// tag 88.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Common.BettingType result_ = 0;
  public global::Com.Evlerel.Cydazo.Protocol.Common.BettingType Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as OtherUserBettingToC);
  }

  /// <summary>
  /// Compares all eleven fields in field order and returns false at the first difference. Strings
  /// are compared ordinally.
  /// </summary>
  public bool Equals(OtherUserBettingToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (BetMoney != other.BetMoney) return false;
    if (Choose != other.Choose) return false;
    if (Nickname != other.Nickname) return false;
    if (TotalOverPlayer != other.TotalOverPlayer) return false;
    if (TotalUnderPlayer != other.TotalUnderPlayer) return false;
    if (TotalOverMoney != other.TotalOverMoney) return false;
    if (TotalUnderMoney != other.TotalUnderMoney) return false;
    if (ServiceId != other.ServiceId) return false;
    if (Gameid != other.Gameid) return false;
    if (BetTime != other.BetTime) return false;
    if (Result != other.Result) return false;
    return true;
  }

  /// <summary>
  /// XOR-combines the hashes of non-default fields. Equal values in two fields can cancel out: for
  /// example, TotalOverPlayer 5 and TotalUnderPlayer 5 together hash the same as both being zero.
  /// Equals still tells such instances apart.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (BetMoney != 0L) hash ^= BetMoney.GetHashCode();
    if (Choose != 0) hash ^= Choose.GetHashCode();
    if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
    if (TotalOverPlayer != 0) hash ^= TotalOverPlayer.GetHashCode();
    if (TotalUnderPlayer != 0) hash ^= TotalUnderPlayer.GetHashCode();
    if (TotalOverMoney != 0L) hash ^= TotalOverMoney.GetHashCode();
    if (TotalUnderMoney != 0L) hash ^= TotalUnderMoney.GetHashCode();
    if (ServiceId != 0) hash ^= ServiceId.GetHashCode();
    if (Gameid.Length != 0) hash ^= Gameid.GetHashCode();
    if (BetTime != 0L) hash ^= BetTime.GetHashCode();
    if (Result != 0) hash ^= Result.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Each raw tag is the field number shifted left three bits OR the wire type. The strings use
  /// wire type 2, giving 26 for field 3 and 74 for field 9. All other fields are varints: 8, 16,
  /// 32, 40, 48, 56, 64, 80 and 88.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (BetMoney != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(BetMoney);
    }
    if (Choose != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) Choose);
    }
    if (Nickname.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Nickname);
    }
    if (TotalOverPlayer != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(TotalOverPlayer);
    }
    if (TotalUnderPlayer != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(TotalUnderPlayer);
    }
    if (TotalOverMoney != 0L) {
      output.WriteRawTag(48);
      output.WriteInt64(TotalOverMoney);
    }
    if (TotalUnderMoney != 0L) {
      output.WriteRawTag(56);
      output.WriteInt64(TotalUnderMoney);
    }
    if (ServiceId != 0) {
      output.WriteRawTag(64);
      output.WriteEnum((int) ServiceId);
    }
    if (Gameid.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(Gameid);
    }
    if (BetTime != 0L) {
      output.WriteRawTag(80);
      output.WriteInt64(BetTime);
    }
    if (Result != 0) {
      output.WriteRawTag(88);
      output.WriteEnum((int) Result);
    }
  }

  /// <summary>
  /// Every tag fits in one byte because all field numbers are below 16. For example, BetMoney 1000
  /// adds 1+2 = 3 bytes and Nickname "Al" adds 1+1+2 = 4 bytes, for 7 bytes when the other fields
  /// are default.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (BetMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMoney);
    }
    if (Choose != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Choose);
    }
    if (Nickname.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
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
    if (ServiceId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
    }
    if (Gameid.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Gameid);
    }
    if (BetTime != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetTime);
    }
    if (Result != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  /// <summary>
  /// Copies only the fields that are non-default in the source. A zero count or an empty nickname
  /// in the source keeps this instance's current value.
  /// </summary>
  public void MergeFrom(OtherUserBettingToC other) {
    if (other == null) {
      return;
    }
    if (other.BetMoney != 0L) {
      BetMoney = other.BetMoney;
    }
    if (other.Choose != 0) {
      Choose = other.Choose;
    }
    if (other.Nickname.Length != 0) {
      Nickname = other.Nickname;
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
    if (other.ServiceId != 0) {
      ServiceId = other.ServiceId;
    }
    if (other.Gameid.Length != 0) {
      Gameid = other.Gameid;
    }
    if (other.BetTime != 0L) {
      BetTime = other.BetTime;
    }
    if (other.Result != 0) {
      Result = other.Result;
    }
  }

  /// <summary>
  /// Decodes field by field until ReadTag returns 0, and skips tags it does not know. The strings
  /// at tags 26 and 74 pass through their null-checking setters. The enum values at tags 16, 64 and
  /// 88 are cast and stored unchecked.
  /// </summary>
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
          choose_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingType) input.ReadEnum();
          break;
        }
        case 26: {
          Nickname = input.ReadString();
          break;
        }
        case 32: {
          TotalOverPlayer = input.ReadInt32();
          break;
        }
        case 40: {
          TotalUnderPlayer = input.ReadInt32();
          break;
        }
        case 48: {
          TotalOverMoney = input.ReadInt64();
          break;
        }
        case 56: {
          TotalUnderMoney = input.ReadInt64();
          break;
        }
        case 64: {
          serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
          break;
        }
        case 74: {
          Gameid = input.ReadString();
          break;
        }
        case 80: {
          BetTime = input.ReadInt64();
          break;
        }
        case 88: {
          result_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingType) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
