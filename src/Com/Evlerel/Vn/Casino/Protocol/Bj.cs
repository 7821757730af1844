/*
 * Defines the action codes used by one card game and six wire messages for player actions, action
 * updates, turn results, the dealer's next turn and game end. Each message pairs CalculateSize
 * with WriteTo to emit tag/value pairs, and is rebuilt on receipt through its static Parser. The
 * Parser creates an empty instance and feeds it to MergeFrom(CodedInputStream). Fields left at
 * their default value (zero, empty string, empty list, null message) are never written, so a
 * receiver cannot tell "unset" from "default". Each type's Descriptor is looked up by position in
 * BjProtoReflection's descriptor. The parsers and codecs are static and shared by all instances.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Vn.Casino.Protocol {

  #region Enums
  /// <summary>
  /// Numeric values are what travel on the wire. Idle and Nothing both map to 0, and Nothing is
  /// marked non-preferred, so text and JSON output always show IDLE. Because 0 is the default, an
  /// action of Idle or Nothing is omitted when written and reads back as Idle.
  /// </summary>
  public enum BJAction {
    [pbr::OriginalName("IDLE")] Idle = 0,
    [pbr::OriginalName("IDLE", PreferredAlias = false)] Nothing = 0,
    [pbr::OriginalName("STAND")] Stand = 1,
    [pbr::OriginalName("HIT")] Hit = 2,
    [pbr::OriginalName("DOUBLE_DOWN")] DoubleDown = 3,
    [pbr::OriginalName("SPLIT")] Split = 4,
    [pbr::OriginalName("INSURANCE")] Insurance = 5,
    [pbr::OriginalName("NO_INSURANCE")] NoInsurance = 6,
    [pbr::OriginalName("BLACK_JACK")] BlackJack = 7,
    [pbr::OriginalName("BUST")] Bust = 8,
    [pbr::OriginalName("SURRENDER")] Surrender = 9,
    [pbr::OriginalName("CHECK")] Check = 10,
    [pbr::OriginalName("WIN")] Win = 11,
    [pbr::OriginalName("LOSE")] Lose = 12,
    [pbr::OriginalName("BET_RESULT")] BetResult = 13,
  }
  #endregion

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJPlayerActionReq : pb::IMessage<BJPlayerActionReq> {
    /// <summary>
    /// Shared by every parse. The factory gives each parse a fresh empty message, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<BJPlayerActionReq> _parser = new pb::MessageParser<BJPlayerActionReq>(() => new BJPlayerActionReq());

    public const int ActionFieldNumber = 1;
    private global::Com.Evlerel.Vn.Casino.Protocol.BJAction action_ = 0;
    public const int ListUserToBeCheckedFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited). Each name is written as its own tag,
    /// length and UTF-8 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_listUserToBeChecked_codec
        = pb::FieldCodec.ForString(18);
    private readonly pbc::RepeatedField<string> listUserToBeChecked_ = new pbc::RepeatedField<string>();

    public static pb::MessageParser<BJPlayerActionReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 14 must equal this message's position in BjProtoReflection's message list.
      // Reordering messages there would pair this class with the wrong descriptor for reflection
      // and JSON.
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJPlayerActionReq() {
    }

    /// <summary>
    /// Cloning the list gives the copy its own collection, so adding names to one message does not
    /// affect the other. The strings themselves are immutable, so sharing them is harmless.
    /// </summary>
    public BJPlayerActionReq(BJPlayerActionReq other) : this() {
      action_ = other.action_;
      listUserToBeChecked_ = other.listUserToBeChecked_.Clone();
    }

    public BJPlayerActionReq Clone() {
      return new BJPlayerActionReq(this);
    }

    public global::Com.Evlerel.Vn.Casino.Protocol.BJAction Action {
      get { return action_; }
      set {
        action_ = value;
      }
    }

    /// <summary>
    /// There is no setter, so callers change the list in place with Add, Remove or Clear.
    /// </summary>
    public pbc::RepeatedField<string> ListUserToBeChecked {
      get { return listUserToBeChecked_; }
    }

    public override bool Equals(object other) {
      return Equals(other as BJPlayerActionReq);
    }

    /// <summary>
    /// The list is compared element by element in order, so the same names in a different order
    /// make two messages unequal.
    /// </summary>
    public bool Equals(BJPlayerActionReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Action != other.Action) return false;
      if(!listUserToBeChecked_.Equals(other.listUserToBeChecked_)) return false;
      return true;
    }

    /// <summary>
    /// Each part is XORed into the hash. A default Action adds nothing, which keeps equal messages
    /// hashing alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Action != 0) hash ^= Action.GetHashCode();
      hash ^= listUserToBeChecked_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint. For example, Action = Hit (2) writes the bytes 08 02. An Idle
    /// action and an empty list write nothing, so a default message serializes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Action != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Action);
      }
      listUserToBeChecked_.WriteTo(output, _repeated_listUserToBeChecked_codec);
    }

    /// <summary>
    /// This must count exactly the bytes WriteTo emits, so the two methods change together.
    /// Example: Hit with one name "ab" gives 2 + (1 tag + 1 length + 2 chars) = 6.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Action != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Action);
      }
      size += listUserToBeChecked_.CalculateSize(_repeated_listUserToBeChecked_codec);
      return size;
    }

    /// <summary>
    /// A non-default Action overwrites this one, but a zero Action in other never clears it. Names
    /// are appended after the existing ones, and duplicates are kept.
    /// </summary>
    public void MergeFrom(BJPlayerActionReq other) {
      if (other == null) {
        return;
      }
      if (other.Action != 0) {
        Action = other.Action;
      }
      listUserToBeChecked_.Add(other.listUserToBeChecked_);
    }

    /// <summary>
    /// ReadTag returns 0 at the end of the input, which ends the loop. Unrecognised tags are
    /// skipped and discarded, so WriteTo will not re-emit them. If field 1 appears twice, the last
    /// value wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The cast does not check the range, so an unknown number is kept as an unnamed
            // BJAction value.
            action_ = (global::Com.Evlerel.Vn.Casino.Protocol.BJAction) input.ReadEnum();
            break;
          }
          case 18: {
            listUserToBeChecked_.AddEntriesFrom(input, _repeated_listUserToBeChecked_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJPlayerActionRes : pb::IMessage<BJPlayerActionRes> {
    private static readonly pb::MessageParser<BJPlayerActionRes> _parser = new pb::MessageParser<BJPlayerActionRes>(() => new BJPlayerActionRes());

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// The default is Success (0), so a successful response carries no Result bytes at all. Only
    /// Error (1) is written.
    /// </summary>
    private global::Com.Evlerel.Vn.Casino.Protocol.Result result_ = 0;
    public const int HandInfoFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. A non-null but empty hand info is still written (tag plus
    /// zero length), so presence survives a round trip.
    /// </summary>
    private global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo handInfo_;
    public const int PossibleActionsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3, length-delimited. This makes the list packed: all actions share one tag
    /// and one length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Vn.Casino.Protocol.BJAction> _repeated_possibleActions_codec
        = pb::FieldCodec.ForEnum(26, x => (int) x, x => (global::Com.Evlerel.Vn.Casino.Protocol.BJAction) x);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJAction> possibleActions_ = new pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJAction>();

    public static pb::MessageParser<BJPlayerActionRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJPlayerActionRes() {
    }

    public BJPlayerActionRes(BJPlayerActionRes other) : this() {
      result_ = other.result_;
      // The nested message is copied through its Clone, and null stays null, so the copy never
      // shares hand info with the original.
      HandInfo = other.handInfo_ != null ? other.HandInfo.Clone() : null;
      possibleActions_ = other.possibleActions_.Clone();
    }

    public BJPlayerActionRes Clone() {
      return new BJPlayerActionRes(this);
    }

    public global::Com.Evlerel.Vn.Casino.Protocol.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo HandInfo {
      get { return handInfo_; }
      set {
        handInfo_ = value;
      }
    }

    public pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJAction> PossibleActions {
      get { return possibleActions_; }
    }

    public override bool Equals(object other) {
      return Equals(other as BJPlayerActionRes);
    }

    public bool Equals(BJPlayerActionRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it defers to
      // BJPlayerHandInfo's own Equals.
      if (!object.Equals(HandInfo, other.HandInfo)) return false;
      if(!possibleActions_.Equals(other.possibleActions_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Result != 0) hash ^= Result.GetHashCode();
      if (handInfo_ != null) hash ^= HandInfo.GetHashCode();
      hash ^= possibleActions_.GetHashCode();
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
      if (handInfo_ != null) {
        // Tag 18 is field 2, length-delimited. The nested size comes from HandInfo's
        // CalculateSize, which is called again by CalculateSize below.
        output.WriteRawTag(18);
        output.WriteMessage(HandInfo);
      }
      // Packed example: [Stand, Hit] writes 1A 02 01 02, that is, the tag, a length of 2, then the
      // values 1 and 2. An empty list writes nothing.
      possibleActions_.WriteTo(output, _repeated_possibleActions_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (handInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandInfo);
      }
      size += possibleActions_.CalculateSize(_repeated_possibleActions_codec);
      return size;
    }

    public void MergeFrom(BJPlayerActionRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      // When this message already holds hand info, the other side's fields are merged into it
      // rather than replacing it. A fresh object is created first so the merge has a target.
      if (other.handInfo_ != null) {
        if (handInfo_ == null) {
          handInfo_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo();
        }
        HandInfo.MergeFrom(other.HandInfo);
      }
      possibleActions_.Add(other.possibleActions_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            result_ = (global::Com.Evlerel.Vn.Casino.Protocol.Result) input.ReadEnum();
            break;
          }
          case 18: {
            // If tag 18 appears more than once, later occurrences merge into the same object
            // instead of replacing it.
            if (handInfo_ == null) {
              handInfo_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo();
            }
            input.ReadMessage(handInfo_);
            break;
          }
          // Both the packed form (26) and the one-value-per-tag form (24) of field 3 are accepted.
          // AddEntriesFrom decodes whichever arrives.
          case 26:
          case 24: {
            possibleActions_.AddEntriesFrom(input, _repeated_possibleActions_codec);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJPlayerActionUpdateNoti : pb::IMessage<BJPlayerActionUpdateNoti> {
    private static readonly pb::MessageParser<BJPlayerActionUpdateNoti> _parser = new pb::MessageParser<BJPlayerActionUpdateNoti>(() => new BJPlayerActionUpdateNoti());

    public const int PlayerIDFieldNumber = 1;
    /// <summary>
    /// Never null. The setter rejects null with ArgumentNullException, and an empty string means
    /// "no player" and is not written.
    /// </summary>
    private string playerID_ = "";
    public const int CardsFieldNumber = 2;
    /// <summary>
    /// Cards are messages, so they cannot be packed. Each card is its own tag-18 record with a
    /// length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Vn.Casino.Protocol.Card> _repeated_cards_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Vn.Casino.Protocol.Card.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.Card> cards_ = new pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.Card>();
    public const int ActionFieldNumber = 3;
    private global::Com.Evlerel.Vn.Casino.Protocol.BJAction action_ = 0;

    public static pb::MessageParser<BJPlayerActionUpdateNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJPlayerActionUpdateNoti() {
    }

    public BJPlayerActionUpdateNoti(BJPlayerActionUpdateNoti other) : this() {
      playerID_ = other.playerID_;
      // The copy gets a separate list of cards.
      cards_ = other.cards_.Clone();
      action_ = other.action_;
    }

    public BJPlayerActionUpdateNoti Clone() {
      return new BJPlayerActionUpdateNoti(this);
    }

    public string PlayerID {
      get { return playerID_; }
      set {
        playerID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.Card> Cards {
      get { return cards_; }
    }

    public global::Com.Evlerel.Vn.Casino.Protocol.BJAction Action {
      get { return action_; }
      set {
        action_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BJPlayerActionUpdateNoti);
    }

    public bool Equals(BJPlayerActionUpdateNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerID != other.PlayerID) return false;
      if(!cards_.Equals(other.cards_)) return false;
      if (Action != other.Action) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty PlayerID is skipped, matching how it is skipped on the wire.
      if (PlayerID.Length != 0) hash ^= PlayerID.GetHashCode();
      hash ^= cards_.GetHashCode();
      if (Action != 0) hash ^= Action.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field order. For example, Action = Bust (8) ends the output
    /// with 18 08, where tag 24 is field 3 as a varint.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PlayerID);
      }
      cards_.WriteTo(output, _repeated_cards_codec);
      if (Action != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Action);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (PlayerID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID);
      }
      size += cards_.CalculateSize(_repeated_cards_codec);
      if (Action != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Action);
      }
      return size;
    }

    public void MergeFrom(BJPlayerActionUpdateNoti other) {
      if (other == null) {
        return;
      }
      // An empty PlayerID in other leaves the current one in place. Cards are appended, not
      // replaced.
      if (other.PlayerID.Length != 0) {
        PlayerID = other.PlayerID;
      }
      cards_.Add(other.cards_);
      if (other.Action != 0) {
        Action = other.Action;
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
            // This goes through the setter. ReadString yields an empty string rather than null, so
            // the null check does not trip.
            PlayerID = input.ReadString();
            break;
          }
          case 18: {
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
          case 24: {
            action_ = (global::Com.Evlerel.Vn.Casino.Protocol.BJAction) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJTurnResultNoti : pb::IMessage<BJTurnResultNoti> {
    private static readonly pb::MessageParser<BJTurnResultNoti> _parser = new pb::MessageParser<BJTurnResultNoti>(() => new BJTurnResultNoti());

    public const int HandInfoFieldNumber = 1;
    /// <summary>
    /// This is the only field. Null writes nothing, while an empty non-null message writes 2 bytes
    /// (tag 10 and a length of 0).
    /// </summary>
    private global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo handInfo_;

    public static pb::MessageParser<BJTurnResultNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJTurnResultNoti() {
    }

    public BJTurnResultNoti(BJTurnResultNoti other) : this() {
      HandInfo = other.handInfo_ != null ? other.HandInfo.Clone() : null;
    }

    public BJTurnResultNoti Clone() {
      return new BJTurnResultNoti(this);
    }

    public global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo HandInfo {
      get { return handInfo_; }
      set {
        handInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BJTurnResultNoti);
    }

    public bool Equals(BJTurnResultNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(HandInfo, other.HandInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // With no hand info the hash stays 1, the same as for any other empty instance.
      if (handInfo_ != null) hash ^= HandInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1, length-delimited.
      if (handInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(HandInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (handInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandInfo);
      }
      return size;
    }

    public void MergeFrom(BJTurnResultNoti other) {
      if (other == null) {
        return;
      }
      if (other.handInfo_ != null) {
        // This creates a target and merges into it, so existing hand info is combined with the
        // other side's rather than replaced.
        if (handInfo_ == null) {
          handInfo_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo();
        }
        HandInfo.MergeFrom(other.HandInfo);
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
            // Repeated tag-10 records accumulate into one hand info object.
            if (handInfo_ == null) {
              handInfo_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo();
            }
            input.ReadMessage(handInfo_);
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJDealerNextTurnNoti : pb::IMessage<BJDealerNextTurnNoti> {
    private static readonly pb::MessageParser<BJDealerNextTurnNoti> _parser = new pb::MessageParser<BJDealerNextTurnNoti>(() => new BJDealerNextTurnNoti());

    public const int DealerHandInfoFieldNumber = 1;
    /// <summary>
    /// The dealer's hand uses the same BJPlayerHandInfo type as the player messages.
    /// </summary>
    private global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo dealerHandInfo_;
    public const int PossibleActionsFieldNumber = 2;
    /// <summary>
    /// Tag 18 packs field 2 here, while BJPlayerActionRes packs possible actions at field 3. The
    /// two codecs are not interchangeable.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Vn.Casino.Protocol.BJAction> _repeated_possibleActions_codec
        = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::Com.Evlerel.Vn.Casino.Protocol.BJAction) x);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJAction> possibleActions_ = new pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJAction>();
    public const int ListUserCanBeCheckedFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3, with one length-delimited record per name.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_listUserCanBeChecked_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> listUserCanBeChecked_ = new pbc::RepeatedField<string>();

    public static pb::MessageParser<BJDealerNextTurnNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJDealerNextTurnNoti() {
    }

    public BJDealerNextTurnNoti(BJDealerNextTurnNoti other) : this() {
      DealerHandInfo = other.dealerHandInfo_ != null ? other.DealerHandInfo.Clone() : null;
      possibleActions_ = other.possibleActions_.Clone();
      listUserCanBeChecked_ = other.listUserCanBeChecked_.Clone();
    }

    public BJDealerNextTurnNoti Clone() {
      return new BJDealerNextTurnNoti(this);
    }

    public global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo DealerHandInfo {
      get { return dealerHandInfo_; }
      set {
        dealerHandInfo_ = value;
      }
    }

    public pbc::RepeatedField<global::Com.Evlerel.Vn.Casino.Protocol.BJAction> PossibleActions {
      get { return possibleActions_; }
    }

    public pbc::RepeatedField<string> ListUserCanBeChecked {
      get { return listUserCanBeChecked_; }
    }

    public override bool Equals(object other) {
      return Equals(other as BJDealerNextTurnNoti);
    }

    public bool Equals(BJDealerNextTurnNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three parts must match, and both lists are compared in order.
      if (!object.Equals(DealerHandInfo, other.DealerHandInfo)) return false;
      if(!possibleActions_.Equals(other.possibleActions_)) return false;
      if(!listUserCanBeChecked_.Equals(other.listUserCanBeChecked_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (dealerHandInfo_ != null) hash ^= DealerHandInfo.GetHashCode();
      hash ^= possibleActions_.GetHashCode();
      hash ^= listUserCanBeChecked_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Output is the dealer hand (field 1), then the packed actions, then the names. An empty list
    /// contributes no bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (dealerHandInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DealerHandInfo);
      }
      possibleActions_.WriteTo(output, _repeated_possibleActions_codec);
      listUserCanBeChecked_.WriteTo(output, _repeated_listUserCanBeChecked_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (dealerHandInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DealerHandInfo);
      }
      size += possibleActions_.CalculateSize(_repeated_possibleActions_codec);
      size += listUserCanBeChecked_.CalculateSize(_repeated_listUserCanBeChecked_codec);
      return size;
    }

    public void MergeFrom(BJDealerNextTurnNoti other) {
      if (other == null) {
        return;
      }
      // A non-null dealer hand in other is merged into this one, created first if missing. Both
      // lists are appended.
      if (other.dealerHandInfo_ != null) {
        if (dealerHandInfo_ == null) {
          dealerHandInfo_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo();
        }
        DealerHandInfo.MergeFrom(other.DealerHandInfo);
      }
      possibleActions_.Add(other.possibleActions_);
      listUserCanBeChecked_.Add(other.listUserCanBeChecked_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (dealerHandInfo_ == null) {
              dealerHandInfo_ = new global::Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo();
            }
            input.ReadMessage(dealerHandInfo_);
            break;
          }
          // Tag 18 is the packed form and tag 16 the unpacked varint form of field 2. Both are
          // decoded into the same list.
          case 18:
          case 16: {
            possibleActions_.AddEntriesFrom(input, _repeated_possibleActions_codec);
            break;
          }
          case 26: {
            listUserCanBeChecked_.AddEntriesFrom(input, _repeated_listUserCanBeChecked_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// This message carries no fields. It serializes to zero bytes, every instance equals every other
  /// and hashes to 1, so only its type conveys meaning.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BJGameEndNoti : pb::IMessage<BJGameEndNoti> {
    private static readonly pb::MessageParser<BJGameEndNoti> _parser = new pb::MessageParser<BJGameEndNoti>(() => new BJGameEndNoti());

    public static pb::MessageParser<BJGameEndNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BJGameEndNoti() {
    }

    public BJGameEndNoti(BJGameEndNoti other) : this() {
    }

    public BJGameEndNoti Clone() {
      return new BJGameEndNoti(this);
    }

    public override bool Equals(object other) {
      return Equals(other as BJGameEndNoti);
    }

    public bool Equals(BJGameEndNoti other) {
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

    public void MergeFrom(BJGameEndNoti other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag is skipped, so fields sent by a peer with a larger schema are read past and
    /// dropped.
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

  #endregion

}

#endregion Designer generated code
