/*
 * Holds one game room's state as a protocol buffer message and converts it to and from the binary
 * wire format. Each of the 23 fields has a backing field, a property and a field-number constant;
 * the two string setters reject null, MissionInfo is a nested message that may be null, and two
 * int lists hold card values. WriteTo and CalculateSize walk the same fields in field-number order
 * and skip default values, so the two must stay in step, while MergeFrom reads tags back into the
 * same properties. Clone, Equals and GetHashCode each cover every field, so a new field must be
 * added to them as well as to serialization and parsing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Tienlen {

  /// <summary>ZONE 영역 게임룸 입장정보</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TienLenRoomInfo : pb::IMessage<TienLenRoomInfo>, pb::IMessage, global::System.IEquatable<TienLenRoomInfo>, pb::IDeepCloneable<TienLenRoomInfo> {
    /// <summary>
    /// The shared parser starts each parse from a fresh empty instance made by this factory and
    /// then merges the input bytes into it, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<TienLenRoomInfo> _parser = new pb::MessageParser<TienLenRoomInfo>(() => new TienLenRoomInfo());

    // ChannelType = 1
    public const int ChannelTypeFieldNumber = 1;
    private int channelType_;
    public int ChannelType {
      get { return channelType_; }
      set { channelType_ = value; }
    }

    // ChannelNo = 2
    public const int ChannelNoFieldNumber = 2;
    private int channelNo_;
    public int ChannelNo {
      get { return channelNo_; }
      set { channelNo_ = value; }
    }

    // RoomId = 3
    public const int RoomIdFieldNumber = 3;
    public string RoomId {
      get { return roomId_; }
      // CheckNotNull throws ArgumentNullException on null, so roomId_ is never null and the Length
      // checks in hashing, writing and merging cannot fail; to clear the field assign "" instead
      // of null.
      set { roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }
    /// <summary>
    /// The empty string is the default and counts as unset: WriteTo and CalculateSize skip it, and
    /// MergeFrom will not copy it over an existing value.
    /// </summary>
    private string roomId_ = "";

    // RoomNo = 4
    public const int RoomNoFieldNumber = 4;
    private int roomNo_;
    public int RoomNo {
      get { return roomNo_; }
      set { roomNo_ = value; }
    }

    // Password = 5
    public const int PasswordFieldNumber = 5;
    public string Password {
      get { return password_; }
      // Same null rule as RoomId: null throws, and "" means unset.
      set { password_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
    }
    private string password_ = "";

    // RoomType = 6
    public const int RoomTypeFieldNumber = 6;
    private int roomType_;
    public int RoomType {
      get { return roomType_; }
      set { roomType_ = value; }
    }

    // MissionInfo = 7
    public const int MissionInfoFieldNumber = 7;
    /// <summary>
    /// Null means the field is absent; unlike the scalar fields, a non-null but empty MissionInfo
    /// is still written, as a zero-length nested message.
    /// </summary>
    private MissionInfo missionInfo_;
    public MissionInfo MissionInfo {
      get { return missionInfo_; }
      set { missionInfo_ = value; }
    }

    // MissionSeatIndex = 8
    public const int MissionSeatIndexFieldNumber = 8;
    private int missionSeatIndex_;
    public int MissionSeatIndex {
      get { return missionSeatIndex_; }
      set { missionSeatIndex_ = value; }
    }

    // MaxPlayerCount = 9
    public const int MaxPlayerCountFieldNumber = 9;
    private int maxPlayerCount_;
    public int MaxPlayerCount {
      get { return maxPlayerCount_; }
      set { maxPlayerCount_ = value; }
    }

    // PlayerCount = 10
    public const int PlayerCountFieldNumber = 10;
    private int playerCount_;
    public int PlayerCount {
      get { return playerCount_; }
      set { playerCount_ = value; }
    }

    // RoomState = 11
    public const int RoomStateFieldNumber = 11;
    private int roomState_;
    public int RoomState {
      get { return roomState_; }
      set { roomState_ = value; }
    }

    // SeedMoney = 12
    public const int SeedMoneyFieldNumber = 12;
    private long seedMoney_;
    public long SeedMoney {
      get { return seedMoney_; }
      set { seedMoney_ = value; }
    }

    // RoomOwnerSeatIndex = 13
    public const int RoomOwnerSeatIndexFieldNumber = 13;
    private int roomOwnerSeatIndex_;
    public int RoomOwnerSeatIndex {
      get { return roomOwnerSeatIndex_; }
      set { roomOwnerSeatIndex_ = value; }
    }

    // BossSeatIndex = 14
    public const int BossSeatIndexFieldNumber = 14;
    private int bossSeatIndex_;
    public int BossSeatIndex {
      get { return bossSeatIndex_; }
      set { bossSeatIndex_ = value; }
    }

    // CurrentTurnIndex = 15
    public const int CurrentTurnIndexFieldNumber = 15;
    private int currentTurnIndex_;
    public int CurrentTurnIndex {
      get { return currentTurnIndex_; }
      set { currentTurnIndex_ = value; }
    }

    // BottomCards = 16
    public const int BottomCardsFieldNumber = 16;
    /// <summary>
    /// Tag 130 is field 16 times 8 plus wire type 2 (16*8+2), so the list is written packed as one
    /// length-delimited block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_bottomCards_codec
        = pb::FieldCodec.ForInt32(130);
    /// <summary>
    /// The list is readonly: callers change its contents through BottomCards but can never replace
    /// it, which is why the copy constructor and MergeFrom work on the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<int> bottomCards_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> BottomCards {
      get { return bottomCards_; }
    }

    // BombCards = 17
    public const int BombCardsFieldNumber = 17;
    private static readonly pb::FieldCodec<int> _repeated_bombCards_codec
        = pb::FieldCodec.ForInt32(138);
    private readonly pbc::RepeatedField<int> bombCards_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> BombCards {
      get { return bombCards_; }
    }

    // BombMulti = 18
    public const int BombMultiFieldNumber = 18;
    private int bombMulti_;
    public int BombMulti {
      get { return bombMulti_; }
      set { bombMulti_ = value; }
    }

    // BombSeatIndex = 19
    public const int BombSeatIndexFieldNumber = 19;
    private int bombSeatIndex_;
    public int BombSeatIndex {
      get { return bombSeatIndex_; }
      set { bombSeatIndex_ = value; }
    }

    // Jackpot = 20
    public const int JackpotFieldNumber = 20;
    private long jackpot_;
    public long Jackpot {
      get { return jackpot_; }
      set { jackpot_ = value; }
    }

    // IsShowJackpot = 21
    public const int IsShowJackpotFieldNumber = 21;
    private bool isShowJackpot_;
    public bool IsShowJackpot {
      get { return isShowJackpot_; }
      set { isShowJackpot_ = value; }
    }

    // NumViewer = 22
    public const int NumViewerFieldNumber = 22;
    private int numViewer_;
    public int NumViewer {
      get { return numViewer_; }
      set { numViewer_ = value; }
    }

    // MatchNo = 23
    public const int MatchNoFieldNumber = 23;
    private long matchNo_;
    public long MatchNo {
      get { return matchNo_; }
      set { matchNo_ = value; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TienLenRoomInfo() {
    }

    public static pb::MessageParser<TienLenRoomInfo> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get {
        // Index 2 must match this message's position in the message list of the reflection
        // descriptor; reflection and JSON formatting go through this lookup.
        return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor.MessageTypes[2];
      }
    }

    /// <summary>
    /// Explicit interface member, so code holding only the non-generic IMessage gets the same
    /// static descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TienLenRoomInfo(TienLenRoomInfo other) : this() {
      // Value fields and strings are copied directly; strings are immutable, so sharing them
      // between the two instances is harmless.
      channelType_ = other.channelType_;
      channelNo_ = other.channelNo_;
      roomId_ = other.roomId_;
      roomNo_ = other.roomNo_;
      password_ = other.password_;
      roomType_ = other.roomType_;
      // The nested message is deep-cloned so later edits to the copy do not reach the source; a
      // null MissionInfo stays null.
      MissionInfo = other.missionInfo_ != null ? other.MissionInfo.Clone() : null;
      missionSeatIndex_ = other.missionSeatIndex_;
      maxPlayerCount_ = other.maxPlayerCount_;
      playerCount_ = other.playerCount_;
      roomState_ = other.roomState_;
      seedMoney_ = other.seedMoney_;
      roomOwnerSeatIndex_ = other.roomOwnerSeatIndex_;
      bossSeatIndex_ = other.bossSeatIndex_;
      currentTurnIndex_ = other.currentTurnIndex_;
      // Both card lists are cloned, so adding to one instance's list leaves the other's unchanged.
      bottomCards_ = other.bottomCards_.Clone();
      bombCards_ = other.bombCards_.Clone();
      bombMulti_ = other.bombMulti_;
      bombSeatIndex_ = other.bombSeatIndex_;
      jackpot_ = other.jackpot_;
      isShowJackpot_ = other.isShowJackpot_;
      numViewer_ = other.numViewer_;
      matchNo_ = other.matchNo_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TienLenRoomInfo Clone() {
      // Delegates to the copy constructor, so the result is a deep copy, including MissionInfo and
      // both lists.
      return new TienLenRoomInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as TienLenRoomInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TienLenRoomInfo other) {
      // A null argument never equals an instance; the reference check below skips the
      // field-by-field walk when both sides are the same object.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChannelType != other.ChannelType) return false;
      if (ChannelNo != other.ChannelNo) return false;
      if (RoomId != other.RoomId) return false;
      if (RoomNo != other.RoomNo) return false;
      if (Password != other.Password) return false;
      if (RoomType != other.RoomType) return false;
      // object.Equals treats two null MissionInfo values as equal and one null as unequal,
      // otherwise deferring to MissionInfo's own Equals.
      if (!object.Equals(MissionInfo, other.MissionInfo)) return false;
      if (MissionSeatIndex != other.MissionSeatIndex) return false;
      if (MaxPlayerCount != other.MaxPlayerCount) return false;
      if (PlayerCount != other.PlayerCount) return false;
      if (RoomState != other.RoomState) return false;
      if (SeedMoney != other.SeedMoney) return false;
      if (RoomOwnerSeatIndex != other.RoomOwnerSeatIndex) return false;
      if (BossSeatIndex != other.BossSeatIndex) return false;
      if (CurrentTurnIndex != other.CurrentTurnIndex) return false;
      // RepeatedField equality compares counts and then elements in order, so [3,5] and [5,3] are
      // not equal.
      if(!bottomCards_.Equals(other.bottomCards_)) return false;
      if(!bombCards_.Equals(other.bombCards_)) return false;
      if (BombMulti != other.BombMulti) return false;
      if (BombSeatIndex != other.BombSeatIndex) return false;
      if (Jackpot != other.Jackpot) return false;
      if (IsShowJackpot != other.IsShowJackpot) return false;
      if (NumViewer != other.NumViewer) return false;
      if (MatchNo != other.MatchNo) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default are skipped, which matches Equals because defaults compare equal;
      // each set value is XORed in, and an int's hash is its own value, so ChannelType 3 and
      // ChannelNo 5 alone give 1^3^5 = 7.
      int hash = 1;
      if (ChannelType != 0) hash ^= ChannelType.GetHashCode();
      if (ChannelNo != 0) hash ^= ChannelNo.GetHashCode();
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (RoomNo != 0) hash ^= RoomNo.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      if (missionInfo_ != null) hash ^= MissionInfo.GetHashCode();
      if (MissionSeatIndex != 0) hash ^= MissionSeatIndex.GetHashCode();
      if (MaxPlayerCount != 0) hash ^= MaxPlayerCount.GetHashCode();
      if (PlayerCount != 0) hash ^= PlayerCount.GetHashCode();
      if (RoomState != 0) hash ^= RoomState.GetHashCode();
      if (SeedMoney != 0L) hash ^= SeedMoney.GetHashCode();
      if (RoomOwnerSeatIndex != 0) hash ^= RoomOwnerSeatIndex.GetHashCode();
      if (BossSeatIndex != 0) hash ^= BossSeatIndex.GetHashCode();
      if (CurrentTurnIndex != 0) hash ^= CurrentTurnIndex.GetHashCode();
      // Both lists are mixed in even when empty, since an empty list's hash is fixed and so stays
      // consistent with Equals.
      hash ^= bottomCards_.GetHashCode();
      hash ^= bombCards_.GetHashCode();
      if (BombMulti != 0) hash ^= BombMulti.GetHashCode();
      if (BombSeatIndex != 0) hash ^= BombSeatIndex.GetHashCode();
      if (Jackpot != 0L) hash ^= Jackpot.GetHashCode();
      if (IsShowJackpot != false) hash ^= IsShowJackpot.GetHashCode();
      if (NumViewer != 0) hash ^= NumViewer.GetHashCode();
      if (MatchNo != 0L) hash ^= MatchNo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging, not as wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 style: a field at its default value is not written at all, so a reader sees the
      // default for any missing field.
      if (ChannelType != 0) {
        // Tag 8 is field 1 times 8 plus wire type 0 (varint); every scalar tag below follows the
        // same field*8+type rule.
        output.WriteRawTag(8);
        output.WriteInt32(ChannelType);
      }
      if (ChannelNo != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChannelNo);
      }
      if (RoomId.Length != 0) {
        // Tag 26 is 3*8+2, length-delimited, because strings are written with a byte-length
        // prefix.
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
      if (missionInfo_ != null) {
        // Tag 58 is 7*8+2; WriteMessage writes the nested message's length before its bytes, so it
        // relies on MissionInfo's own size calculation.
        output.WriteRawTag(58);
        output.WriteMessage(MissionInfo);
      }
      if (MissionSeatIndex != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MissionSeatIndex);
      }
      if (MaxPlayerCount != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MaxPlayerCount);
      }
      if (PlayerCount != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(PlayerCount);
      }
      if (RoomState != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(RoomState);
      }
      if (SeedMoney != 0L) {
        output.WriteRawTag(96);
        output.WriteInt64(SeedMoney);
      }
      if (RoomOwnerSeatIndex != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(RoomOwnerSeatIndex);
      }
      if (BossSeatIndex != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(BossSeatIndex);
      }
      if (CurrentTurnIndex != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(CurrentTurnIndex);
      }
      // The lists write nothing when empty and otherwise emit their tag, a length and the packed
      // values.
      bottomCards_.WriteTo(output, _repeated_bottomCards_codec);
      bombCards_.WriteTo(output, _repeated_bombCards_codec);
      if (BombMulti != 0) {
        // Field 18 makes tag 144, which needs two varint bytes: the low seven bits (16) plus the
        // continuation bit (128) give 144, and 144 >> 7 gives the second byte, 1.
        output.WriteRawTag(144, 1);
        output.WriteInt32(BombMulti);
      }
      if (BombSeatIndex != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(BombSeatIndex);
      }
      if (Jackpot != 0L) {
        output.WriteRawTag(160, 1);
        output.WriteInt64(Jackpot);
      }
      if (IsShowJackpot != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(IsShowJackpot);
      }
      if (NumViewer != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(NumViewer);
      }
      if (MatchNo != 0L) {
        output.WriteRawTag(184, 1);
        output.WriteInt64(MatchNo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must predict exactly what WriteTo emits, field by field, since callers size buffers and
      // length prefixes from this value.
      int size = 0;
      if (ChannelType != 0) {
        // Fields 1 to 15 have one-byte tags, hence the 1; a negative int32 is sign-extended and
        // always costs 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelType);
      }
      if (ChannelNo != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelNo);
      }
      if (RoomId.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix, not the number of
        // characters.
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
      if (missionInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MissionInfo);
      }
      if (MissionSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionSeatIndex);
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
      if (RoomOwnerSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomOwnerSeatIndex);
      }
      if (BossSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossSeatIndex);
      }
      if (CurrentTurnIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentTurnIndex);
      }
      // The list helpers include the tag and length prefix, and add 0 for an empty list.
      size += bottomCards_.CalculateSize(_repeated_bottomCards_codec);
      size += bombCards_.CalculateSize(_repeated_bombCards_codec);
      if (BombMulti != 0) {
        // Fields 16 and up have two-byte tags, hence 2 instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BombMulti);
      }
      if (BombSeatIndex != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BombSeatIndex);
      }
      if (Jackpot != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      if (IsShowJackpot != false) {
        // A bool payload is always one byte, so a true IsShowJackpot costs 2 + 1 = 3 bytes.
        size += 2 + 1;
      }
      if (NumViewer != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(NumViewer);
      }
      if (MatchNo != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(MatchNo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TienLenRoomInfo other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a field: a 0 ChannelType in
      // other leaves the current value in place.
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
      // The nested message is merged field by field into the existing one rather than replaced,
      // creating an empty MissionInfo first if none exists.
      if (other.missionInfo_ != null) {
        if (missionInfo_ == null) {
          MissionInfo = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.MissionInfo();
        }
        MissionInfo.MergeFrom(other.MissionInfo);
      }
      if (other.MissionSeatIndex != 0) {
        MissionSeatIndex = other.MissionSeatIndex;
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
      if (other.RoomOwnerSeatIndex != 0) {
        RoomOwnerSeatIndex = other.RoomOwnerSeatIndex;
      }
      if (other.BossSeatIndex != 0) {
        BossSeatIndex = other.BossSeatIndex;
      }
      if (other.CurrentTurnIndex != 0) {
        CurrentTurnIndex = other.CurrentTurnIndex;
      }
      // Card lists are appended, not replaced: [1,2] merged with [3] gives [1,2,3].
      bottomCards_.Add(other.bottomCards_);
      bombCards_.Add(other.bombCards_);
      if (other.BombMulti != 0) {
        BombMulti = other.BombMulti;
      }
      if (other.BombSeatIndex != 0) {
        BombSeatIndex = other.BombSeatIndex;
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; the stream is read until
      // exhausted.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Fields with unknown tags are skipped and discarded, so they are not kept for
            // re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            // If the same scalar field appears twice, the later value wins.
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
          case 58: {
            // A repeated field-7 entry merges into the MissionInfo already read instead of
            // replacing it.
            if (missionInfo_ == null) {
              MissionInfo = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.MissionInfo();
            }
            input.ReadMessage(MissionInfo);
            break;
          }
          case 64: {
            MissionSeatIndex = input.ReadInt32();
            break;
          }
          case 72: {
            MaxPlayerCount = input.ReadInt32();
            break;
          }
          case 80: {
            PlayerCount = input.ReadInt32();
            break;
          }
          case 88: {
            RoomState = input.ReadInt32();
            break;
          }
          case 96: {
            SeedMoney = input.ReadInt64();
            break;
          }
          case 104: {
            RoomOwnerSeatIndex = input.ReadInt32();
            break;
          }
          case 112: {
            BossSeatIndex = input.ReadInt32();
            break;
          }
          case 120: {
            CurrentTurnIndex = input.ReadInt32();
            break;
          }
          // 130 is the packed form and 128 (16*8+0) the one-value-per-tag form; both are accepted
          // and append to the list.
          case 130:
          case 128: {
            bottomCards_.AddEntriesFrom(input, _repeated_bottomCards_codec);
            break;
          }
          case 138:
          // As with bottom cards, 138 is packed and 136 (17*8+0) unpacked field 17.
          case 136: {
            bombCards_.AddEntriesFrom(input, _repeated_bombCards_codec);
            break;
          }
          case 144: {
            // Here 144 is the decoded tag value, read back from the two bytes 144, 1 that WriteTo
            // emits for field 18.
            BombMulti = input.ReadInt32();
            break;
          }
          case 152: {
            BombSeatIndex = input.ReadInt32();
            break;
          }
          case 160: {
            Jackpot = input.ReadInt64();
            break;
          }
          case 168: {
            // Only a true value is ever written, but a false read from other input is accepted
            // as-is.
            IsShowJackpot = input.ReadBool();
            break;
          }
          case 176: {
            NumViewer = input.ReadInt32();
            break;
          }
          case 184: {
            // MatchNo, like SeedMoney and Jackpot, is read as a 64-bit varint, matching WriteInt64
            // in WriteTo.
            MatchNo = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
