/*
 * Eight message classes for the Google.Protobuf runtime convert lists of ChannelRoomInfo and
 * ChannelUserInfo entries, plus single int32 values, to and from the protobuf binary wire format.
 * In each class, the static Parser builds an empty instance and fills it from the stream through
 * MergeFrom(CodedInputStream). WriteTo emits the same fields in field-number order, and
 * CalculateSize measures exactly those bytes. Int32 fields follow proto3 rules: a 0 is never
 * written, and merging from another instance never copies a 0 over a set value. Repeated fields
 * are lists exposed without setters that merging only appends to. Each Descriptor points at a
 * fixed slot, 63 through 70, of one shared file descriptor's message list.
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
/// DebuggerNonUserCode makes debuggers with Just My Code enabled step over this class's members;
/// every class below carries the same attribute.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RoomListToC : pb::IMessage<RoomListToC>
    {
  /// <summary>
  /// One parser is shared by all callers of Parser, but its factory gives every parse a fresh empty
  /// message, so parsed results never share state.
  /// </summary>
  private static readonly pb::MessageParser<RoomListToC> _parser = new pb::MessageParser<RoomListToC>(() => new RoomListToC());
  /// <summary>
  /// Readonly and exposed only through a getter, so callers change the list in place; the copy
  /// constructor is the one place that assigns a different list.
  /// </summary>
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomInfo> channelRoomInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomInfo>();
  /// <summary>
  /// Tag 10 is (1 &lt;&lt; 3) | 2, field 1 with wire type 2 (length-delimited). Each
  /// ChannelRoomInfo is therefore written as its own tagged, length-prefixed record and read back
  /// through ChannelRoomInfo.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomInfo> _repeated_channelRoomInfos_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomInfo.Parser);

  /// <summary>Field number for the "ChannelRoomInfos" field.</summary>
  public const int ChannelRoomInfosFieldNumber = 1;
  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomInfo> ChannelRoomInfos {
    get { return channelRoomInfos_; }
  }

  /// <summary>Field number for the "ChannelType" field.</summary>
  public const int ChannelTypeFieldNumber = 2;
  /// <summary>
  /// Stays 0 until set, and 0 is indistinguishable from absent on the wire because WriteTo skips
  /// it.
  /// </summary>
  private int channelType_;

  /// <summary>Field number for the "ChannelNo" field.</summary>
  public const int ChannelNoFieldNumber = 3;
  private int channelNo_;

  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> userInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo>();
  /// <summary>
  /// Tag 34 is (4 &lt;&lt; 3) | 2, the length-delimited key for field 4; it must agree with case 34
  /// in MergeFrom or these entries would be skipped as unknown.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> _repeated_userInfos_codec
      = pb::FieldCodec.ForMessage(34, global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo.Parser);

  /// <summary>Field number for the "UserInfos" field.</summary>
  public const int UserInfosFieldNumber = 4;
  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> UserInfos {
    get { return userInfos_; }
  }

  /// <summary>
  /// ParseFrom on this parser creates an instance through the factory and then runs MergeFrom on
  /// the input.
  /// </summary>
  public static pb::MessageParser<RoomListToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Slot 63 must match this message's position in the file descriptor's message list, since
    // reflection and the JSON text from ToString read field names from it.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[63]; }
  }

  /// <summary>
  /// Explicit interface member so code holding an IMessage gets the same static descriptor.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RoomListToC() {
  }

  /// <summary>
  /// Scalars are copied directly and both lists are replaced by Clone results, so Add or Remove on
  /// the copy leaves this instance's lists untouched.
  /// </summary>
  public RoomListToC(RoomListToC other) : this() {
    channelRoomInfos_ = other.channelRoomInfos_.Clone();
    channelType_ = other.channelType_;
    channelNo_ = other.channelNo_;
    userInfos_ = other.userInfos_.Clone();
  }

  public RoomListToC Clone() {
    return new RoomListToC(this);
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

  /// <summary>
  /// The 'as' cast turns null or any other type into null, which the typed overload reports as
  /// unequal.
  /// </summary>
  public override bool Equals(object other) {
    return Equals(other as RoomListToC);
  }

  public bool Equals(RoomListToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares counts and then elements in order, so the same entries in a
    // different order are unequal.
    if(!channelRoomInfos_.Equals(other.channelRoomInfos_)) return false;
    if (ChannelType != other.ChannelType) return false;
    if (ChannelNo != other.ChannelNo) return false;
    if(!userInfos_.Equals(other.userInfos_)) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in each part; zero scalars are skipped, so the hash matches Equals for
  /// unset fields. For example, with both lists empty and ChannelType 0, changing ChannelNo from 0
  /// to 3 flips only the bits of 3.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    hash ^= channelRoomInfos_.GetHashCode();
    if (ChannelType != 0) hash ^= ChannelType.GetHashCode();
    if (ChannelNo != 0) hash ^= ChannelNo.GetHashCode();
    hash ^= userInfos_.GetHashCode();
    return hash;
  }

  /// <summary>
  /// Produces JSON text meant for logs and debugging output.
  /// </summary>
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Fields are written in number order 1 to 4. An empty list writes nothing, so a message with
  /// empty lists and zero scalars serializes to zero bytes.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    channelRoomInfos_.WriteTo(output, _repeated_channelRoomInfos_codec);
    if (ChannelType != 0) {
      // 16 is (2 << 3) | 0, the varint key for field 2.
      output.WriteRawTag(16);
      output.WriteInt32(ChannelType);
    }
    if (ChannelNo != 0) {
      // 24 is (3 << 3) | 0, the varint key for field 3.
      output.WriteRawTag(24);
      output.WriteInt32(ChannelNo);
    }
    userInfos_.WriteTo(output, _repeated_userInfos_codec);
  }

  /// <summary>
  /// Must count exactly what WriteTo emits, because the result is used for length prefixes and
  /// buffer sizes.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    size += channelRoomInfos_.CalculateSize(_repeated_channelRoomInfos_codec);
    if (ChannelType != 0) {
      // One byte for the key, which fits because 16 is below 128, plus the varint. ChannelType 5
      // costs 1 + 1 = 2 bytes and 300 costs 1 + 2 = 3. Any negative value costs 1 + 10, because
      // int32 negatives are sign-extended to 64 bits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelType);
    }
    if (ChannelNo != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelNo);
    }
    size += userInfos_.CalculateSize(_repeated_userInfos_codec);
    return size;
  }

  /// <summary>
  /// Appends other's list entries after the existing ones, keeping duplicates, and overwrites a
  /// scalar only when other's value is nonzero, so a merge never resets a field to 0. A null
  /// argument does nothing.
  /// </summary>
  public void MergeFrom(RoomListToC other) {
    if (other == null) {
      return;
    }
    channelRoomInfos_.Add(other.channelRoomInfos_);
    if (other.ChannelType != 0) {
      ChannelType = other.ChannelType;
    }
    if (other.ChannelNo != 0) {
      ChannelNo = other.ChannelNo;
    }
    userInfos_.Add(other.userInfos_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads keys until ReadTag returns 0 at end of input. Fields may arrive in any order or
    // repeat: a later scalar overwrites an earlier one, while list entries accumulate.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown keys are skipped and dropped, and so are known field numbers with an unexpected
        // wire type, such as 18 for field 2. WriteTo never writes them back out.
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Adds the entries found at the current key without clearing the list, so parsing into a
          // non-empty instance extends it.
          channelRoomInfos_.AddEntriesFrom(input, _repeated_channelRoomInfos_codec);
          break;
        }
        case 16: {
          ChannelType = input.ReadInt32();
          break;
        }
        case 24: {
          ChannelNo = input.ReadInt32();
          break;
        }
        case 34: {
          // Same append rule for field 4; order within each list follows the order in the input.
          userInfos_.AddEntriesFrom(input, _repeated_userInfos_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries one int32 at field 1 and one optional nested ChannelRoomInfo at field 2.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RoomUpdateToC : pb::IMessage<RoomUpdateToC>
    {
  private static readonly pb::MessageParser<RoomUpdateToC> _parser = new pb::MessageParser<RoomUpdateToC>(() => new RoomUpdateToC());

  /// <summary>Field number for the "Type" field.</summary>
  public const int TypeFieldNumber = 1;
  private int type_;

  /// <summary>Field number for the "LobbyRoomInfos" field.</summary>
  public const int LobbyRoomInfosFieldNumber = 2;
  /// <summary>
  /// Null means field 2 is absent; unlike the int fields, presence here is tracked by null rather
  /// than by a zero value.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomInfo lobbyRoomInfos_;

  public static pb::MessageParser<RoomUpdateToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Slot 64 in the shared descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[64]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RoomUpdateToC() {
  }

  public RoomUpdateToC(RoomUpdateToC other) : this() {
    type_ = other.type_;
    // A null nested message stays null; otherwise the copy receives ChannelRoomInfo's own Clone
    // result instead of the same reference.
    LobbyRoomInfos = other.lobbyRoomInfos_ != null ? other.LobbyRoomInfos.Clone() : null;
  }

  public RoomUpdateToC Clone() {
    return new RoomUpdateToC(this);
  }

  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>
  /// The setter stores the reference as given, so the caller and this message share one object, and
  /// assigning null removes field 2.
  /// </summary>
  public global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomInfo LobbyRoomInfos {
    get { return lobbyRoomInfos_; }
    set {
      lobbyRoomInfos_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as RoomUpdateToC);
  }

  public bool Equals(RoomUpdateToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    // object.Equals treats two nulls as equal, returns false when only one side is null, and
    // otherwise defers to ChannelRoomInfo's Equals.
    if (!object.Equals(LobbyRoomInfos, other.LobbyRoomInfos)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (Type != 0) hash ^= Type.GetHashCode();
    // The null check keeps the hash of an absent nested message equal to that of a fresh instance
    // and avoids calling GetHashCode on null.
    if (lobbyRoomInfos_ != null) hash ^= LobbyRoomInfos.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (Type != 0) {
      // 8 is (1 << 3) | 0, the varint key for field 1.
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (lobbyRoomInfos_ != null) {
      // 18 is (2 << 3) | 2. WriteMessage writes the nested size and then its body, so an empty but
      // non-null nested message still goes out as key plus a zero length.
      output.WriteRawTag(18);
      output.WriteMessage(LobbyRoomInfos);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (lobbyRoomInfos_ != null) {
      // ComputeMessageSize counts the length prefix plus the nested body, and the extra 1 is the
      // key byte; an empty nested message totals 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LobbyRoomInfos);
    }
    return size;
  }

  public void MergeFrom(RoomUpdateToC other) {
    if (other == null) {
      return;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    // The nested message is merged field by field into the existing one, or into a new empty one
    // when none exists, rather than replaced.
    if (other.lobbyRoomInfos_ != null) {
      if (lobbyRoomInfos_ == null) {
        LobbyRoomInfos = new global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomInfo();
      }
      LobbyRoomInfos.MergeFrom(other.LobbyRoomInfos);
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
          Type = input.ReadInt32();
          break;
        }
        case 18: {
          // Parsing follows the same rule: a second occurrence of field 2 in the input merges into
          // the instance built from the first.
          if (lobbyRoomInfos_ == null) {
            LobbyRoomInfos = new global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomInfo();
          }
          input.ReadMessage(LobbyRoomInfos);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds a single int32 at field 1 and nothing else.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ChannelUserListToS : pb::IMessage<ChannelUserListToS>
    {
  private static readonly pb::MessageParser<ChannelUserListToS> _parser = new pb::MessageParser<ChannelUserListToS>(() => new ChannelUserListToS());

  /// <summary>Field number for the "Size" field.</summary>
  public const int SizeFieldNumber = 1;
  private int size_;

  public static pb::MessageParser<ChannelUserListToS> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Slot 65 in the shared descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[65]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ChannelUserListToS() {
  }

  public ChannelUserListToS(ChannelUserListToS other) : this() {
    size_ = other.size_;
  }

  public ChannelUserListToS Clone() {
    return new ChannelUserListToS(this);
  }

  public int Size {
    get { return size_; }
    set {
      size_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ChannelUserListToS);
  }

  public bool Equals(ChannelUserListToS other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Size != other.Size) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Size 0 leaves the hash at 1; Size 5 gives 1 ^ 5 = 4.
    if (Size != 0) hash ^= Size.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (Size != 0) {
      // With Size 0 nothing is written, so a default message is zero bytes long and parses back as
      // Size 0.
      output.WriteRawTag(8);
      output.WriteInt32(Size);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Size != 0) {
      // Size 20 costs 1 + 1 = 2 bytes and Size 200 costs 1 + 2 = 3, because varints hold 7 bits
      // per byte.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
    }
    return size;
  }

  public void MergeFrom(ChannelUserListToS other) {
    if (other == null) {
      return;
    }
    // A 0 in other is treated as unset and never overwrites this instance's Size.
    if (other.Size != 0) {
      Size = other.Size;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any key other than 8 is skipped, so this message tolerates fields it does not know.
          input.SkipLastField();
          break;
        case 8: {
          Size = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Same layout as ChannelUserListToS, with a single int32 at field 1, but a different descriptor
/// slot. The two produce identical bytes, so the receiver must know from context which type to
/// parse.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class LobbyUserListToS : pb::IMessage<LobbyUserListToS>
    {
  private static readonly pb::MessageParser<LobbyUserListToS> _parser = new pb::MessageParser<LobbyUserListToS>(() => new LobbyUserListToS());

  /// <summary>Field number for the "Size" field.</summary>
  public const int SizeFieldNumber = 1;
  private int size_;

  public static pb::MessageParser<LobbyUserListToS> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Slot 66 in the shared descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[66]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public LobbyUserListToS() {
  }

  public LobbyUserListToS(LobbyUserListToS other) : this() {
    size_ = other.size_;
  }

  public LobbyUserListToS Clone() {
    return new LobbyUserListToS(this);
  }

  public int Size {
    get { return size_; }
    set {
      size_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as LobbyUserListToS);
  }

  public bool Equals(LobbyUserListToS other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Size != other.Size) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (Size != 0) hash ^= Size.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (Size != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Size);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Size != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
    }
    return size;
  }

  public void MergeFrom(LobbyUserListToS other) {
    if (other == null) {
      return;
    }
    // As in the other Size messages, merging keeps the current value when other's Size is 0.
    if (other.Size != 0) {
      Size = other.Size;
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
          Size = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds only a list of ChannelUserInfo at field 1, with key 10.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ChannelUserListToC : pb::IMessage<ChannelUserListToC>
    {
  private static readonly pb::MessageParser<ChannelUserListToC> _parser = new pb::MessageParser<ChannelUserListToC>(() => new ChannelUserListToC());
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> userInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo>();
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> _repeated_userInfos_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo.Parser);

  /// <summary>Field number for the "UserInfos" field.</summary>
  public const int UserInfosFieldNumber = 1;
  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> UserInfos {
    get { return userInfos_; }
  }

  public static pb::MessageParser<ChannelUserListToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Slot 67 in the shared descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[67]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ChannelUserListToC() {
  }

  public ChannelUserListToC(ChannelUserListToC other) : this() {
    // The clone gets its own list object, so edits to one list do not show up in the other.
    userInfos_ = other.userInfos_.Clone();
  }

  public ChannelUserListToC Clone() {
    return new ChannelUserListToC(this);
  }

  public override bool Equals(object other) {
    return Equals(other as ChannelUserListToC);
  }

  public bool Equals(ChannelUserListToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!userInfos_.Equals(other.userInfos_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= userInfos_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Each entry is written as key 10 followed by its length-prefixed body; an empty list writes
    // nothing.
    userInfos_.WriteTo(output, _repeated_userInfos_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += userInfos_.CalculateSize(_repeated_userInfos_codec);
    return size;
  }

  public void MergeFrom(ChannelUserListToC other) {
    if (other == null) {
      return;
    }
    // Entries from other are appended after the existing ones with no duplicate check.
    userInfos_.Add(other.userInfos_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each field-1 record in the input adds one entry, in input order.
          userInfos_.AddEntriesFrom(input, _repeated_userInfos_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Same single-int32 layout as the other Size messages, with identical bytes and a separate
/// descriptor slot.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ViewerRoomListToS : pb::IMessage<ViewerRoomListToS>
    {
  private static readonly pb::MessageParser<ViewerRoomListToS> _parser = new pb::MessageParser<ViewerRoomListToS>(() => new ViewerRoomListToS());

  /// <summary>Field number for the "Size" field.</summary>
  public const int SizeFieldNumber = 1;
  private int size_;

  public static pb::MessageParser<ViewerRoomListToS> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Slot 68 in the shared descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[68]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ViewerRoomListToS() {
  }

  public ViewerRoomListToS(ViewerRoomListToS other) : this() {
    size_ = other.size_;
  }

  public ViewerRoomListToS Clone() {
    return new ViewerRoomListToS(this);
  }

  public int Size {
    get { return size_; }
    set {
      size_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ViewerRoomListToS);
  }

  public bool Equals(ViewerRoomListToS other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Size != other.Size) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (Size != 0) hash ^= Size.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (Size != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Size);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Size != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Size);
    }
    return size;
  }

  public void MergeFrom(ViewerRoomListToS other) {
    if (other == null) {
      return;
    }
    // A zero Size in other is ignored, matching proto3 default handling.
    if (other.Size != 0) {
      Size = other.Size;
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
          Size = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Same list-only layout as ChannelUserListToC, so both produce identical bytes for the same
/// entries.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ViewerRoomListToC : pb::IMessage<ViewerRoomListToC>
    {
  private static readonly pb::MessageParser<ViewerRoomListToC> _parser = new pb::MessageParser<ViewerRoomListToC>(() => new ViewerRoomListToC());
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> userInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo>();
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> _repeated_userInfos_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo.Parser);

  /// <summary>Field number for the "UserInfos" field.</summary>
  public const int UserInfosFieldNumber = 1;
  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> UserInfos {
    get { return userInfos_; }
  }

  public static pb::MessageParser<ViewerRoomListToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Slot 69 in the shared descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[69]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ViewerRoomListToC() {
  }

  public ViewerRoomListToC(ViewerRoomListToC other) : this() {
    // The clone's list is a separate object from this instance's list.
    userInfos_ = other.userInfos_.Clone();
  }

  public ViewerRoomListToC Clone() {
    return new ViewerRoomListToC(this);
  }

  public override bool Equals(object other) {
    return Equals(other as ViewerRoomListToC);
  }

  public bool Equals(ViewerRoomListToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!userInfos_.Equals(other.userInfos_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= userInfos_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    userInfos_.WriteTo(output, _repeated_userInfos_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += userInfos_.CalculateSize(_repeated_userInfos_codec);
    return size;
  }

  public void MergeFrom(ViewerRoomListToC other) {
    if (other == null) {
      return;
    }
    // Merging appends, so merging an instance into itself doubles its entry count.
    userInfos_.Add(other.userInfos_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          userInfos_.AddEntriesFrom(input, _repeated_userInfos_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// A third message with the same list-only layout, at key 10, differing only in its descriptor
/// slot.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class LobbyUserListToC : pb::IMessage<LobbyUserListToC>
    {
  private static readonly pb::MessageParser<LobbyUserListToC> _parser = new pb::MessageParser<LobbyUserListToC>(() => new LobbyUserListToC());
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> userInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo>();
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> _repeated_userInfos_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo.Parser);

  /// <summary>Field number for the "UserInfos" field.</summary>
  public const int UserInfosFieldNumber = 1;
  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> UserInfos {
    get { return userInfos_; }
  }

  public static pb::MessageParser<LobbyUserListToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Slot 70, the last of the consecutive slots used in this file.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[70]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public LobbyUserListToC() {
  }

  public LobbyUserListToC(LobbyUserListToC other) : this() {
    userInfos_ = other.userInfos_.Clone();
  }

  public LobbyUserListToC Clone() {
    return new LobbyUserListToC(this);
  }

  public override bool Equals(object other) {
    return Equals(other as LobbyUserListToC);
  }

  public bool Equals(LobbyUserListToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!userInfos_.Equals(other.userInfos_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= userInfos_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Writes nothing when the list is empty, so an empty instance parses back with an empty list.
    userInfos_.WriteTo(output, _repeated_userInfos_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += userInfos_.CalculateSize(_repeated_userInfos_codec);
    return size;
  }

  public void MergeFrom(LobbyUserListToC other) {
    if (other == null) {
      return;
    }
    // Appends other's entries; a null other returns early without changes.
    userInfos_.Add(other.userInfos_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Like every MergeFrom here, parsing extends rather than replaces existing entries.
          userInfos_.AddEntriesFrom(input, _repeated_userInfos_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
