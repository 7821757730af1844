/*
 * Defines wire messages for rummy play and room exit: result-only responses, a meld-edit request
 * and response carrying cards, a notification of a player's melds and laid-off cards, and a pair
 * of exit flags. Each class works through the same cycle. CalculateSize and WriteTo encode the
 * same fields in ascending field order and skip any field at its default value, so both must
 * change together. MergeFrom(CodedInputStream) dispatches on each wire tag and skips unknown tags.
 * MergeFrom(other) overlays only non-default scalars and appends repeated fields. The static
 * parser, field codecs and descriptor lookups are shared by all instances of a class.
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
  /// Holds only a Result status. Success is 0, so a successful response is written as zero bytes,
  /// and a missing field reads back as Success.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyUserRummyRes : pb::IMessage<RummyUserRummyRes> {
    /// <summary>
    /// The factory creates an empty instance for each parse, and MergeFrom(CodedInputStream) then
    /// fills it field by field.
    /// </summary>
    private static readonly pb::MessageParser<RummyUserRummyRes> _parser = new pb::MessageParser<RummyUserRummyRes>(() => new RummyUserRummyRes());
    public static pb::MessageParser<RummyUserRummyRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by position in the reflection descriptor's message list, so this
      // index must match where the message sits in that list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[37]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RummyUserRummyRes() {
    }

    public RummyUserRummyRes(RummyUserRummyRes other) : this() {
      result_ = other.result_;
    }

    public RummyUserRummyRes Clone() {
      return new RummyUserRummyRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starting at 0 means an unset field and an explicit Success cannot be told apart, either in
    /// memory or after a round trip.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserRummyRes.Types.Result result_ = 0;

    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserRummyRes.Types.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyUserRummyRes);
    }

    public bool Equals(RummyUserRummyRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only Result is compared, so two separate instances with the same status are equal.
      if (Result != other.Result) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only non-default fields, so a default field adds nothing
      // and equal messages always hash alike.
      if (Result != 0) hash ^= Result.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 shifted left by three with wire type 0 (varint). A Success value is not
      // written at all.
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        // One byte for the tag plus the varint size of the enum, so Error (1) costs 1 + 1 = 2
        // bytes. This must match what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    public void MergeFrom(RummyUserRummyRes other) {
      if (other == null) {
        return;
      }
      // Only a non-default value overwrites, so merging in a Success response never clears an
      // Error already held here.
      if (other.Result != 0) {
        Result = other.Result;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each pass consumes exactly one
      // field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept, so re-serialising a parsed message
            // drops them.
            input.SkipLastField();
            break;
          case 8: {
            // The raw integer is cast to the enum without a range check, so a number outside
            // Success/Error is kept as an undefined enum value.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyUserRummyRes.Types.Result) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RummyUserRummyRes message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum Result {
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("ERROR")] Error = 1,
      }

    }
    #endregion

  }

  /// <summary>
  /// Carries only a list of cards, with no status or other fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyEditMeldReq : pb::IMessage<RummyEditMeldReq> {
    private static readonly pb::MessageParser<RummyEditMeldReq> _parser = new pb::MessageParser<RummyEditMeldReq>(() => new RummyEditMeldReq());
    public static pb::MessageParser<RummyEditMeldReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[38]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RummyEditMeldReq() {
    }

    public RummyEditMeldReq(RummyEditMeldReq other) : this() {
      // The clone gets its own list, so adding or removing cards on the copy leaves the original's
      // list unchanged.
      cards_ = other.cards_.Clone();
    }

    public RummyEditMeldReq Clone() {
      return new RummyEditMeldReq(this);
    }

    /// <summary>Field number for the "cards" field.</summary>
    public const int CardsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited). Each card is written as its own
    /// tagged, length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_cards_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
    /// <summary>
    /// The list is readonly and Cards has no setter, so callers change it in place and it is never
    /// null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> cards_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> Cards {
      get { return cards_; }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyEditMeldReq);
    }

    public bool Equals(RummyEditMeldReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must hold equal cards in the same order and count, so the same cards in a
      // different order make the messages unequal.
      if(!cards_.Equals(other.cards_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list is always hashed, even when empty, unlike the default-guarded scalar fields.
      hash ^= cards_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an empty request encodes to zero bytes.
      cards_.WriteTo(output, _repeated_cards_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += cards_.CalculateSize(_repeated_cards_codec);
      return size;
    }

    public void MergeFrom(RummyEditMeldReq other) {
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces: merging a 2-card request into a 3-card one leaves 5
      // cards.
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
            // AddEntriesFrom appends, so several occurrences of tag 10 in the input all accumulate
            // into the list.
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a status, an optional single card and a list of cards.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyEditMeldRes : pb::IMessage<RummyEditMeldRes> {
    private static readonly pb::MessageParser<RummyEditMeldRes> _parser = new pb::MessageParser<RummyEditMeldRes>(() => new RummyEditMeldRes());
    public static pb::MessageParser<RummyEditMeldRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[39]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RummyEditMeldRes() {
    }

    public RummyEditMeldRes(RummyEditMeldRes other) : this() {
      result_ = other.result_;
      // The nested card is cloned so the copy does not share that instance, and an absent card
      // stays null.
      CardChange = other.cardChange_ != null ? other.CardChange.Clone() : null;
      cards_ = other.cards_.Clone();
    }

    public RummyEditMeldRes Clone() {
      return new RummyEditMeldRes(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyEditMeldRes.Types.Result result_ = 0;

    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyEditMeldRes.Types.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "cardChange" field.</summary>
    public const int CardChangeFieldNumber = 2;
    /// <summary>
    /// A null value means the card is absent. It is then left out of equality, the hash and the
    /// encoded output.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard cardChange_;

    public global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard CardChange {
      get { return cardChange_; }
      // The setter accepts null, which clears the field.
      set {
        cardChange_ = value;
      }
    }

    /// <summary>Field number for the "cards" field.</summary>
    public const int CardsFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_cards_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> cards_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> Cards {
      get { return cards_; }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyEditMeldRes);
    }

    public bool Equals(RummyEditMeldRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // object.Equals treats two nulls as equal and null versus a card as unequal, then falls back
      // to the card's own Equals.
      if (!object.Equals(CardChange, other.CardChange)) return false;
      if(!cards_.Equals(other.cards_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      // The null check avoids calling GetHashCode on a missing card.
      if (cardChange_ != null) hash ^= CardChange.GetHashCode();
      hash ^= cards_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (cardChange_ != null) {
        // Tag 18 is field 2 with wire type 2. WriteMessage writes a length prefix before the
        // card's bytes.
        output.WriteRawTag(18);
        output.WriteMessage(CardChange);
      }
      // Field 3 (tag 26) is written last, keeping fields in ascending order.
      cards_.WriteTo(output, _repeated_cards_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (cardChange_ != null) {
        // ComputeMessageSize includes the nested card's length prefix, and the extra 1 is the tag
        // byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardChange);
      }
      size += cards_.CalculateSize(_repeated_cards_codec);
      return size;
    }

    public void MergeFrom(RummyEditMeldRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      // The card is merged field by field into an existing one rather than replaced. A fresh
      // target is created first when absent, so the other message's card instance is never shared.
      if (other.cardChange_ != null) {
        if (cardChange_ == null) {
          cardChange_ = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
        }
        CardChange.MergeFrom(other.CardChange);
      }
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
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Holla.RummyEditMeldRes.Types.Result) input.ReadEnum();
            break;
          }
          case 18: {
            // If tag 18 appears more than once, each later occurrence is merged into the same card
            // instead of replacing it.
            if (cardChange_ == null) {
              cardChange_ = new global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard();
            }
            input.ReadMessage(cardChange_);
            break;
          }
          case 26: {
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RummyEditMeldRes message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum Result {
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("ERROR")] Error = 1,
      }

    }
    #endregion

  }

  /// <summary>
  /// Names a player by PlayerID and lists that player's melds and laid-off cards.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RummyPlayerRummyNoti : pb::IMessage<RummyPlayerRummyNoti> {
    private static readonly pb::MessageParser<RummyPlayerRummyNoti> _parser = new pb::MessageParser<RummyPlayerRummyNoti>(() => new RummyPlayerRummyNoti());
    public static pb::MessageParser<RummyPlayerRummyNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[40]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RummyPlayerRummyNoti() {
    }

    public RummyPlayerRummyNoti(RummyPlayerRummyNoti other) : this() {
      playerID_ = other.playerID_;
      rummyMelds_ = other.rummyMelds_.Clone();
      cardsLayOff_ = other.cardsLayOff_.Clone();
    }

    public RummyPlayerRummyNoti Clone() {
      return new RummyPlayerRummyNoti(this);
    }

    /// <summary>Field number for the "PlayerID" field.</summary>
    public const int PlayerIDFieldNumber = 1;
    /// <summary>
    /// PlayerID is never null: it starts empty, and the setter rejects null.
    /// </summary>
    private string playerID_ = "";

    public string PlayerID {
      get { return playerID_; }
      set {
        // CheckNotNull throws for a null value, so assigning null fails instead of storing it.
        playerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rummyMelds" field.</summary>
    public const int RummyMeldsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so each meld is a separate length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> _repeated_rummyMelds_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> rummyMelds_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld>();

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyMeld> RummyMelds {
      get { return rummyMelds_; }
    }

    /// <summary>Field number for the "cardsLayOff" field.</summary>
    public const int CardsLayOffFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, and it uses the card parser rather than the meld parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> _repeated_cardsLayOff_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> cardsLayOff_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard>();

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Holla.RummyCard> CardsLayOff {
      get { return cardsLayOff_; }
    }

    public override bool Equals(object other) {
      return Equals(other as RummyPlayerRummyNoti);
    }

    public bool Equals(RummyPlayerRummyNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by value, so distinct string instances with the same text are equal.
      if (PlayerID != other.PlayerID) return false;
      if(!rummyMelds_.Equals(other.rummyMelds_)) return false;
      if(!cardsLayOff_.Equals(other.cardsLayOff_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty ID is treated like a default and left out of the hash, matching WriteTo, which
      // omits it.
      if (PlayerID.Length != 0) hash ^= PlayerID.GetHashCode();
      hash ^= rummyMelds_.GetHashCode();
      hash ^= cardsLayOff_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PlayerID);
      }
      // Melds are written before lay-off cards, after the player ID, keeping ascending field
      // order.
      rummyMelds_.WriteTo(output, _repeated_rummyMelds_codec);
      cardsLayOff_.WriteTo(output, _repeated_cardsLayOff_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (PlayerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID);
      }
      size += rummyMelds_.CalculateSize(_repeated_rummyMelds_codec);
      size += cardsLayOff_.CalculateSize(_repeated_cardsLayOff_codec);
      return size;
    }

    public void MergeFrom(RummyPlayerRummyNoti other) {
      if (other == null) {
        return;
      }
      if (other.PlayerID.Length != 0) {
        // A non-empty ID from the other message overwrites this one, and an empty one leaves it
        // unchanged.
        PlayerID = other.PlayerID;
      }
      // Both lists are appended, so merging the same notification twice duplicates every meld and
      // card.
      rummyMelds_.Add(other.rummyMelds_);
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
            // The read goes through the setter, so the stored ID is still subject to the null
            // check.
            PlayerID = input.ReadString();
            break;
          }
          case 18: {
            rummyMelds_.AddEntriesFrom(input, _repeated_rummyMelds_codec);
            break;
          }
          case 26: {
            cardsLayOff_.AddEntriesFrom(input, _repeated_cardsLayOff_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries two independent flags, IsTimeOutExit and IsAFK. Both default to false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class HollaTimeOutExitToS : pb::IMessage<HollaTimeOutExitToS> {
    private static readonly pb::MessageParser<HollaTimeOutExitToS> _parser = new pb::MessageParser<HollaTimeOutExitToS>(() => new HollaTimeOutExitToS());
    public static pb::MessageParser<HollaTimeOutExitToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Holla.HollaRoomProtoReflection.Descriptor.MessageTypes[41]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public HollaTimeOutExitToS() {
    }

    public HollaTimeOutExitToS(HollaTimeOutExitToS other) : this() {
      isTimeOutExit_ = other.isTimeOutExit_;
      isAFK_ = other.isAFK_;
    }

    public HollaTimeOutExitToS Clone() {
      return new HollaTimeOutExitToS(this);
    }

    /// <summary>Field number for the "IsTimeOutExit" field.</summary>
    public const int IsTimeOutExitFieldNumber = 1;
    /// <summary>
    /// The default is false, and a false flag is never written, so only true flags appear on the
    /// wire.
    /// </summary>
    private bool isTimeOutExit_;

    public bool IsTimeOutExit {
      get { return isTimeOutExit_; }
      set {
        isTimeOutExit_ = value;
      }
    }

    /// <summary>Field number for the "IsAFK" field.</summary>
    public const int IsAFKFieldNumber = 2;
    private bool isAFK_;

    public bool IsAFK {
      get { return isAFK_; }
      set {
        isAFK_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as HollaTimeOutExitToS);
    }

    public bool Equals(HollaTimeOutExitToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsTimeOutExit != other.IsTimeOutExit) return false;
      if (IsAFK != other.IsAFK) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only true flags affect the hash, so an all-false message keeps the starting hash of 1.
      if (IsTimeOutExit != false) hash ^= IsTimeOutExit.GetHashCode();
      if (IsAFK != false) hash ^= IsAFK.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint).
      if (IsTimeOutExit != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsTimeOutExit);
      }
      if (IsAFK != false) {
        // Tag 16 is field 2 shifted left by three with wire type 0.
        output.WriteRawTag(16);
        output.WriteBool(IsAFK);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (IsTimeOutExit != false) {
        // One tag byte plus one byte for true gives 2 per flag, so the largest encoding is 4
        // bytes.
        size += 1 + 1;
      }
      if (IsAFK != false) {
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(HollaTimeOutExitToS other) {
      if (other == null) {
        return;
      }
      // Merging can turn a flag on but never back off, because a false value in the other message
      // is ignored.
      if (other.IsTimeOutExit != false) {
        IsTimeOutExit = other.IsTimeOutExit;
      }
      if (other.IsAFK != false) {
        IsAFK = other.IsAFK;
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
            // The flags are read in whatever order they arrive, and a repeated tag overwrites the
            // earlier value.
            IsTimeOutExit = input.ReadBool();
            break;
          }
          case 16: {
            IsAFK = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
