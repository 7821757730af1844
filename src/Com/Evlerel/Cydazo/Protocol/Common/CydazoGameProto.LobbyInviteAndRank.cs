/*
 * Holds four protobuf message classes, each a fixed set of string, integer and bool fields that
 * implements IMessage so Google.Protobuf can parse, write, compare and clone it. Each class
 * follows the same path. A static Parser makes an empty instance and feeds bytes to
 * MergeFrom(CodedInputStream), which dispatches on wire tags. WriteTo and CalculateSize walk the
 * same fields in field-number order and skip any field still at its default. Instances share no
 * state beyond the static parser and the descriptor lookup into CydazoGameProtoReflection.
 * CalculateSize must agree byte for byte with WriteTo, because the library sizes its output buffer
 * from it before writing.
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
/// Message with ten fields, numbered 1 to 10: eight strings, an int64 and two int32s. Strings
/// default to "" and numbers to 0, and a field at its default is never put on the wire.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class PlayerInviteToLobby : pb::IMessage<PlayerInviteToLobby> {
  /// <summary>
  /// One parser shared by all callers; its factory returns a fresh empty instance for every parse,
  /// so parsing never changes an object that already exists.
  /// </summary>
  private static readonly pb::MessageParser<PlayerInviteToLobby> _parser = new pb::MessageParser<PlayerInviteToLobby>(() => new PlayerInviteToLobby());
  /// <summary>
  /// Backing strings start as "" rather than null. This lets WriteTo, CalculateSize, GetHashCode
  /// and MergeFrom read .Length with no null checks, and the setters keep that rule.
  /// </summary>
  private string otherCydazoId_ = "";
  /// <summary>Field number for the "otherCydazoId" field.</summary>
  public const int OtherCydazoIdFieldNumber = 1;

  private string otherNickname_ = "";
  /// <summary>Field number for the "otherNickname" field.</summary>
  public const int OtherNicknameFieldNumber = 2;

  private string requestCydazoId_ = "";
  /// <summary>Field number for the "requestCydazoId" field.</summary>
  public const int RequestCydazoIdFieldNumber = 3;

  private string requestNickname_ = "";
  /// <summary>Field number for the "requestNickname" field.</summary>
  public const int RequestNicknameFieldNumber = 4;

  private string roomId_ = "";
  /// <summary>Field number for the "roomId" field.</summary>
  public const int RoomIdFieldNumber = 5;

  /// <summary>
  /// The only 64-bit field in this message, written as an int64 varint; a value of 300 takes two
  /// payload bytes after its one-byte tag.
  /// </summary>
  private long seedMoney_;
  /// <summary>Field number for the "seedMoney" field.</summary>
  public const int SeedMoneyFieldNumber = 6;

  private int roomType_;
  /// <summary>Field number for the "RoomType" field.</summary>
  public const int RoomTypeFieldNumber = 7;

  private string channelId_ = "";
  /// <summary>Field number for the "ChannelId" field.</summary>
  public const int ChannelIdFieldNumber = 8;

  private string password_ = "";
  /// <summary>Field number for the "password" field.</summary>
  public const int PasswordFieldNumber = 9;

  private int bettingRule_;
  /// <summary>Field number for the "bettingRule" field.</summary>
  public const int BettingRuleFieldNumber = 10;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<PlayerInviteToLobby> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The schema is found by its position in the reflection descriptor's message list, so this
    // index ties the class to that entry; if the list order changes, this returns another
    // message's schema.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[145]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerInviteToLobby() {
  }

  /// <summary>
  /// Copy constructor behind Clone. Copying field by field gives an independent instance, because
  /// every field is either a value type or an immutable string.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerInviteToLobby(PlayerInviteToLobby other) : this() {
    otherCydazoId_ = other.otherCydazoId_;
    otherNickname_ = other.otherNickname_;
    requestCydazoId_ = other.requestCydazoId_;
    requestNickname_ = other.requestNickname_;
    roomId_ = other.roomId_;
    seedMoney_ = other.seedMoney_;
    roomType_ = other.roomType_;
    channelId_ = other.channelId_;
    password_ = other.password_;
    bettingRule_ = other.bettingRule_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public PlayerInviteToLobby Clone() {
    return new PlayerInviteToLobby(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string OtherCydazoId {
    get { return otherCydazoId_; }
    set {
      // CheckNotNull throws on null. The only way to clear a string field is to assign "", which
      // is also its default, so WriteTo then leaves it off the wire.
      otherCydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string OtherNickname {
    get { return otherNickname_; }
    set {
      otherNickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string RequestCydazoId {
    get { return requestCydazoId_; }
    set {
      requestCydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string RequestNickname {
    get { return requestNickname_; }
    set {
      requestNickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string RoomId {
    get { return roomId_; }
    set {
      roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long SeedMoney {
    get { return seedMoney_; }
    set {
      // Numeric setters take any value, including negatives and zero; there is no range check, and
      // zero means the field is absent when written.
      seedMoney_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int RoomType {
    get { return roomType_; }
    set {
      roomType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ChannelId {
    get { return channelId_; }
    set {
      channelId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Password {
    get { return password_; }
    set {
      password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int BettingRule {
    get { return bettingRule_; }
    set {
      bettingRule_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The `as` cast turns an object of any other type into null, and the typed overload answers
    // null with false.
    return Equals(other as PlayerInviteToLobby);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(PlayerInviteToLobby other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares fields in order with string and numeric ==, where string == is an ordinal value
    // comparison. It returns false at the first field that differs.
    if (OtherCydazoId != other.OtherCydazoId) return false;
    if (OtherNickname != other.OtherNickname) return false;
    if (RequestCydazoId != other.RequestCydazoId) return false;
    if (RequestNickname != other.RequestNickname) return false;
    if (RoomId != other.RoomId) return false;
    if (SeedMoney != other.SeedMoney) return false;
    if (RoomType != other.RoomType) return false;
    if (ChannelId != other.ChannelId) return false;
    if (Password != other.Password) return false;
    if (BettingRule != other.BettingRule) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field not at its default. An instance with every
    // field at its default hashes to 1, which agrees with Equals treating two default instances as
    // equal.
    int hash = 1;
    if (OtherCydazoId.Length != 0) hash ^= OtherCydazoId.GetHashCode();
    if (OtherNickname.Length != 0) hash ^= OtherNickname.GetHashCode();
    if (RequestCydazoId.Length != 0) hash ^= RequestCydazoId.GetHashCode();
    if (RequestNickname.Length != 0) hash ^= RequestNickname.GetHashCode();
    if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
    if (SeedMoney != 0L) hash ^= SeedMoney.GetHashCode();
    if (RoomType != 0) hash ^= RoomType.GetHashCode();
    if (ChannelId.Length != 0) hash ^= ChannelId.GetHashCode();
    if (Password.Length != 0) hash ^= Password.GetHashCode();
    if (BettingRule != 0) hash ^= BettingRule.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Produces JSON text of the set fields for logs and debugging; it is not the wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each present field is preceded by a one-byte tag equal to (field number << 3) | wire type.
    // OtherCydazoId, field 1, is a length-delimited string, so (1<<3)|2 = 10. SeedMoney, field 6,
    // is a varint, so (6<<3)|0 = 48. A reader that finds a field missing keeps its default.
    if (OtherCydazoId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(OtherCydazoId);
    }
    if (OtherNickname.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(OtherNickname);
    }
    if (RequestCydazoId.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(RequestCydazoId);
    }
    if (RequestNickname.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(RequestNickname);
    }
    if (RoomId.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(RoomId);
    }
    if (SeedMoney != 0L) {
      output.WriteRawTag(48);
      output.WriteInt64(SeedMoney);
    }
    if (RoomType != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(RoomType);
    }
    if (ChannelId.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(ChannelId);
    }
    if (Password.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(Password);
    }
    if (BettingRule != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(BettingRule);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Mirrors WriteTo field by field. Each present field costs 1 tag byte plus its payload;
    // OtherCydazoId = "abc" adds 1 + (1 length byte + 3 UTF-8 bytes) = 5. The count is in UTF-8
    // bytes, not chars, so non-ASCII text costs more.
    int size = 0;
    if (OtherCydazoId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OtherCydazoId);
    }
    if (OtherNickname.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OtherNickname);
    }
    if (RequestCydazoId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RequestCydazoId);
    }
    if (RequestNickname.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RequestNickname);
    }
    if (RoomId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
    }
    if (SeedMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(SeedMoney);
    }
    if (RoomType != 0) {
      // ComputeInt32Size sign-extends negative values, so RoomType = -1 costs 1 + 10 bytes, while
      // RoomType = 5 costs 1 + 1.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomType);
    }
    if (ChannelId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelId);
    }
    if (Password.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
    }
    if (BettingRule != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BettingRule);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(PlayerInviteToLobby other) {
    // Merging from null leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only non-default values in other overwrite this instance. A default in other never clears a
    // value already set here, so a merge cannot reset a field to "" or 0.
    if (other.OtherCydazoId.Length != 0) {
      OtherCydazoId = other.OtherCydazoId;
    }
    if (other.OtherNickname.Length != 0) {
      OtherNickname = other.OtherNickname;
    }
    if (other.RequestCydazoId.Length != 0) {
      RequestCydazoId = other.RequestCydazoId;
    }
    if (other.RequestNickname.Length != 0) {
      RequestNickname = other.RequestNickname;
    }
    if (other.RoomId.Length != 0) {
      RoomId = other.RoomId;
    }
    if (other.SeedMoney != 0L) {
      SeedMoney = other.SeedMoney;
    }
    if (other.RoomType != 0) {
      RoomType = other.RoomType;
    }
    if (other.ChannelId.Length != 0) {
      ChannelId = other.ChannelId;
    }
    if (other.Password.Length != 0) {
      Password = other.Password;
    }
    if (other.BettingRule != 0) {
      BettingRule = other.BettingRule;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Each case matches a tag that
    // WriteTo emits.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this class does not know, such as fields from a newer schema, are skipped rather
          // than rejected. They are not stored, so they are gone when the message is written
          // again.
          input.SkipLastField();
          break;
        case 10: {
          // Each case just assigns, so if a tag appears twice in the input, the later value wins.
          OtherCydazoId = input.ReadString();
          break;
        }
        case 18: {
          OtherNickname = input.ReadString();
          break;
        }
        case 26: {
          RequestCydazoId = input.ReadString();
          break;
        }
        case 34: {
          RequestNickname = input.ReadString();
          break;
        }
        case 42: {
          RoomId = input.ReadString();
          break;
        }
        case 48: {
          SeedMoney = input.ReadInt64();
          break;
        }
        case 56: {
          RoomType = input.ReadInt32();
          break;
        }
        case 66: {
          ChannelId = input.ReadString();
          break;
        }
        case 74: {
          Password = input.ReadString();
          break;
        }
        case 80: {
          BettingRule = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with an int32 Size at field 1 and a string ExcludeCydazoId at field 2, following the
/// same default-skipping rules as the other messages here.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ChannelUserListToLobby : pb::IMessage<ChannelUserListToLobby> {
  /// <summary>
  /// Shared parser whose factory builds a new empty instance for every parse.
  /// </summary>
  private static readonly pb::MessageParser<ChannelUserListToLobby> _parser = new pb::MessageParser<ChannelUserListToLobby>(() => new ChannelUserListToLobby());
  /// <summary>Field number for the "Size" field.</summary>
  public const int SizeFieldNumber = 1;
  private int size_;

  private string excludeCydazoId_ = "";
  /// <summary>Field number for the "excludeCydazoId" field.</summary>
  public const int ExcludeCydazoIdFieldNumber = 2;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ChannelUserListToLobby> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Schema looked up at position 146 of the reflection descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[146]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelUserListToLobby() {
  }

  /// <summary>
  /// The copy gives an independent instance, since one field is an int and the other an immutable
  /// string.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelUserListToLobby(ChannelUserListToLobby other) : this() {
    size_ = other.size_;
    excludeCydazoId_ = other.excludeCydazoId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelUserListToLobby Clone() {
    return new ChannelUserListToLobby(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Size {
    get { return size_; }
    set {
      size_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ExcludeCydazoId {
    get { return excludeCydazoId_; }
    set {
      // Null is rejected by throwing; assign "" to clear the field.
      excludeCydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // A non-matching type becomes null through `as`, so the result is false.
    return Equals(other as ChannelUserListToLobby);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ChannelUserListToLobby other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Size != other.Size) return false;
    if (ExcludeCydazoId != other.ExcludeCydazoId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Same scheme as the other messages: start at 1, XOR in only non-default fields. A message
    // with Size 0 and an empty ExcludeCydazoId hashes to 1.
    int hash = 1;
    if (Size != 0) hash ^= Size.GetHashCode();
    if (ExcludeCydazoId.Length != 0) hash ^= ExcludeCydazoId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is (1<<3)|0 for the Size varint; tag 18 below is (2<<3)|2 for the length-delimited
    // string.
    if (Size != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Size);
    }
    if (ExcludeCydazoId.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ExcludeCydazoId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // With Size = 20 and ExcludeCydazoId empty, this gives 1 + 1 = 2 bytes; the empty string adds
    // nothing, since it is not written.
    int size = 0;
    if (Size != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
    }
    if (ExcludeCydazoId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ExcludeCydazoId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ChannelUserListToLobby other) {
    if (other == null) {
      return;
    }
    // A zero Size or empty string in other leaves the current value in place.
    if (other.Size != 0) {
      Size = other.Size;
    }
    if (other.ExcludeCydazoId.Length != 0) {
      ExcludeCydazoId = other.ExcludeCydazoId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0. Unknown tags are skipped, and a repeated tag overwrites the
    // earlier value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Size = input.ReadInt32();
          break;
        }
        case 18: {
          ExcludeCydazoId = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with five int32 fields (numbered 1 to 5), a string EventName at 6 and a bool IsWin at 7.
/// Zero, "" and false are defaults and are never written.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class TopRankLobbyToS : pb::IMessage<TopRankLobbyToS> {
  /// <summary>
  /// Shared parser; each parse starts from a new empty instance.
  /// </summary>
  private static readonly pb::MessageParser<TopRankLobbyToS> _parser = new pb::MessageParser<TopRankLobbyToS>(() => new TopRankLobbyToS());
  /// <summary>Field number for the "Size" field.</summary>
  public const int SizeFieldNumber = 1;
  private int size_;

  /// <summary>Field number for the "Type" field.</summary>
  public const int TypeFieldNumber = 2;
  private int type_;

  /// <summary>Field number for the "PeriodType" field.</summary>
  public const int PeriodTypeFieldNumber = 3;
  private int periodType_;

  /// <summary>Field number for the "Value" field.</summary>
  public const int ValueFieldNumber = 4;
  private int value_;

  /// <summary>Field number for the "Limit" field.</summary>
  public const int LimitFieldNumber = 5;
  private int limit_;

  private string eventName_ = "";
  /// <summary>Field number for the "EventName" field.</summary>
  public const int EventNameFieldNumber = 6;

  /// <summary>Field number for the "IsWin" field.</summary>
  public const int IsWinFieldNumber = 7;
  private bool isWin_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TopRankLobbyToS> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Schema at position 147 of the reflection descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[147]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TopRankLobbyToS() {
  }

  /// <summary>
  /// Field-by-field copy; every field is a value type or an immutable string, so the clone shares
  /// nothing that can change.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TopRankLobbyToS(TopRankLobbyToS other) : this() {
    size_ = other.size_;
    type_ = other.type_;
    periodType_ = other.periodType_;
    value_ = other.value_;
    limit_ = other.limit_;
    eventName_ = other.eventName_;
    isWin_ = other.isWin_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TopRankLobbyToS Clone() {
    return new TopRankLobbyToS(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Size {
    get { return size_; }
    set {
      size_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int PeriodType {
    get { return periodType_; }
    set {
      periodType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Value {
    get { return value_; }
    set {
      value_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Limit {
    get { return limit_; }
    set {
      limit_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string EventName {
    get { return eventName_; }
    set {
      // Null is rejected by throwing; "" clears the field and keeps it off the wire.
      eventName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsWin {
    get { return isWin_; }
    set {
      isWin_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // Objects of another type become null through `as` and compare unequal.
    return Equals(other as TopRankLobbyToS);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TopRankLobbyToS other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Size != other.Size) return false;
    if (Type != other.Type) return false;
    if (PeriodType != other.PeriodType) return false;
    if (Value != other.Value) return false;
    if (Limit != other.Limit) return false;
    if (EventName != other.EventName) return false;
    if (IsWin != other.IsWin) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XORs in only the fields not at their default. IsWin adds its hash only when true, so
    // instances differing only by a false IsWin cannot differ in hash; this fits Equals, since
    // false is also the missing value.
    int hash = 1;
    if (Size != 0) hash ^= Size.GetHashCode();
    if (Type != 0) hash ^= Type.GetHashCode();
    if (PeriodType != 0) hash ^= PeriodType.GetHashCode();
    if (Value != 0) hash ^= Value.GetHashCode();
    if (Limit != 0) hash ^= Limit.GetHashCode();
    if (EventName.Length != 0) hash ^= EventName.GetHashCode();
    if (IsWin != false) hash ^= IsWin.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tags 8, 16, 24, 32 and 40 are (n<<3)|0 for the varint fields 1 to 5, tag 50 is (6<<3)|2 for
    // the string, and tag 56 is (7<<3)|0 for the bool.
    if (Size != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Size);
    }
    if (Type != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Type);
    }
    if (PeriodType != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(PeriodType);
    }
    if (Value != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Value);
    }
    if (Limit != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Limit);
    }
    if (EventName.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(EventName);
    }
    // False is the default and is never written; a reader that finds no field 7 leaves IsWin
    // false.
    if (IsWin != false) {
      output.WriteRawTag(56);
      output.WriteBool(IsWin);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Must stay in step with WriteTo. Size = 10 and Limit = 200 add 1 + 1 and 1 + 2, giving 5
    // bytes in total for those two fields.
    if (Size != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
    }
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (PeriodType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PeriodType);
    }
    if (Value != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
    }
    if (Limit != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Limit);
    }
    if (EventName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EventName);
    }
    if (IsWin != false) {
      // A true bool always costs one tag byte and one payload byte.
      size += 1 + 1;
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TopRankLobbyToS other) {
    if (other == null) {
      return;
    }
    // Only non-default values copy over, so a merge can set IsWin to true but never back to false.
    if (other.Size != 0) {
      Size = other.Size;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.PeriodType != 0) {
      PeriodType = other.PeriodType;
    }
    if (other.Value != 0) {
      Value = other.Value;
    }
    if (other.Limit != 0) {
      Limit = other.Limit;
    }
    if (other.EventName.Length != 0) {
      EventName = other.EventName;
    }
    if (other.IsWin != false) {
      IsWin = other.IsWin;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0, skipping tags it does not know; a field seen twice keeps its
    // last value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Size = input.ReadInt32();
          break;
        }
        case 16: {
          Type = input.ReadInt32();
          break;
        }
        case 24: {
          PeriodType = input.ReadInt32();
          break;
        }
        case 32: {
          Value = input.ReadInt32();
          break;
        }
        case 40: {
          Limit = input.ReadInt32();
          break;
        }
        case 50: {
          EventName = input.ReadString();
          break;
        }
        case 56: {
          // ReadBool treats any non-zero varint as true.
          IsWin = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Message with a string Nickname at field 1, an int64 ValueRank at 2 and int32 fields Index and
/// Type at 3 and 4, following the same default-skipping rules.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class LatestWinUserLobby : pb::IMessage<LatestWinUserLobby> {
  /// <summary>
  /// Shared parser that builds a fresh instance for every parse.
  /// </summary>
  private static readonly pb::MessageParser<LatestWinUserLobby> _parser = new pb::MessageParser<LatestWinUserLobby>(() => new LatestWinUserLobby());
  private string nickname_ = "";
  /// <summary>Field number for the "Nickname" field.</summary>
  public const int NicknameFieldNumber = 1;

  /// <summary>Field number for the "ValueRank" field.</summary>
  public const int ValueRankFieldNumber = 2;
  /// <summary>
  /// 64-bit field written as an int64 varint; ValueRank = 1000 takes two payload bytes, and a
  /// negative value takes ten.
  /// </summary>
  private long valueRank_;

  /// <summary>Field number for the "Index" field.</summary>
  public const int IndexFieldNumber = 3;
  private int index_;

  /// <summary>Field number for the "Type" field.</summary>
  public const int TypeFieldNumber = 4;
  private int type_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<LatestWinUserLobby> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Schema at position 148 of the reflection descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[148]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LatestWinUserLobby() {
  }

  /// <summary>
  /// Copy constructor used by Clone; the copied fields are value types or an immutable string, so
  /// the clone is independent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LatestWinUserLobby(LatestWinUserLobby other) : this() {
    nickname_ = other.nickname_;
    valueRank_ = other.valueRank_;
    index_ = other.index_;
    type_ = other.type_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public LatestWinUserLobby Clone() {
    return new LatestWinUserLobby(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Nickname {
    get { return nickname_; }
    set {
      // Null is rejected by throwing; "" is the default and clears the field.
      nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long ValueRank {
    get { return valueRank_; }
    set {
      valueRank_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Index {
    get { return index_; }
    set {
      index_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // Another type becomes null through `as`, which compares unequal.
    return Equals(other as LatestWinUserLobby);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(LatestWinUserLobby other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Nickname != other.Nickname) return false;
    if (ValueRank != other.ValueRank) return false;
    if (Index != other.Index) return false;
    if (Type != other.Type) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in non-default fields only; a default instance hashes to 1, in line
    // with Equals.
    int hash = 1;
    if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
    if (ValueRank != 0L) hash ^= ValueRank.GetHashCode();
    if (Index != 0) hash ^= Index.GetHashCode();
    if (Type != 0) hash ^= Type.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 10 is (1<<3)|2 for the string; tags 16, 24 and 32 are (n<<3)|0 for the varint fields 2
    // to 4.
    if (Nickname.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Nickname);
    }
    if (ValueRank != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(ValueRank);
    }
    if (Index != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Index);
    }
    if (Type != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Type);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Nickname = "ab" adds 1 + (1 + 2) = 4 and ValueRank = 1000 adds 1 + 2 = 3, so with Index and
    // Type zero the total is 7.
    int size = 0;
    if (Nickname.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
    }
    if (ValueRank != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ValueRank);
    }
    if (Index != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
    }
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(LatestWinUserLobby other) {
    if (other == null) {
      return;
    }
    // Values in other replace this instance's values only when not default, so a merge never
    // clears Nickname or zeroes a number.
    if (other.Nickname.Length != 0) {
      Nickname = other.Nickname;
    }
    if (other.ValueRank != 0L) {
      ValueRank = other.ValueRank;
    }
    if (other.Index != 0) {
      Index = other.Index;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0. Unknown tags are skipped and dropped, and a repeated tag
    // overwrites the earlier value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          Nickname = input.ReadString();
          break;
        }
        case 16: {
          ValueRank = input.ReadInt64();
          break;
        }
        case 24: {
          Index = input.ReadInt32();
          break;
        }
        case 32: {
          Type = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
