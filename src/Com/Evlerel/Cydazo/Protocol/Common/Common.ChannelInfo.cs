/*
 * Defines five protobuf message classes for requesting and returning channel and game information.
 * Two of them are empty requests, one carries a channel's settings and counters in scalar and
 * repeated fields, one pairs a list of ChannelUserInfo with a channel id, and one wraps a single
 * optional ChannelInfo. Each class works the same way. Parser creates an empty instance and
 * MergeFrom(CodedInputStream) fills it tag by tag, and WriteTo and CalculateSize must agree byte
 * for byte on what is emitted. Fields holding their default value (zero, false, empty string,
 * null) are never written, hashed or merged, so a default field and an absent field cannot be told
 * apart. Descriptors are looked up by position in CydazoManagerProtoReflection.Descriptor.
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
/// Has no fields, so every member does the least possible work and the message carries meaning only
/// through its type. Its serialized form is zero bytes long.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ChannelInfoRequest : pb::IMessage<ChannelInfoRequest> {
  /// <summary>
  /// ParseFrom on this parser builds a fresh instance through the factory in _parser, then calls
  /// MergeFrom(CodedInputStream) on it.
  /// </summary>
  public static pb::MessageParser<ChannelInfoRequest> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 0 ties this class to the first message type in the reflection descriptor, so the index
    // must stay in step with that descriptor's order.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[0]; }
  }

  /// <summary>
  /// The explicit interface member forwards to the static property, so code holding only an
  /// IMessage sees the same descriptor.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelInfoRequest() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelInfoRequest(ChannelInfoRequest other) : this() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelInfoRequest Clone() {
    // There is nothing to copy, so Clone only gives a new empty instance that is distinct by
    // reference.
    return new ChannelInfoRequest(this);
  }
  /// <summary>
  /// The factory returns an empty message that the parser then merges input into. Defaults
  /// therefore come from field initializers, not from the input.
  /// </summary>
  private static readonly pb::MessageParser<ChannelInfoRequest> _parser = new pb::MessageParser<ChannelInfoRequest>(() => new ChannelInfoRequest());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The `as` cast yields null for any other type, so objects of other types compare unequal
    // through the null check below.
    return Equals(other as ChannelInfoRequest);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ChannelInfoRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // With no fields to compare, any two non-null instances are equal. This matches the constant
    // hash code below.
    return true;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Every instance hashes to 1, which keeps GetHashCode consistent with Equals treating all
    // instances as equal.
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON text for logs and debugging; this is not the wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ChannelInfoRequest other) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Every tag is unknown here and is skipped, so input that carries fields still parses to
          // an empty instance instead of failing.
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Holds one channel's settings and counters as seventeen fields, four of them repeated.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ChannelInfoResponse : pb::IMessage<ChannelInfoResponse> {
  public static pb::MessageParser<ChannelInfoResponse> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelInfoResponse() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelInfoResponse(ChannelInfoResponse other) : this() {
    // Strings and scalars are copied as they are, since strings are immutable. The four lists
    // below are cloned into new lists, so adding to the copy's list leaves the original's list
    // unchanged.
    channelId_ = other.channelId_;
    channelType_ = other.channelType_;
    channelIndex_ = other.channelIndex_;
    channelName_ = other.channelName_;
    seedMoney_ = other.seedMoney_.Clone();
    roomCreateLimitMoney_ = other.roomCreateLimitMoney_.Clone();
    channelEnterLimitMoney_ = other.channelEnterLimitMoney_;
    dealerRate_ = other.dealerRate_;
    userMaxCnt_ = other.userMaxCnt_;
    userCurrentCnt_ = other.userCurrentCnt_;
    userLobbyCnt_ = other.userLobbyCnt_;
    channelEnterMinMoney_ = other.channelEnterMinMoney_;
    roomCreateMaxMoney_ = other.roomCreateMaxMoney_.Clone();
    isLobby_ = other.isLobby_;
    levels_ = other.levels_.Clone();
    isCreatRoom_ = other.isCreatRoom_;
    capacity_ = other.capacity_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelInfoResponse Clone() {
    return new ChannelInfoResponse(this);
  }
  private static readonly pb::MessageParser<ChannelInfoResponse> _parser = new pb::MessageParser<ChannelInfoResponse>(() => new ChannelInfoResponse());

  /// <summary>
  /// Field numbers determine the wire tags as (number &lt;&lt; 3) | wire type. Field 1 as a
  /// length-delimited string gives (1 &lt;&lt; 3) | 2 = 10, the tag written in WriteTo and matched
  /// in MergeFrom.
  /// </summary>
  public const int ChannelIdFieldNumber = 1;
  private string channelId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ChannelId {
    get { return channelId_; }
    set {
      // CheckNotNull throws ArgumentNullException on null. This keeps channelId_ non-null, which
      // the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom rely on.
      channelId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int ChannelTypeFieldNumber = 2;
  private int channelType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ChannelType {
    get { return channelType_; }
    set {
      // Any int is accepted; zero counts as unset and is left out when writing.
      channelType_ = value;
    }
  }

  public const int ChannelIndexFieldNumber = 3;
  private int channelIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int ChannelIndex {
    get { return channelIndex_; }
    set {
      channelIndex_ = value;
    }
  }

  public const int ChannelNameFieldNumber = 4;
  private string channelName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ChannelName {
    get { return channelName_; }
    set {
      // The same null guard as ChannelId keeps channelName_ non-null for the Length checks.
      channelName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int SeedMoneyFieldNumber = 5;
  private static readonly pb::FieldCodec<long> _repeated_seedMoney_codec
      = pb::FieldCodec.ForInt64(42);
  /// <summary>
  /// This is readonly and has no setter, so callers change its contents with Add or Clear, and
  /// MergeFrom appends to it.
  /// </summary>
  private readonly pbc::RepeatedField<long> seedMoney_ = new pbc::RepeatedField<long>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<long> SeedMoney {
    get { return seedMoney_; }
  }

  public const int RoomCreateLimitMoneyFieldNumber = 6;
  private static readonly pb::FieldCodec<long> _repeated_roomCreateLimitMoney_codec
      = pb::FieldCodec.ForInt64(50);
  private readonly pbc::RepeatedField<long> roomCreateLimitMoney_ = new pbc::RepeatedField<long>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<long> RoomCreateLimitMoney {
    get { return roomCreateLimitMoney_; }
  }

  public const int ChannelEnterLimitMoneyFieldNumber = 7;
  private long channelEnterLimitMoney_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long ChannelEnterLimitMoney {
    get { return channelEnterLimitMoney_; }
    set {
      channelEnterLimitMoney_ = value;
    }
  }

  public const int DealerRateFieldNumber = 8;
  private int dealerRate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int DealerRate {
    get { return dealerRate_; }
    set {
      dealerRate_ = value;
    }
  }

  public const int UserMaxCntFieldNumber = 9;
  private int userMaxCnt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int UserMaxCnt {
    get { return userMaxCnt_; }
    set {
      userMaxCnt_ = value;
    }
  }

  public const int UserCurrentCntFieldNumber = 10;
  private int userCurrentCnt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int UserCurrentCnt {
    get { return userCurrentCnt_; }
    set {
      userCurrentCnt_ = value;
    }
  }

  public const int UserLobbyCntFieldNumber = 11;
  private int userLobbyCnt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int UserLobbyCnt {
    get { return userLobbyCnt_; }
    set {
      userLobbyCnt_ = value;
    }
  }

  public const int ChannelEnterMinMoneyFieldNumber = 12;
  private long channelEnterMinMoney_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long ChannelEnterMinMoney {
    get { return channelEnterMinMoney_; }
    set {
      channelEnterMinMoney_ = value;
    }
  }

  public const int RoomCreateMaxMoneyFieldNumber = 13;
  private static readonly pb::FieldCodec<long> _repeated_roomCreateMaxMoney_codec
      = pb::FieldCodec.ForInt64(106);
  private readonly pbc::RepeatedField<long> roomCreateMaxMoney_ = new pbc::RepeatedField<long>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<long> RoomCreateMaxMoney {
    get { return roomCreateMaxMoney_; }
  }

  public const int IsLobbyFieldNumber = 14;
  private bool isLobby_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsLobby {
    get { return isLobby_; }
    set {
      isLobby_ = value;
    }
  }

  public const int LevelsFieldNumber = 15;
  private static readonly pb::FieldCodec<int> _repeated_levels_codec
      = pb::FieldCodec.ForInt32(122);
  private readonly pbc::RepeatedField<int> levels_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> Levels {
    get { return levels_; }
  }

  /// <summary>
  /// From field 16 on, tags no longer fit in one varint byte, so this field and Capacity use
  /// two-byte tags.
  /// </summary>
  public const int IsCreatRoomFieldNumber = 16;
  private bool isCreatRoom_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsCreatRoom {
    get { return isCreatRoom_; }
    set {
      isCreatRoom_ = value;
    }
  }

  public const int CapacityFieldNumber = 17;
  private int capacity_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Capacity {
    get { return capacity_; }
    set {
      capacity_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ChannelInfoResponse);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ChannelInfoResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String inequality in C# compares values ordinally, not references.
    if (ChannelId != other.ChannelId) return false;
    if (ChannelType != other.ChannelType) return false;
    if (ChannelIndex != other.ChannelIndex) return false;
    if (ChannelName != other.ChannelName) return false;
    if(!seedMoney_.Equals(other.seedMoney_)) return false;
    if(!roomCreateLimitMoney_.Equals(other.roomCreateLimitMoney_)) return false;
    if (ChannelEnterLimitMoney != other.ChannelEnterLimitMoney) return false;
    if (DealerRate != other.DealerRate) return false;
    if (UserMaxCnt != other.UserMaxCnt) return false;
    if (UserCurrentCnt != other.UserCurrentCnt) return false;
    if (UserLobbyCnt != other.UserLobbyCnt) return false;
    if (ChannelEnterMinMoney != other.ChannelEnterMinMoney) return false;
    if(!roomCreateMaxMoney_.Equals(other.roomCreateMaxMoney_)) return false;
    if (IsLobby != other.IsLobby) return false;
    if(!levels_.Equals(other.levels_)) return false;
    if (IsCreatRoom != other.IsCreatRoom) return false;
    if (Capacity != other.Capacity) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each non-default scalar, mirroring which fields WriteTo emits. The
    // lists are always folded in. Because XOR cancels, ChannelType = 3 with ChannelIndex = 3 gives
    // 1 ^ 3 ^ 3 = 1, the same hash as both being zero; Equals still tells them apart.
    int hash = 1;
    if (ChannelId.Length != 0) hash ^= ChannelId.GetHashCode();
    if (ChannelType != 0) hash ^= ChannelType.GetHashCode();
    if (ChannelIndex != 0) hash ^= ChannelIndex.GetHashCode();
    if (ChannelName.Length != 0) hash ^= ChannelName.GetHashCode();
    hash ^= seedMoney_.GetHashCode();
    hash ^= roomCreateLimitMoney_.GetHashCode();
    if (ChannelEnterLimitMoney != 0L) hash ^= ChannelEnterLimitMoney.GetHashCode();
    if (DealerRate != 0) hash ^= DealerRate.GetHashCode();
    if (UserMaxCnt != 0) hash ^= UserMaxCnt.GetHashCode();
    if (UserCurrentCnt != 0) hash ^= UserCurrentCnt.GetHashCode();
    if (UserLobbyCnt != 0) hash ^= UserLobbyCnt.GetHashCode();
    if (ChannelEnterMinMoney != 0L) hash ^= ChannelEnterMinMoney.GetHashCode();
    hash ^= roomCreateMaxMoney_.GetHashCode();
    if (IsLobby != false) hash ^= IsLobby.GetHashCode();
    hash ^= levels_.GetHashCode();
    if (IsCreatRoom != false) hash ^= IsCreatRoom.GetHashCode();
    if (Capacity != 0) hash ^= Capacity.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ChannelId.Length != 0) {
      // 10 = (1 << 3) | 2. A length prefix and the UTF-8 bytes follow.
      output.WriteRawTag(10);
      output.WriteString(ChannelId);
    }
    if (ChannelType != 0) {
      // 16 = (2 << 3) | 0, a plain varint value.
      output.WriteRawTag(16);
      output.WriteInt32(ChannelType);
    }
    if (ChannelIndex != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(ChannelIndex);
    }
    if (ChannelName.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(ChannelName);
    }
    // An empty list writes nothing. A non-empty list is written through its codec under its packed
    // tag.
    seedMoney_.WriteTo(output, _repeated_seedMoney_codec);
    roomCreateLimitMoney_.WriteTo(output, _repeated_roomCreateLimitMoney_codec);
    if (ChannelEnterLimitMoney != 0L) {
      // 56 = (7 << 3) | 0. The long is written as a varint.
      output.WriteRawTag(56);
      output.WriteInt64(ChannelEnterLimitMoney);
    }
    if (DealerRate != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(DealerRate);
    }
    if (UserMaxCnt != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(UserMaxCnt);
    }
    if (UserCurrentCnt != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(UserCurrentCnt);
    }
    if (UserLobbyCnt != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(UserLobbyCnt);
    }
    if (ChannelEnterMinMoney != 0L) {
      output.WriteRawTag(96);
      output.WriteInt64(ChannelEnterMinMoney);
    }
    roomCreateMaxMoney_.WriteTo(output, _repeated_roomCreateMaxMoney_codec);
    if (IsLobby != false) {
      // 112 = (14 << 3) | 0. Only true is ever written.
      output.WriteRawTag(112);
      output.WriteBool(IsLobby);
    }
    levels_.WriteTo(output, _repeated_levels_codec);
    if (IsCreatRoom != false) {
      // The varint of 128 = (16 << 3) | 0 splits into two bytes. The low seven bits are 0 with the
      // continuation bit set, giving 128, and the remaining bits give 1.
      output.WriteRawTag(128, 1);
      output.WriteBool(IsCreatRoom);
    }
    if (Capacity != 0) {
      // 136 = (17 << 3) | 0. The low seven bits are 8, which with the continuation bit gives 136,
      // followed by 1.
      output.WriteRawTag(136, 1);
      output.WriteInt32(Capacity);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ChannelId.Length != 0) {
      // 1 is for the one-byte tag, and ComputeStringSize covers the length prefix plus the UTF-8
      // bytes. For "ab" that is 1 + (1 + 2) = 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelId);
    }
    if (ChannelType != 0) {
      // Int32 values are varints, and negative ones are sign-extended to ten bytes. ChannelType 5
      // costs 1 + 1 = 2 bytes, while -1 costs 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelType);
    }
    if (ChannelIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelIndex);
    }
    if (ChannelName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelName);
    }
    // The codec counts the packed block's tag, length prefix and varints, and gives 0 for an empty
    // list.
    size += seedMoney_.CalculateSize(_repeated_seedMoney_codec);
    size += roomCreateLimitMoney_.CalculateSize(_repeated_roomCreateLimitMoney_codec);
    if (ChannelEnterLimitMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChannelEnterLimitMoney);
    }
    if (DealerRate != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DealerRate);
    }
    if (UserMaxCnt != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserMaxCnt);
    }
    if (UserCurrentCnt != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserCurrentCnt);
    }
    if (UserLobbyCnt != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserLobbyCnt);
    }
    if (ChannelEnterMinMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChannelEnterMinMoney);
    }
    size += roomCreateMaxMoney_.CalculateSize(_repeated_roomCreateMaxMoney_codec);
    if (IsLobby != false) {
      // One tag byte plus one byte for the bool.
      size += 1 + 1;
    }
    size += levels_.CalculateSize(_repeated_levels_codec);
    if (IsCreatRoom != false) {
      // A two-byte tag for field 16, plus one byte for the bool.
      size += 2 + 1;
    }
    if (Capacity != 0) {
      // A two-byte tag for field 17. Capacity 300 needs two varint bytes, so it adds 2 + 2 = 4.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(Capacity);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ChannelInfoResponse other) {
    if (other == null) {
      return;
    }
    if (other.ChannelId.Length != 0) {
      ChannelId = other.ChannelId;
    }
    if (other.ChannelType != 0) {
      ChannelType = other.ChannelType;
    }
    if (other.ChannelIndex != 0) {
      ChannelIndex = other.ChannelIndex;
    }
    if (other.ChannelName.Length != 0) {
      ChannelName = other.ChannelName;
    }
    // Lists are appended, not replaced, and duplicates are kept. SeedMoney [100] merged with [200,
    // 300] gives [100, 200, 300].
    seedMoney_.Add(other.seedMoney_);
    roomCreateLimitMoney_.Add(other.roomCreateLimitMoney_);
    if (other.ChannelEnterLimitMoney != 0L) {
      ChannelEnterLimitMoney = other.ChannelEnterLimitMoney;
    }
    if (other.DealerRate != 0) {
      DealerRate = other.DealerRate;
    }
    if (other.UserMaxCnt != 0) {
      UserMaxCnt = other.UserMaxCnt;
    }
    if (other.UserCurrentCnt != 0) {
      UserCurrentCnt = other.UserCurrentCnt;
    }
    if (other.UserLobbyCnt != 0) {
      UserLobbyCnt = other.UserLobbyCnt;
    }
    if (other.ChannelEnterMinMoney != 0L) {
      ChannelEnterMinMoney = other.ChannelEnterMinMoney;
    }
    roomCreateMaxMoney_.Add(other.roomCreateMaxMoney_);
    if (other.IsLobby != false) {
      IsLobby = other.IsLobby;
    }
    levels_.Add(other.levels_);
    if (other.IsCreatRoom != false) {
      IsCreatRoom = other.IsCreatRoom;
    }
    if (other.Capacity != 0) {
      Capacity = other.Capacity;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Goes through the property, so the null guard still applies.
          ChannelId = input.ReadString();
          break;
        }
        case 16: {
          ChannelType = input.ReadInt32();
          break;
        }
        case 24: {
          ChannelIndex = input.ReadInt32();
          break;
        }
        case 34: {
          ChannelName = input.ReadString();
          break;
        }
        // Both encodings are accepted. 42 is a packed block, and 40 = (5 << 3) | 0 is a single
        // unpacked varint. AddEntriesFrom handles either form, so input from senders of either
        // encoding parses.
        case 42:
        case 40: {
          seedMoney_.AddEntriesFrom(input, _repeated_seedMoney_codec);
          break;
        }
        // 50 is packed and 48 = (6 << 3) | 0 is one unpacked value.
        case 50:
        case 48: {
          roomCreateLimitMoney_.AddEntriesFrom(input, _repeated_roomCreateLimitMoney_codec);
          break;
        }
        case 56: {
          ChannelEnterLimitMoney = input.ReadInt64();
          break;
        }
        case 64: {
          DealerRate = input.ReadInt32();
          break;
        }
        case 72: {
          UserMaxCnt = input.ReadInt32();
          break;
        }
        case 80: {
          UserCurrentCnt = input.ReadInt32();
          break;
        }
        case 88: {
          UserLobbyCnt = input.ReadInt32();
          break;
        }
        case 96: {
          ChannelEnterMinMoney = input.ReadInt64();
          break;
        }
        // 106 is packed and 104 = (13 << 3) | 0 is one unpacked value.
        case 106:
        case 104: {
          roomCreateMaxMoney_.AddEntriesFrom(input, _repeated_roomCreateMaxMoney_codec);
          break;
        }
        case 112: {
          IsLobby = input.ReadBool();
          break;
        }
        // 122 is packed and 120 = (15 << 3) | 0 is one unpacked value.
        case 122:
        case 120: {
          levels_.AddEntriesFrom(input, _repeated_levels_codec);
          break;
        }
        // ReadTag returns the whole decoded varint, so the two bytes 128, 1 written by WriteTo
        // arrive here as the single value 128.
        case 128: {
          IsCreatRoom = input.ReadBool();
          break;
        }
        // Likewise, the bytes 136, 1 decode to the tag 136 for field 17.
        case 136: {
          Capacity = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries a list of ChannelUserInfo messages together with one channel id string.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class DistributeUserToOtherChannel : pb::IMessage<DistributeUserToOtherChannel> {
  public static pb::MessageParser<DistributeUserToOtherChannel> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[2]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DistributeUserToOtherChannel() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DistributeUserToOtherChannel(DistributeUserToOtherChannel other) : this() {
    // The list is cloned into a new list, so appending to the copy leaves the original's list
    // unchanged.
    channelUserInfo_ = other.channelUserInfo_.Clone();
    channelId_ = other.channelId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DistributeUserToOtherChannel Clone() {
    return new DistributeUserToOtherChannel(this);
  }
  private static readonly pb::MessageParser<DistributeUserToOtherChannel> _parser = new pb::MessageParser<DistributeUserToOtherChannel>(() => new DistributeUserToOtherChannel());

  public const int ChannelUserInfoFieldNumber = 1;
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> _repeated_channelUserInfo_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo.Parser);
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> channelUserInfo_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> ChannelUserInfo {
    get { return channelUserInfo_; }
  }

  public const int ChannelIdFieldNumber = 2;
  private string channelId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ChannelId {
    get { return channelId_; }
    set {
      // The null guard keeps channelId_ non-null for the Length checks below.
      channelId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DistributeUserToOtherChannel);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DistributeUserToOtherChannel other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Order matters, and each element is compared with ChannelUserInfo's own Equals.
    if(!channelUserInfo_.Equals(other.channelUserInfo_)) return false;
    if (ChannelId != other.ChannelId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    hash ^= channelUserInfo_.GetHashCode();
    if (ChannelId.Length != 0) hash ^= ChannelId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // The list is written first and ChannelId second, keeping ascending field order. An empty list
    // writes nothing.
    channelUserInfo_.WriteTo(output, _repeated_channelUserInfo_codec);
    if (ChannelId.Length != 0) {
      // 18 = (2 << 3) | 2.
      output.WriteRawTag(18);
      output.WriteString(ChannelId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Per element, the codec adds the tag byte, the length prefix and that element's own size.
    size += channelUserInfo_.CalculateSize(_repeated_channelUserInfo_codec);
    if (ChannelId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DistributeUserToOtherChannel other) {
    if (other == null) {
      return;
    }
    // Other's elements are appended after this list's existing ones.
    channelUserInfo_.Add(other.channelUserInfo_);
    if (other.ChannelId.Length != 0) {
      ChannelId = other.ChannelId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each occurrence of tag 10 parses and adds exactly one element, so elements keep the
          // order in which they arrive.
          channelUserInfo_.AddEntriesFrom(input, _repeated_channelUserInfo_codec);
          break;
        }
        case 18: {
          ChannelId = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Wraps a single ChannelInfo message. Null stands for "not set" and is checked before every use.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ChannelInfoUpdateToLobby : pb::IMessage<ChannelInfoUpdateToLobby> {
  public static pb::MessageParser<ChannelInfoUpdateToLobby> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[3]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelInfoUpdateToLobby() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelInfoUpdateToLobby(ChannelInfoUpdateToLobby other) : this() {
    // Null stays null, and otherwise the copy receives ChannelInfo's own Clone.
    ChannelInfo = other.channelInfo_ != null ? other.ChannelInfo.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ChannelInfoUpdateToLobby Clone() {
    return new ChannelInfoUpdateToLobby(this);
  }
  private static readonly pb::MessageParser<ChannelInfoUpdateToLobby> _parser = new pb::MessageParser<ChannelInfoUpdateToLobby>(() => new ChannelInfoUpdateToLobby());

  public const int ChannelInfoFieldNumber = 1;
  private global::Com.Evlerel.Cydazo.Protocol.Common.ChannelInfo channelInfo_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Com.Evlerel.Cydazo.Protocol.Common.ChannelInfo ChannelInfo {
    get { return channelInfo_; }
    set {
      // Unlike the string fields, there is no null guard here, because null is the valid unset
      // state.
      channelInfo_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ChannelInfoUpdateToLobby);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ChannelInfoUpdateToLobby other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Static object.Equals returns true when both are null and false when only one is; otherwise
    // it defers to ChannelInfo's Equals.
    if (!object.Equals(ChannelInfo, other.ChannelInfo)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // An unset ChannelInfo adds nothing, so it hashes as 1.
    if (channelInfo_ != null) hash ^= ChannelInfo.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (channelInfo_ != null) {
      output.WriteRawTag(10);
      // WriteMessage writes the nested message's length prefix and then its body.
      output.WriteMessage(ChannelInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (channelInfo_ != null) {
      // ComputeMessageSize covers the length prefix plus ChannelInfo's own size.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChannelInfo);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ChannelInfoUpdateToLobby other) {
    if (other == null) {
      return;
    }
    // Merges field by field instead of taking other's reference. An empty ChannelInfo is created
    // first when needed, so this instance never ends up sharing other's object.
    if (other.channelInfo_ != null) {
      if (channelInfo_ == null) {
        channelInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.ChannelInfo();
      }
      ChannelInfo.MergeFrom(other.ChannelInfo);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Repeated occurrences of tag 10 merge into the same object rather than replacing it, so
          // their fields combine.
          if (channelInfo_ == null) {
            channelInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.ChannelInfo();
          }
          input.ReadMessage(channelInfo_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// A second request message without fields; it behaves exactly like ChannelInfoRequest but is bound
/// to descriptor index 4.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class GameInfoRequest : pb::IMessage<GameInfoRequest> {
  public static pb::MessageParser<GameInfoRequest> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 4 must match this message's position in the reflection descriptor.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[4]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GameInfoRequest() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GameInfoRequest(GameInfoRequest other) : this() {
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GameInfoRequest Clone() {
    return new GameInfoRequest(this);
  }
  private static readonly pb::MessageParser<GameInfoRequest> _parser = new pb::MessageParser<GameInfoRequest>(() => new GameInfoRequest());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GameInfoRequest);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GameInfoRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Any two non-null instances are equal, since there are no fields.
    return true;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The constant hash stays consistent with all instances being equal.
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GameInfoRequest other) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Every tag is unknown here and is skipped, so any input parses to an empty instance.
          input.SkipLastField();
          break;
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
