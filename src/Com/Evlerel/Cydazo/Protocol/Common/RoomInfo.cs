/*
 * A protobuf message class that carries one room's settings and live state: channel, room identity
 * and password, player counts, seat indices, money amounts, jackpot display flag, viewer count and
 * match number. Values enter through the property setters, the copy constructor, MergeFrom from
 * another instance, or MergeFrom from a CodedInputStream. They leave through WriteTo, which relies
 * on CalculateSize computing the same byte count. The proto3 rule runs through every method: a
 * field at its default (0, false or empty string) is treated as absent. Such a field is not
 * written, is not hashed, and is not copied by a merge.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RoomInfo : pb::IMessage<RoomInfo>
{
  /// <summary>
  /// The shared parser's factory builds an empty RoomInfo for every parse, and
  /// MergeFrom(CodedInputStream) then fills it from the input.
  /// </summary>
  private static readonly pb::MessageParser<RoomInfo> _parser = new pb::MessageParser<RoomInfo>(() => new RoomInfo());
  
  /// <summary>
  /// Each FieldNumber constant is the field's number on the wire. The numbers appear again, folded
  /// into tag bytes, in WriteTo, CalculateSize and MergeFrom(CodedInputStream), so changing one
  /// means changing all four places together.
  /// </summary>
  public const int ChannelTypeFieldNumber = 1;
  private int channelType_;

  public const int ChannelNoFieldNumber = 2;
  private int channelNo_;

  public const int RoomIdFieldNumber = 3;
  /// <summary>
  /// The string fields start as empty strings, and their setters reject null. They are therefore
  /// never null, which lets GetHashCode, WriteTo, CalculateSize and MergeFrom read .Length without
  /// a null check.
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

  public static pb::MessageParser<RoomInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Returns the descriptor found at that position in the generated reflection class's message
    // list. The index has to match this message's position in that list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[23]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RoomInfo() {
  }

  /// <summary>
  /// Copies every field one by one. All fields are value types or immutable strings, so the copy
  /// shares no mutable state with the source, and Clone is a full deep copy.
  /// </summary>
  public RoomInfo(RoomInfo other) : this() {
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
  }

  public RoomInfo Clone() {
    return new RoomInfo(this);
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
      // CheckNotNull throws ArgumentNullException on null, so a caller clears the field by
      // assigning an empty string instead.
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
      // Same null rule as RoomId. An empty Password counts as unset and is never written to the
      // wire.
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

  public override bool Equals(object other) {
    // Casting with as turns a non-RoomInfo argument into null, which the typed overload then
    // answers with false.
    return Equals(other as RoomInfo);
  }

  /// <summary>
  /// Compares all twenty fields by value, and strings compare by content. Two messages are equal
  /// exactly when they would serialize to the same fields.
  /// </summary>
  public bool Equals(RoomInfo other) {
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
    return true;
  }

  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field. Default fields add nothing, so
    // equal messages get equal hashes. Example: with only ChannelType = 5 set, int hashes to its
    // own value and the result is 1 ^ 5 = 4. Two equal nonzero fields cancel out under XOR, so
    // distinct messages can collide.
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
    return hash;
  }

  public override string ToString() {
    // Produces a JSON rendering of the message through JsonFormatter, meant for logs and debugging
    // rather than for the wire.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes the fields in field-number order and skips each one at its default. Each tag byte is
  /// (field number &lt;&lt; 3) | wire type. Example: RoomId is field 3 with length-delimited type
  /// 2, so 3*8+2 = 26. PlayerCount is field 9, a varint, so 9*8+0 = 72.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (ChannelType != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ChannelType);
    }
    if (ChannelNo != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ChannelNo);
    }
    if (RoomId.Length != 0) {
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
      // From field 16 upward the tag value passes 127 and needs a two-byte varint. Field 16 gives
      // 16*8 = 128, which encodes as 128, 1. That is why these fields cost 2 tag bytes in
      // CalculateSize.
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
      // MatchNo is field 20, so its tag is 20*8 = 160, which encodes as 160, 1.
      output.WriteRawTag(160, 1);
      output.WriteInt64(MatchNo);
    }
  }

  /// <summary>
  /// Must add up exactly the bytes WriteTo emits, because callers size buffers from it. Example:
  /// ChannelType = 300 costs 1 tag byte plus a 2-byte varint, 3 in all. A negative int32 costs 1 +
  /// 10, because it is sign-extended to 64 bits before varint encoding. RoomId "ab" costs 1 + (1
  /// length byte + 2) = 4.
  /// </summary>
  public int CalculateSize() {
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
      // Fields 16 to 20 take 2 tag bytes instead of 1, matching the two-byte tags in WriteTo.
      size += 2 + pb::CodedOutputStream.ComputeInt32Size(CurrentBettingIndex);
    }
    if (Jackpot != 0L) {
      size += 2 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
    }
    if (IsShowJackpot != false) {
      // A true bool is always one varint byte, so no compute call is needed here.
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
  /// Copies only the fields that are non-default in other and leaves the rest of this instance
  /// alone. A merge can therefore never reset a field back to 0, false or empty. To do that, assign
  /// the property directly. A null argument is ignored.
  /// </summary>
  public void MergeFrom(RoomInfo other) {
    if (other == null) {
      return;
    }
    if (other.ChannelType != 0) {
      ChannelType = other.ChannelType;
    }
    if (other.ChannelNo != 0) {
      ChannelNo = other.ChannelNo;
    }
    if (other.RoomId.Length != 0) {
      // Assigning through the property runs the null check again. other.RoomId is never null, so
      // the check always passes here.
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
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of the input. Each tag is handled on its own, so
  /// if a field occurs more than once, the last value wins. Fields missing from the input keep the
  /// values this instance already had.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // A tag with an unknown field number, or a known number with an unexpected wire type, is
          // skipped by its wire type. Its data is thrown away, because this class keeps no
          // unknown-field store, so a re-serialized message will not contain it.
          input.SkipLastField();
          break;
        case 8: {
          ChannelType = input.ReadInt32();
          break;
        }
        case 16: {
          ChannelNo = input.ReadInt32();
          break;
        }
        case 26: {
          // Protobuf decodes the length-delimited bytes as UTF-8 and stores them through the
          // setter, which never sees null here.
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
        // ReadTag returns the decoded varint, so the two wire bytes 128, 1 arrive here as the
        // single value 128 for field 16.
        case 128: {
          CurrentBettingIndex = input.ReadInt32();
          break;
        }
        case 136: {
          Jackpot = input.ReadInt64();
          break;
        }
        case 144: {
          // ReadBool treats any nonzero varint as true.
          IsShowJackpot = input.ReadBool();
          break;
        }
        case 152: {
          NumViewer = input.ReadInt32();
          break;
        }
        case 160: {
          // Field 20's tag decodes to 160. This is the last known field. Any higher number falls
          // through to the default branch and is skipped.
          MatchNo = input.ReadInt64();
          break;
        }
      }
    }
  }

}
#endregion
}
