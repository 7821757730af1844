/*
 * Defines six protocol-buffer message types for a card-game room: viewer updates, a start request
 * and its start snapshot, opened cards, and a card choice with its reply. Each class writes itself
 * with WriteTo, which must agree byte for byte with CalculateSize, and reads with
 * MergeFrom(CodedInputStream). Its static Parser creates an empty instance and fills it through
 * that method. Scalar fields left at zero, and nested messages left null, are neither written nor
 * copied by the message-to-message MergeFrom. Repeated fields are appended rather than replaced.
 * Apart from the static readonly parsers and codecs, no state is shared between instances.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Xito {

  /// <summary>
  /// 방 Viewer 정보 추가
  /// 방 최초 Join 시에 방 정보를 받고 난 후 방에 늦게 들어와 Viewer로 참관할 때, 다른 유저들에게 방 정보 및 현재 Viewer 정보를 보냄
  /// A -> S -> 방/로비 Viewer
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddRoomViewerInfoToC : pb::IMessage<AddRoomViewerInfoToC> {
    /// <summary>
    /// The parser builds a fresh empty instance with the factory and then fills it through
    /// MergeFrom(CodedInputStream), so every parse starts from default values; it is static and
    /// shared by all callers.
    /// </summary>
    private static readonly pb::MessageParser<AddRoomViewerInfoToC> _parser = new pb::MessageParser<AddRoomViewerInfoToC>(() => new AddRoomViewerInfoToC());
    public static pb::MessageParser<AddRoomViewerInfoToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Resolves the schema by position 8 in the shared reflection descriptor's message list; the
      // six classes here use positions 8 through 13 in order, so each index must keep pointing at
      // its matching message.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[8]; }
    }

    /// <summary>
    /// The explicit interface form lets code that holds only a pb::IMessage reach the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AddRoomViewerInfoToC() {
    }

    /// <summary>
    /// Deep copy: the nested RoomViewerInfo is cloned rather than shared, so editing the copy's
    /// nested message leaves the source unchanged, and a null source field stays null.
    /// </summary>
    public AddRoomViewerInfoToC(AddRoomViewerInfoToC other) : this() {
      RoomViewerInfo = other.roomViewerInfo_ != null ? other.RoomViewerInfo.Clone() : null;
      currentViewer_ = other.currentViewer_;
    }

    public AddRoomViewerInfoToC Clone() {
      return new AddRoomViewerInfoToC(this);
    }

    /// <summary>Field number for the "roomViewerInfo" field.</summary>
    public const int RoomViewerInfoFieldNumber = 1;
    /// <summary>
    /// Null means absent: WriteTo skips it, CalculateSize adds nothing for it, and MergeFrom
    /// creates it only when the other side has one.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.RoomViewerInfo roomViewerInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.RoomViewerInfo RoomViewerInfo {
      get { return roomViewerInfo_; }
      set {
        roomViewerInfo_ = value;
      }
    }

    /// <summary>Field number for the "currentViewer" field.</summary>
    public const int CurrentViewerFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is never sent, so a receiver cannot tell 0 from a missing value.
    /// </summary>
    private int currentViewer_;
    public int CurrentViewer {
      get { return currentViewer_; }
      set {
        currentViewer_ = value;
      }
    }

    public override bool Equals(object other) {
      // Casting with as turns a different type or null into null, which the typed overload reports
      // as unequal.
      return Equals(other as AddRoomViewerInfoToC);
    }

    public bool Equals(AddRoomViewerInfoToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null nested messages as equal and otherwise defers to the nested
      // message's own Equals.
      if (!object.Equals(RoomViewerInfo, other.RoomViewerInfo)) return false;
      if (CurrentViewer != other.CurrentViewer) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an instance with nothing set hashes to
      // 1. For example, CurrentViewer 3 with no RoomViewerInfo gives 1 ^ 3 = 2.
      int hash = 1;
      if (roomViewerInfo_ != null) hash ^= RoomViewerInfo.GetHashCode();
      if (CurrentViewer != 0) hash ^= CurrentViewer.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (roomViewerInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), (1 << 3) | 2; WriteMessage then
        // writes the nested length prefix followed by the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RoomViewerInfo);
      }
      if (CurrentViewer != 0) {
        // Tag 16 is field 2 as a varint, (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(CurrentViewer);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (roomViewerInfo_ != null) {
        // One byte covers the tag because field numbers up to 15 encode in a single byte;
        // ComputeMessageSize adds the length prefix plus the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomViewerInfo);
      }
      if (CurrentViewer != 0) {
        // Example: CurrentViewer 300 needs a two-byte varint, so this adds 3. A negative value
        // takes ten bytes because int32 is sign-extended to 64 bits on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentViewer);
      }
      return size;
    }

    public void MergeFrom(AddRoomViewerInfoToC other) {
      if (other == null) {
        return;
      }
      // Merging recurses into the nested message instead of replacing it, so fields unset in other
      // keep this instance's values; a local instance is created first when none exists.
      if (other.roomViewerInfo_ != null) {
        if (roomViewerInfo_ == null) {
          roomViewerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.RoomViewerInfo();
        }
        RoomViewerInfo.MergeFrom(other.RoomViewerInfo);
      }
      // Only a non-zero value overwrites, so merging can never reset CurrentViewer back to 0.
      if (other.CurrentViewer != 0) {
        CurrentViewer = other.CurrentViewer;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop. Fields may arrive in any order and may repeat; for scalars, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so re-serializing drops any fields this class
            // does not declare.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated field-1 record is merged into the existing nested object rather than
            // replacing it, following protobuf's rule for a message split across records.
            if (roomViewerInfo_ == null) {
              roomViewerInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.RoomViewerInfo();
            }
            input.ReadMessage(roomViewerInfo_);
            break;
          }
          case 16: {
            CurrentViewer = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 게임 시작
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class StartGameToS : pb::IMessage<StartGameToS> {
    /// <summary>
    /// The message has no fields, so parsing only walks past whatever bytes arrive and yields an
    /// empty instance.
    /// </summary>
    private static readonly pb::MessageParser<StartGameToS> _parser = new pb::MessageParser<StartGameToS>(() => new StartGameToS());
    public static pb::MessageParser<StartGameToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 9 in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public StartGameToS() {
    }

    /// <summary>
    /// There is nothing to copy; the constructor keeps Clone on the same pattern as the other
    /// messages.
    /// </summary>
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
      // With no fields, any two non-null instances are equal.
      return true;
    }

    public override int GetHashCode() {
      // The hash is always 1, which is consistent with every instance being equal.
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the encoded form is zero bytes, matching CalculateSize returning 0.
    /// </summary>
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

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is unknown here and gets skipped, so extra fields sent to this type are
            // read past and discarded.
            input.SkipLastField();
            break;
        }
      }
    }
  }

  /// <summary>
  /// 게임 시작 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class StartGameToC : pb::IMessage<StartGameToC> {
    private static readonly pb::MessageParser<StartGameToC> _parser = new pb::MessageParser<StartGameToC>(() => new StartGameToC());
    public static pb::MessageParser<StartGameToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public StartGameToC() {
    }

    /// <summary>
    /// Scalars are copied by value and both lists are cloned, so the copy's lists can be edited
    /// without touching the source; the readonly list fields can be assigned only because this is a
    /// constructor.
    /// </summary>
    public StartGameToC(StartGameToC other) : this() {
      roomOwnerSeatIndex_ = other.roomOwnerSeatIndex_;
      bossSeatIndex_ = other.bossSeatIndex_;
      seedMoney_ = other.seedMoney_;
      potMoney_ = other.potMoney_;
      startInfos_ = other.startInfos_.Clone();
      cards_ = other.cards_.Clone();
    }

    public StartGameToC Clone() {
      return new StartGameToC(this);
    }

    /// <summary>Field number for the "roomOwnerSeatIndex" field.</summary>
    public const int RoomOwnerSeatIndexFieldNumber = 1;
    /// <summary>
    /// A seat index of 0 is the default and is not written, so it is indistinguishable from an
    /// unset field.
    /// </summary>
    private int roomOwnerSeatIndex_;
    public int RoomOwnerSeatIndex {
      get { return roomOwnerSeatIndex_; }
      set {
        roomOwnerSeatIndex_ = value;
      }
    }

    /// <summary>Field number for the "bossSeatIndex" field.</summary>
    public const int BossSeatIndexFieldNumber = 2;
    private int bossSeatIndex_;
    public int BossSeatIndex {
      get { return bossSeatIndex_; }
      set {
        bossSeatIndex_ = value;
      }
    }

    /// <summary>Field number for the "seedMoney" field.</summary>
    public const int SeedMoneyFieldNumber = 3;
    /// <summary>
    /// SeedMoney and PotMoney are 64-bit varints, so a negative amount costs ten bytes.
    /// </summary>
    private long seedMoney_;
    public long SeedMoney {
      get { return seedMoney_; }
      set {
        seedMoney_ = value;
      }
    }

    /// <summary>Field number for the "potMoney" field.</summary>
    public const int PotMoneyFieldNumber = 4;
    private long potMoney_;
    public long PotMoney {
      get { return potMoney_; }
      set {
        potMoney_ = value;
      }
    }

    /// <summary>Field number for the "startInfos" field.</summary>
    public const int StartInfosFieldNumber = 5;
    /// <summary>
    /// Codec tag 42 is field 5, wire type 2, so each StartInfo is written as its own
    /// length-delimited record, one per list entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.StartInfo> _repeated_startInfos_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Evlerel.Cydazo.Protocol.Common.StartInfo.Parser);
    /// <summary>
    /// The list object is created once and never replaced; callers add to it or clear it through
    /// the property instead of assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.StartInfo> startInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.StartInfo>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.StartInfo> StartInfos {
      get { return startInfos_; }
    }

    /// <summary>Field number for the "cards" field.</summary>
    public const int CardsFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6, wire type 2, so the int list is written packed: one length prefix
    /// followed by all values as varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cards_codec
        = pb::FieldCodec.ForInt32(50);
    private readonly pbc::RepeatedField<int> cards_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> Cards {
      get { return cards_; }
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
      if (RoomOwnerSeatIndex != other.RoomOwnerSeatIndex) return false;
      if (BossSeatIndex != other.BossSeatIndex) return false;
      if (SeedMoney != other.SeedMoney) return false;
      if (PotMoney != other.PotMoney) return false;
      // RepeatedField equality compares the count and each element in order, so the same cards in
      // a different order are unequal.
      if(!startInfos_.Equals(other.startInfos_)) return false;
      if(!cards_.Equals(other.cards_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (RoomOwnerSeatIndex != 0) hash ^= RoomOwnerSeatIndex.GetHashCode();
      if (BossSeatIndex != 0) hash ^= BossSeatIndex.GetHashCode();
      if (SeedMoney != 0L) hash ^= SeedMoney.GetHashCode();
      if (PotMoney != 0L) hash ^= PotMoney.GetHashCode();
      // Lists are always mixed into the hash, even when they are empty.
      hash ^= startInfos_.GetHashCode();
      hash ^= cards_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomOwnerSeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoomOwnerSeatIndex);
      }
      if (BossSeatIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BossSeatIndex);
      }
      if (SeedMoney != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(SeedMoney);
      }
      if (PotMoney != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(PotMoney);
      }
      // Empty lists write nothing; StartInfos is written before Cards, so the output follows
      // field-number order.
      startInfos_.WriteTo(output, _repeated_startInfos_codec);
      cards_.WriteTo(output, _repeated_cards_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (RoomOwnerSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomOwnerSeatIndex);
      }
      if (BossSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossSeatIndex);
      }
      if (SeedMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SeedMoney);
      }
      if (PotMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PotMoney);
      }
      size += startInfos_.CalculateSize(_repeated_startInfos_codec);
      // Example: Cards [3, 200] packs into 1 + 2 = 3 value bytes, plus one length byte and one tag
      // byte, so this adds 5.
      size += cards_.CalculateSize(_repeated_cards_codec);
      return size;
    }

    public void MergeFrom(StartGameToC other) {
      if (other == null) {
        return;
      }
      if (other.RoomOwnerSeatIndex != 0) {
        RoomOwnerSeatIndex = other.RoomOwnerSeatIndex;
      }
      if (other.BossSeatIndex != 0) {
        BossSeatIndex = other.BossSeatIndex;
      }
      if (other.SeedMoney != 0L) {
        SeedMoney = other.SeedMoney;
      }
      if (other.PotMoney != 0L) {
        PotMoney = other.PotMoney;
      }
      // Repeated fields append rather than replace, so merging the same message twice duplicates
      // every StartInfo and every card.
      startInfos_.Add(other.startInfos_);
      cards_.Add(other.cards_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RoomOwnerSeatIndex = input.ReadInt32();
            break;
          }
          case 16: {
            BossSeatIndex = input.ReadInt32();
            break;
          }
          case 24: {
            SeedMoney = input.ReadInt64();
            break;
          }
          case 32: {
            PotMoney = input.ReadInt64();
            break;
          }
          case 42: {
            // Each tag-42 record adds one StartInfo, parsed by that type's own parser.
            startInfos_.AddEntriesFrom(input, _repeated_startInfos_codec);
            break;
          }
          // Both the packed form (50) and the unpacked form (48, field 6 as a single varint) are
          // accepted, so values sent in either encoding land in the same list.
          case 50:
          case 48: {
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Pairs an int card list (field 1) with a timer count (field 2); the list is written before the
  /// timer.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class OpenCardToC : pb::IMessage<OpenCardToC> {
    private static readonly pb::MessageParser<OpenCardToC> _parser = new pb::MessageParser<OpenCardToC>(() => new OpenCardToC());
    public static pb::MessageParser<OpenCardToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 11 in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public OpenCardToC() {
    }

    public OpenCardToC(OpenCardToC other) : this() {
      // The card list is cloned so that the copy and the source do not share entries.
      cards_ = other.cards_.Clone();
      timerCount_ = other.timerCount_;
    }

    public OpenCardToC Clone() {
      return new OpenCardToC(this);
    }

    /// <summary>Field number for the "cards" field.</summary>
    public const int CardsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, wire type 2, so the cards are written packed in one length-delimited
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cards_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> cards_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> Cards {
      get { return cards_; }
    }

    /// <summary>Field number for the "timerCount" field.</summary>
    public const int TimerCountFieldNumber = 2;
    private int timerCount_;
    public int TimerCount {
      get { return timerCount_; }
      set {
        timerCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as OpenCardToC);
    }

    public bool Equals(OpenCardToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Cards must match element by element in order before the timer is compared.
      if(!cards_.Equals(other.cards_)) return false;
      if (TimerCount != other.TimerCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= cards_.GetHashCode();
      if (TimerCount != 0) hash ^= TimerCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // With an empty card list and TimerCount 0, nothing is written and CalculateSize returns 0.
      cards_.WriteTo(output, _repeated_cards_codec);
      if (TimerCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TimerCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += cards_.CalculateSize(_repeated_cards_codec);
      if (TimerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimerCount);
      }
      return size;
    }

    public void MergeFrom(OpenCardToC other) {
      if (other == null) {
        return;
      }
      // Appends the other message's cards after this one's, while TimerCount is overwritten only
      // when it is non-zero.
      cards_.Add(other.cards_);
      if (other.TimerCount != 0) {
        TimerCount = other.TimerCount;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Accepts the packed tag 10 and the unpacked tag 8; unpacked values arrive one per
          // record, and each appends one card.
          case 10:
          case 8: {
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
          case 16: {
            TimerCount = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 카드 선택
  ///
  /// A -> S
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SelectCardToS : pb::IMessage<SelectCardToS> {
    /// <summary>
    /// Parsing yields the two integers; either one left out of the input reads as 0.
    /// </summary>
    private static readonly pb::MessageParser<SelectCardToS> _parser = new pb::MessageParser<SelectCardToS>(() => new SelectCardToS());
    public static pb::MessageParser<SelectCardToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 12 in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SelectCardToS() {
    }

    public SelectCardToS(SelectCardToS other) : this() {
      selectNumber_ = other.selectNumber_;
      discardNumber_ = other.discardNumber_;
    }

    public SelectCardToS Clone() {
      return new SelectCardToS(this);
    }

    /// <summary>Field number for the "selectNumber" field.</summary>
    public const int SelectNumberFieldNumber = 1;
    /// <summary>
    /// 0 is not sent, so a receiver that sees no field 1 gets SelectNumber 0, the same as an
    /// explicit zero.
    /// </summary>
    private int selectNumber_;
    public int SelectNumber {
      get { return selectNumber_; }
      set {
        selectNumber_ = value;
      }
    }

    /// <summary>Field number for the "discardNumber" field.</summary>
    public const int DiscardNumberFieldNumber = 2;
    private int discardNumber_;
    public int DiscardNumber {
      get { return discardNumber_; }
      set {
        discardNumber_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SelectCardToS);
    }

    public bool Equals(SelectCardToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both integers must match; there are no nested or repeated fields to compare.
      if (SelectNumber != other.SelectNumber) return false;
      if (DiscardNumber != other.DiscardNumber) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Example: SelectNumber 5 and DiscardNumber 2 give 1 ^ 5 ^ 2 = 6.
      if (SelectNumber != 0) hash ^= SelectNumber.GetHashCode();
      if (DiscardNumber != 0) hash ^= DiscardNumber.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (SelectNumber != 0) {
        // Tag 8 is field 1 as a varint, (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(SelectNumber);
      }
      if (DiscardNumber != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DiscardNumber);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SelectNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelectNumber);
      }
      if (DiscardNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DiscardNumber);
      }
      return size;
    }

    public void MergeFrom(SelectCardToS other) {
      if (other == null) {
        return;
      }
      // A zero in other leaves this instance's value in place, so merging cannot clear a choice.
      if (other.SelectNumber != 0) {
        SelectNumber = other.SelectNumber;
      }
      if (other.DiscardNumber != 0) {
        DiscardNumber = other.DiscardNumber;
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
            // If field 1 appears twice in the input, the later value overwrites the earlier one.
            SelectNumber = input.ReadInt32();
            break;
          }
          case 16: {
            DiscardNumber = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 카드 선택, A -> S -> R -> B
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SelectCardToC : pb::IMessage<SelectCardToC> {
    /// <summary>
    /// Parsing yields a result code and a seat index; either one left out of the input reads as its
    /// zero value.
    /// </summary>
    private static readonly pb::MessageParser<SelectCardToC> _parser = new pb::MessageParser<SelectCardToC>(() => new SelectCardToC());
    public static pb::MessageParser<SelectCardToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 13 in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SelectCardToC() {
    }

    public SelectCardToC(SelectCardToC other) : this() {
      retCode_ = other.retCode_;
      seatIndex_ = other.seatIndex_;
    }

    public SelectCardToC Clone() {
      return new SelectCardToC(this);
    }

    /// <summary>Field number for the "retCode" field.</summary>
    public const int RetCodeFieldNumber = 1;
    /// <summary>
    /// Its zero member is the default and is not sent on the wire.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Xito.eRetCode retCode_;
    public global::Com.Evlerel.Cydazo.Protocol.Xito.eRetCode RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    /// <summary>Field number for the "seatIndex" field.</summary>
    public const int SeatIndexFieldNumber = 2;
    private int seatIndex_;
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        seatIndex_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SelectCardToC);
    }

    public bool Equals(SelectCardToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RetCode != other.RetCode) return false;
      if (SeatIndex != other.SeatIndex) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // RetCode is compared with the literal 0 through its underlying integer, so the enum's zero
      // member counts as unset.
      if (RetCode != 0) hash ^= RetCode.GetHashCode();
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RetCode != 0) {
        output.WriteRawTag(8);
        // The enum is cast to int and written as a varint under tag 8.
        output.WriteEnum((int) RetCode);
      }
      if (SeatIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SeatIndex);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RetCode != 0) {
        // ComputeEnumSize sizes the same int varint that WriteTo emits, so the two stay in
        // agreement.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
      }
      if (SeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      return size;
    }

    public void MergeFrom(SelectCardToC other) {
      if (other == null) {
        return;
      }
      if (other.RetCode != 0) {
        RetCode = other.RetCode;
      }
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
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
            // The integer read is cast straight to the enum, so a number with no named member is
            // kept as its raw value and is written back unchanged if it is non-zero.
            retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Xito.eRetCode) input.ReadEnum();
            break;
          }
          case 16: {
            // The seat index is read as a plain int32 varint; a later occurrence overwrites an
            // earlier one.
            SeatIndex = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
#endregion
