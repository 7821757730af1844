/*
 * Protocol Buffers message classes for a card-game room, covering game start, turn notice, a
 * player's card throw, a turn's result and the round result. Each class follows one cycle: its
 * static Parser makes an empty instance and MergeFrom(CodedInputStream) fills it tag by tag, while
 * WriteTo emits only fields that differ from their defaults, in field-number order. CalculateSize
 * must count exactly the bytes WriteTo writes, because Google.Protobuf sizes output buffers from
 * it. Instances share no state; only the static parsers, field codecs and the reflection
 * descriptor are common to every instance of a class.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Tienlen {

  /// <summary>
  /// 게임 시작을 알림
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class StartGameToC : pb::IMessage<StartGameToC>
  {
    /// <summary>
    /// The factory yields an empty message that MergeFrom then fills, so one static parser serves
    /// every parse of this type.
    /// </summary>
    private static readonly pb::MessageParser<StartGameToC> _parser = new pb::MessageParser<StartGameToC>(() => new StartGameToC());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StartGameToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks entry 10 from the message list of the shared file descriptor; reflection and the
      // JSON text from ToString read field names and numbers from that entry, so index and class
      // must stay matched.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface view returns the same static descriptor, so code reflecting through IMessage
      // sees the same entry as code using the class.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartGameToC() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartGameToC(StartGameToC other) : this() {
      // Scalars copy by value, so later changes on either instance stay local.
      roomOwnerSeatIndex_ = other.roomOwnerSeatIndex_;
      bossSeatIndex_ = other.bossSeatIndex_;
      seedMoney_ = other.seedMoney_;
      // Clone gives the copy its own list, so adding to or removing from one list leaves the other
      // unchanged.
      startInfos_ = other.startInfos_.Clone();
      // An absent MissionInfo stays null instead of becoming an empty message, which keeps WriteTo
      // from emitting field 5 for the copy.
      MissionInfo = other.missionInfo_ != null ? other.MissionInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StartGameToC Clone() {
      // Delegates to the copy constructor, so a new field has to be added there to survive
      // cloning.
      return new StartGameToC(this);
    }

    /// <summary>
    /// Each field number feeds its wire tag as (number &lt;&lt; 3) | wire type; field 1 as a varint
    /// gives tag 8, the value tested in WriteTo and MergeFrom.
    /// </summary>
    public const int RoomOwnerSeatIndexFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "not sent" state: a seat index of 0 is never written and
    /// reads back as 0, so a receiver cannot tell an explicit 0 from an absent field.
    /// </summary>
    private int roomOwnerSeatIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomOwnerSeatIndex {
      get { return roomOwnerSeatIndex_; }
      set {
        roomOwnerSeatIndex_ = value;
      }
    }

    public const int BossSeatIndexFieldNumber = 2;
    private int bossSeatIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossSeatIndex {
      get { return bossSeatIndex_; }
      set {
        bossSeatIndex_ = value;
      }
    }

    public const int SeedMoneyFieldNumber = 3;
    /// <summary>
    /// Written as an int64 varint; a negative amount always takes ten bytes plus the tag.
    /// </summary>
    private long seedMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SeedMoney {
      get { return seedMoney_; }
      set {
        seedMoney_ = value;
      }
    }

    public const int StartInfosFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, field 4 with the length-delimited wire type; each StartInfo is
    /// written as its own length-prefixed entry under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Tienlen.StartInfo> _repeated_startInfos_codec
        = pb::FieldCodec.ForMessage(34, global::Com.Evlerel.Cydazo.Protocol.Tienlen.StartInfo.Parser);
    /// <summary>
    /// Readonly and created up front, so StartInfos is never null; callers change the contents of
    /// this list rather than replacing it, and an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.StartInfo> startInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.StartInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.StartInfo> StartInfos {
      get { return startInfos_; }
    }

    public const int MissionInfoFieldNumber = 5;
    /// <summary>
    /// Unlike the list, a nested message uses null for "absent"; the getter returns null until a
    /// value is set or field 5 is read.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Tienlen.MissionInfo missionInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Tienlen.MissionInfo MissionInfo {
      get { return missionInfo_; }
      set {
        missionInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns a different type into null, which the typed overload answers with false.
      return Equals(other as StartGameToC);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StartGameToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by value over all five fields; lists compare element by element in order, and
      // object.Equals treats two null MissionInfo values as equal but a null and a non-null as
      // unequal.
      if (RoomOwnerSeatIndex != other.RoomOwnerSeatIndex) return false;
      if (BossSeatIndex != other.BossSeatIndex) return false;
      if (SeedMoney != other.SeedMoney) return false;
      if(!startInfos_.Equals(other.startInfos_)) return false;
      if (!object.Equals(MissionInfo, other.MissionInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field; every term comes from a field
      // that Equals compares, so equal messages always hash alike.
      int hash = 1;
      if (RoomOwnerSeatIndex != 0) hash ^= RoomOwnerSeatIndex.GetHashCode();
      if (BossSeatIndex != 0) hash ^= BossSeatIndex.GetHashCode();
      if (SeedMoney != 0L) hash ^= SeedMoney.GetHashCode();
      hash ^= startInfos_.GetHashCode();
      if (missionInfo_ != null) hash ^= MissionInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not a wire encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With every field at its default, nothing passes these checks and the message encodes to
      // zero bytes.
      if (RoomOwnerSeatIndex != 0) {
        // Tag 8 is field 1 as a varint; a RoomOwnerSeatIndex of 3 is written as the two bytes 08
        // 03.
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
      // The codec writes the tag and length prefix for each element; an empty list adds no bytes.
      startInfos_.WriteTo(output, _repeated_startInfos_codec);
      if (missionInfo_ != null) {
        // Tag 42 is (5 << 3) | 2; WriteMessage puts the nested message's length before its bytes.
        output.WriteRawTag(42);
        output.WriteMessage(MissionInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoomOwnerSeatIndex != 0) {
        // One byte covers the tag because field numbers up to 15 fit in a one-byte tag. A seat
        // index of 3 adds 1 + 1 = 2 bytes, while −1 adds 1 + 10 = 11 because negative int32 values
        // are sign-extended to ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomOwnerSeatIndex);
      }
      if (BossSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossSeatIndex);
      }
      if (SeedMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SeedMoney);
      }
      // The codec counts each element's tag, length prefix and body, matching what the list writes
      // in WriteTo.
      size += startInfos_.CalculateSize(_repeated_startInfos_codec);
      if (missionInfo_ != null) {
        // ComputeMessageSize already includes the nested message's length prefix, so only the tag
        // byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MissionInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StartGameToC other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to 0; clearing a
      // field takes a direct assignment.
      if (other.RoomOwnerSeatIndex != 0) {
        RoomOwnerSeatIndex = other.RoomOwnerSeatIndex;
      }
      if (other.BossSeatIndex != 0) {
        BossSeatIndex = other.BossSeatIndex;
      }
      if (other.SeedMoney != 0L) {
        SeedMoney = other.SeedMoney;
      }
      // Lists append instead of replacing: merging a message holding 2 StartInfos into one holding
      // 3 leaves 5.
      startInfos_.Add(other.startInfos_);
      if (other.missionInfo_ != null) {
        // The nested message merges field by field into the existing MissionInfo, which is created
        // first when absent, so fields that the other side leaves at their defaults keep this
        // side's values.
        if (missionInfo_ == null) {
          missionInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.MissionInfo();
        }
        MissionInfo.MergeFrom(other.MissionInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current nested limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped, so the parse continues past fields it has
            // no member for.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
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
          case 34: {
            // Each tag-34 occurrence appends one StartInfo, so entries keep the order in which
            // they arrive.
            startInfos_.AddEntriesFrom(input, _repeated_startInfos_codec);
            break;
          }
          case 42: {
            // Repeated field-5 entries merge into the same MissionInfo instead of replacing it,
            // matching MergeFrom(StartGameToC).
            if (missionInfo_ == null) {
              missionInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.MissionInfo();
            }
            input.ReadMessage(missionInfo_);
            break;
          }
        }
      }
    }
  }
  /// <summary>
  /// eNoticeTurn
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class NoticeTurnToC : pb::IMessage<NoticeTurnToC>
  {
    private static readonly pb::MessageParser<NoticeTurnToC> _parser = new pb::MessageParser<NoticeTurnToC>(() => new NoticeTurnToC());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NoticeTurnToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 11 of the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NoticeTurnToC() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NoticeTurnToC(NoticeTurnToC other) : this() {
      // Both fields are ints, so the copy is a full value copy with nothing shared.
      turnSeatIndex_ = other.turnSeatIndex_;
      timerCount_ = other.timerCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NoticeTurnToC Clone() {
      return new NoticeTurnToC(this);
    }

    /// <summary>
    /// Field 1 as a varint gives tag 8 and field 2 gives tag 16.
    /// </summary>
    public const int TurnSeatIndexFieldNumber = 1;
    private int turnSeatIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TurnSeatIndex {
      get { return turnSeatIndex_; }
      set {
        turnSeatIndex_ = value;
      }
    }

    public const int TimerCountFieldNumber = 2;
    /// <summary>
    /// A TimerCount of 0 is not written and reads back as 0, the same as an absent field.
    /// </summary>
    private int timerCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimerCount {
      get { return timerCount_; }
      set {
        timerCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NoticeTurnToC);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NoticeTurnToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when both ints match.
      if (TurnSeatIndex != other.TurnSeatIndex) return false;
      if (TimerCount != other.TimerCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out, so they add nothing to the starting value of 1.
      if (TurnSeatIndex != 0) hash ^= TurnSeatIndex.GetHashCode();
      if (TimerCount != 0) hash ^= TimerCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With TurnSeatIndex 2 and TimerCount 15 this writes 08 02 10 0F, four bytes, matching the 2
      // + 2 that CalculateSize returns.
      if (TurnSeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TurnSeatIndex);
      }
      if (TimerCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TimerCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TurnSeatIndex != 0) {
        // A negative seat index or timer count would take 1 + 10 bytes here.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TurnSeatIndex);
      }
      if (TimerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimerCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NoticeTurnToC other) {
      if (other == null) {
        return;
      }
      // A zero in the other message never overwrites a value already set here.
      if (other.TurnSeatIndex != 0) {
        TurnSeatIndex = other.TurnSeatIndex;
      }
      if (other.TimerCount != 0) {
        TimerCount = other.TimerCount;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the input ends; a repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TurnSeatIndex = input.ReadInt32();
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class ThrowCardToS : pb::IMessage<ThrowCardToS>
  {
    private static readonly pb::MessageParser<ThrowCardToS> _parser = new pb::MessageParser<ThrowCardToS>(() => new ThrowCardToS());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ThrowCardToS> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 12 of the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThrowCardToS() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThrowCardToS(ThrowCardToS other) : this() {
      // The card list is cloned so that the copy and the source can be changed separately.
      throwCards_ = other.throwCards_.Clone();
      isTimeOut_ = other.isTimeOut_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThrowCardToS Clone() {
      return new ThrowCardToS(this);
    }

    public const int ThrowCardsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, the length-delimited form, so the list is written packed:
    /// cards 3 and 5 become 0A 02 03 05, one tag and length before all the values.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_throwCards_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// Never null; an empty list writes no bytes and reads back as empty.
    /// </summary>
    private readonly pbc::RepeatedField<int> throwCards_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ThrowCards {
      get { return throwCards_; }
    }

    public const int IsTimeOutFieldNumber = 2;
    /// <summary>
    /// False is the default and is not written, so a receiver reads an absent flag as false.
    /// </summary>
    private bool isTimeOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsTimeOut {
      get { return isTimeOut_; }
      set {
        isTimeOut_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ThrowCardToS);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThrowCardToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list compares in order, so the same cards in a different order make the messages
      // unequal.
      if(!throwCards_.Equals(other.throwCards_)) return false;
      if (IsTimeOut != other.IsTimeOut) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= throwCards_.GetHashCode();
      if (IsTimeOut != false) hash ^= IsTimeOut.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing when the list is empty, otherwise one packed block under tag 10.
      throwCards_.WriteTo(output, _repeated_throwCards_codec);
      if (IsTimeOut != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsTimeOut);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += throwCards_.CalculateSize(_repeated_throwCards_codec);
      if (IsTimeOut != false) {
        // One byte for tag 16 and one for the bool varint.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThrowCardToS other) {
      if (other == null) {
        return;
      }
      // Cards from the other message are appended after the existing ones, not deduplicated.
      throwCards_.Add(other.throwCards_);
      if (other.IsTimeOut != false) {
        IsTimeOut = other.IsTimeOut;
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
          // Accepting both the packed tag 10 and the unpacked varint tag 8 lets the reader take
          // either encoding of field 1; AddEntriesFrom reads one value or a whole packed block
          // depending on the tag.
          case 10:
          case 8: {
            throwCards_.AddEntriesFrom(input, _repeated_throwCards_codec);
            break;
          }
          case 16: {
            // If field 2 appears more than once, the last value wins.
            IsTimeOut = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class TurnResultToC : pb::IMessage<TurnResultToC>
  {
    private static readonly pb::MessageParser<TurnResultToC> _parser = new pb::MessageParser<TurnResultToC>(() => new TurnResultToC());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TurnResultToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 13 of the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurnResultToC() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurnResultToC(TurnResultToC other) : this() {
      // The three lists are cloned and BombInfo is cloned only when set, so the copy shares no
      // list or nested message reference with the source.
      retCode_ = other.retCode_;
      turnSeatIndex_ = other.turnSeatIndex_;
      throwCards_ = other.throwCards_.Clone();
      missionCompleter_ = other.missionCompleter_;
      isRoundEnd_ = other.isRoundEnd_;
      rankInfos_ = other.rankInfos_.Clone();
      addBombCards_ = other.addBombCards_.Clone();
      BombInfo = other.bombInfo_ != null ? other.BombInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurnResultToC Clone() {
      return new TurnResultToC(this);
    }

    /// <summary>Container for nested types declared in the TurnResultToC message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// RetOk is 0, the wire default, so a success code is never written and an absent field reads
      /// back as RetOk.
      /// </summary>
      public enum eRetCode {
        [pbr::OriginalName("RET_OK")] RetOk = 0,
        [pbr::OriginalName("RET_FAIL")] RetFail = 1,
      }
    }

    public const int RetCodeFieldNumber = 1;
    /// <summary>
    /// Starts at RetOk so that a message which never receives field 1 reports success.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Tienlen.TurnResultToC.Types.eRetCode retCode_ = global::Com.Evlerel.Cydazo.Protocol.Tienlen.TurnResultToC.Types.eRetCode.RetOk;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Tienlen.TurnResultToC.Types.eRetCode RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    public const int TurnSeatIndexFieldNumber = 2;
    private int turnSeatIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TurnSeatIndex {
      get { return turnSeatIndex_; }
      set {
        turnSeatIndex_ = value;
      }
    }

    public const int ThrowCardsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, so these cards are written packed, as in ThrowCardToS but
    /// under field 3.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_throwCards_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> throwCards_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ThrowCards {
      get { return throwCards_; }
    }

    public const int MissionCompleterFieldNumber = 4;
    /// <summary>
    /// Zero is the unset value and is not written.
    /// </summary>
    private int missionCompleter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MissionCompleter {
      get { return missionCompleter_; }
      set {
        missionCompleter_ = value;
      }
    }

    public const int IsRoundEndFieldNumber = 5;
    /// <summary>
    /// True only when sent; an absent field reads as false.
    /// </summary>
    private bool isRoundEnd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRoundEnd {
      get { return isRoundEnd_; }
      set {
        isRoundEnd_ = value;
      }
    }

    public const int RankInfosFieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2; each RankInfo is a separate length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Tienlen.RankInfo> _repeated_rankInfos_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Evlerel.Cydazo.Protocol.Tienlen.RankInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.RankInfo> rankInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.RankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.RankInfo> RankInfos {
      get { return rankInfos_; }
    }

    public const int AddBombCardsFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2; these ints are also written packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_addBombCards_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> addBombCards_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> AddBombCards {
      get { return addBombCards_; }
    }

    public const int BombInfoFieldNumber = 8;
    /// <summary>
    /// Null means absent; the field is written only when set.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Tienlen.BombInfo bombInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Tienlen.BombInfo BombInfo {
      get { return bombInfo_; }
      set {
        bombInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TurnResultToC);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TurnResultToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All eight fields take part; lists compare in order, and BombInfo compares by value with
      // null equal only to null.
      if (RetCode != other.RetCode) return false;
      if (TurnSeatIndex != other.TurnSeatIndex) return false;
      if(!throwCards_.Equals(other.throwCards_)) return false;
      if (MissionCompleter != other.MissionCompleter) return false;
      if (IsRoundEnd != other.IsRoundEnd) return false;
      if(!rankInfos_.Equals(other.rankInfos_)) return false;
      if(!addBombCards_.Equals(other.addBombCards_)) return false;
      if (!object.Equals(BombInfo, other.BombInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An enum compares with the literal 0 here, which C# allows, so RetOk adds nothing to the
      // hash.
      if (RetCode != 0) hash ^= RetCode.GetHashCode();
      if (TurnSeatIndex != 0) hash ^= TurnSeatIndex.GetHashCode();
      hash ^= throwCards_.GetHashCode();
      if (MissionCompleter != 0) hash ^= MissionCompleter.GetHashCode();
      if (IsRoundEnd != false) hash ^= IsRoundEnd.GetHashCode();
      hash ^= rankInfos_.GetHashCode();
      hash ^= addBombCards_.GetHashCode();
      if (bombInfo_ != null) hash ^= BombInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RetCode != 0) {
        output.WriteRawTag(8);
        // The enum goes out as its int value; RetFail is written as 08 01.
        output.WriteEnum((int) RetCode);
      }
      if (TurnSeatIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TurnSeatIndex);
      }
      // Packed under tag 26 when non-empty, nothing otherwise.
      throwCards_.WriteTo(output, _repeated_throwCards_codec);
      if (MissionCompleter != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MissionCompleter);
      }
      if (IsRoundEnd != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsRoundEnd);
      }
      // RankInfos go out one entry per element under tag 50, then the packed bomb cards under tag
      // 58.
      rankInfos_.WriteTo(output, _repeated_rankInfos_codec);
      addBombCards_.WriteTo(output, _repeated_addBombCards_codec);
      if (bombInfo_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(BombInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RetCode != 0) {
        // RetFail costs 1 + 1 bytes; RetOk is never counted because it is never written.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
      }
      if (TurnSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TurnSeatIndex);
      }
      size += throwCards_.CalculateSize(_repeated_throwCards_codec);
      if (MissionCompleter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionCompleter);
      }
      if (IsRoundEnd != false) {
        // One tag byte plus one byte for the bool.
        size += 1 + 1;
      }
      size += rankInfos_.CalculateSize(_repeated_rankInfos_codec);
      size += addBombCards_.CalculateSize(_repeated_addBombCards_codec);
      if (bombInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BombInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TurnResultToC other) {
      if (other == null) {
        return;
      }
      // Because RetOk is 0, merging a success result into a failed one leaves RetFail in place.
      if (other.RetCode != 0) {
        RetCode = other.RetCode;
      }
      if (other.TurnSeatIndex != 0) {
        TurnSeatIndex = other.TurnSeatIndex;
      }
      // All three lists append the other message's entries after the existing ones.
      throwCards_.Add(other.throwCards_);
      if (other.MissionCompleter != 0) {
        MissionCompleter = other.MissionCompleter;
      }
      if (other.IsRoundEnd != false) {
        IsRoundEnd = other.IsRoundEnd;
      }
      rankInfos_.Add(other.rankInfos_);
      addBombCards_.Add(other.addBombCards_);
      // BombInfo merges into the existing instance, which is created first when absent.
      if (other.bombInfo_ != null) {
        if (bombInfo_ == null) {
          bombInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.BombInfo();
        }
        BombInfo.MergeFrom(other.BombInfo);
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
            // The read int is cast straight to the enum, so a number other than 0 or 1 is kept as
            // that number rather than rejected.
            retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Tienlen.TurnResultToC.Types.eRetCode) input.ReadEnum();
            break;
          }
          case 16: {
            TurnSeatIndex = input.ReadInt32();
            break;
          }
          // Both the packed tag 26 and the unpacked tag 24 of field 3 are accepted.
          case 26:
          case 24: {
            throwCards_.AddEntriesFrom(input, _repeated_throwCards_codec);
            break;
          }
          case 32: {
            MissionCompleter = input.ReadInt32();
            break;
          }
          case 40: {
            IsRoundEnd = input.ReadBool();
            break;
          }
          case 50: {
            rankInfos_.AddEntriesFrom(input, _repeated_rankInfos_codec);
            break;
          }
          // Both the packed tag 58 and the unpacked tag 56 of field 7 are accepted.
          case 58:
          case 56: {
            addBombCards_.AddEntriesFrom(input, _repeated_addBombCards_codec);
            break;
          }
          case 66: {
            // Each occurrence of tag 66 merges into the same BombInfo instead of replacing it.
            if (bombInfo_ == null) {
              bombInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Tienlen.BombInfo();
            }
            input.ReadMessage(bombInfo_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// 라운드 정산 결과
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class GameResultToC : pb::IMessage<GameResultToC>
  {
    private static readonly pb::MessageParser<GameResultToC> _parser = new pb::MessageParser<GameResultToC>(() => new GameResultToC());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameResultToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 14 of the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameResultToC() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameResultToC(GameResultToC other) : this() {
      // The result list is cloned; both scalars copy by value.
      commission_ = other.commission_;
      gameResultInfos_ = other.gameResultInfos_.Clone();
      bossSeatIndex_ = other.bossSeatIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameResultToC Clone() {
      return new GameResultToC(this);
    }

    public const int CommissionFieldNumber = 1;
    /// <summary>
    /// Written as an int64 varint only when non-zero.
    /// </summary>
    private long commission_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Commission {
      get { return commission_; }
      set {
        commission_ = value;
      }
    }

    public const int GameResultInfosFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2; each GameResultInfo is its own length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Tienlen.GameResultInfo> _repeated_gameResultInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Tienlen.GameResultInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.GameResultInfo> gameResultInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.GameResultInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Tienlen.GameResultInfo> GameResultInfos {
      get { return gameResultInfos_; }
    }

    public const int BossSeatIndexFieldNumber = 3;
    /// <summary>
    /// Zero is the unset value, the same as BossSeatIndex in StartGameToC.
    /// </summary>
    private int bossSeatIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossSeatIndex {
      get { return bossSeatIndex_; }
      set {
        bossSeatIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameResultToC);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameResultToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both scalars match and the result lists match element by element in order.
      if (Commission != other.Commission) return false;
      if(!gameResultInfos_.Equals(other.gameResultInfos_)) return false;
      if (BossSeatIndex != other.BossSeatIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero scalars are left out; the list's hash is always included.
      if (Commission != 0L) hash ^= Commission.GetHashCode();
      hash ^= gameResultInfos_.GetHashCode();
      if (BossSeatIndex != 0) hash ^= BossSeatIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Written in field order: commission, the result entries, then the seat index.
      if (Commission != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Commission);
      }
      gameResultInfos_.WriteTo(output, _repeated_gameResultInfos_codec);
      if (BossSeatIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BossSeatIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Commission != 0L) {
        // The tag takes one byte; a commission of 100 adds 1 + 1 = 2 bytes, and a negative one
        // adds 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Commission);
      }
      size += gameResultInfos_.CalculateSize(_repeated_gameResultInfos_codec);
      if (BossSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossSeatIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameResultToC other) {
      if (other == null) {
        return;
      }
      // Non-zero scalars overwrite, and results are appended after the existing ones.
      if (other.Commission != 0L) {
        Commission = other.Commission;
      }
      gameResultInfos_.Add(other.gameResultInfos_);
      if (other.BossSeatIndex != 0) {
        BossSeatIndex = other.BossSeatIndex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the input ends, appending one GameResultInfo per tag 18 and skipping tags it
      // does not know.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Commission = input.ReadInt64();
            break;
          }
          case 18: {
            gameResultInfos_.AddEntriesFrom(input, _repeated_gameResultInfos_codec);
            break;
          }
          case 24: {
            BossSeatIndex = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
