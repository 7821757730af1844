/*
 * Holds one channel's settings and live counts as a Protocol Buffers message: an id, a type code,
 * a number, money limits, user and room counts, flags, a group string, and six lists of amounts or
 * levels. Bytes come in through MergeFrom(CodedInputStream), which the static Parser calls on a
 * fresh instance, and leave through WriteTo, whose byte count CalculateSize must predict. Both use
 * the same default-value tests. Scalar and string fields left at their default (0, false or empty
 * string) are not written, counted or merged, so on the wire a zero cannot be told apart from an
 * unset field. The list fields are fixed, readonly instances: copies clone them, and merges and
 * parsing append to them.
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
  /// 채널 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChannelInfo : pb::IMessage<ChannelInfo> {
    /// <summary>
    /// The parser's factory makes an empty ChannelInfo for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<ChannelInfo> _parser = new pb::MessageParser<ChannelInfo>(() => new ChannelInfo());
    /// <summary>
    /// Each codec is built from a wire tag, which is the field number shifted left three bits OR'd
    /// with the wire type. Here 34 = 4 &lt;&lt; 3 | 2: field 4, length-delimited, so WriteTo emits
    /// the list in packed form.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_seedMoneyList_codec = pb::FieldCodec.ForInt64(34);
    private static readonly pb::FieldCodec<long> _repeated_roomCreateLimitMoneyList_codec = pb::FieldCodec.ForInt64(42);
    /// <summary>
    /// 90 = 11 &lt;&lt; 3 | 2, the packed tag for field 11.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_roomCreateMaxMoney_codec = pb::FieldCodec.ForInt64(90);
    /// <summary>
    /// 114 = 14 &lt;&lt; 3 | 2, the packed tag for the int32 level list of field 14.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_levels_codec = pb::FieldCodec.ForInt32(114);
    /// <summary>
    /// 130 = 16 &lt;&lt; 3 | 2. Because it is above 127, this tag takes two varint bytes on the
    /// wire.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_roomJoinMinMoney_codec = pb::FieldCodec.ForInt64(130);
    /// <summary>
    /// 154 = 19 &lt;&lt; 3 | 2, the packed tag for field 19.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_seedMoneyListViewer_codec = pb::FieldCodec.ForInt64(154);

    public static pb::MessageParser<ChannelInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 8 is this message's position among the message types of the shared file descriptor.
      // Reordering the messages in the schema shifts this index.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[8]; }
    }

    /// <summary>
    /// The explicit interface member hands the same static descriptor to code that only holds an
    /// IMessage.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelInfo(ChannelInfo other) : this() {
      channelId_ = other.channelId_;
      channelType_ = other.channelType_;
      channelNo_ = other.channelNo_;
      seedMoneyList_ = other.seedMoneyList_.Clone();
      roomCreateLimitMoneyList_ = other.roomCreateLimitMoneyList_.Clone();
      channelEnterLimitMoney_ = other.channelEnterLimitMoney_;
      userMaxCnt_ = other.userMaxCnt_;
      userCurrentCnt_ = other.userCurrentCnt_;
      lastUpdateTime_ = other.lastUpdateTime_;
      channelEnterMinMoney_ = other.channelEnterMinMoney_;
      roomCreateMaxMoney_ = other.roomCreateMaxMoney_.Clone();
      isCreateRoom_ = other.isCreateRoom_;
      isLobby_ = other.isLobby_;
      levels_ = other.levels_.Clone();
      capacity_ = other.capacity_;
      roomJoinMinMoney_ = other.roomJoinMinMoney_.Clone();
      channelGroup_ = other.channelGroup_;
      roomMaxCnt_ = other.roomMaxCnt_;
      seedMoneyListViewer_ = other.seedMoneyListViewer_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChannelInfo Clone() {
      // Delegates to the copy constructor, so the clone gets its own list instances.
      return new ChannelInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// ChannelType is stored as a plain int, so this enum only names the known codes. Callers
      /// cast to and from it. No member has the value 6, and ChannelNone is -1; when written as an
      /// int32 varint, -1 takes ten bytes.
      /// </summary>
      public enum eChannelType {
        /// <summary>
        /// 스트리트
        /// </summary>
        [pbr::OriginalName("CHANNEL_STREET")] ChannelStreet = 0,
        /// <summary>
        /// 프리 게임
        /// </summary>
        [pbr::OriginalName("CHANNEL_FREE")] ChannelFree = 1,
        /// <summary>
        /// 아마추어
        /// </summary>
        [pbr::OriginalName("CHANNEL_AMATEUR")] ChannelAmateur = 2,
        /// <summary>
        /// 프로
        /// </summary>
        [pbr::OriginalName("CHANNEL_PRO")] ChannelPro = 3,
        /// <summary>
        /// 오픈 채널(위의 계급이 아니면 전부 입장 가능 ex. 틴고(신입))
        /// </summary>
        [pbr::OriginalName("CHANNEL_OPEN")] ChannelOpen = 4,
        /// <summary>
        /// 입장제한 없는채널 (장마당 큐브 키우기 퀘스트용)
        /// </summary>
        [pbr::OriginalName("CHANNEL_NOLIMITIP")] ChannelNolimitip = 5,
        /// <summary>
        /// 지인 채널
        /// </summary>
        [pbr::OriginalName("CHANNEL_FRIEND")] ChannelFriend = 7,
        /// <summary>
        /// 존재 하지 않음
        /// </summary>
        [pbr::OriginalName("CHANNEL_NONE")] ChannelNone = -1,
      }

    }
    /// <summary>
    /// Each FieldNumber constant matches the field number encoded in that field's wire tags in
    /// WriteTo and MergeFrom.
    /// </summary>
    public const int ChannelIdFieldNumber = 1;

    /// <summary>
    /// Starts as an empty string and the setter rejects null, so ChannelId is never null. Equals,
    /// GetHashCode and WriteTo read its Length without a null check.
    /// </summary>
    private string channelId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelId {
      get { return channelId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value
        // unchanged.
        channelId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ChannelTypeFieldNumber = 2;
    /// <summary>
    /// Kept as an int, so any value is accepted, including codes that eChannelType does not name.
    /// </summary>
    private int channelType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChannelType {
      get { return channelType_; }
      set {
        channelType_ = value;
      }
    }

    public const int ChannelNoFieldNumber = 3;
    private int channelNo_;
    /// <summary>
    ///참가 채널번호(1,2,3...)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChannelNo {
      get { return channelNo_; }
      set {
        channelNo_ = value;
      }
    }

    public const int SeedMoneyListFieldNumber = 4;
    /// <summary>
    /// Readonly with a getter only: callers change the contents with Add, Clear or the indexer, and
    /// cannot swap in another list.
    /// </summary>
    private readonly pbc::RepeatedField<long> seedMoneyList_ = new pbc::RepeatedField<long>();
    /// <summary>
    ///참가 비용 리스트
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> SeedMoneyList {
      // Returns the live list, so changes made through it change this message and show in later
      // Equals, hashing and serialization.
      get { return seedMoneyList_; }
    }

    public const int RoomCreateLimitMoneyListFieldNumber = 5;
    private readonly pbc::RepeatedField<long> roomCreateLimitMoneyList_ = new pbc::RepeatedField<long>();
    /// <summary>
    ///대기룸 생성 최소 금액
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> RoomCreateLimitMoneyList {
      get { return roomCreateLimitMoneyList_; }
    }

    public const int ChannelEnterLimitMoneyFieldNumber = 6;
    private long channelEnterLimitMoney_;
    /// <summary>
    ///채널 입장 최대 금액
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ChannelEnterLimitMoney {
      get { return channelEnterLimitMoney_; }
      set {
        channelEnterLimitMoney_ = value;
      }
    }

    public const int UserMaxCntFieldNumber = 7;
    private int userMaxCnt_;
    /// <summary>
    ///채널 최대 인원
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserMaxCnt {
      get { return userMaxCnt_; }
      set {
        userMaxCnt_ = value;
      }
    }

    public const int UserCurrentCntFieldNumber = 8;
    private int userCurrentCnt_;
    /// <summary>
    ///채널 현재 인원
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserCurrentCnt {
      get { return userCurrentCnt_; }
      set {
        userCurrentCnt_ = value;
      }
    }

    public const int LastUpdateTimeFieldNumber = 9;
    private long lastUpdateTime_;
    /// <summary>
    ///마지막 수정일
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastUpdateTime {
      get { return lastUpdateTime_; }
      set {
        lastUpdateTime_ = value;
      }
    }

    public const int ChannelEnterMinMoneyFieldNumber = 10;
    private long channelEnterMinMoney_;
    /// <summary>
    ///채널 최소 진입 금액
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ChannelEnterMinMoney {
      get { return channelEnterMinMoney_; }
      set {
        channelEnterMinMoney_ = value;
      }
    }

    /// <summary>
    /// Although the name is singular, this is a repeated field, parsed and written like the other
    /// amount lists.
    /// </summary>
    public const int RoomCreateMaxMoneyFieldNumber = 11;
    private readonly pbc::RepeatedField<long> roomCreateMaxMoney_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> RoomCreateMaxMoney {
      get { return roomCreateMaxMoney_; }
    }

    public const int IsCreateRoomFieldNumber = 12;
    private bool isCreateRoom_;
    /// <summary>
    ///대기방 생성 가능 여부
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsCreateRoom {
      get { return isCreateRoom_; }
      set {
        isCreateRoom_ = value;
      }
    }

    public const int IsLobbyFieldNumber = 13;
    private bool isLobby_;
    /// <summary>
    ///로비 생성여부
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsLobby {
      get { return isLobby_; }
      set {
        isLobby_ = value;
      }
    }

    public const int LevelsFieldNumber = 14;
    private readonly pbc::RepeatedField<int> levels_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///참가 가능 레벨 리스트(GameConfig 레벨 값이 들어와요)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Levels {
      get { return levels_; }
    }

    public const int CapacityFieldNumber = 15;
    private int capacity_;
    /// <summary>
    ///채널 정원
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Capacity {
      get { return capacity_; }
      set {
        capacity_ = value;
      }
    }

    /// <summary>
    /// Field 16 is the first field whose tags need two bytes. CalculateSize counts that extra byte
    /// for it and for every later field.
    /// </summary>
    public const int RoomJoinMinMoneyFieldNumber = 16;
    private readonly pbc::RepeatedField<long> roomJoinMinMoney_ = new pbc::RepeatedField<long>();
    /// <summary>
    ///대기방 참가 최소 금액
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> RoomJoinMinMoney {
      get { return roomJoinMinMoney_; }
    }

    public const int ChannelGroupFieldNumber = 17;
    /// <summary>
    /// Like ChannelId, ChannelGroup starts empty and its setter rejects null, so Length checks
    /// elsewhere are safe.
    /// </summary>
    private string channelGroup_ = "";
    /// <summary>
    ///채널 타입 검색용 그룹핑 (rank, social)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelGroup {
      get { return channelGroup_; }
      set {
        channelGroup_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RoomMaxCntFieldNumber = 18;
    private int roomMaxCnt_;
    /// <summary>
    ///채널 대기실 최대 개수
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomMaxCnt {
      get { return roomMaxCnt_; }
      set {
        roomMaxCnt_ = value;
      }
    }

    public const int SeedMoneyListViewerFieldNumber = 19;
    private readonly pbc::RepeatedField<long> seedMoneyListViewer_ = new pbc::RepeatedField<long>();
    /// <summary>
    ///참가 비용 리스트(관전자용)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> SeedMoneyListViewer {
      get { return seedMoneyListViewer_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object that is not a ChannelInfo into null, and the typed overload
      // returns false for null.
      return Equals(other as ChannelInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChannelInfo other) {
      // A null argument is never equal. The same reference is equal at once, without comparing
      // fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality here compares by value, ordinally.
      if (ChannelId != other.ChannelId) return false;
      if (ChannelType != other.ChannelType) return false;
      if (ChannelNo != other.ChannelNo) return false;
      // RepeatedField.Equals compares counts and then each element in order, so [1,2] and [2,1]
      // are unequal.
      if(!seedMoneyList_.Equals(other.seedMoneyList_)) return false;
      if(!roomCreateLimitMoneyList_.Equals(other.roomCreateLimitMoneyList_)) return false;
      if (ChannelEnterLimitMoney != other.ChannelEnterLimitMoney) return false;
      if (UserMaxCnt != other.UserMaxCnt) return false;
      if (UserCurrentCnt != other.UserCurrentCnt) return false;
      if (LastUpdateTime != other.LastUpdateTime) return false;
      if (ChannelEnterMinMoney != other.ChannelEnterMinMoney) return false;
      if(!roomCreateMaxMoney_.Equals(other.roomCreateMaxMoney_)) return false;
      if (IsCreateRoom != other.IsCreateRoom) return false;
      if (IsLobby != other.IsLobby) return false;
      if(!levels_.Equals(other.levels_)) return false;
      if (Capacity != other.Capacity) return false;
      if(!roomJoinMinMoney_.Equals(other.roomJoinMinMoney_)) return false;
      if (ChannelGroup != other.ChannelGroup) return false;
      if (RoomMaxCnt != other.RoomMaxCnt) return false;
      if(!seedMoneyListViewer_.Equals(other.seedMoneyListViewer_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field's hash. Scalars at their default add nothing, which
      // mirrors WriteTo. Lists are always mixed in, even when empty.
      int hash = 1;
      if (ChannelId.Length != 0) hash ^= ChannelId.GetHashCode();
      if (ChannelType != 0) hash ^= ChannelType.GetHashCode();
      if (ChannelNo != 0) hash ^= ChannelNo.GetHashCode();
      hash ^= seedMoneyList_.GetHashCode();
      hash ^= roomCreateLimitMoneyList_.GetHashCode();
      if (ChannelEnterLimitMoney != 0L) hash ^= ChannelEnterLimitMoney.GetHashCode();
      if (UserMaxCnt != 0) hash ^= UserMaxCnt.GetHashCode();
      if (UserCurrentCnt != 0) hash ^= UserCurrentCnt.GetHashCode();
      if (LastUpdateTime != 0L) hash ^= LastUpdateTime.GetHashCode();
      if (ChannelEnterMinMoney != 0L) hash ^= ChannelEnterMinMoney.GetHashCode();
      hash ^= roomCreateMaxMoney_.GetHashCode();
      if (IsCreateRoom != false) hash ^= IsCreateRoom.GetHashCode();
      if (IsLobby != false) hash ^= IsLobby.GetHashCode();
      hash ^= levels_.GetHashCode();
      if (Capacity != 0) hash ^= Capacity.GetHashCode();
      hash ^= roomJoinMinMoney_.GetHashCode();
      if (ChannelGroup.Length != 0) hash ^= ChannelGroup.GetHashCode();
      if (RoomMaxCnt != 0) hash ^= RoomMaxCnt.GetHashCode();
      hash ^= seedMoneyListViewer_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Builds a diagnostic JSON rendering of the fields.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChannelId.Length != 0) {
        // Tag 10 = 1 << 3 | 2 marks field 1 as length-delimited. WriteString then writes the UTF-8
        // byte length followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(ChannelId);
      }
      if (ChannelType != 0) {
        // Tag 16 = 2 << 3 | 0, a varint field.
        output.WriteRawTag(16);
        output.WriteInt32(ChannelType);
      }
      if (ChannelNo != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ChannelNo);
      }
      // A non-empty packed list is written as tag 34, then the total byte length, then each value
      // as a varint. For example, [100, 200] becomes 34, 3, 100, then 200 in two bytes.
      seedMoneyList_.WriteTo(output, _repeated_seedMoneyList_codec);
      roomCreateLimitMoneyList_.WriteTo(output, _repeated_roomCreateLimitMoneyList_codec);
      if (ChannelEnterLimitMoney != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(ChannelEnterLimitMoney);
      }
      if (UserMaxCnt != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(UserMaxCnt);
      }
      if (UserCurrentCnt != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(UserCurrentCnt);
      }
      if (LastUpdateTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(LastUpdateTime);
      }
      if (ChannelEnterMinMoney != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(ChannelEnterMinMoney);
      }
      roomCreateMaxMoney_.WriteTo(output, _repeated_roomCreateMaxMoney_codec);
      if (IsCreateRoom != false) {
        output.WriteRawTag(96);
        output.WriteBool(IsCreateRoom);
      }
      if (IsLobby != false) {
        output.WriteRawTag(104);
        output.WriteBool(IsLobby);
      }
      levels_.WriteTo(output, _repeated_levels_codec);
      if (Capacity != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Capacity);
      }
      roomJoinMinMoney_.WriteTo(output, _repeated_roomJoinMinMoney_codec);
      if (ChannelGroup.Length != 0) {
        // Tag 138 = 17 << 3 | 2 does not fit in one varint byte. Its low seven bits with the
        // continuation bit set give 138, and 138 >> 7 gives 1, hence the pair (138, 1).
        output.WriteRawTag(138, 1);
        output.WriteString(ChannelGroup);
      }
      if (RoomMaxCnt != 0) {
        // 144 = 18 << 3 | 0, written as the two bytes 144 and 1 by the same varint split.
        output.WriteRawTag(144, 1);
        output.WriteInt32(RoomMaxCnt);
      }
      seedMoneyListViewer_.WriteTo(output, _repeated_seedMoneyListViewer_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must total exactly what WriteTo emits for the same state. Any condition or tag size
      // changed in one method has to change in the other.
      int size = 0;
      if (ChannelId.Length != 0) {
        // The leading 1 is the tag byte. ComputeStringSize covers the length prefix plus the UTF-8
        // bytes, so "ab" costs 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelId);
      }
      if (ChannelType != 0) {
        // A negative int32 is sign-extended to ten varint bytes, so a ChannelType of -1 costs 1 +
        // 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelType);
      }
      if (ChannelNo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelNo);
      }
      // The list's CalculateSize includes its tag and length prefix when it is non-empty, and is 0
      // when empty.
      size += seedMoneyList_.CalculateSize(_repeated_seedMoneyList_codec);
      size += roomCreateLimitMoneyList_.CalculateSize(_repeated_roomCreateLimitMoneyList_codec);
      if (ChannelEnterLimitMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChannelEnterLimitMoney);
      }
      if (UserMaxCnt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserMaxCnt);
      }
      if (UserCurrentCnt != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserCurrentCnt);
      }
      if (LastUpdateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastUpdateTime);
      }
      if (ChannelEnterMinMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChannelEnterMinMoney);
      }
      size += roomCreateMaxMoney_.CalculateSize(_repeated_roomCreateMaxMoney_codec);
      if (IsCreateRoom != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (IsLobby != false) {
        size += 1 + 1;
      }
      size += levels_.CalculateSize(_repeated_levels_codec);
      if (Capacity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Capacity);
      }
      size += roomJoinMinMoney_.CalculateSize(_repeated_roomJoinMinMoney_codec);
      if (ChannelGroup.Length != 0) {
        // Two bytes for the two-byte tag 138, then the string's length prefix and bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ChannelGroup);
      }
      if (RoomMaxCnt != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RoomMaxCnt);
      }
      size += seedMoneyListViewer_.CalculateSize(_repeated_seedMoneyListViewer_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChannelInfo other) {
      if (other == null) {
        return;
      }
      if (other.ChannelId.Length != 0) {
        // Goes through the setter. Its null check passes, since other's string is never null.
        ChannelId = other.ChannelId;
      }
      if (other.ChannelType != 0) {
        ChannelType = other.ChannelType;
      }
      if (other.ChannelNo != 0) {
        ChannelNo = other.ChannelNo;
      }
      // Appends rather than replaces: merging [200, 300] into [100] gives [100, 200, 300].
      seedMoneyList_.Add(other.seedMoneyList_);
      roomCreateLimitMoneyList_.Add(other.roomCreateLimitMoneyList_);
      if (other.ChannelEnterLimitMoney != 0L) {
        ChannelEnterLimitMoney = other.ChannelEnterLimitMoney;
      }
      if (other.UserMaxCnt != 0) {
        UserMaxCnt = other.UserMaxCnt;
      }
      if (other.UserCurrentCnt != 0) {
        UserCurrentCnt = other.UserCurrentCnt;
      }
      if (other.LastUpdateTime != 0L) {
        LastUpdateTime = other.LastUpdateTime;
      }
      if (other.ChannelEnterMinMoney != 0L) {
        ChannelEnterMinMoney = other.ChannelEnterMinMoney;
      }
      roomCreateMaxMoney_.Add(other.roomCreateMaxMoney_);
      if (other.IsCreateRoom != false) {
        IsCreateRoom = other.IsCreateRoom;
      }
      if (other.IsLobby != false) {
        IsLobby = other.IsLobby;
      }
      levels_.Add(other.levels_);
      if (other.Capacity != 0) {
        Capacity = other.Capacity;
      }
      roomJoinMinMoney_.Add(other.roomJoinMinMoney_);
      if (other.ChannelGroup.Length != 0) {
        ChannelGroup = other.ChannelGroup;
      }
      if (other.RoomMaxCnt != 0) {
        RoomMaxCnt = other.RoomMaxCnt;
      }
      seedMoneyListViewer_.Add(other.seedMoneyListViewer_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not kept, so writing this message back out drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            // Each string read goes through the setter. A later occurrence of tag 10 replaces the
            // earlier value.
            ChannelId = input.ReadString();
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
          // Accepts both the packed form (34 = 4 << 3 | 2) and the unpacked form (32 = 4 << 3 |
          // 0). In either case, AddEntriesFrom appends the values.
          case 34:
          case 32: {
            seedMoneyList_.AddEntriesFrom(input, _repeated_seedMoneyList_codec);
            break;
          }
          // 42 is the packed tag and 40 the single-varint tag of field 5.
          case 42:
          case 40: {
            roomCreateLimitMoneyList_.AddEntriesFrom(input, _repeated_roomCreateLimitMoneyList_codec);
            break;
          }
          case 48: {
            ChannelEnterLimitMoney = input.ReadInt64();
            break;
          }
          case 56: {
            UserMaxCnt = input.ReadInt32();
            break;
          }
          case 64: {
            UserCurrentCnt = input.ReadInt32();
            break;
          }
          case 72: {
            LastUpdateTime = input.ReadInt64();
            break;
          }
          case 80: {
            ChannelEnterMinMoney = input.ReadInt64();
            break;
          }
          // 90 is the packed tag and 88 the single-varint tag of field 11.
          case 90:
          case 88: {
            roomCreateMaxMoney_.AddEntriesFrom(input, _repeated_roomCreateMaxMoney_codec);
            break;
          }
          case 96: {
            IsCreateRoom = input.ReadBool();
            break;
          }
          case 104: {
            IsLobby = input.ReadBool();
            break;
          }
          // 114 is the packed tag and 112 the single-varint tag of field 14.
          case 114:
          case 112: {
            levels_.AddEntriesFrom(input, _repeated_levels_codec);
            break;
          }
          case 120: {
            Capacity = input.ReadInt32();
            break;
          }
          // ReadTag returns the whole decoded tag, so the two-byte tags of field 16 arrive here as
          // 130 (packed) and 128 (single varint).
          case 130:
          case 128: {
            roomJoinMinMoney_.AddEntriesFrom(input, _repeated_roomJoinMinMoney_codec);
            break;
          }
          // 138 is the decoded value of ChannelGroup's two-byte tag, read as a length-delimited
          // string.
          case 138: {
            ChannelGroup = input.ReadString();
            break;
          }
          // 144 = 18 << 3 | 0, read as a varint int32.
          case 144: {
            RoomMaxCnt = input.ReadInt32();
            break;
          }
          // 154 is the packed tag and 152 the single-varint tag of field 19.
          case 154:
          case 152: {
            seedMoneyListViewer_.AddEntriesFrom(input, _repeated_seedMoneyListViewer_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
