/*
 * Defines seven Protocol Buffers message classes for rummy room traffic: discard, steal-card and
 * lay-down requests, results and notices. Each class follows the same cycle. The static Parser
 * builds an empty instance and MergeFrom(CodedInputStream) fills it tag by tag. WriteTo and
 * CalculateSize walk the fields in the same order and skip any field at its default value, so the
 * size they report matches the bytes written. Clone, Equals and GetHashCode work on field values,
 * not references. Descriptor looks up each type by its position in HollaRoomProtoReflection's
 * message list.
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
  /// Holds a single Result enum as field 1. Success is 0, the proto3 default, so a successful
  /// response encodes to zero bytes, and an empty buffer parses back as Success.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RummyUserDiscardRes : pb::IMessage<RummyUserDiscardRes> {
    /// <summary>
    /// One parser is shared by all callers, but its factory creates a fresh instance for every
    /// parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<RummyUserDiscardRes> _parser = new pb::MessageParser<RummyUserDiscardRes>(() => new RummyUserDiscardRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RummyUserDiscardRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 selects this type's entry by position in the reflection descriptor's message
      // list. The number must stay in step with that list, or reflection and JSON formatting would
      // describe another type's fields.
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserDiscardRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserDiscardRes(RummyUserDiscardRes other) : this() {
      // Result is an enum, a value type, so this assignment fully copies it and the clone does not
      // depend on the source.
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserDiscardRes Clone() {
      return new RummyUserDiscardRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// The initial value Success (0) is also the value proto3 treats as unset. For that reason
    /// WriteTo, CalculateSize, GetHashCode and MergeFrom all skip it.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardRes.Types.Result result_ = global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardRes.Types.Result.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardRes.Types.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RummyUserDiscardRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RummyUserDiscardRes other) {
      // A null argument returns false before any field is read, and the same reference returns
      // true at once.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their defaults. Equal messages
      // therefore hash alike, and every Success response hashes to exactly 1.
      int hash = 1;
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardRes.Types.Result.Success) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces a JSON rendering for logs and debugging. It is not the binary wire format that
      // WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardRes.Types.Result.Success) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint). A Result of Error (1) is written as the
        // two bytes 0x08 0x01.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardRes.Types.Result.Success) {
        // Adds one tag byte plus the varint length of the enum. For Error (1) that is 1 + 1 = 2,
        // matching the two bytes WriteTo emits. Callers size buffers from this, so it must stay in
        // step with WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RummyUserDiscardRes other) {
      // A null source is ignored and leaves this instance unchanged; it does not throw.
      if (other == null) {
        return;
      }
      // Only a non-Success value overwrites. Merging a Success message into one that holds Error
      // leaves Error in place.
      if (other.Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardRes.Types.Result.Success) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // nested message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips unrecognised tags so that input carrying extra fields still parses. The
            // skipped bytes are not stored, so WriteTo does not reproduce them.
            input.SkipLastField();
            break;
          case 8: {
            // Assigns the field directly, bypassing the setter. The int is cast with no range
            // check, so a number such as 5 is kept as an undefined enum value. If tag 8 appears
            // twice, the later value wins.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserDiscardRes.Types.Result) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RummyUserDiscardRes message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Result {
        /// <summary>
        /// OriginalName records the schema spelling that JSON formatting and reflection use in
        /// place of the C# member name.
        /// </summary>
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("ERROR")] Error = 1,
      }

    }
    #endregion

  }

  /// <summary>
  /// 다른 유저 버림패
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RummyPlayerDiscardNoti : pb::IMessage<RummyPlayerDiscardNoti> {
    /// <summary>
    /// The parser's factory gives each parse its own instance with an empty ID and a null card.
    /// </summary>
    private static readonly pb::MessageParser<RummyPlayerDiscardNoti> _parser = new pb::MessageParser<RummyPlayerDiscardNoti>(() => new RummyPlayerDiscardNoti());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RummyPlayerDiscardNoti> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyPlayerDiscardNoti() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyPlayerDiscardNoti(RummyPlayerDiscardNoti other) : this() {
      playerDiscardID_ = other.playerDiscardID_;
      // The card is cloned rather than shared, so editing the copy's card leaves the source
      // untouched. A null card stays null.
      DiscardedCard = other.discardedCard_ != null ? other.DiscardedCard.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyPlayerDiscardNoti Clone() {
      return new RummyPlayerDiscardNoti(this);
    }

    /// <summary>Field number for the "playerDiscardID" field.</summary>
    public const int PlayerDiscardIDFieldNumber = 1;
    /// <summary>
    /// An empty ID counts as unset: it is neither written nor merged. The setter below throws
    /// ArgumentNullException on null, so the field is never null.
    /// </summary>
    private string playerDiscardID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PlayerDiscardID {
      get { return playerDiscardID_; }
      set {
        playerDiscardID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "discardedCard" field.</summary>
    public const int DiscardedCardFieldNumber = 2;
    /// <summary>
    /// Null means the card is absent. Presence is tested by null here, not by content, so a card
    /// object that is set but holds only default values is still written.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard discardedCard_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard DiscardedCard {
      get { return discardedCard_; }
      set {
        discardedCard_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RummyPlayerDiscardNoti);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RummyPlayerDiscardNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerDiscardID != other.PlayerDiscardID) return false;
      // object.Equals returns true when both cards are null and false when only one is. Otherwise
      // it compares the cards through their own Equals.
      if (!object.Equals(DiscardedCard, other.DiscardedCard)) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An empty ID and a null card both add nothing, keeping the hash equal for messages that
      // Equals treats as the same.
      if (PlayerDiscardID.Length != 0) hash ^= PlayerDiscardID.GetHashCode();
      if (discardedCard_ != null) hash ^= DiscardedCard.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerDiscardID.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited). It is followed by a length varint
        // and the UTF-8 bytes of the ID.
        output.WriteRawTag(10);
        output.WriteString(PlayerDiscardID);
      }
      if (discardedCard_ != null) {
        // Tag 18 is field 2, length-delimited. A card with every field at its default is still
        // emitted, as 0x12 0x00.
        output.WriteRawTag(18);
        output.WriteMessage(DiscardedCard);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (PlayerDiscardID.Length != 0) {
        // For the ID "ab" this is 1 tag byte + 1 length byte + 2 bytes = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerDiscardID);
      }
      if (discardedCard_ != null) {
        // ComputeMessageSize already includes the card's length prefix, so only the one tag byte
        // is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DiscardedCard);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RummyPlayerDiscardNoti other) {
      if (other == null) {
        return;
      }
      if (other.PlayerDiscardID.Length != 0) {
        PlayerDiscardID = other.PlayerDiscardID;
      }
      if (other.discardedCard_ != null) {
        // Merges into the existing card field by field instead of replacing it, creating an empty
        // card first if none exists. The source's card object is never stored, so later changes to
        // it do not leak in.
        if (discardedCard_ == null) {
          discardedCard_ = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
        }
        DiscardedCard.MergeFrom(other.DiscardedCard);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If tag 10 appears more than once, each read replaces the last, so the final ID in
            // the stream wins.
            PlayerDiscardID = input.ReadString();
            break;
          }
          case 18: {
            // A second tag 18 merges into the card read earlier instead of replacing it, following
            // protobuf's rule for singular message fields.
            if (discardedCard_ == null) {
              discardedCard_ = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
            }
            input.ReadMessage(discardedCard_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 카드를 가져감
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RummyUserStealCardReq : pb::IMessage<RummyUserStealCardReq> {
    private static readonly pb::MessageParser<RummyUserStealCardReq> _parser = new pb::MessageParser<RummyUserStealCardReq>(() => new RummyUserStealCardReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RummyUserStealCardReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserStealCardReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserStealCardReq(RummyUserStealCardReq other) : this() {
      // Clones the whole list, so adding to or removing from the copy's list does not change the
      // source's list.
      listCardTobeMeld_ = other.listCardTobeMeld_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserStealCardReq Clone() {
      return new RummyUserStealCardReq(this);
    }

    /// <summary>Field number for the "listCardTobeMeld" field.</summary>
    public const int ListCardTobeMeldFieldNumber = 1;
    /// <summary>
    /// The codec fixes tag 10 (field 1, length-delimited) for every element and reads elements with
    /// RummyCard.Parser. WriteTo, CalculateSize and AddEntriesFrom share it so that all three agree
    /// on the encoding.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_listCardTobeMeld_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
    /// <summary>
    /// The list is readonly and never null. With no setter, callers change it in place through Add
    /// or Clear instead of assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> listCardTobeMeld_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> ListCardTobeMeld {
      get { return listCardTobeMeld_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RummyUserStealCardReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RummyUserStealCardReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the count and then each card in order. The same cards in a
      // different order make the messages unequal.
      if(!listCardTobeMeld_.Equals(other.listCardTobeMeld_)) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Always mixed in, even for an empty list, since the list is never null; equal lists still
      // give equal hashes.
      hash ^= listCardTobeMeld_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each card is written as its own tag 10, length and bytes. An empty list writes nothing.
      listCardTobeMeld_.WriteTo(output, _repeated_listCardTobeMeld_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For example, two cards that each encode to 3 bytes give 2 × (1 + 1 + 3) = 10.
      size += listCardTobeMeld_.CalculateSize(_repeated_listCardTobeMeld_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RummyUserStealCardReq other) {
      if (other == null) {
        return;
      }
      // Appends the source's cards after the existing ones. Duplicates are kept and nothing is
      // replaced.
      listCardTobeMeld_.Add(other.listCardTobeMeld_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one card. Occurrences spread through the stream accumulate in the
            // order read.
            listCardTobeMeld_.AddEntriesFrom(input, _repeated_listCardTobeMeld_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 카드 가져감 응답
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RummyUserStealCardRes : pb::IMessage<RummyUserStealCardRes> {
    /// <summary>
    /// The shape matches the discard response, but its Result enum adds a third value.
    /// </summary>
    private static readonly pb::MessageParser<RummyUserStealCardRes> _parser = new pb::MessageParser<RummyUserStealCardRes>(() => new RummyUserStealCardRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RummyUserStealCardRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 26 in the descriptor's message list is this type's entry.
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserStealCardRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserStealCardRes(RummyUserStealCardRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserStealCardRes Clone() {
      return new RummyUserStealCardRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Success (0) doubles as the unset value, so only Error and RummyInvalid ever reach the wire.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardRes.Types.Result result_ = global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardRes.Types.Result.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardRes.Types.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RummyUserStealCardRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RummyUserStealCardRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A Success result adds nothing to the hash, so every successful response hashes to 1.
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardRes.Types.Result.Success) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardRes.Types.Result.Success) {
        // RummyInvalid (2) is written as 0x08 0x02. Success writes no bytes at all.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardRes.Types.Result.Success) {
        // Gives 1 + 1 = 2 bytes for Error or RummyInvalid, since both varints fit in one byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RummyUserStealCardRes other) {
      if (other == null) {
        return;
      }
      // A Success source cannot reset an existing Error or RummyInvalid here. Only a non-Success
      // value is copied.
      if (other.Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardRes.Types.Result.Success) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw int is cast and stored as is, so a number outside 0 to 2 survives as an
            // undefined Result value.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserStealCardRes.Types.Result) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RummyUserStealCardRes message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      public enum Result {
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("ERROR")] Error = 1,
        /// <summary>
        /// Added after ERROR as value 2. Values already in use must keep their numbers for older
        /// data to decode the same way.
        /// </summary>
        [pbr::OriginalName("RUMMY_INVALID")] RummyInvalid = 2,
      }

    }
    #endregion

  }

  /// <summary>
  /// 다른 사용자 버림패 가져감
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RummyPlayerStealCardNoti : pb::IMessage<RummyPlayerStealCardNoti> {
    /// <summary>
    /// The parser's factory gives each parse an instance with three empty IDs and two null cards.
    /// </summary>
    private static readonly pb::MessageParser<RummyPlayerStealCardNoti> _parser = new pb::MessageParser<RummyPlayerStealCardNoti>(() => new RummyPlayerStealCardNoti());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RummyPlayerStealCardNoti> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyPlayerStealCardNoti() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyPlayerStealCardNoti(RummyPlayerStealCardNoti other) : this() {
      stolenCardOwnerID_ = other.stolenCardOwnerID_;
      // Both card fields are cloned when present, and the three strings are copied by reference,
      // which is safe because strings are immutable.
      StolenCard = other.stolenCard_ != null ? other.StolenCard.Clone() : null;
      thiefID_ = other.thiefID_;
      CardToBeMove = other.cardToBeMove_ != null ? other.CardToBeMove.Clone() : null;
      starterId_ = other.starterId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyPlayerStealCardNoti Clone() {
      return new RummyPlayerStealCardNoti(this);
    }

    /// <summary>Field number for the "stolenCardOwnerID" field.</summary>
    public const int StolenCardOwnerIDFieldNumber = 1;
    /// <summary>
    /// This and the other two string fields treat an empty string as unset, and their setters
    /// reject null.
    /// </summary>
    private string stolenCardOwnerID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string StolenCardOwnerID {
      get { return stolenCardOwnerID_; }
      set {
        stolenCardOwnerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "stolenCard" field.</summary>
    public const int StolenCardFieldNumber = 2;
    /// <summary>
    /// The stolen card and the card to be moved are separate objects, each null when absent and
    /// each written only when non-null.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard stolenCard_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard StolenCard {
      get { return stolenCard_; }
      set {
        stolenCard_ = value;
      }
    }

    /// <summary>Field number for the "thiefID" field.</summary>
    public const int ThiefIDFieldNumber = 3;
    private string thiefID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ThiefID {
      get { return thiefID_; }
      set {
        thiefID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cardToBeMove" field.</summary>
    public const int CardToBeMoveFieldNumber = 4;
    /// <summary>
    /// Field 4. Like StolenCard, it is cloned on copy and merged field by field, not replaced.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard cardToBeMove_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard CardToBeMove {
      get { return cardToBeMove_; }
      set {
        cardToBeMove_ = value;
      }
    }

    /// <summary>Field number for the "starterId" field.</summary>
    public const int StarterIdFieldNumber = 5;
    private string starterId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string StarterId {
      get { return starterId_; }
      set {
        starterId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RummyPlayerStealCardNoti);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RummyPlayerStealCardNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all five fields in field-number order and stops at the first that differs.
      if (StolenCardOwnerID != other.StolenCardOwnerID) return false;
      if (!object.Equals(StolenCard, other.StolenCard)) return false;
      if (ThiefID != other.ThiefID) return false;
      if (!object.Equals(CardToBeMove, other.CardToBeMove)) return false;
      if (StarterId != other.StarterId) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each field joins the hash only when it differs from its default, so a message with every
      // field at its default hashes to 1.
      if (StolenCardOwnerID.Length != 0) hash ^= StolenCardOwnerID.GetHashCode();
      if (stolenCard_ != null) hash ^= StolenCard.GetHashCode();
      if (ThiefID.Length != 0) hash ^= ThiefID.GetHashCode();
      if (cardToBeMove_ != null) hash ^= CardToBeMove.GetHashCode();
      if (StarterId.Length != 0) hash ^= StarterId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order. Parsing does not depend on that order,
      // but keeping it makes the output predictable for equal messages.
      if (StolenCardOwnerID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(StolenCardOwnerID);
      }
      if (stolenCard_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(StolenCard);
      }
      if (ThiefID.Length != 0) {
        // Tag 26 is field 3, tag 34 is field 4 and tag 42 is field 5, each with wire type 2,
        // computed as (n << 3) | 2.
        output.WriteRawTag(26);
        output.WriteString(ThiefID);
      }
      if (cardToBeMove_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(CardToBeMove);
      }
      if (StarterId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(StarterId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each present string costs 1 tag byte + length varint + UTF-8 bytes. Each present card
      // costs 1 tag byte + its length-prefixed size.
      if (StolenCardOwnerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StolenCardOwnerID);
      }
      if (stolenCard_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StolenCard);
      }
      if (ThiefID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ThiefID);
      }
      if (cardToBeMove_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardToBeMove);
      }
      if (StarterId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StarterId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RummyPlayerStealCardNoti other) {
      if (other == null) {
        return;
      }
      // Empty strings in the source leave this message's values untouched. Non-empty ones
      // overwrite them.
      if (other.StolenCardOwnerID.Length != 0) {
        StolenCardOwnerID = other.StolenCardOwnerID;
      }
      // A present source card is merged into this message's card, creating the card first if
      // needed. A null source card changes nothing.
      if (other.stolenCard_ != null) {
        if (stolenCard_ == null) {
          stolenCard_ = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
        }
        StolenCard.MergeFrom(other.StolenCard);
      }
      if (other.ThiefID.Length != 0) {
        ThiefID = other.ThiefID;
      }
      if (other.cardToBeMove_ != null) {
        if (cardToBeMove_ == null) {
          cardToBeMove_ = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
        }
        CardToBeMove.MergeFrom(other.CardToBeMove);
      }
      if (other.StarterId.Length != 0) {
        StarterId = other.StarterId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags may arrive in any order. Each case updates only its own field, so fields not seen
      // keep their current values.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            StolenCardOwnerID = input.ReadString();
            break;
          }
          case 18: {
            // A repeated tag 18 or tag 34 merges into the card already read, not into a fresh one.
            if (stolenCard_ == null) {
              stolenCard_ = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
            }
            input.ReadMessage(stolenCard_);
            break;
          }
          case 26: {
            ThiefID = input.ReadString();
            break;
          }
          case 34: {
            if (cardToBeMove_ == null) {
              cardToBeMove_ = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
            }
            input.ReadMessage(cardToBeMove_);
            break;
          }
          case 42: {
            StarterId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 패 모두 내려놓음
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RummyUserLayDownReq : pb::IMessage<RummyUserLayDownReq> {
    /// <summary>
    /// The parser starts each parse from an empty meld list.
    /// </summary>
    private static readonly pb::MessageParser<RummyUserLayDownReq> _parser = new pb::MessageParser<RummyUserLayDownReq>(() => new RummyUserLayDownReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RummyUserLayDownReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserLayDownReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserLayDownReq(RummyUserLayDownReq other) : this() {
      // Clones the meld list, so changes to the copy's list do not touch the source's list.
      melds_ = other.melds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserLayDownReq Clone() {
      return new RummyUserLayDownReq(this);
    }

    /// <summary>Field number for the "melds" field.</summary>
    public const int MeldsFieldNumber = 1;
    /// <summary>
    /// The codec writes each meld under tag 10 with a length prefix and reads it back through
    /// RummyMeld.Parser. The same codec serves writing, sizing and reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> _repeated_melds_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld.Parser);
    /// <summary>
    /// The list is never null and is editable only in place through the getter below.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> melds_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> Melds {
      get { return melds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RummyUserLayDownReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RummyUserLayDownReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Melds must match in count, order and content for the messages to be equal.
      if(!melds_.Equals(other.melds_)) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= melds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag 10 record per meld in list order. An empty list produces zero bytes.
      melds_.WriteTo(output, _repeated_melds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // The size is the sum over melds of 1 tag byte + length varint + meld size. It is zero when
      // the list is empty.
      size += melds_.CalculateSize(_repeated_melds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RummyUserLayDownReq other) {
      if (other == null) {
        return;
      }
      // Appends the source's melds after the existing ones, so merging the same message twice
      // doubles the list.
      melds_.Add(other.melds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 record adds one meld, in stream order.
            melds_.AddEntriesFrom(input, _repeated_melds_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 패 모두 내려놓음 응답
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class RummyUserLayDownRes : pb::IMessage<RummyUserLayDownRes> {
    private static readonly pb::MessageParser<RummyUserLayDownRes> _parser = new pb::MessageParser<RummyUserLayDownRes>(() => new RummyUserLayDownRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RummyUserLayDownRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 29 in the descriptor's message list is this type's entry.
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserLayDownRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserLayDownRes(RummyUserLayDownRes other) : this() {
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RummyUserLayDownRes Clone() {
      return new RummyUserLayDownRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at Success (0), which is also the unset value. A fresh instance and one parsed from
    /// empty input compare equal.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownRes.Types.Result result_ = global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownRes.Types.Result.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownRes.Types.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RummyUserLayDownRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RummyUserLayDownRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Success contributes nothing, so every Success response hashes to 1.
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownRes.Types.Result.Success) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only Error reaches the wire, as 0x08 0x01. Success is omitted entirely.
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownRes.Types.Result.Success) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownRes.Types.Result.Success) {
        // 1 + 1 = 2 bytes for Error, and 0 for Success.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RummyUserLayDownRes other) {
      if (other == null) {
        return;
      }
      // Merging cannot clear an Error back to Success, because Success is treated as "no value".
      if (other.Result != global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownRes.Types.Result.Success) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag 8 overwrites the earlier value. Unknown numbers are kept after the
            // cast without a check.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserLayDownRes.Types.Result) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RummyUserLayDownRes message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values 0 and 1 map to the schema names SUCCESS and ERROR through OriginalName.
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
