/*
 * Defines seven protobuf message classes for room traffic: a notice with a card arrangement and
 * room data, a timer notice with jackpot values, two messages with no fields, a start-game message
 * with cards and a list of player strings, a room reply with a list of player entries, and a
 * single-player notice. Every class follows one cycle. A static parser creates an empty instance
 * and fills it through MergeFrom(CodedInputStream), which reads tags until ReadTag returns 0.
 * WriteTo and CalculateSize emit the same fields in field-number order and skip any field that is
 * null or at its zero default. Descriptors are fetched from BixaRoomProtoReflection by fixed
 * index. Apart from the static parsers and codecs, instances share no state, and Clone deep-copies
 * nested messages and lists.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class MBReJoinRoomNoti : pb::IMessage<MBReJoinRoomNoti> {
    /// <summary>
    /// Holds two optional sub-messages: a card arrangement under field 1 and a RoomInfo under field
    /// 2. Either may be null, and a null field is neither written nor counted in the size. The
    /// static parser is shared by all callers and builds each result from a fresh instance created
    /// by the lambda.
    /// </summary>
    private static readonly pb::MessageParser<MBReJoinRoomNoti> _parser = new pb::MessageParser<MBReJoinRoomNoti>(() => new MBReJoinRoomNoti());
    public static pb::MessageParser<MBReJoinRoomNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 14 selects this class's entry among the file's message descriptors. JsonFormatter
      // reads field names from that entry, so the index has to point at the descriptor that
      // matches this class.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[14]; }
    }

    /// <summary>
    /// Explicit interface member, so code that holds only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MBReJoinRoomNoti() {
    }

    /// <summary>
    /// Deep copy: sub-messages are cloned rather than shared, so editing the copy's PlayerCards or
    /// RoomInfo leaves the source untouched. A null field stays null.
    /// </summary>
    public MBReJoinRoomNoti(MBReJoinRoomNoti other) : this() {
      PlayerCards = other.playerCards_ != null ? other.PlayerCards.Clone() : null;
      RoomInfo = other.roomInfo_ != null ? other.RoomInfo.Clone() : null;
    }

    public MBReJoinRoomNoti Clone() {
      return new MBReJoinRoomNoti(this);
    }

    /// <summary>Field number for the "PlayerCards" field.</summary>
    public const int PlayerCardsFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement playerCards_;
    /// <summary>
    /// 수신자가 들고 있을 카드
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement PlayerCards {
      get { return playerCards_; }
      // Accepts null, which removes the field from the output. No copy is made, so the caller and
      // this message share the assigned object.
      set {
        playerCards_ = value;
      }
    }

    /// <summary>Field number for the "RoomInfo" field.</summary>
    public const int RoomInfoFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfo roomInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfo RoomInfo {
      get { return roomInfo_; }
      set {
        roomInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MBReJoinRoomNoti);
    }

    public bool Equals(MBReJoinRoomNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, but null and an empty instance as different. This
      // matches the wire form, because an empty but present sub-message is still written as a tag
      // followed by length 0.
      if (!object.Equals(PlayerCards, other.PlayerCards)) return false;
      if (!object.Equals(RoomInfo, other.RoomInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are present. Equal messages get equal hashes,
      // but XOR ignores order, so distinct messages can still collide.
      int hash = 1;
      if (playerCards_ != null) hash ^= PlayerCards.GetHashCode();
      if (roomInfo_ != null) hash ^= RoomInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (playerCards_ != null) {
        // Tag 10 is field 1 shifted left by 3, combined with wire type 2 (length-delimited):
        // 1<<3|2 = 10. Likewise tag 18 is 2<<3|2 for field 2. WriteMessage prefixes the nested
        // bytes with their length.
        output.WriteRawTag(10);
        output.WriteMessage(PlayerCards);
      }
      if (roomInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(RoomInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (playerCards_ != null) {
        // Each present field costs one tag byte plus what ComputeMessageSize returns, which is the
        // length prefix and the nested body. A 5-byte nested body gives 1 + 1 + 5 = 7. This must
        // agree byte for byte with WriteTo, because buffers are sized from this figure.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerCards);
      }
      if (roomInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomInfo);
      }
      return size;
    }

    /// <summary>
    /// A present sub-message in other is merged into ours, which is created empty first if missing.
    /// Fields that other leaves null keep our current value. Passing null does nothing.
    /// </summary>
    public void MergeFrom(MBReJoinRoomNoti other) {
      if (other == null) {
        return;
      }
      if (other.playerCards_ != null) {
        if (playerCards_ == null) {
          playerCards_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
        }
        PlayerCards.MergeFrom(other.PlayerCards);
      }
      if (other.roomInfo_ != null) {
        if (roomInfo_ == null) {
          roomInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfo();
        }
        RoomInfo.MergeFrom(other.RoomInfo);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current nested length
      // limit, and that ends the loop. Input with no fields parses to an instance with both fields
      // null.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped. This includes a known field number that
            // arrives with an unexpected wire type, such as 8 for field 1. Dropped data is not
            // kept, so it is gone if this instance is written out again.
            input.SkipLastField();
            break;
          case 10: {
            if (playerCards_ == null) {
              playerCards_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
            }
            // If field 1 occurs more than once, each occurrence merges into the same instance
            // instead of replacing it.
            input.ReadMessage(playerCards_);
            break;
          }
          case 18: {
            if (roomInfo_ == null) {
              roomInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.RoomInfo();
            }
            input.ReadMessage(roomInfo_);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class MBRemainTimeNoti : pb::IMessage<MBRemainTimeNoti> {
    /// <summary>
    /// Four scalar fields: an int32, a bool, an int64 jackpot and a second bool. Scalars cannot be
    /// absent, so a value of 0 or false is treated as unset and never put on the wire.
    /// </summary>
    private static readonly pb::MessageParser<MBRemainTimeNoti> _parser = new pb::MessageParser<MBRemainTimeNoti>(() => new MBRemainTimeNoti());
    public static pb::MessageParser<MBRemainTimeNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MBRemainTimeNoti() {
    }

    /// <summary>
    /// A plain field-by-field copy is a full copy here, because every field is a value type.
    /// </summary>
    public MBRemainTimeNoti(MBRemainTimeNoti other) : this() {
      remainTime_ = other.remainTime_;
      canSubmit_ = other.canSubmit_;
      jackpot_ = other.jackpot_;
      isShowJackpot_ = other.isShowJackpot_;
    }

    public MBRemainTimeNoti Clone() {
      return new MBRemainTimeNoti(this);
    }

    /// <summary>Field number for the "RemainTime" field.</summary>
    public const int RemainTimeFieldNumber = 1;
    private int remainTime_;
    public int RemainTime {
      get { return remainTime_; }
      set {
        remainTime_ = value;
      }
    }

    /// <summary>Field number for the "CanSubmit" field.</summary>
    public const int CanSubmitFieldNumber = 2;
    private bool canSubmit_;
    public bool CanSubmit {
      get { return canSubmit_; }
      set {
        canSubmit_ = value;
      }
    }

    /// <summary>Field number for the "Jackpot" field.</summary>
    public const int JackpotFieldNumber = 3;
    private long jackpot_;
    /// <summary>
    /// 현재 적용되는 잭팟 정보
    /// </summary>
    public long Jackpot {
      get { return jackpot_; }
      set {
        jackpot_ = value;
      }
    }

    /// <summary>Field number for the "IsShowJackpot" field.</summary>
    public const int IsShowJackpotFieldNumber = 4;
    private bool isShowJackpot_;
    /// <summary>
    /// 해당 방의 방송규모가 jackpot이냐? starter냐?
    /// </summary>
    public bool IsShowJackpot {
      get { return isShowJackpot_; }
      set {
        isShowJackpot_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MBRemainTimeNoti);
    }

    public bool Equals(MBRemainTimeNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RemainTime != other.RemainTime) return false;
      if (CanSubmit != other.CanSubmit) return false;
      if (Jackpot != other.Jackpot) return false;
      if (IsShowJackpot != other.IsShowJackpot) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Default values are skipped, so a zero field contributes nothing, matching WriteTo, which
      // leaves such fields out.
      if (RemainTime != 0) hash ^= RemainTime.GetHashCode();
      if (CanSubmit != false) hash ^= CanSubmit.GetHashCode();
      if (Jackpot != 0L) hash ^= Jackpot.GetHashCode();
      if (IsShowJackpot != false) hash ^= IsShowJackpot.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RemainTime != 0) {
        // Varint tags: 8 = 1<<3|0, 16 = 2<<3|0, 24 = 3<<3|0 and 32 = 4<<3|0. A RemainTime of 0
        // writes nothing, so a receiver cannot tell 0 from a field that was never sent.
        output.WriteRawTag(8);
        output.WriteInt32(RemainTime);
      }
      if (CanSubmit != false) {
        output.WriteRawTag(16);
        output.WriteBool(CanSubmit);
      }
      if (Jackpot != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Jackpot);
      }
      if (IsShowJackpot != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsShowJackpot);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RemainTime != 0) {
        // ComputeInt32Size gives the varint length: 1 byte for 0 to 127, 2 bytes up to 16383, and
        // 10 bytes for any negative value, since negatives are sign-extended to 64 bits. For
        // example, RemainTime = 300 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainTime);
      }
      if (CanSubmit != false) {
        // A true bool costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (Jackpot != 0L) {
        // Int64 varints carry 7 bits per byte. A jackpot of 1,000,000 fits in 20 bits, so it needs
        // 3 value bytes, or 4 bytes with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      if (IsShowJackpot != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Only non-default values in other overwrite ours, so merging can never reset a field to 0 or
    /// false. With ours at RemainTime 30 and other at 0, the result stays 30. To clear a field,
    /// assign the property directly.
    /// </summary>
    public void MergeFrom(MBRemainTimeNoti other) {
      if (other == null) {
        return;
      }
      if (other.RemainTime != 0) {
        RemainTime = other.RemainTime;
      }
      if (other.CanSubmit != false) {
        CanSubmit = other.CanSubmit;
      }
      if (other.Jackpot != 0L) {
        Jackpot = other.Jackpot;
      }
      if (other.IsShowJackpot != false) {
        IsShowJackpot = other.IsShowJackpot;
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
            // A scalar tag overwrites the field, so if it appears more than once, the last
            // occurrence in the input wins.
            RemainTime = input.ReadInt32();
            break;
          }
          case 16: {
            CanSubmit = input.ReadBool();
            break;
          }
          case 24: {
            Jackpot = input.ReadInt64();
            break;
          }
          case 32: {
            IsShowJackpot = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class StartGameToS : pb::IMessage<StartGameToS> {
    /// <summary>
    /// Has no fields: it serializes to zero bytes, any two instances are equal, and parsing skips
    /// whatever tags the input contains.
    /// </summary>
    private static readonly pb::MessageParser<StartGameToS> _parser = new pb::MessageParser<StartGameToS>(() => new StartGameToS());
    public static pb::MessageParser<StartGameToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public StartGameToS() {
    }

    public StartGameToS(StartGameToS other) : this() {
    }

    public StartGameToS Clone() {
      return new StartGameToS(this);
    }

    public override bool Equals(object other) {
      return Equals(other as StartGameToS);
    }

    public bool Equals(StartGameToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance equals any other.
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

    public void MergeFrom(StartGameToS other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag falls into the default branch, so input that carries fields still parses, with
    /// those fields dropped.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class StartGameToC : pb::IMessage<StartGameToC> {
    /// <summary>
    /// Combines an optional card arrangement, an int32 total time, a repeated list of strings, an
    /// int64 jackpot and a bool. The list is created with the instance and exposed without a
    /// setter, so callers add to it or clear it in place instead of replacing it.
    /// </summary>
    private static readonly pb::MessageParser<StartGameToC> _parser = new pb::MessageParser<StartGameToC>(() => new StartGameToC());
    public static pb::MessageParser<StartGameToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public StartGameToC() {
    }

    public StartGameToC(StartGameToC other) : this() {
      PlayerCards = other.playerCards_ != null ? other.PlayerCards.Clone() : null;
      totalTime_ = other.totalTime_;
      // The copy gets its own list. The strings inside are shared, which is harmless because
      // strings are immutable.
      playingPlayers_ = other.playingPlayers_.Clone();
      jackpot_ = other.jackpot_;
      isShowJackpot_ = other.isShowJackpot_;
    }

    public StartGameToC Clone() {
      return new StartGameToC(this);
    }

    /// <summary>Field number for the "PlayerCards" field.</summary>
    public const int PlayerCardsFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement playerCards_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement PlayerCards {
      get { return playerCards_; }
      set {
        playerCards_ = value;
      }
    }

    /// <summary>Field number for the "totalTime" field.</summary>
    public const int TotalTimeFieldNumber = 2;
    private int totalTime_;
    public int TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    /// <summary>Field number for the "PlayingPlayers" field.</summary>
    public const int PlayingPlayersFieldNumber = 3;
    /// <summary>
    /// Codec for field 3 with tag 26 = 3&lt;&lt;3|2. Each string is written as its own tag, length
    /// and UTF-8 bytes. The same codec drives reading, writing and sizing of the list.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_playingPlayers_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> playingPlayers_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> PlayingPlayers {
      get { return playingPlayers_; }
    }

    /// <summary>Field number for the "Jackpot" field.</summary>
    public const int JackpotFieldNumber = 4;
    private long jackpot_;
    public long Jackpot {
      get { return jackpot_; }
      set {
        jackpot_ = value;
      }
    }

    /// <summary>Field number for the "IsShowJackpot" field.</summary>
    public const int IsShowJackpotFieldNumber = 5;
    private bool isShowJackpot_;
    /// <summary>
    /// 해당 방의 방송규모가 jackpot이냐? starter냐?
    /// </summary>
    public bool IsShowJackpot {
      get { return isShowJackpot_; }
      set {
        isShowJackpot_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as StartGameToC);
    }

    public bool Equals(StartGameToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PlayerCards, other.PlayerCards)) return false;
      if (TotalTime != other.TotalTime) return false;
      // RepeatedField.Equals compares element by element in order, so the same strings in a
      // different order make two messages unequal.
      if(!playingPlayers_.Equals(other.playingPlayers_)) return false;
      if (Jackpot != other.Jackpot) return false;
      if (IsShowJackpot != other.IsShowJackpot) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (playerCards_ != null) hash ^= PlayerCards.GetHashCode();
      if (TotalTime != 0) hash ^= TotalTime.GetHashCode();
      // The list hash is always mixed in. An empty list contributes the same value every time,
      // which keeps this consistent with Equals.
      hash ^= playingPlayers_.GetHashCode();
      if (Jackpot != 0L) hash ^= Jackpot.GetHashCode();
      if (IsShowJackpot != false) hash ^= IsShowJackpot.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (playerCards_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PlayerCards);
      }
      if (TotalTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TotalTime);
      }
      // Writes one tag-26 record per element, in list order, between fields 2 and 4. An empty list
      // writes nothing.
      playingPlayers_.WriteTo(output, _repeated_playingPlayers_codec);
      if (Jackpot != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Jackpot);
      }
      if (IsShowJackpot != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsShowJackpot);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (playerCards_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerCards);
      }
      if (TotalTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalTime);
      }
      // Sums, over the elements, 1 tag byte plus the length varint plus the UTF-8 bytes. For
      // ["ab", "c"] that is (1+1+2) + (1+1+1) = 7.
      size += playingPlayers_.CalculateSize(_repeated_playingPlayers_codec);
      if (Jackpot != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      if (IsShowJackpot != false) {
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(StartGameToC other) {
      if (other == null) {
        return;
      }
      if (other.playerCards_ != null) {
        if (playerCards_ == null) {
          playerCards_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
        }
        PlayerCards.MergeFrom(other.PlayerCards);
      }
      if (other.TotalTime != 0) {
        TotalTime = other.TotalTime;
      }
      // Lists are appended, not replaced: merging ["a"] into ["b"] yields ["b", "a"], and
      // duplicates are kept.
      playingPlayers_.Add(other.playingPlayers_);
      if (other.Jackpot != 0L) {
        Jackpot = other.Jackpot;
      }
      if (other.IsShowJackpot != false) {
        IsShowJackpot = other.IsShowJackpot;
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
            if (playerCards_ == null) {
              playerCards_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
            }
            input.ReadMessage(playerCards_);
            break;
          }
          case 16: {
            TotalTime = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag-26 record adds one element, so the strings end up in the order they appear
            // in the input.
            playingPlayers_.AddEntriesFrom(input, _repeated_playingPlayers_codec);
            break;
          }
          case 32: {
            Jackpot = input.ReadInt64();
            break;
          }
          case 40: {
            IsShowJackpot = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class RoomInfoRequest : pb::IMessage<RoomInfoRequest> {
    /// <summary>
    /// Another message with no fields: each method here does nothing or returns a constant, and any
    /// tags in the input are skipped.
    /// </summary>
    private static readonly pb::MessageParser<RoomInfoRequest> _parser = new pb::MessageParser<RoomInfoRequest>(() => new RoomInfoRequest());
    public static pb::MessageParser<RoomInfoRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoomInfoRequest() {
    }

    public RoomInfoRequest(RoomInfoRequest other) : this() {
    }

    public RoomInfoRequest Clone() {
      return new RoomInfoRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as RoomInfoRequest);
    }

    public bool Equals(RoomInfoRequest other) {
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

    public void MergeFrom(RoomInfoRequest other) {
      if (other == null) {
        return;
      }
    }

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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class RoomInfoReply : pb::IMessage<RoomInfoReply> {
    /// <summary>
    /// Holds an optional MBRoomInfo, a repeated list of MBRoomPlayerInfo sub-messages and an int32
    /// total time. This RoomInfo property has type MBRoomInfo, which differs from the RoomInfo type
    /// used in MBReJoinRoomNoti.
    /// </summary>
    private static readonly pb::MessageParser<RoomInfoReply> _parser = new pb::MessageParser<RoomInfoReply>(() => new RoomInfoReply());
    public static pb::MessageParser<RoomInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoomInfoReply() {
    }

    public RoomInfoReply(RoomInfoReply other) : this() {
      // The room message is cloned, and the list is cloned through RepeatedField.Clone, so editing
      // the copy's RoomInfo does not reach the source.
      RoomInfo = other.roomInfo_ != null ? other.RoomInfo.Clone() : null;
      roomPlayerInfos_ = other.roomPlayerInfos_.Clone();
      totalTime_ = other.totalTime_;
    }

    public RoomInfoReply Clone() {
      return new RoomInfoReply(this);
    }

    /// <summary>Field number for the "RoomInfo" field.</summary>
    public const int RoomInfoFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomInfo roomInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomInfo RoomInfo {
      get { return roomInfo_; }
      set {
        roomInfo_ = value;
      }
    }

    /// <summary>Field number for the "RoomPlayerInfos" field.</summary>
    public const int RoomPlayerInfosFieldNumber = 2;
    /// <summary>
    /// Tag 18 = 2&lt;&lt;3|2. Each element is a length-delimited MBRoomPlayerInfo, parsed by that
    /// class's own parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomPlayerInfo> _repeated_roomPlayerInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomPlayerInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomPlayerInfo> roomPlayerInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomPlayerInfo>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomPlayerInfo> RoomPlayerInfos {
      get { return roomPlayerInfos_; }
    }

    /// <summary>Field number for the "totalTime" field.</summary>
    public const int TotalTimeFieldNumber = 3;
    private int totalTime_;
    public int TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoomInfoReply);
    }

    public bool Equals(RoomInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(RoomInfo, other.RoomInfo)) return false;
      // Elements are compared in order using their own Equals, so the same players in another
      // order count as different.
      if(!roomPlayerInfos_.Equals(other.roomPlayerInfos_)) return false;
      if (TotalTime != other.TotalTime) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (roomInfo_ != null) hash ^= RoomInfo.GetHashCode();
      hash ^= roomPlayerInfos_.GetHashCode();
      if (TotalTime != 0) hash ^= TotalTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (roomInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RoomInfo);
      }
      // Each player entry is written as a separate tag-18 record with its own length prefix, so a
      // list of three entries produces three records.
      roomPlayerInfos_.WriteTo(output, _repeated_roomPlayerInfos_codec);
      if (TotalTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TotalTime);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (roomInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomInfo);
      }
      size += roomPlayerInfos_.CalculateSize(_repeated_roomPlayerInfos_codec);
      if (TotalTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalTime);
      }
      return size;
    }

    public void MergeFrom(RoomInfoReply other) {
      if (other == null) {
        return;
      }
      if (other.roomInfo_ != null) {
        if (roomInfo_ == null) {
          roomInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomInfo();
        }
        RoomInfo.MergeFrom(other.RoomInfo);
      }
      // Appends other's entries after ours instead of matching or replacing them, so merging the
      // same reply twice doubles the list.
      roomPlayerInfos_.Add(other.roomPlayerInfos_);
      if (other.TotalTime != 0) {
        TotalTime = other.TotalTime;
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
            if (roomInfo_ == null) {
              roomInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomInfo();
            }
            input.ReadMessage(roomInfo_);
            break;
          }
          case 18: {
            // Every tag-18 record parses one new MBRoomPlayerInfo and appends it. Records are
            // never merged into existing entries, unlike the single RoomInfo field under tag 10.
            roomPlayerInfos_.AddEntriesFrom(input, _repeated_roomPlayerInfos_codec);
            break;
          }
          case 24: {
            TotalTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class AddRoomPlayerInfoToC : pb::IMessage<AddRoomPlayerInfoToC> {
    /// <summary>
    /// Wraps one optional MBRoomPlayerInfo under field 1. When that field is null, the instance
    /// serializes to zero bytes and parses back into an equal instance.
    /// </summary>
    private static readonly pb::MessageParser<AddRoomPlayerInfoToC> _parser = new pb::MessageParser<AddRoomPlayerInfoToC>(() => new AddRoomPlayerInfoToC());
    public static pb::MessageParser<AddRoomPlayerInfoToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AddRoomPlayerInfoToC() {
    }

    public AddRoomPlayerInfoToC(AddRoomPlayerInfoToC other) : this() {
      RoomPlayerInfo = other.roomPlayerInfo_ != null ? other.RoomPlayerInfo.Clone() : null;
    }

    public AddRoomPlayerInfoToC Clone() {
      return new AddRoomPlayerInfoToC(this);
    }

    /// <summary>Field number for the "RoomPlayerInfo" field.</summary>
    public const int RoomPlayerInfoFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomPlayerInfo roomPlayerInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomPlayerInfo RoomPlayerInfo {
      get { return roomPlayerInfo_; }
      set {
        roomPlayerInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AddRoomPlayerInfoToC);
    }

    public bool Equals(AddRoomPlayerInfoToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(RoomPlayerInfo, other.RoomPlayerInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (roomPlayerInfo_ != null) hash ^= RoomPlayerInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (roomPlayerInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RoomPlayerInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (roomPlayerInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomPlayerInfo);
      }
      return size;
    }

    public void MergeFrom(AddRoomPlayerInfoToC other) {
      if (other == null) {
        return;
      }
      if (other.roomPlayerInfo_ != null) {
        if (roomPlayerInfo_ == null) {
          roomPlayerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomPlayerInfo();
        }
        RoomPlayerInfo.MergeFrom(other.RoomPlayerInfo);
      }
    }

    /// <summary>
    /// Repeated tag-10 records all merge into one MBRoomPlayerInfo. This differs from
    /// RoomInfoReply, where each tag-18 record becomes a new list entry.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (roomPlayerInfo_ == null) {
              roomPlayerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBRoomPlayerInfo();
            }
            input.ReadMessage(roomPlayerInfo_);
            break;
          }
        }
      }
    }

  }

}

#endregion Messages

#endregion Designer generated code
