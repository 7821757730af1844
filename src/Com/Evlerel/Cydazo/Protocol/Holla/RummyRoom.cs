/*
 * Protobuf message types that carry the state of a rummy room. RummyRoomStateInfo holds the room's
 * settings, counters and a list of RummyPlayerInfo entries. RummyRoomStateNoti wraps one such
 * info. RummyGetRoomStateReq is an empty request, and RummyGetRoomStateRes replies with a room
 * state, a RummyPlayerHandInfo and a Result code. Each class pairs a static parser with a
 * descriptor looked up by index in HollaRoomProtoReflection. Each also has a copying constructor
 * behind Clone, value equality, hashing, WriteTo and CalculateSize, and two MergeFrom overloads;
 * all of these must agree on field tags and on which value counts as the default and is left off
 * the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Holla {

  #region Messages
  /// <summary>
  /// Snapshot of one rummy room with nineteen fields numbered 1 to 19. Field 5 is a repeated list
  /// of RummyPlayerInfo entries; the others are ints, longs, two strings, one bool and one
  /// RummyGameState enum. The attribute makes debuggers step over its members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyRoomStateInfo : pb::IMessage<RummyRoomStateInfo> {
    /// <summary>
    /// One shared parser for all callers; its factory builds an empty instance that
    /// MergeFrom(CodedInputStream) then fills from the input bytes.
    /// </summary>
    private static readonly pb::MessageParser<RummyRoomStateInfo> _parser = new pb::MessageParser<RummyRoomStateInfo>(() => new RummyRoomStateInfo());
    /// <summary>
    /// Only the copy constructor assigns this field after creation, and there is no setter. Callers
    /// add or clear players through the RummyPlayerInfo property instead of replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerInfo> rummyPlayerInfo_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerInfo>();
    public static pb::MessageParser<RummyRoomStateInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 4 is this message's position in the message types of
      // HollaRoomProtoReflection.Descriptor. It must stay in step with that descriptor, or
      // reflection and JSON formatting would describe a different message.
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RummyRoomStateInfo() {
    }

    /// <summary>
    /// Copies every scalar and string as a value and gives the copy its own player list through
    /// RepeatedField.Clone. Adding to or removing from one instance's list therefore leaves the
    /// other's list unchanged.
    /// </summary>
    public RummyRoomStateInfo(RummyRoomStateInfo other) : this() {
      drawCardDuration_ = other.drawCardDuration_;
      discardCardDuration_ = other.discardCardDuration_;
      stake_ = other.stake_;
      gameState_ = other.gameState_;
      rummyPlayerInfo_ = other.rummyPlayerInfo_.Clone();
      missionMulti_ = other.missionMulti_;
      missionSeat_ = other.missionSeat_;
      roomType_ = other.roomType_;
      channelType_ = other.channelType_;
      channelNo_ = other.channelNo_;
      roomId_ = other.roomId_;
      roomNo_ = other.roomNo_;
      password_ = other.password_;
      remainDeckCard_ = other.remainDeckCard_;
      ownerIndex_ = other.ownerIndex_;
      jackpot_ = other.jackpot_;
      isShowJackpot_ = other.isShowJackpot_;
      numViewer_ = other.numViewer_;
      matchNo_ = other.matchNo_;
    }

    public RummyRoomStateInfo Clone() {
      return new RummyRoomStateInfo(this);
    }

    /// <summary>Field number for the "DrawCardDuration" field.</summary>
    public const int DrawCardDurationFieldNumber = 1;
    private int drawCardDuration_;
    public int DrawCardDuration {
      get { return drawCardDuration_; }
      set {
        drawCardDuration_ = value;
      }
    }

    /// <summary>Field number for the "DiscardCardDuration" field.</summary>
    public const int DiscardCardDurationFieldNumber = 2;
    private int discardCardDuration_;
    public int DiscardCardDuration {
      get { return discardCardDuration_; }
      set {
        discardCardDuration_ = value;
      }
    }

    /// <summary>Field number for the "Stake" field.</summary>
    public const int StakeFieldNumber = 3;
    private long stake_;
    public long Stake {
      get { return stake_; }
      set {
        stake_ = value;
      }
    }

    /// <summary>Field number for the "GameState" field.</summary>
    public const int GameStateFieldNumber = 4;
    /// <summary>
    /// WriteTo, CalculateSize, GetHashCode and MergeFrom all treat Playing as this field's default.
    /// A room in Playing state writes no field 4 and is not overwritten by a merge from another
    /// Playing room.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameState gameState_;
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameState GameState {
      get { return gameState_; }
      set {
        gameState_ = value;
      }
    }

    /// <summary>Field number for the "rummyPlayerInfo" field.</summary>
    public const int RummyPlayerInfoFieldNumber = 5;
    /// <summary>
    /// Get-only. The list is changed in place, and MergeFrom appends to it rather than replacing
    /// it.
    /// </summary>
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerInfo> RummyPlayerInfo {
      get { return rummyPlayerInfo_; }
    }

    /// <summary>Field number for the "MissionMulti" field.</summary>
    public const int MissionMultiFieldNumber = 6;
    private int missionMulti_;
    public int MissionMulti {
      get { return missionMulti_; }
      set {
        missionMulti_ = value;
      }
    }

    /// <summary>Field number for the "MissionSeat" field.</summary>
    public const int MissionSeatFieldNumber = 7;
    private int missionSeat_;
    public int MissionSeat {
      get { return missionSeat_; }
      set {
        missionSeat_ = value;
      }
    }

    /// <summary>Field number for the "RoomType" field.</summary>
    public const int RoomTypeFieldNumber = 8;
    private int roomType_;
    public int RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    /// <summary>Field number for the "ChannelType" field.</summary>
    public const int ChannelTypeFieldNumber = 9;
    private int channelType_;
    public int ChannelType {
      get { return channelType_; }
      set {
        channelType_ = value;
      }
    }

    /// <summary>Field number for the "ChannelNo" field.</summary>
    public const int ChannelNoFieldNumber = 10;
    private int channelNo_;
    public int ChannelNo {
      get { return channelNo_; }
      set {
        channelNo_ = value;
      }
    }

    /// <summary>Field number for the "RoomId" field.</summary>
    public const int RoomIdFieldNumber = 11;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null through CheckNotNull. RoomId is
    /// therefore never null, so the Length checks in WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom need no null test.
    /// </summary>
    private string roomId_ = "";
    public string RoomId {
      get { return roomId_; }
      set {
        roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RoomNo" field.</summary>
    public const int RoomNoFieldNumber = 12;
    private int roomNo_;
    public int RoomNo {
      get { return roomNo_; }
      set {
        roomNo_ = value;
      }
    }

    /// <summary>Field number for the "Password" field.</summary>
    public const int PasswordFieldNumber = 13;
    /// <summary>
    /// Same rule as RoomId: empty by default, null rejected by the setter. An empty password is
    /// treated as absent and is never written.
    /// </summary>
    private string password_ = "";
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RemainDeckCard" field.</summary>
    public const int RemainDeckCardFieldNumber = 14;
    private int remainDeckCard_;
    public int RemainDeckCard {
      get { return remainDeckCard_; }
      set {
        remainDeckCard_ = value;
      }
    }

    /// <summary>Field number for the "OwnerIndex" field.</summary>
    public const int OwnerIndexFieldNumber = 15;
    private int ownerIndex_;
    public int OwnerIndex {
      get { return ownerIndex_; }
      set {
        ownerIndex_ = value;
      }
    }

    /// <summary>Field number for the "Jackpot" field.</summary>
    public const int JackpotFieldNumber = 16;
    private long jackpot_;
    public long Jackpot {
      get { return jackpot_; }
      set {
        jackpot_ = value;
      }
    }

    /// <summary>Field number for the "IsShowJackpot" field.</summary>
    public const int IsShowJackpotFieldNumber = 17;
    private bool isShowJackpot_;
    public bool IsShowJackpot {
      get { return isShowJackpot_; }
      set {
        isShowJackpot_ = value;
      }
    }

    /// <summary>Field number for the "NumViewer" field.</summary>
    public const int NumViewerFieldNumber = 18;
    private int numViewer_;
    public int NumViewer {
      get { return numViewer_; }
      set {
        numViewer_ = value;
      }
    }

    /// <summary>Field number for the "MatchNo" field.</summary>
    public const int MatchNoFieldNumber = 19;
    private long matchNo_;
    public long MatchNo {
      get { return matchNo_; }
      set {
        matchNo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyRoomStateInfo);
    }

    /// <summary>
    /// Returns false for null and true for the same reference, then compares fields in field-number
    /// order and stops at the first difference. The player list is compared with
    /// RepeatedField.Equals, which checks count and each element in order; strings compare by
    /// value.
    /// </summary>
    public bool Equals(RummyRoomStateInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DrawCardDuration != other.DrawCardDuration) return false;
      if (DiscardCardDuration != other.DiscardCardDuration) return false;
      if (Stake != other.Stake) return false;
      if (GameState != other.GameState) return false;
      if(!rummyPlayerInfo_.Equals(other.rummyPlayerInfo_)) return false;
      if (MissionMulti != other.MissionMulti) return false;
      if (MissionSeat != other.MissionSeat) return false;
      if (RoomType != other.RoomType) return false;
      if (ChannelType != other.ChannelType) return false;
      if (ChannelNo != other.ChannelNo) return false;
      if (RoomId != other.RoomId) return false;
      if (RoomNo != other.RoomNo) return false;
      if (Password != other.Password) return false;
      if (RemainDeckCard != other.RemainDeckCard) return false;
      if (OwnerIndex != other.OwnerIndex) return false;
      if (Jackpot != other.Jackpot) return false;
      if (IsShowJackpot != other.IsShowJackpot) return false;
      if (NumViewer != other.NumViewer) return false;
      if (MatchNo != other.MatchNo) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its default, using the same
    /// skip rules as WriteTo. Two instances that Equals calls equal therefore hash alike. The
    /// player list is always mixed in, even when empty.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (DrawCardDuration != 0) hash ^= DrawCardDuration.GetHashCode();
      if (DiscardCardDuration != 0) hash ^= DiscardCardDuration.GetHashCode();
      if (Stake != 0L) hash ^= Stake.GetHashCode();
      if (GameState != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameState.Playing) hash ^= GameState.GetHashCode();
      hash ^= rummyPlayerInfo_.GetHashCode();
      if (MissionMulti != 0) hash ^= MissionMulti.GetHashCode();
      if (MissionSeat != 0) hash ^= MissionSeat.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      if (ChannelType != 0) hash ^= ChannelType.GetHashCode();
      if (ChannelNo != 0) hash ^= ChannelNo.GetHashCode();
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (RoomNo != 0) hash ^= RoomNo.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (RemainDeckCard != 0) hash ^= RemainDeckCard.GetHashCode();
      if (OwnerIndex != 0) hash ^= OwnerIndex.GetHashCode();
      if (Jackpot != 0L) hash ^= Jackpot.GetHashCode();
      if (IsShowJackpot != false) hash ^= IsShowJackpot.GetHashCode();
      if (NumViewer != 0) hash ^= NumViewer.GetHashCode();
      if (MatchNo != 0L) hash ^= MatchNo.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Formats the message as JSON through the library's diagnostic formatter, for logging and
    /// debugging.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Fields holding their default (0, empty string, false, Playing) are left off the wire, so a
      // reader cannot tell a zero from an absent field. Fields are written in ascending field
      // number.
      if (DrawCardDuration != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint). Every one-byte tag
        // below follows the same rule: 16 is field 2, 24 is field 3, 32 is field 4, and so on up
        // to 120 for field 15.
        output.WriteRawTag(8);
        output.WriteInt32(DrawCardDuration);
      }
      if (DiscardCardDuration != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DiscardCardDuration);
      }
      if (Stake != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Stake);
      }
      if (GameState != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameState.Playing) {
        output.WriteRawTag(32);
        output.WriteEnum((int) GameState);
      }
      // Writes each player as its own tag-42 entry (field 5, wire type 2, length-delimited)
      // through the codec declared at the end of the class. An empty list writes nothing.
      rummyPlayerInfo_.WriteTo(output, _repeated_rummyPlayerInfo_codec);
      if (MissionMulti != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MissionMulti);
      }
      if (MissionSeat != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MissionSeat);
      }
      if (RoomType != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RoomType);
      }
      if (ChannelType != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ChannelType);
      }
      if (ChannelNo != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(ChannelNo);
      }
      if (RoomId.Length != 0) {
        // 90 is field 11 with wire type 2, so the string follows as a length prefix and then its
        // UTF-8 bytes.
        output.WriteRawTag(90);
        output.WriteString(RoomId);
      }
      if (RoomNo != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(RoomNo);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(Password);
      }
      if (RemainDeckCard != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(RemainDeckCard);
      }
      if (OwnerIndex != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(OwnerIndex);
      }
      if (Jackpot != 0L) {
        // Field numbers from 16 up need a two-byte varint tag. Field 16 shifted left three bits is
        // 128, which encodes as bytes 128 and 1; fields 17 to 19 give 136, 144 and 152, each
        // followed by 1.
        output.WriteRawTag(128, 1);
        output.WriteInt64(Jackpot);
      }
      if (IsShowJackpot != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(IsShowJackpot);
      }
      if (NumViewer != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(NumViewer);
      }
      if (MatchNo != 0L) {
        output.WriteRawTag(152, 1);
        output.WriteInt64(MatchNo);
      }
    }

    /// <summary>
    /// Must return exactly the number of bytes WriteTo produces, using the same default checks.
    /// Each present field costs its tag bytes plus its value bytes. For example, a DrawCardDuration
    /// of 30 alone gives 1 + 1 = 2 bytes. A negative int32 costs 1 + 10, because it is
    /// sign-extended to a ten-byte varint.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (DrawCardDuration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DrawCardDuration);
      }
      if (DiscardCardDuration != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DiscardCardDuration);
      }
      if (Stake != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Stake);
      }
      if (GameState != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameState.Playing) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GameState);
      }
      // The codec counts a tag and a length prefix for each player, plus that player's own size;
      // an empty list adds 0.
      size += rummyPlayerInfo_.CalculateSize(_repeated_rummyPlayerInfo_codec);
      if (MissionMulti != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionMulti);
      }
      if (MissionSeat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionSeat);
      }
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomType);
      }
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
      if (RemainDeckCard != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainDeckCard);
      }
      if (OwnerIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OwnerIndex);
      }
      if (Jackpot != 0L) {
        // Two tag bytes here because field 16 does not fit a one-byte tag. The same applies to
        // fields 17 to 19 below.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      if (IsShowJackpot != false) {
        // Two tag bytes plus one byte for the bool value. Only true reaches this line, since false
        // is the default and is skipped.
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

    /// <summary>
    /// Only non-default values in other overwrite this one, so a zero, empty string, false or
    /// Playing in other never resets a field already set here. A null other is ignored.
    /// </summary>
    public void MergeFrom(RummyRoomStateInfo other) {
      if (other == null) {
        return;
      }
      if (other.DrawCardDuration != 0) {
        DrawCardDuration = other.DrawCardDuration;
      }
      if (other.DiscardCardDuration != 0) {
        DiscardCardDuration = other.DiscardCardDuration;
      }
      if (other.Stake != 0L) {
        Stake = other.Stake;
      }
      if (other.GameState != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameState.Playing) {
        GameState = other.GameState;
      }
      // Unlike the scalars, players are appended rather than replaced. Merging a room with two
      // players into one with three leaves five entries, and merging the same room twice
      // duplicates them.
      rummyPlayerInfo_.Add(other.rummyPlayerInfo_);
      if (other.MissionMulti != 0) {
        MissionMulti = other.MissionMulti;
      }
      if (other.MissionSeat != 0) {
        MissionSeat = other.MissionSeat;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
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
      if (other.RemainDeckCard != 0) {
        RemainDeckCard = other.RemainDeckCard;
      }
      if (other.OwnerIndex != 0) {
        OwnerIndex = other.OwnerIndex;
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

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. When a field appears more than
    /// once, scalars and strings keep the last value, while tag-42 players accumulate. Tags not
    /// listed are passed to SkipLastField, so unknown fields are skipped instead of failing the
    /// parse.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            DrawCardDuration = input.ReadInt32();
            break;
          }
          case 16: {
            DiscardCardDuration = input.ReadInt32();
            break;
          }
          case 24: {
            Stake = input.ReadInt64();
            break;
          }
          case 32: {
            // Assigns the field directly from the raw enum number. A number with no named
            // RummyGameState member is still stored, as a plain cast.
            gameState_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameState) input.ReadEnum();
            break;
          }
          case 42: {
            // Reads one length-delimited RummyPlayerInfo for each tag-42 entry and appends it to
            // the existing list.
            rummyPlayerInfo_.AddEntriesFrom(input, _repeated_rummyPlayerInfo_codec);
            break;
          }
          case 48: {
            MissionMulti = input.ReadInt32();
            break;
          }
          case 56: {
            MissionSeat = input.ReadInt32();
            break;
          }
          case 64: {
            RoomType = input.ReadInt32();
            break;
          }
          case 72: {
            ChannelType = input.ReadInt32();
            break;
          }
          case 80: {
            ChannelNo = input.ReadInt32();
            break;
          }
          case 90: {
            RoomId = input.ReadString();
            break;
          }
          case 96: {
            RoomNo = input.ReadInt32();
            break;
          }
          case 106: {
            Password = input.ReadString();
            break;
          }
          case 112: {
            RemainDeckCard = input.ReadInt32();
            break;
          }
          case 120: {
            OwnerIndex = input.ReadInt32();
            break;
          }
          // Case 128 is the full tag value that WriteTo sends as the two bytes 128 and 1. Cases
          // 136, 144 and 152 match fields 17 to 19 in the same way.
          case 128: {
            Jackpot = input.ReadInt64();
            break;
          }
          case 136: {
            IsShowJackpot = input.ReadBool();
            break;
          }
          case 144: {
            NumViewer = input.ReadInt32();
            break;
          }
          case 152: {
            MatchNo = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Pairs tag 42 with RummyPlayerInfo.Parser. WriteTo, CalculateSize and MergeFrom all share
    /// this one codec, so they agree on how the player field is encoded.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerInfo> _repeated_rummyPlayerInfo_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerInfo.Parser);
  }

  /// <summary>
  /// Wraps a single RummyRoomStateInfo as field 1. A null RoomInfo means the field is absent: it is
  /// neither written nor counted, and it leaves the hash at 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyRoomStateNoti : pb::IMessage<RummyRoomStateNoti> {
    private static readonly pb::MessageParser<RummyRoomStateNoti> _parser = new pb::MessageParser<RummyRoomStateNoti>(() => new RummyRoomStateNoti());
    public static pb::MessageParser<RummyRoomStateNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the same descriptor list; it must match this message's position there.
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RummyRoomStateNoti() {
    }

    public RummyRoomStateNoti(RummyRoomStateNoti other) : this() {
      // Clones the nested info when present, so the copy and the original never share a
      // RummyRoomStateInfo; null stays null.
      RoomInfo = other.roomInfo_ != null ? other.RoomInfo.Clone() : null;
    }

    public RummyRoomStateNoti Clone() {
      return new RummyRoomStateNoti(this);
    }

    /// <summary>Field number for the "RoomInfo" field.</summary>
    public const int RoomInfoFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateInfo roomInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateInfo RoomInfo {
      get { return roomInfo_; }
      set {
        roomInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyRoomStateNoti);
    }

    public bool Equals(RummyRoomStateNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, treats one null as unequal, and otherwise defers
      // to RummyRoomStateInfo.Equals.
      if (!object.Equals(RoomInfo, other.RoomInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (roomInfo_ != null) hash ^= RoomInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (roomInfo_ != null) {
        // Tag 10 is field 1 with wire type 2. WriteMessage writes the nested message's size first
        // and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RoomInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (roomInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomInfo);
      }
      return size;
    }

    /// <summary>
    /// Merges field by field into the existing RoomInfo, creating one first when absent, instead of
    /// replacing the reference. The nested info's own merge rules therefore apply, including
    /// appending players.
    /// </summary>
    public void MergeFrom(RummyRoomStateNoti other) {
      if (other == null) {
        return;
      }
      if (other.roomInfo_ != null) {
        if (roomInfo_ == null) {
          RoomInfo = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateInfo();
        }
        RoomInfo.MergeFrom(other.RoomInfo);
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
            // Reuses an existing RoomInfo, so several field-1 entries in one input merge into a
            // single info instead of the last one replacing the rest.
            if (roomInfo_ == null) {
              RoomInfo = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateInfo();
            }
            input.ReadMessage(RoomInfo);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries no fields. It always writes zero bytes, any two instances are equal with hash 1, and
  /// parsing skips every field it meets.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyGetRoomStateReq : pb::IMessage<RummyGetRoomStateReq> {
    private static readonly pb::MessageParser<RummyGetRoomStateReq> _parser = new pb::MessageParser<RummyGetRoomStateReq>(() => new RummyGetRoomStateReq());
    public static pb::MessageParser<RummyGetRoomStateReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RummyGetRoomStateReq() {
    }

    public RummyGetRoomStateReq(RummyGetRoomStateReq other) : this() {
    }

    public RummyGetRoomStateReq Clone() {
      return new RummyGetRoomStateReq(this);
    }

    public override bool Equals(object other) {
      return Equals(other as RummyGetRoomStateReq);
    }

    public bool Equals(RummyGetRoomStateReq other) {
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

    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(RummyGetRoomStateReq other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag reaches the default case, so any bytes in the input are consumed and discarded.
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
  /// Reply carrying an optional room state (field 1), an optional RummyPlayerHandInfo (field 2) and
  /// a Result code (field 3). Nested messages are null until set or read.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyGetRoomStateRes : pb::IMessage<RummyGetRoomStateRes> {
    private static readonly pb::MessageParser<RummyGetRoomStateRes> _parser = new pb::MessageParser<RummyGetRoomStateRes>(() => new RummyGetRoomStateRes());
    public static pb::MessageParser<RummyGetRoomStateRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RummyGetRoomStateRes() {
    }

    public RummyGetRoomStateRes(RummyGetRoomStateRes other) : this() {
      RoomState = other.roomState_ != null ? other.RoomState.Clone() : null;
      // Both nested messages are cloned when present, so the copy shares neither with the
      // original; Result is copied as a plain enum value.
      HandInfo = other.handInfo_ != null ? other.HandInfo.Clone() : null;
      result_ = other.result_;
    }

    public RummyGetRoomStateRes Clone() {
      return new RummyGetRoomStateRes(this);
    }

    /// <summary>Field number for the "RoomState" field.</summary>
    public const int RoomStateFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateInfo roomState_;
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateInfo RoomState {
      get { return roomState_; }
      set {
        roomState_ = value;
      }
    }

    /// <summary>Field number for the "HandInfo" field.</summary>
    public const int HandInfoFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerHandInfo handInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerHandInfo HandInfo {
      get { return handInfo_; }
      set {
        handInfo_ = value;
      }
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 3;
    /// <summary>
    /// Starts as Success, which is enum value 0 and the value WriteTo omits. A reply that carries
    /// no field 3 therefore reads back as Success.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateRes.Types.Result result_ = global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateRes.Types.Result.Success;
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateRes.Types.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyGetRoomStateRes);
    }

    public bool Equals(RummyGetRoomStateRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nested messages compare by value through object.Equals, which also treats two nulls as
      // equal.
      if (!object.Equals(RoomState, other.RoomState)) return false;
      if (!object.Equals(HandInfo, other.HandInfo)) return false;
      if (Result != other.Result) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (roomState_ != null) hash ^= RoomState.GetHashCode();
      if (handInfo_ != null) hash ^= HandInfo.GetHashCode();
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateRes.Types.Result.Success) hash ^= Result.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (roomState_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RoomState);
      }
      if (handInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(HandInfo);
      }
      // An Error result is written as tag 24 followed by the varint 1; Success writes nothing.
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateRes.Types.Result.Success) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Result);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (roomState_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomState);
      }
      if (handInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandInfo);
      }
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateRes.Types.Result.Success) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    /// <summary>
    /// Each nested message present in other is merged into this one's, creating it first when
    /// absent, so fields set here but absent in other survive.
    /// </summary>
    public void MergeFrom(RummyGetRoomStateRes other) {
      if (other == null) {
        return;
      }
      if (other.roomState_ != null) {
        if (roomState_ == null) {
          RoomState = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateInfo();
        }
        RoomState.MergeFrom(other.RoomState);
      }
      if (other.handInfo_ != null) {
        if (handInfo_ == null) {
          HandInfo = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerHandInfo();
        }
        HandInfo.MergeFrom(other.HandInfo);
      }
      // Only a non-Success result in other replaces this one. Merging a Success reply therefore
      // never clears an Error already set.
      if (other.Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateRes.Types.Result.Success) {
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
          case 10: {
            // Reuses an existing RoomState, so repeated field-1 entries merge into one state,
            // players included.
            if (roomState_ == null) {
              RoomState = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyRoomStateInfo();
            }
            input.ReadMessage(RoomState);
            break;
          }
          case 18: {
            if (handInfo_ == null) {
              HandInfo = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerHandInfo();
            }
            input.ReadMessage(HandInfo);
            break;
          }
          case 24: {
            // Stores the raw number as the enum, so a value other than 0 or 1 is kept as an
            // unnamed Result.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGetRoomStateRes.Types.Result) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RummyGetRoomStateRes message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Success = 0 is the wire default. OriginalName keeps the schema spellings SUCCESS and ERROR
      /// for reflection and JSON output.
      /// </summary>
      public enum Result {
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("ERROR")] Error = 1,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
