/*
 * Holds two protobuf messages: a per-seat game result (GameResultInfo) and a user's settings flags
 * (SettingInfo). Each message writes its fields in field-number order through WriteTo and reads
 * them back through MergeFrom(CodedInputStream). Fields left at their default value (0, false,
 * null or an empty list) are never put on the wire, so a reader cannot tell a default value from
 * an absent field. CalculateSize has to give exactly the byte count that WriteTo produces. The
 * static Descriptor of each class is looked up by its position in the shared
 * CydazoCommonProtoReflection descriptor.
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
  /// 게임 종료시 받는 게임 결과 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameResultInfo : pb::IMessage<GameResultInfo> {
    /// <summary>
    /// The parser builds an empty GameResultInfo with this factory and then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GameResultInfo> _parser = new pb::MessageParser<GameResultInfo>(() => new GameResultInfo());

    /// <summary>
    /// 좌석인덱스 (0 ~ 5)
    /// </summary>
    public const int SeatIndexFieldNumber = 1;
    /// <summary>
    /// A seat index of 0 is the default and is not serialized, so seat 0 and a missing seat both
    /// read back as 0.
    /// </summary>
    private int seatIndex_;

    /// <summary>
    /// 다이 여부
    /// </summary>
    public const int IsDieFieldNumber = 2;
    private bool isDie_;

    /// <summary>
    /// 결과 금액 변화가 없는 경우라도 0으로 전송됨
    /// </summary>
    public const int ResultMoneyFieldNumber = 3;
    /// <summary>
    /// A value of 0 is left off the wire like any other default, and the reader gets 0 because that
    /// is the field's default.
    /// </summary>
    private long resultMoney_;

    /// <summary>
    /// 승자 몫, 1패는 음수고 승자는 양수, 무승부시 모든 사람에 대해 내 베팅 금액 전송.
    /// </summary>
    public const int ChangeMoneyFieldNumber = 4;
    private long changeMoney_;

    /// <summary>
    /// 서버 공통에서 요구하는 변경된 금액
    /// </summary>
    public const int RoomChangeMoneyFieldNumber = 5;
    private long roomChangeMoney_;

    /// <summary>
    /// 패의 수치값
    /// </summary>
    public const int LevelFieldNumber = 6;
    /// <summary>
    /// The hand value is a 32-bit float and is sent as a fixed 4-byte value under tag 53 (field 6
    /// &lt;&lt; 3 | wire type 5).
    /// </summary>
    private float level_;

    /// <summary>
    /// 패
    /// </summary>
    public const int CardsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7 &lt;&lt; 3 | wire type 2, so the card list is written packed: one tag, a
    /// length, then each int32 as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cards_codec
        = pb::FieldCodec.ForInt32(58);
    /// <summary>
    /// The list is readonly and has no setter, so callers change the cards by editing this list in
    /// place.
    /// </summary>
    private readonly pbc::RepeatedField<int> cards_ = new pbc::RepeatedField<int>();

    /// <summary>
    /// 족보
    /// </summary>
    public const int HandstrengthInfoFieldNumber = 8;
    /// <summary>
    /// Null means the hand-strength sub-message is absent. It is the only field here that can be
    /// null.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo handstrengthInfo_;

    /// <summary>
    /// 우승 금액
    /// </summary>
    public const int JackpotFieldNumber = 9;
    /// <summary>
    /// Jackpot and IsShowJackpot are separate fields. Nothing in this class links one to the other.
    /// </summary>
    private long jackpot_;

    /// <summary>
    /// 우승 보여 줄 것인지 여부
    /// </summary>
    public const int IsShowJackpotFieldNumber = 10;
    private bool isShowJackpot_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameResultInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 31 must match this message's position among the message types in the shared file
      // descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameResultInfo() {
    }

    /// <summary>
    /// Scalars are copied by value. The card list and the hand-strength message are cloned, so
    /// changing the copy leaves the source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameResultInfo(GameResultInfo other) : this() {
      seatIndex_ = other.seatIndex_;
      isDie_ = other.isDie_;
      resultMoney_ = other.resultMoney_;
      changeMoney_ = other.changeMoney_;
      roomChangeMoney_ = other.roomChangeMoney_;
      level_ = other.level_;
      cards_ = other.cards_.Clone();
      // The null check keeps an absent sub-message absent instead of calling Clone on null.
      HandstrengthInfo = other.handstrengthInfo_ != null ? other.HandstrengthInfo.Clone() : null;
      jackpot_ = other.jackpot_;
      isShowJackpot_ = other.isShowJackpot_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameResultInfo Clone() {
      // Returns a deep copy through the copy constructor.
      return new GameResultInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        seatIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDie {
      get { return isDie_; }
      set {
        isDie_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ResultMoney {
      get { return resultMoney_; }
      set {
        resultMoney_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ChangeMoney {
      get { return changeMoney_; }
      set {
        changeMoney_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RoomChangeMoney {
      get { return roomChangeMoney_; }
      set {
        roomChangeMoney_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Cards {
      get { return cards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo HandstrengthInfo {
      get { return handstrengthInfo_; }
      set {
        handstrengthInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Jackpot {
      get { return jackpot_; }
      set {
        jackpot_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsShowJackpot {
      get { return isShowJackpot_; }
      set {
        isShowJackpot_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameResultInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameResultInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatIndex != other.SeatIndex) return false;
      if (IsDie != other.IsDie) return false;
      if (ResultMoney != other.ResultMoney) return false;
      if (ChangeMoney != other.ChangeMoney) return false;
      if (RoomChangeMoney != other.RoomChangeMoney) return false;
      if (Level != other.Level) return false;
      // RepeatedField equality compares count and elements in order, so [1,2] and [2,1] are not
      // equal.
      if(!cards_.Equals(other.cards_)) return false;
      // object.Equals treats two null sub-messages as equal, and a null one as not equal to a
      // present one.
      if (!object.Equals(HandstrengthInfo, other.HandstrengthInfo)) return false;
      if (Jackpot != other.Jackpot) return false;
      if (IsShowJackpot != other.IsShowJackpot) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so messages that are equal under
      // Equals get the same hash. For example, SeatIndex 3 with every other field default gives 1
      // ^ 3 ^ the hash of the empty card list.
      int hash = 1;
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      if (IsDie != false) hash ^= IsDie.GetHashCode();
      if (ResultMoney != 0L) hash ^= ResultMoney.GetHashCode();
      if (ChangeMoney != 0L) hash ^= ChangeMoney.GetHashCode();
      if (RoomChangeMoney != 0L) hash ^= RoomChangeMoney.GetHashCode();
      if (Level != 0F) hash ^= Level.GetHashCode();
      hash ^= cards_.GetHashCode();
      if (handstrengthInfo_ != null) hash ^= HandstrengthInfo.GetHashCode();
      if (Jackpot != 0L) hash ^= Jackpot.GetHashCode();
      if (IsShowJackpot != false) hash ^= IsShowJackpot.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatIndex);
      }
      if (IsDie != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsDie);
      }
      if (ResultMoney != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ResultMoney);
      }
      if (ChangeMoney != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(ChangeMoney);
      }
      if (RoomChangeMoney != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(RoomChangeMoney);
      }
      if (Level != 0F) {
        // 53 marks field 6 as a 32-bit fixed value, and WriteFloat writes it as four little-endian
        // bytes.
        output.WriteRawTag(53);
        output.WriteFloat(Level);
      }
      // Writes nothing when the card list is empty. Otherwise it writes tag 58, the payload length
      // and the packed varints.
      cards_.WriteTo(output, _repeated_cards_codec);
      if (handstrengthInfo_ != null) {
        // Tag 66 is field 8 as length-delimited, and WriteMessage writes the sub-message's size
        // before its bytes.
        output.WriteRawTag(66);
        output.WriteMessage(HandstrengthInfo);
      }
      if (Jackpot != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(Jackpot);
      }
      if (IsShowJackpot != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsShowJackpot);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      if (IsDie != false) {
        // A bool takes a one-byte tag and a one-byte varint.
        size += 1 + 1;
      }
      if (ResultMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ResultMoney);
      }
      if (ChangeMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeMoney);
      }
      if (RoomChangeMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RoomChangeMoney);
      }
      if (Level != 0F) {
        // A float takes a one-byte tag and four fixed bytes.
        size += 1 + 4;
      }
      size += cards_.CalculateSize(_repeated_cards_codec);
      if (handstrengthInfo_ != null) {
        // ComputeMessageSize includes the length prefix as well as the sub-message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandstrengthInfo);
      }
      if (Jackpot != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      if (IsShowJackpot != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameResultInfo other) {
      if (other == null) {
        return;
      }
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
      }
      if (other.IsDie != false) {
        IsDie = other.IsDie;
      }
      if (other.ResultMoney != 0L) {
        ResultMoney = other.ResultMoney;
      }
      if (other.ChangeMoney != 0L) {
        ChangeMoney = other.ChangeMoney;
      }
      if (other.RoomChangeMoney != 0L) {
        RoomChangeMoney = other.RoomChangeMoney;
      }
      if (other.Level != 0F) {
        Level = other.Level;
      }
      // Cards are appended, not replaced. Merging [1,2] into [3] gives [3,1,2].
      cards_.Add(other.cards_);
      if (other.handstrengthInfo_ != null) {
        // A missing local sub-message is created first, so the incoming one is merged field by
        // field rather than shared by reference.
        if (handstrengthInfo_ == null) {
          handstrengthInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo();
        }
        HandstrengthInfo.MergeFrom(other.HandstrengthInfo);
      }
      if (other.Jackpot != 0L) {
        Jackpot = other.Jackpot;
      }
      if (other.IsShowJackpot != false) {
        IsShowJackpot = other.IsShowJackpot;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so writing the message again drops them.
            input.SkipLastField();
            break;
          case 8: {
            // When a scalar field shows up more than once, the last value read wins.
            SeatIndex = input.ReadInt32();
            break;
          }
          case 16: {
            IsDie = input.ReadBool();
            break;
          }
          case 24: {
            ResultMoney = input.ReadInt64();
            break;
          }
          case 32: {
            ChangeMoney = input.ReadInt64();
            break;
          }
          case 40: {
            RoomChangeMoney = input.ReadInt64();
            break;
          }
          case 53: {
            Level = input.ReadFloat();
            break;
          }
          // Both packed (58) and unpacked (56, field 7 << 3 | varint) cards are accepted, and each
          // adds to the existing list.
          case 58:
          case 56: {
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
          case 66: {
            // Repeated occurrences of field 8 merge into one sub-message instead of replacing it.
            if (handstrengthInfo_ == null) {
              handstrengthInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo();
            }
            input.ReadMessage(handstrengthInfo_);
            break;
          }
          case 72: {
            Jackpot = input.ReadInt64();
            break;
          }
          case 80: {
            IsShowJackpot = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 유저 설정 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SettingInfo : pb::IMessage<SettingInfo> {
    /// <summary>
    /// The parser builds an empty SettingInfo with this factory and then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SettingInfo> _parser = new pb::MessageParser<SettingInfo>(() => new SettingInfo());

    /// <summary>
    /// 친구 추천을 허용할 것인가?
    /// </summary>
    public const int IsFriendRequestFieldNumber = 1;
    /// <summary>
    /// False is the default and is never serialized, so "not allowed" and "not sent" look the same
    /// to a reader.
    /// </summary>
    private bool isFriendRequest_;

    /// <summary>
    /// 메시지 받을 것인가?
    /// </summary>
    public const int IsMessageReceiveFieldNumber = 2;
    private bool isMessageReceive_;

    /// <summary>
    /// 게임 초대를 허용할것인가?
    /// </summary>
    public const int IsGameInviteFieldNumber = 3;
    private bool isGameInvite_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SettingInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 32 must match this message's position among the message types in the shared file
      // descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingInfo(SettingInfo other) : this() {
      isFriendRequest_ = other.isFriendRequest_;
      isMessageReceive_ = other.isMessageReceive_;
      isGameInvite_ = other.isGameInvite_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingInfo Clone() {
      return new SettingInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFriendRequest {
      get { return isFriendRequest_; }
      set {
        isFriendRequest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMessageReceive {
      get { return isMessageReceive_; }
      set {
        isMessageReceive_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGameInvite {
      get { return isGameInvite_; }
      set {
        isGameInvite_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SettingInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SettingInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsFriendRequest != other.IsFriendRequest) return false;
      if (IsMessageReceive != other.IsMessageReceive) return false;
      if (IsGameInvite != other.IsGameInvite) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only flags that are true change the hash from its starting value of 1.
      int hash = 1;
      if (IsFriendRequest != false) hash ^= IsFriendRequest.GetHashCode();
      if (IsMessageReceive != false) hash ^= IsMessageReceive.GetHashCode();
      if (IsGameInvite != false) hash ^= IsGameInvite.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsFriendRequest != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsFriendRequest);
      }
      if (IsMessageReceive != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsMessageReceive);
      }
      if (IsGameInvite != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsGameInvite);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsFriendRequest != false) {
        size += 1 + 1;
      }
      if (IsMessageReceive != false) {
        size += 1 + 1;
      }
      if (IsGameInvite != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SettingInfo other) {
      if (other == null) {
        return;
      }
      if (other.IsFriendRequest != false) {
        IsFriendRequest = other.IsFriendRequest;
      }
      if (other.IsMessageReceive != false) {
        IsMessageReceive = other.IsMessageReceive;
      }
      if (other.IsGameInvite != false) {
        IsGameInvite = other.IsGameInvite;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsFriendRequest = input.ReadBool();
            break;
          }
          case 16: {
            IsMessageReceive = input.ReadBool();
            break;
          }
          case 24: {
            IsGameInvite = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
