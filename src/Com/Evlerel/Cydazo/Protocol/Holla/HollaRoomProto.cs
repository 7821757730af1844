/*
 * Defines seven protocol buffer message classes for a rummy room. They are a lay-down notice with
 * melds and a player ID, a lay-off request, response and notice with cards, a per-player result
 * record, a game-end notice listing those records, and a request that pairs melds with lay-off
 * cards. Each class keeps its fields in private members. WriteTo emits every list entry and only
 * the scalars that differ from their default, and CalculateSize must predict the same byte count.
 * Parsing reads tags until the stream ends and skips unknown ones; both MergeFrom overloads append
 * list entries but overwrite scalars only with non-default values.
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
/// 라미 플레이어 레이다운 알림
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RummyPlayerLayDownNoti : pb::IMessage<RummyPlayerLayDownNoti>
    , global::System.IEquatable<RummyPlayerLayDownNoti>, pb::IDeepCloneable<RummyPlayerLayDownNoti> {
  /// <summary>
  /// Shared parser for the lay-down notice: it creates an empty instance through the parameterless
  /// constructor and fills it through MergeFrom(CodedInputStream), so one static instance serves
  /// every parse of this type.
  /// </summary>
  private static readonly pb::MessageParser<RummyPlayerLayDownNoti> _parser = new pb::MessageParser<RummyPlayerLayDownNoti>(() => new RummyPlayerLayDownNoti());
  /// <summary>
  /// Tag 10 is field number 1 shifted left three bits (8) plus wire type 2 for length-delimited
  /// data; each meld is written as its own tagged, length-prefixed entry and decoded by
  /// RummyMeld.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> _repeated_rummyMelds_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld.Parser);
  /// <summary>
  /// The list is created once and exposed without a setter, so callers add, remove or clear entries
  /// in place; the copy constructor may still replace it because constructors can assign readonly
  /// fields.
  /// </summary>
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> rummyMelds_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld>();
  /// <summary>Field number for the "rummy_melds" field.</summary>
  public const int RummyMeldsFieldNumber = 1;

  /// <summary>Field number for the "player_lay_down_ID" field.</summary>
  public const int PlayerLayDownIDFieldNumber = 2;

  public static pb::MessageParser<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerLayDownNoti> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 30 picks this message out of the file descriptor's message types; it has to match this
    // message's position in that list, or reflection and JSON output would describe another type.
    get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[30]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RummyPlayerLayDownNoti() {
  }

  /// <summary>
  /// Chaining to this() runs the field initializers first, then the empty list is replaced by a
  /// clone of the source list, so later edits to either message's melds stay apart; the string is
  /// shared, which is fine since strings are immutable.
  /// </summary>
  public RummyPlayerLayDownNoti(RummyPlayerLayDownNoti other) : this() {
    rummyMelds_ = other.rummyMelds_.Clone();
    playerLayDownID_ = other.playerLayDownID_;
  }

  public RummyPlayerLayDownNoti Clone() {
    return new RummyPlayerLayDownNoti(this);
  }

  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> RummyMelds {
    get { return rummyMelds_; }
  }

  private string playerLayDownID_ = "";
  public string PlayerLayDownID {
    get { return playerLayDownID_; }
    set {
      // A null value throws ArgumentNullException; the empty string is the default and stands for
      // an ID that is not on the wire.
      playerLayDownID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as RummyPlayerLayDownNoti);
  }

  public bool Equals(RummyPlayerLayDownNoti other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // List equality compares counts and then each element in order, so the same melds in another
    // order make the two messages unequal.
    if(!rummyMelds_.Equals(other.rummyMelds_)) return false;
    if (PlayerLayDownID != other.PlayerLayDownID) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= rummyMelds_.GetHashCode();
    // An empty ID is skipped so a message with no ID hashes like a fresh one, keeping the hash in
    // step with Equals.
    if (PlayerLayDownID.Length != 0) hash ^= PlayerLayDownID.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // An empty list writes nothing, so a message with no melds and no ID serializes to zero bytes.
    rummyMelds_.WriteTo(output, _repeated_rummyMelds_codec);
    if (PlayerLayDownID.Length != 0) {
      // Tag 18 is field 2 (2 << 3 = 16) plus wire type 2; the string follows as a varint length
      // and its UTF-8 bytes.
      output.WriteRawTag(18);
      output.WriteString(PlayerLayDownID);
    }
  }

  public int CalculateSize() {
    int size = 0;
    size += rummyMelds_.CalculateSize(_repeated_rummyMelds_codec);
    if (PlayerLayDownID.Length != 0) {
      // Example: an ID of "p1" costs 1 tag byte, 1 length byte and 2 data bytes, 4 bytes in all,
      // exactly what WriteTo emits for it.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerLayDownID);
    }
    return size;
  }

  public void MergeFrom(RummyPlayerLayDownNoti other) {
    if (other == null) {
      return;
    }
    // The other message's melds are appended after the current ones rather than replacing them, so
    // merging the same source twice doubles every meld.
    rummyMelds_.Add(other.rummyMelds_);
    // An empty source ID counts as unset, so a merge never clears an ID already held here.
    if (other.PlayerLayDownID.Length != 0) {
      PlayerLayDownID = other.PlayerLayDownID;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited message, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not handled below, including fields from a newer schema, is skipped and not
          // stored, so it is lost if this message is written again.
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 entry adds one more meld, so melds spread over many entries accumulate in
          // arrival order.
          rummyMelds_.AddEntriesFrom(input, _repeated_rummyMelds_codec);
          break;
        }
        case 18: {
          // If field 2 appears more than once, the last value read wins.
          PlayerLayDownID = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 라미 유저레이오프 요청
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RummyUserLayOffReq : pb::IMessage<RummyUserLayOffReq>
    , global::System.IEquatable<RummyUserLayOffReq>, pb::IDeepCloneable<RummyUserLayOffReq> {
  /// <summary>
  /// Parser for the lay-off request, which holds nothing but a list of cards.
  /// </summary>
  private static readonly pb::MessageParser<RummyUserLayOffReq> _parser = new pb::MessageParser<RummyUserLayOffReq>(() => new RummyUserLayOffReq());
  /// <summary>
  /// Tag 10 again: field 1, length-delimited, one entry per card, each decoded by RummyCard.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_cards_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> cards_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();
  /// <summary>Field number for the "cards" field.</summary>
  public const int CardsFieldNumber = 1;

  public static pb::MessageParser<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffReq> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 31 ties this class to the message descriptor that follows the lay-down notice in the
    // file's list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[31]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RummyUserLayOffReq() {
  }

  public RummyUserLayOffReq(RummyUserLayOffReq other) : this() {
    // The card list is cloned, so the copy owns a separate list from the source.
    cards_ = other.cards_.Clone();
  }

  public RummyUserLayOffReq Clone() {
    return new RummyUserLayOffReq(this);
  }

  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> Cards {
    get { return cards_; }
  }

  public override bool Equals(object other) {
    return Equals(other as RummyUserLayOffReq);
  }

  public bool Equals(RummyUserLayOffReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Card lists must match in count and order for the requests to be equal.
    if(!cards_.Equals(other.cards_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // The list hash is always mixed in; an empty list contributes the same value every time, so
    // two empty requests hash alike.
    hash ^= cards_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // A request with no cards writes no bytes, so on the wire it cannot be told apart from a fresh
    // empty request.
    cards_.WriteTo(output, _repeated_cards_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += cards_.CalculateSize(_repeated_cards_codec);
    return size;
  }

  public void MergeFrom(RummyUserLayOffReq other) {
    if (other == null) {
      return;
    }
    // Cards from the other request are appended; cards already here are kept.
    cards_.Add(other.cards_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Repeated tag-10 entries each add one card in arrival order.
          cards_.AddEntriesFrom(input, _repeated_cards_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// 라미 유저레이오프 응답
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RummyUserLayOffRes : pb::IMessage<RummyUserLayOffRes>
    , global::System.IEquatable<RummyUserLayOffRes>, pb::IDeepCloneable<RummyUserLayOffRes> {
  /// <summary>
  /// Parser for the lay-off response; parsing starts from an instance whose result is Success.
  /// </summary>
  private static readonly pb::MessageParser<RummyUserLayOffRes> _parser = new pb::MessageParser<RummyUserLayOffRes>(() => new RummyUserLayOffRes());
  /// <summary>Field number for the "result" field.</summary>
  public const int ResultFieldNumber = 1;
  /// <summary>
  /// Success is value 0, the default, so a new response, or one parsed from an empty payload,
  /// reports Success.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes.Types.Result result_ = global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes.Types.Result.Success;
  /// <summary>
  /// 응답 레이오프 결과
  /// </summary>
  public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes.Types.Result Result {
    get { return result_; }
    set {
      result_ = value;
    }
  }

  public static pb::MessageParser<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 32 ties this class to its entry in the reflection descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[32]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RummyUserLayOffRes() {
  }

  public RummyUserLayOffRes(RummyUserLayOffRes other) : this() {
    // Only the enum value needs copying, as this message has no lists.
    result_ = other.result_;
  }

  public RummyUserLayOffRes Clone() {
    return new RummyUserLayOffRes(this);
  }

  public override bool Equals(object other) {
    return Equals(other as RummyUserLayOffRes);
  }

  public bool Equals(RummyUserLayOffRes other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Result != other.Result) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Only a non-Success result changes the hash, matching how WriteTo leaves Success off the
    // wire.
    if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes.Types.Result.Success) hash ^= Result.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes.Types.Result.Success) {
      // Tag 8 is field 1 with wire type 0 (varint). Example: LayoffInvalid writes tag 8 and then
      // the varint 2, two bytes in all, while Success writes nothing and reads back as Success.
      output.WriteRawTag(8);
      output.WriteEnum((int) Result);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes.Types.Result.Success) {
      // Enum values from 0 to 127 fit in one varint byte, so Error and LayoffInvalid each cost 2
      // bytes with the tag.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
    }
    return size;
  }

  public void MergeFrom(RummyUserLayOffRes other) {
    if (other == null) {
      return;
    }
    // A Success source counts as unset, so merging it cannot overwrite an Error or LayoffInvalid
    // already held here.
    if (other.Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes.Types.Result.Success) {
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
        case 8: {
          // The raw integer is cast without a range check, so a number not declared in Result,
          // such as 7, is kept as an unnamed Result value that equals none of the named members.
          result_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayOffRes.Types.Result) input.ReadEnum();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the RummyUserLayOffRes message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// The numbers are what travel on the wire; the OriginalName attributes keep the schema names
    /// used by JSON formatting and reflection.
    /// </summary>
    public enum Result {
      [pbr::OriginalName("SUCCESS")] Success = 0,
      [pbr::OriginalName("ERROR")] Error = 1,
      [pbr::OriginalName("LAYOFF_INVALID")] LayoffInvalid = 2,
    }

  }
  #endregion

}

/// <summary>
/// 라미 플레이어 레이오프 알림
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RummyPlayerLayOffNoti : pb::IMessage<RummyPlayerLayOffNoti>
    , global::System.IEquatable<RummyPlayerLayOffNoti>, pb::IDeepCloneable<RummyPlayerLayOffNoti> {
  /// <summary>
  /// Parser for the lay-off notice, which has the same shape as the lay-off request: one card list
  /// under field 1.
  /// </summary>
  private static readonly pb::MessageParser<RummyPlayerLayOffNoti> _parser = new pb::MessageParser<RummyPlayerLayOffNoti>(() => new RummyPlayerLayOffNoti());
  /// <summary>
  /// Tag 10: field 1, length-delimited, one RummyCard per entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_cards_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> cards_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();
  /// <summary>Field number for the "cards" field.</summary>
  public const int CardsFieldNumber = 1;

  public static pb::MessageParser<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerLayOffNoti> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 33 ties this class to its entry in the reflection descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[33]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RummyPlayerLayOffNoti() {
  }

  public RummyPlayerLayOffNoti(RummyPlayerLayOffNoti other) : this() {
    // The clone gives the copy its own card list.
    cards_ = other.cards_.Clone();
  }

  public RummyPlayerLayOffNoti Clone() {
    return new RummyPlayerLayOffNoti(this);
  }

  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> Cards {
    get { return cards_; }
  }

  public override bool Equals(object other) {
    return Equals(other as RummyPlayerLayOffNoti);
  }

  public bool Equals(RummyPlayerLayOffNoti other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality depends on the cards and their order only.
    if(!cards_.Equals(other.cards_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= cards_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Each card is written as tag 10, a length prefix and the encoded card; an empty list writes
    // nothing.
    cards_.WriteTo(output, _repeated_cards_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += cards_.CalculateSize(_repeated_cards_codec);
    return size;
  }

  public void MergeFrom(RummyPlayerLayOffNoti other) {
    if (other == null) {
      return;
    }
    // Incoming cards are appended to the existing list.
    cards_.Add(other.cards_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Cards accumulate across repeated tag-10 entries in arrival order.
          cards_.AddEntriesFrom(input, _repeated_cards_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// 카드게임별 결과 정보(현금, 포인트 게임 공용)
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RummyPlayerResult : pb::IMessage<RummyPlayerResult>
    , global::System.IEquatable<RummyPlayerResult>, pb::IDeepCloneable<RummyPlayerResult> {
  /// <summary>
  /// Parser for the per-player result record, which has eight fields: ID, money change, money held,
  /// melds, remaining cards, result type, level and rank. RummyGameEndNoti carries a list of these
  /// records.
  /// </summary>
  private static readonly pb::MessageParser<RummyPlayerResult> _parser = new pb::MessageParser<RummyPlayerResult>(() => new RummyPlayerResult());
  /// <summary>Field number for the "player_ID" field.</summary>
  public const int PlayerIDFieldNumber = 1;
  private string playerID_ = "";
  public string PlayerID {
    get { return playerID_; }
    set {
      // A null ID throws ArgumentNullException; the empty string means no ID is on the wire.
      playerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "change_amount" field.</summary>
  public const int ChangeAmountFieldNumber = 2;
  private long changeAmount_;
  /// <summary>
  /// 게임 결과에 따른 변경금액
  /// </summary>
  public long ChangeAmount {
    get { return changeAmount_; }
    set {
      // Kept as a signed 64-bit value so a loss can be negative; on the wire a negative int64
      // always takes the full ten varint bytes.
      changeAmount_ = value;
    }
  }

  /// <summary>Field number for the "remain_money" field.</summary>
  public const int RemainMoneyFieldNumber = 3;
  private long remainMoney_;
  /// <summary>
  /// 보유금액(변경 전)
  /// </summary>
  public long RemainMoney {
    get { return remainMoney_; }
    set {
      // The code never combines this with ChangeAmount; each value is stored and sent as set.
      remainMoney_ = value;
    }
  }

  /// <summary>Field number for the "melds" field.</summary>
  public const int MeldsFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 (4 &lt;&lt; 3 = 32) plus wire type 2 for a nested message.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> _repeated_melds_codec
      = pb::FieldCodec.ForMessage(34, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld.Parser);
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> melds_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld>();
  /// <summary>
  /// 플레이어 멜드 정보
  /// </summary>
  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> Melds {
    get { return melds_; }
  }

  /// <summary>Field number for the "remain_card" field.</summary>
  public const int RemainCardFieldNumber = 5;
  /// <summary>
  /// Tag 42 is field 5 (40) plus wire type 2; each remaining card is a separate nested entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_remainCard_codec
      = pb::FieldCodec.ForMessage(42, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> remainCard_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();
  /// <summary>
  /// 남은 카드 정보
  /// </summary>
  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> RemainCard {
    get { return remainCard_; }
  }

  /// <summary>Field number for the "result_type" field.</summary>
  public const int ResultTypeFieldNumber = 6;
  /// <summary>
  /// Enum value 0 is the default that WriteTo, CalculateSize, GetHashCode and MergeFrom all treat
  /// as unset.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResultType resultType_ = 0;
  /// <summary>
  /// 결과 타입
  /// </summary>
  public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResultType ResultType {
    get { return resultType_; }
    set {
      resultType_ = value;
    }
  }

  /// <summary>Field number for the "level" field.</summary>
  public const int LevelFieldNumber = 7;
  private float level_;
  /// <summary>
  /// 플레이어 레벨
  /// </summary>
  public float Level {
    get { return level_; }
    set {
      // Level is a 32-bit float, sent as 4 fixed bytes rather than a varint.
      level_ = value;
    }
  }

  /// <summary>Field number for the "rank" field.</summary>
  public const int RankFieldNumber = 8;
  private int rank_;
  /// <summary>
  /// 플레이어 랭킹
  /// </summary>
  public int Rank {
    get { return rank_; }
    set {
      // Rank is a signed 32-bit value; a negative rank is sign-extended to 64 bits on the wire.
      rank_ = value;
    }
  }

  public static pb::MessageParser<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResult> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[34]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RummyPlayerResult() {
  }

  public RummyPlayerResult(RummyPlayerResult other) : this() {
    // Scalars and the string are copied by value, and both lists are cloned so the copy's melds
    // and remaining cards are separate lists.
    playerID_ = other.playerID_;
    changeAmount_ = other.changeAmount_;
    remainMoney_ = other.remainMoney_;
    melds_ = other.melds_.Clone();
    remainCard_ = other.remainCard_.Clone();
    resultType_ = other.resultType_;
    level_ = other.level_;
    rank_ = other.rank_;
  }

  public RummyPlayerResult Clone() {
    return new RummyPlayerResult(this);
  }

  public override bool Equals(object other) {
    return Equals(other as RummyPlayerResult);
  }

  public bool Equals(RummyPlayerResult other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PlayerID != other.PlayerID) return false;
    if (ChangeAmount != other.ChangeAmount) return false;
    if (RemainMoney != other.RemainMoney) return false;
    if(!melds_.Equals(other.melds_)) return false;
    if(!remainCard_.Equals(other.remainCard_)) return false;
    if (ResultType != other.ResultType) return false;
    // The float comparison is exact, so levels that differ only in their last bit make the records
    // unequal.
    if (Level != other.Level) return false;
    if (Rank != other.Rank) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (PlayerID.Length != 0) hash ^= PlayerID.GetHashCode();
    if (ChangeAmount != 0L) hash ^= ChangeAmount.GetHashCode();
    if (RemainMoney != 0L) hash ^= RemainMoney.GetHashCode();
    hash ^= melds_.GetHashCode();
    hash ^= remainCard_.GetHashCode();
    // Each scalar is mixed in only when non-default, and both list hashes always are, which keeps
    // records that Equals treats as equal on the same hash.
    if (ResultType != 0) hash ^= ResultType.GetHashCode();
    if (Level != 0F) hash ^= Level.GetHashCode();
    if (Rank != 0) hash ^= Rank.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (PlayerID.Length != 0) {
      // Tag 10 is field 1 with wire type 2 for the string ID.
      output.WriteRawTag(10);
      output.WriteString(PlayerID);
    }
    if (ChangeAmount != 0L) {
      // Tag 16 is field 2 with wire type 0; field 3 below uses tag 24 in the same way.
      output.WriteRawTag(16);
      output.WriteInt64(ChangeAmount);
    }
    if (RemainMoney != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(RemainMoney);
    }
    // The lists are written in field-number order between the scalars, melds first and remaining
    // cards second; empty lists add nothing.
    melds_.WriteTo(output, _repeated_melds_codec);
    remainCard_.WriteTo(output, _repeated_remainCard_codec);
    if (ResultType != 0) {
      output.WriteRawTag(48);
      output.WriteEnum((int) ResultType);
    }
    if (Level != 0F) {
      // Tag 61 is field 7 (56) plus wire type 5, a fixed 32-bit value, so the float always takes
      // exactly 4 bytes after the tag.
      output.WriteRawTag(61);
      output.WriteFloat(Level);
    }
    if (Rank != 0) {
      // Tag 64 is field 8 (8 << 3 = 64) with wire type 0, one byte since it is below 128.
      output.WriteRawTag(64);
      output.WriteInt32(Rank);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (PlayerID.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID);
    }
    if (ChangeAmount != 0L) {
      // Example: a change of 300 needs a 2-byte varint, 3 bytes with the tag, while -300 needs 10
      // bytes plus the tag, 11 in all.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeAmount);
    }
    if (RemainMoney != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainMoney);
    }
    size += melds_.CalculateSize(_repeated_melds_codec);
    size += remainCard_.CalculateSize(_repeated_remainCard_codec);
    if (ResultType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResultType);
    }
    if (Level != 0F) {
      // 1 tag byte plus 4 fixed bytes, whatever the level value.
      size += 1 + 4;
    }
    if (Rank != 0) {
      // Example: rank 5 costs 2 bytes with the tag, while rank -1 costs 11 because the negative
      // value is sign-extended to ten varint bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
    }
    return size;
  }

  public void MergeFrom(RummyPlayerResult other) {
    if (other == null) {
      return;
    }
    // Each scalar is copied only when the source holds a non-default value, so a merge can never
    // reset a field back to zero or empty.
    if (other.PlayerID.Length != 0) {
      PlayerID = other.PlayerID;
    }
    if (other.ChangeAmount != 0L) {
      ChangeAmount = other.ChangeAmount;
    }
    if (other.RemainMoney != 0L) {
      RemainMoney = other.RemainMoney;
    }
    // Both lists are appended, not replaced; merging one record into another joins their melds and
    // remaining cards.
    melds_.Add(other.melds_);
    remainCard_.Add(other.remainCard_);
    // A zero result type in the source leaves the current result type in place.
    if (other.ResultType != 0) {
      ResultType = other.ResultType;
    }
    if (other.Level != 0F) {
      Level = other.Level;
    }
    if (other.Rank != 0) {
      Rank = other.Rank;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      // Tags are matched one by one, so fields may arrive in any order and lists may be
      // interleaved with scalars.
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          PlayerID = input.ReadString();
          break;
        }
        case 16: {
          ChangeAmount = input.ReadInt64();
          break;
        }
        case 24: {
          RemainMoney = input.ReadInt64();
          break;
        }
        case 34: {
          melds_.AddEntriesFrom(input, _repeated_melds_codec);
          break;
        }
        case 42: {
          remainCard_.AddEntriesFrom(input, _repeated_remainCard_codec);
          break;
        }
        case 48: {
          // The raw integer is cast without a range check and stored directly, so undeclared
          // numbers are kept as unnamed enum values.
          resultType_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResultType) input.ReadEnum();
          break;
        }
        case 61: {
          // For every scalar here, a repeated occurrence simply overwrites the earlier one.
          Level = input.ReadFloat();
          break;
        }
        case 64: {
          Rank = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 라미 게임종료 알림
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RummyGameEndNoti : pb::IMessage<RummyGameEndNoti>
    , global::System.IEquatable<RummyGameEndNoti>, pb::IDeepCloneable<RummyGameEndNoti> {
  /// <summary>
  /// Parser for the game-end notice, which lists one RummyPlayerResult per entry.
  /// </summary>
  private static readonly pb::MessageParser<RummyGameEndNoti> _parser = new pb::MessageParser<RummyGameEndNoti>(() => new RummyGameEndNoti());
  /// <summary>
  /// Tag 10: field 1, length-delimited; each result is nested as its own entry and decoded by
  /// RummyPlayerResult.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResult> _repeated_playerResults_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResult.Parser);
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResult> playerResults_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResult>();
  /// <summary>Field number for the "player_results" field.</summary>
  public const int PlayerResultsFieldNumber = 1;

  public static pb::MessageParser<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyGameEndNoti> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 35 ties this class to its entry in the reflection descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[35]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RummyGameEndNoti() {
  }

  public RummyGameEndNoti(RummyGameEndNoti other) : this() {
    // Cloning the list gives the copy its own list of results.
    playerResults_ = other.playerResults_.Clone();
  }

  public RummyGameEndNoti Clone() {
    return new RummyGameEndNoti(this);
  }

  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerResult> PlayerResults {
    get { return playerResults_; }
  }

  public override bool Equals(object other) {
    return Equals(other as RummyGameEndNoti);
  }

  public bool Equals(RummyGameEndNoti other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Results are compared element by element in order, so the same players in another order are
    // unequal.
    if(!playerResults_.Equals(other.playerResults_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= playerResults_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Each result is written with its size prefix, which the nested record computes through its
    // own CalculateSize.
    playerResults_.WriteTo(output, _repeated_playerResults_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += playerResults_.CalculateSize(_repeated_playerResults_codec);
    return size;
  }

  public void MergeFrom(RummyGameEndNoti other) {
    if (other == null) {
      return;
    }
    // Results from the other notice are appended after the current ones; no entries are matched or
    // combined by player ID.
    playerResults_.Add(other.playerResults_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Each tag-10 entry is parsed into a new result and appended, so results keep their
          // order on the wire.
          playerResults_.AddEntriesFrom(input, _repeated_playerResults_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// 라미 유저def확인 요청
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class RummyUserRummyReq : pb::IMessage<RummyUserRummyReq>
    , global::System.IEquatable<RummyUserRummyReq>, pb::IDeepCloneable<RummyUserRummyReq> {
  /// <summary>
  /// Parser for a request holding two lists: melds under field 1 and lay-off cards under field 2.
  /// </summary>
  private static readonly pb::MessageParser<RummyUserRummyReq> _parser = new pb::MessageParser<RummyUserRummyReq>(() => new RummyUserRummyReq());
  /// <summary>
  /// Tag 10: field 1, length-delimited, one RummyMeld per entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> _repeated_rummyCheck_codec
      = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld.Parser);
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> rummyCheck_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld>();
  /// <summary>Field number for the "rummy_check" field.</summary>
  public const int RummyCheckFieldNumber = 1;

  /// <summary>
  /// Tag 18 is field 2 (16) plus wire type 2; unlike the codec above it decodes cards, not melds.
  /// </summary>
  private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_cardsLayOff_codec
      = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
  private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> cardsLayOff_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();
  /// <summary>Field number for the "cardsLayOff" field.</summary>
  public const int CardsLayOffFieldNumber = 2;

  public static pb::MessageParser<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserRummyReq> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 36 ties this class to its entry in the reflection descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[36]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public RummyUserRummyReq() {
  }

  public RummyUserRummyReq(RummyUserRummyReq other) : this() {
    rummyCheck_ = other.rummyCheck_.Clone();
    // Both lists are cloned, so the copy shares neither list with its source.
    cardsLayOff_ = other.cardsLayOff_.Clone();
  }

  public RummyUserRummyReq Clone() {
    return new RummyUserRummyReq(this);
  }

  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> RummyCheck {
    get { return rummyCheck_; }
  }

  public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> CardsLayOff {
    get { return cardsLayOff_; }
  }

  public override bool Equals(object other) {
    return Equals(other as RummyUserRummyReq);
  }

  public bool Equals(RummyUserRummyReq other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Both lists must match in count and order for the requests to be equal.
    if(!rummyCheck_.Equals(other.rummyCheck_)) return false;
    if(!cardsLayOff_.Equals(other.cardsLayOff_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= rummyCheck_.GetHashCode();
    hash ^= cardsLayOff_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Melds are written before lay-off cards, but a reader accepts them in any order because each
    // tag is matched on its own.
    rummyCheck_.WriteTo(output, _repeated_rummyCheck_codec);
    cardsLayOff_.WriteTo(output, _repeated_cardsLayOff_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += rummyCheck_.CalculateSize(_repeated_rummyCheck_codec);
    size += cardsLayOff_.CalculateSize(_repeated_cardsLayOff_codec);
    return size;
  }

  public void MergeFrom(RummyUserRummyReq other) {
    if (other == null) {
      return;
    }
    rummyCheck_.Add(other.rummyCheck_);
    // Both lists are appended to; nothing here is replaced.
    cardsLayOff_.Add(other.cardsLayOff_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          rummyCheck_.AddEntriesFrom(input, _repeated_rummyCheck_codec);
          break;
        }
        // Tag 18 entries go to the card list, so tags 10 and 18 fill separate lists even when
        // interleaved.
        case 18: {
          cardsLayOff_.AddEntriesFrom(input, _repeated_cardsLayOff_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
