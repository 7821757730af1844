/*
 * Defines the protobuf wire messages for the Tienlen room's ready, start and first-turn card draw
 * exchange: two field-less requests, notices that add a player or a viewer to a room, the card
 * selection prompt, a card pick request, its result and the final draw result. Each class pairs a
 * static parser with a descriptor fetched by index from TienLenRoomProtoReflection. Each class
 * follows the same cycle: CalculateSize sizes the message, WriteTo emits fields in field-number
 * order and skips default values, and MergeFrom(CodedInputStream) reads tags until the stream
 * returns 0. Nested room info and SunSelectCardInfo objects are deep-cloned on copy, and on merge
 * they are merged into rather than replaced.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Com.Evlerel.Cydazo.Protocol.Tienlen {

  /// <summary>
  ///틴렌에서 프로토콜 이름 규칙 중복 피하기 위해서 접두사 붙임.
  /// 틴렌 프로토 이름은 Tienlen ( 10글자)초과 할 수 없음.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ReadyGameToS : pb::IMessage<ReadyGameToS>
  {
    /// <summary>
    /// Shared parser whose factory builds an empty ReadyGameToS, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ReadyGameToS> _parser = new pb::MessageParser<ReadyGameToS>(() => new ReadyGameToS());

    public static pb::MessageParser<ReadyGameToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2 selects this message's entry in the reflection descriptor's message list, so it
      // has to agree with the declared order there; ToString's JSON output reads field information
      // through this descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Constructor for use with parsing.
    /// </summary>
    public ReadyGameToS() {
    }

    /// <summary>
    /// ReadyGameToS has no fields, so the copy constructor has nothing to copy and Clone just
    /// yields a fresh empty instance.
    /// </summary>
    public ReadyGameToS(ReadyGameToS other) : this() {
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public ReadyGameToS Clone() {
      return new ReadyGameToS(this);
    }

    /// <inheritdoc />
    public override bool Equals(object other) {
      return Equals(other as ReadyGameToS);
    }

    /// <inheritdoc />
    public bool Equals(ReadyGameToS other) {
      // With no fields to compare, any two non-null ReadyGameToS instances are equal, which
      // matches the constant hash of 1 below.
      if (other == null) {
        return false;
      }

      return true;
    }

    /// <inheritdoc />
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    /// <inheritdoc />
    public override string ToString() {
      // For a message with no set fields, the diagnostic JSON is an empty object.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <inheritdoc />
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <inheritdoc />
    public int CalculateSize() {
      // An empty message encodes to zero bytes, consistent with WriteTo emitting nothing.
      int size = 0;
      return size;
    }

    /// <inheritdoc />
    public void MergeFrom(ReadyGameToS other) {
    }

    /// <inheritdoc />
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited message,
      // which ends the loop. Every tag is unknown here and is skipped, and because the class keeps
      // no unknown-field store, such fields are lost if the message is written out again.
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
  ///방에 플레이어 정보 추가
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddRoomPlayerInfoToC : pb::IMessage<AddRoomPlayerInfoToC>
  {
    private static readonly pb::MessageParser<AddRoomPlayerInfoToC> _parser = new pb::MessageParser<AddRoomPlayerInfoToC>(() => new AddRoomPlayerInfoToC());

    public static pb::MessageParser<AddRoomPlayerInfoToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 3; the descriptor indices used in this file run from 2 through 9 in class order.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Constructor for use with parsing.
    /// </summary>
    public AddRoomPlayerInfoToC() {
    }

    public AddRoomPlayerInfoToC(AddRoomPlayerInfoToC other) : this() {
      // Clone deep-copies the nested player info so that the copy and the source do not share a
      // mutable object; a null stays null.
      RoomPlayerInfo = other.roomPlayerInfo_ != null ? other.RoomPlayerInfo.Clone() : null;
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public AddRoomPlayerInfoToC Clone() {
      return new AddRoomPlayerInfoToC(this);
    }

    /// <summary>Field number for the "RoomPlayerInfo" field.</summary>
    public const int RoomPlayerInfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo and CalculateSize skip it, and parsing leaves it
    /// null unless tag 10 appears.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo roomPlayerInfo_;
    ///<summary>
    /// 방 입장한 플레이어 정보
    ///</summary> 
    public global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo RoomPlayerInfo {
      get { return roomPlayerInfo_; }
      set {
        // The setter stores the reference as given, without copying, so later changes to the
        // passed object show through this message; assigning null clears the field.
        roomPlayerInfo_ = value;
      }
    }

    /// <inheritdoc />
    public override bool Equals(object other) {
      return Equals(other as AddRoomPlayerInfoToC);
    }

    /// <inheritdoc />
    public bool Equals(AddRoomPlayerInfoToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null on either side and otherwise defers to
      // TienLenRoomPlayerInfo's own value equality.
      if (!object.Equals(RoomPlayerInfo, other.RoomPlayerInfo)) return false;
      return true;
    }

    /// <inheritdoc />
    public override int GetHashCode() {
      int hash = 1;
      // Hashes are XORed into a seed of 1, so an unset field leaves the hash at 1, the same as the
      // empty request types.
      if (roomPlayerInfo_ != null) hash ^= RoomPlayerInfo.GetHashCode();
      return hash;
    }

    /// <inheritdoc />
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <inheritdoc />
    public void WriteTo(pb::CodedOutputStream output) {
      if (roomPlayerInfo_ != null) {
        // Raw tag 10 is field 1 with wire type 2 (length-delimited), (1 << 3) | 2; WriteMessage
        // then writes the nested length followed by the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RoomPlayerInfo);
      }
    }

    /// <inheritdoc />
    public int CalculateSize() {
      int size = 0;
      if (roomPlayerInfo_ != null) {
        // The 1 counts the single tag byte, and ComputeMessageSize adds the length prefix to the
        // nested size; for example, a 5-byte nested message costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomPlayerInfo);
      }
      return size;
    }

    /// <inheritdoc />
    public void MergeFrom(AddRoomPlayerInfoToC other) {
      if (other == null) {
        return;
      }
      if (other.roomPlayerInfo_ != null) {
        // Merge combines rather than replaces: a missing local instance is created first and the
        // other's set fields are merged into it, so fields the other leaves at default keep their
        // current values here.
        if (roomPlayerInfo_ == null) {
          roomPlayerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo();
        }
        RoomPlayerInfo.MergeFrom(other.RoomPlayerInfo);
      }
    }

    /// <inheritdoc />
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // A repeated occurrence of field 1 in the stream merges into the existing instance
          // instead of replacing it, as protobuf specifies for singular message fields.
          case 10: {
            if (roomPlayerInfo_ == null) {
              roomPlayerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo();
            }
            input.ReadMessage(roomPlayerInfo_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///방에 관전자 정보 추가
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddRoomViewerInfoToC : pb::IMessage<AddRoomViewerInfoToC>
  {
    private static readonly pb::MessageParser<AddRoomViewerInfoToC> _parser = new pb::MessageParser<AddRoomViewerInfoToC>(() => new AddRoomViewerInfoToC());

    public static pb::MessageParser<AddRoomViewerInfoToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Constructor for use with parsing.
    /// </summary>
    public AddRoomViewerInfoToC() {
    }

    /// <summary>
    /// Same shape as AddRoomPlayerInfoToC, but field 1 carries a TienLenRoomViewerInfo; a present
    /// value is deep-cloned and a null stays null.
    /// </summary>
    public AddRoomViewerInfoToC(AddRoomViewerInfoToC other) : this() {
      RoomViewerInfo = other.roomViewerInfo_ != null ? other.RoomViewerInfo.Clone() : null;
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public AddRoomViewerInfoToC Clone() {
      return new AddRoomViewerInfoToC(this);
    }

    /// <summary>Field number for the "RoomViewerInfo" field.</summary>
    public const int RoomViewerInfoFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomViewerInfo roomViewerInfo_;
    ///<summary>
    /// 방 입장한 관전자 정보
    ///</summary> 
    public global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomViewerInfo RoomViewerInfo {
      get { return roomViewerInfo_; }
      set {
        // The caller's object is stored by reference, not copied.
        roomViewerInfo_ = value;
      }
    }

    /// <inheritdoc />
    public override bool Equals(object other) {
      return Equals(other as AddRoomViewerInfoToC);
    }

    /// <inheritdoc />
    public bool Equals(AddRoomViewerInfoToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(RoomViewerInfo, other.RoomViewerInfo)) return false;
      return true;
    }

    /// <inheritdoc />
    public override int GetHashCode() {
      int hash = 1;
      if (roomViewerInfo_ != null) hash ^= RoomViewerInfo.GetHashCode();
      return hash;
    }

    /// <inheritdoc />
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <inheritdoc />
    public void WriteTo(pb::CodedOutputStream output) {
      if (roomViewerInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RoomViewerInfo);
      }
    }

    /// <inheritdoc />
    public int CalculateSize() {
      int size = 0;
      if (roomViewerInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomViewerInfo);
      }
      return size;
    }

    /// <inheritdoc />
    public void MergeFrom(AddRoomViewerInfoToC other) {
      if (other == null) {
        return;
      }
      // As with the player notice, a non-null incoming viewer info is merged into the local one,
      // which is created on demand.
      if (other.roomViewerInfo_ != null) {
        if (roomViewerInfo_ == null) {
          roomViewerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomViewerInfo();
        }
        RoomViewerInfo.MergeFrom(other.RoomViewerInfo);
      }
    }

    /// <inheritdoc />
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (roomViewerInfo_ == null) {
              roomViewerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomViewerInfo();
            }
            // Reads the length-prefixed nested message into the existing or newly created
            // instance.
            input.ReadMessage(roomViewerInfo_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///게임시작(방장 요청)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class StartGameToS : pb::IMessage<StartGameToS>
  {
    private static readonly pb::MessageParser<StartGameToS> _parser = new pb::MessageParser<StartGameToS>(() => new StartGameToS());

    public static pb::MessageParser<StartGameToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Constructor for use with parsing.
    /// </summary>
    public StartGameToS() {
    }

    /// <summary>
    /// Like ReadyGameToS, a field-less request: copy, equality, size and write are all trivial, and
    /// parsing only skips tags.
    /// </summary>
    public StartGameToS(StartGameToS other) : this() {
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public StartGameToS Clone() {
      return new StartGameToS(this);
    }

    /// <inheritdoc />
    public override bool Equals(object other) {
      return Equals(other as StartGameToS);
    }

    /// <inheritdoc />
    public bool Equals(StartGameToS other) {
      if (other == null) {
        return false;
      }

      return true;
    }

    /// <inheritdoc />
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    /// <inheritdoc />
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <inheritdoc />
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <inheritdoc />
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <inheritdoc />
    public void MergeFrom(StartGameToS other) {
    }

    /// <inheritdoc />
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
  ///선 뽑기 카드 선택 요청
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SelectTurnCardToC : pb::IMessage<SelectTurnCardToC>
  {
    private static readonly pb::MessageParser<SelectTurnCardToC> _parser = new pb::MessageParser<SelectTurnCardToC>(() => new SelectTurnCardToC());

    public static pb::MessageParser<SelectTurnCardToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Constructor for use with parsing.
    /// </summary>
    public SelectTurnCardToC() {
    }

    public SelectTurnCardToC(SelectTurnCardToC other) : this() {
      // RepeatedField.Clone clones each SunSelectCardInfo element, so edits to the copy's entries
      // do not reach the source; the int fields copy by value.
      sunCardInfos_ = other.sunCardInfos_.Clone();
      maxSelectTimerCount_ = other.maxSelectTimerCount_;
      seatIndexes_ = other.seatIndexes_.Clone();
      timerCount_ = other.timerCount_;
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public SelectTurnCardToC Clone() {
      return new SelectTurnCardToC(this);
    }

    /// <summary>Field number for the "SunCardInfos" field.</summary>
    public const int SunCardInfosFieldNumber = 1;
    /// <summary>
    /// Codec tag 10 is field 1, length-delimited; each list element is written as its own tagged
    /// sub-message, one tag per element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo> _repeated_sunCardInfos_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so callers fill or clear it in place
    /// and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo> sunCardInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo>();
    /// <summary>
    /// 이미 뽑은 카드 정보 (SScTurnCardSelectSeatInfo)
    /// </summary>
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo> SunCardInfos {
      get { return sunCardInfos_; }
    }

    /// <summary>Field number for the "MaxSelectTimerCount" field.</summary>
    public const int MaxSelectTimerCountFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is not sent, so a receiver cannot tell zero from unset.
    /// </summary>
    private int maxSelectTimerCount_;
    /// <summary>
    /// 카드 선택 가능한 시간
    /// </summary>
    public int MaxSelectTimerCount {
      get { return maxSelectTimerCount_; }
      set {
        maxSelectTimerCount_ = value;
      }
    }

    /// <summary>Field number for the "SeatIndexes" field.</summary>
    public const int SeatIndexesFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so the ints are written packed: one tag, one length,
    /// then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_seatIndexes_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> seatIndexes_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 카드 선택할수 있는 사용자 좌석 인덱스들
    /// </summary>
    public pbc::RepeatedField<int> SeatIndexes {
      get { return seatIndexes_; }
    }

    /// <summary>Field number for the "TimerCount" field.</summary>
    public const int TimerCountFieldNumber = 4;
    private int timerCount_;
    /// <summary>
    /// 남은 카드 선택 시간
    /// </summary>
    public int TimerCount {
      get { return timerCount_; }
      set {
        timerCount_ = value;
      }
    }

    /// <inheritdoc />
    public override bool Equals(object other) {
      return Equals(other as SelectTurnCardToC);
    }

    /// <inheritdoc />
    public bool Equals(SelectTurnCardToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares element by element in order, so the same entries in a
      // different order make the messages unequal.
      if(!sunCardInfos_.Equals(other.sunCardInfos_)) return false;
      if (MaxSelectTimerCount != other.MaxSelectTimerCount) return false;
      if(!seatIndexes_.Equals(other.seatIndexes_)) return false;
      if (TimerCount != other.TimerCount) return false;
      return true;
    }

    /// <inheritdoc />
    public override int GetHashCode() {
      int hash = 1;
      hash ^= sunCardInfos_.GetHashCode();
      // Zero-valued scalars are left out of the hash, consistent with their being treated as
      // unset.
      if (MaxSelectTimerCount != 0) hash ^= MaxSelectTimerCount.GetHashCode();
      hash ^= seatIndexes_.GetHashCode();
      if (TimerCount != 0) hash ^= TimerCount.GetHashCode();
      return hash;
    }

    /// <inheritdoc />
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <inheritdoc />
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order 1 to 4, and an empty list writes nothing at all.
      sunCardInfos_.WriteTo(output, _repeated_sunCardInfos_codec);
      if (MaxSelectTimerCount != 0) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 as a varint; WriteInt32 sign-extends a negative value to 10 bytes.
        output.WriteInt32(MaxSelectTimerCount);
      }
      // Example: SeatIndexes [0, 2] writes tag 26, length 2, then bytes 0 and 2, four bytes in
      // total.
      seatIndexes_.WriteTo(output, _repeated_seatIndexes_codec);
      if (TimerCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TimerCount);
      }
    }

    /// <inheritdoc />
    public int CalculateSize() {
      int size = 0;
      size += sunCardInfos_.CalculateSize(_repeated_sunCardInfos_codec);
      if (MaxSelectTimerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxSelectTimerCount);
      }
      // For the [0, 2] example this adds 4: one tag byte, one length byte, and one byte per small
      // varint.
      size += seatIndexes_.CalculateSize(_repeated_seatIndexes_codec);
      if (TimerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimerCount);
      }
      return size;
    }

    /// <inheritdoc />
    public void MergeFrom(SelectTurnCardToC other) {
      if (other == null) {
        return;
      }
      // Lists are appended, not replaced, so merging the same message twice doubles its entries;
      // scalars are copied only when the other's value is non-zero.
      sunCardInfos_.Add(other.sunCardInfos_);
      if (other.MaxSelectTimerCount != 0) {
        MaxSelectTimerCount = other.MaxSelectTimerCount;
      }
      seatIndexes_.Add(other.seatIndexes_);
      if (other.TimerCount != 0) {
        TimerCount = other.TimerCount;
      }
    }

    /// <inheritdoc />
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            sunCardInfos_.AddEntriesFrom(input, _repeated_sunCardInfos_codec);
            break;
          }
          case 16: {
            MaxSelectTimerCount = input.ReadInt32();
            break;
          }
          // Both encodings of field 3 are accepted: 26 is the packed form and 24 a single unpacked
          // varint, and AddEntriesFrom reads whichever form the tag indicates.
          case 26:
          case 24: {
            seatIndexes_.AddEntriesFrom(input, _repeated_seatIndexes_codec);
            break;
          }
          case 32: {
            // A later occurrence of a scalar tag overwrites an earlier one, so the last value in
            // the stream wins.
            TimerCount = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 카드 뽑기
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SelectCardToS : pb::IMessage<SelectCardToS>
  {
    private static readonly pb::MessageParser<SelectCardToS> _parser = new pb::MessageParser<SelectCardToS>(() => new SelectCardToS());

    public static pb::MessageParser<SelectCardToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Constructor for use with parsing.
    /// </summary>
    public SelectCardToS() {
    }

    public SelectCardToS(SelectCardToS other) : this() {
      // The only field is a scalar, so a plain value copy is already a full clone.
      cardIndex_ = other.cardIndex_;
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public SelectCardToS Clone() {
      return new SelectCardToS(this);
    }

    /// <summary>Field number for the "CardIndex" field.</summary>
    public const int CardIndexFieldNumber = 1;
    /// <summary>
    /// Zero is the default, so selecting index 0 sends an empty message and the receiver reads 0
    /// from the missing field.
    /// </summary>
    private int cardIndex_;
    /// <summary>
    /// 카드 덱에서 특정 카드 선택 인덱스
    /// </summary>
    public int CardIndex {
      get { return cardIndex_; }
      set {
        cardIndex_ = value;
      }
    }

    /// <inheritdoc />
    public override bool Equals(object other) {
      return Equals(other as SelectCardToS);
    }

    /// <inheritdoc />
    public bool Equals(SelectCardToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardIndex != other.CardIndex) return false;
      return true;
    }

    /// <inheritdoc />
    public override int GetHashCode() {
      int hash = 1;
      if (CardIndex != 0) hash ^= CardIndex.GetHashCode();
      return hash;
    }

    /// <inheritdoc />
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <inheritdoc />
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardIndex != 0) {
        // Tag 8 is field 1 as a varint; for example, CardIndex 5 gives the bytes 8 and 5, and
        // CalculateSize returns 1 + 1 = 2.
        output.WriteRawTag(8);
        output.WriteInt32(CardIndex);
      }
    }

    /// <inheritdoc />
    public int CalculateSize() {
      int size = 0;
      if (CardIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardIndex);
      }
      return size;
    }

    /// <inheritdoc />
    public void MergeFrom(SelectCardToS other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset and leaves the current CardIndex unchanged; for example,
      // merging index 0 onto index 3 keeps 3.
      if (other.CardIndex != 0) {
        CardIndex = other.CardIndex;
      }
    }

    /// <inheritdoc />
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CardIndex = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///선 뽑기 카드 선택 결과
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SelectCardToC : pb::IMessage<SelectCardToC>
  {
    private static readonly pb::MessageParser<SelectCardToC> _parser = new pb::MessageParser<SelectCardToC>(() => new SelectCardToC());

    public static pb::MessageParser<SelectCardToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Constructor for use with parsing.
    /// </summary>
    public SelectCardToC() {
    }

    public SelectCardToC(SelectCardToC other) : this() {
      retCode_ = other.retCode_;
      // RetCode copies by value, and SelectInfo is deep-cloned when present.
      SelectInfo = other.selectInfo_ != null ? other.SelectInfo.Clone() : null;
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public SelectCardToC Clone() {
      return new SelectCardToC(this);
    }

    /// <summary>Field number for the "RetCode" field.</summary>
    public const int RetCodeFieldNumber = 1;
    /// <summary>
    /// Starts at RetOk, the enum's zero value, which is also what a parse yields when field 1 is
    /// absent.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToC.Types.eRetCode retCode_ = global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToC.Types.eRetCode.RetOk;
    ///<summary>
    ///오류 코드
    ///</summary> 
    public global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToC.Types.eRetCode RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    /// <summary>Field number for the "SelectInfo" field.</summary>
    public const int SelectInfoFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo selectInfo_;
    ///<summary>
    /// 선택된 카드
    ///</summary> 
    public global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo SelectInfo {
      get { return selectInfo_; }
      set {
        selectInfo_ = value;
      }
    }

    /// <inheritdoc />
    public override bool Equals(object other) {
      return Equals(other as SelectCardToC);
    }

    /// <inheritdoc />
    public bool Equals(SelectCardToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RetCode != other.RetCode) return false;
      if (!object.Equals(SelectInfo, other.SelectInfo)) return false;
      return true;
    }

    /// <inheritdoc />
    public override int GetHashCode() {
      int hash = 1;
      // RetOk is handled like zero for other scalars: it is left out of the hash, the write, the
      // size and the merge.
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToC.Types.eRetCode.RetOk) hash ^= RetCode.GetHashCode();
      if (selectInfo_ != null) hash ^= SelectInfo.GetHashCode();
      return hash;
    }

    /// <inheritdoc />
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <inheritdoc />
    public void WriteTo(pb::CodedOutputStream output) {
      // Only a non-RetOk code goes on the wire, as tag 8 (field 1, varint); a successful result
      // carries just the SelectInfo under tag 18 (field 2, length-delimited).
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToC.Types.eRetCode.RetOk) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RetCode);
      }
      if (selectInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SelectInfo);
      }
    }

    /// <inheritdoc />
    public int CalculateSize() {
      int size = 0;
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToC.Types.eRetCode.RetOk) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
      }
      if (selectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SelectInfo);
      }
      return size;
    }

    /// <inheritdoc />
    public void MergeFrom(SelectCardToC other) {
      if (other == null) {
        return;
      }
      // Merging a RetOk result onto a RetFail one keeps RetFail, because RetOk counts as unset.
      if (other.RetCode != global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToC.Types.eRetCode.RetOk) {
        RetCode = other.RetCode;
      }
      if (other.selectInfo_ != null) {
        if (selectInfo_ == null) {
          selectInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo();
        }
        // The other's card info is merged field by field into the local instance, which is created
        // first if missing.
        SelectInfo.MergeFrom(other.SelectInfo);
      }
    }

    /// <inheritdoc />
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // ReadEnum's integer is cast directly, so a number outside RetOk and RetFail is kept
            // as an unnamed eRetCode value rather than rejected.
            retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Tienlen.SelectCardToC.Types.eRetCode) input.ReadEnum();
            break;
          }
          case 18: {
            if (selectInfo_ == null) {
              selectInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo();
            }
            input.ReadMessage(selectInfo_);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the SelectCardToC message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// The OriginalName attributes give the schema identifiers used in JSON output such as
      /// ToString; only the numeric values travel on the wire.
      /// </summary>
      public enum eRetCode {
        [pbr::OriginalName("RET_OK")] RetOk = 0,
        [pbr::OriginalName("RET_FAIL")] RetFail = 1,
      }
    }
    #endregion
  }

  /// <summary>
  ///선 뽑기 결과
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SelectTurnCardResultToC : pb::IMessage<SelectTurnCardResultToC>
  {
    private static readonly pb::MessageParser<SelectTurnCardResultToC> _parser = new pb::MessageParser<SelectTurnCardResultToC>(() => new SelectTurnCardResultToC());

    public static pb::MessageParser<SelectTurnCardResultToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Constructor for use with parsing.
    /// </summary>
    public SelectTurnCardResultToC() {
    }

    public SelectTurnCardResultToC(SelectTurnCardResultToC other) : this() {
      bossSeatIndex_ = other.bossSeatIndex_;
      // Deep-clones the card list element by element; BossSeatIndex copies by value.
      selectSunCardInfos_ = other.selectSunCardInfos_.Clone();
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public SelectTurnCardResultToC Clone() {
      return new SelectTurnCardResultToC(this);
    }

    /// <summary>Field number for the "BossSeatIndex" field.</summary>
    public const int BossSeatIndexFieldNumber = 1;
    /// <summary>
    /// Seat index 0 is the default and is not written, so a value of 0 arrives as an absent field
    /// and reads back as 0.
    /// </summary>
    private int bossSeatIndex_;
    /// <summary>
    /// 방장이 된 유저 인덱스
    /// </summary>
    public int BossSeatIndex {
      get { return bossSeatIndex_; }
      set {
        bossSeatIndex_ = value;
      }
    }

    /// <summary>Field number for the "SelectSunCardInfos" field.</summary>
    public const int SelectSunCardInfosFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo> _repeated_selectSunCardInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo> selectSunCardInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo>();
    /// <summary>
    /// 선뽑기 카드들
    /// </summary>
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.SunSelectCardInfo> SelectSunCardInfos {
      get { return selectSunCardInfos_; }
    }

    /// <inheritdoc />
    public override bool Equals(object other) {
      return Equals(other as SelectTurnCardResultToC);
    }

    /// <inheritdoc />
    public bool Equals(SelectTurnCardResultToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BossSeatIndex != other.BossSeatIndex) return false;
      if(!selectSunCardInfos_.Equals(other.selectSunCardInfos_)) return false;
      return true;
    }

    /// <inheritdoc />
    public override int GetHashCode() {
      int hash = 1;
      // Like the other scalars, a zero seat index does not change the hash.
      if (BossSeatIndex != 0) hash ^= BossSeatIndex.GetHashCode();
      hash ^= selectSunCardInfos_.GetHashCode();
      return hash;
    }

    /// <inheritdoc />
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <inheritdoc />
    public void WriteTo(pb::CodedOutputStream output) {
      if (BossSeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BossSeatIndex);
      }
      // Writes each card as a tag-18 (field 2, length-delimited) sub-message after the boss index.
      selectSunCardInfos_.WriteTo(output, _repeated_selectSunCardInfos_codec);
    }

    /// <inheritdoc />
    public int CalculateSize() {
      int size = 0;
      if (BossSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossSeatIndex);
      }
      size += selectSunCardInfos_.CalculateSize(_repeated_selectSunCardInfos_codec);
      return size;
    }

    /// <inheritdoc />
    public void MergeFrom(SelectTurnCardResultToC other) {
      if (other == null) {
        return;
      }
      if (other.BossSeatIndex != 0) {
        BossSeatIndex = other.BossSeatIndex;
      }
      // Appends the other's cards, so merging two results combines both lists in order;
      // BossSeatIndex is overwritten only by a non-zero value.
      selectSunCardInfos_.Add(other.selectSunCardInfos_);
    }

    /// <inheritdoc />
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BossSeatIndex = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 entry parses one SunSelectCardInfo and appends it, so the entries keep
            // their wire order.
            selectSunCardInfos_.AddEntriesFrom(input, _repeated_selectSunCardInfos_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion Messages

#endregion Designer generated code
