/*
 * Holds four protocol buffer message types that Google.Protobuf encodes and decodes: three carry
 * seat indexes, card lists, hand-strength data and betting state, and BettingToS carries a
 * selected button and a timeout flag. Each class keeps its fields in private backing members,
 * exposes scalars through get/set properties and repeated fields through get-only collections, and
 * pairs WriteTo with CalculateSize so the predicted byte count matches what is written. Parsing
 * goes through the static Parser, which builds an empty instance and calls
 * MergeFrom(CodedInputStream) to fill it tag by tag. Scalars equal to their default (0 or false)
 * are not written, hashed or copied by MergeFrom(message), so on the wire a zero value and an
 * absent one look the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Xito {

  #region Messages
  /// <summary>
  /// Message with a boss seat index, repeated index-and-card pairs, an optional hand-strength
  /// sub-message, a repeated int card list and a discarded card; field number 5 is not used, so
  /// DiscardedCard sits at field 6.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class OpenCardResultToC : pb::IMessage<OpenCardResultToC> {
    /// <summary>
    /// Shared parser; its factory lambda makes a fresh empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<OpenCardResultToC> _parser = new pb::MessageParser<OpenCardResultToC>(() => new OpenCardResultToC());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpenCardResultToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 picks this type's entry from the file descriptor's message list, tying the class
      // to that slot; reflection and the JSON formatter read field names and types from it.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "bossSeatIndex" field.</summary>
    public const int BossSeatIndexFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the value treated as absent: WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom(message) all skip it when it is 0.
    /// </summary>
    private int bossSeatIndex_;

    /// <summary>Field number for the "openCardInfos" field.</summary>
    public const int OpenCardInfosFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 as length-delimited messages: tag 18 is (2 &lt;&lt; 3) | 2, and each
    /// element is written with its own tag and length.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard> _repeated_openCardInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard.Parser);
    /// <summary>
    /// Readonly collection exposed only through a getter; callers add or remove entries on it
    /// rather than replacing it. The copy constructor is the one place it is reassigned.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard> openCardInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard>();

    /// <summary>Field number for the "handstrengthInfo" field.</summary>
    public const int HandstrengthInfoFieldNumber = 3;
    /// <summary>
    /// Null means the sub-message is absent; WriteTo and CalculateSize skip it, and parsing or
    /// merging creates it on demand.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo handstrengthInfo_;

    /// <summary>Field number for the "cards" field.</summary>
    public const int CardsFieldNumber = 4;
    /// <summary>
    /// Codec for field 4 built with tag 34, (4 &lt;&lt; 3) | 2, so the ints are written packed into
    /// one length-delimited block; the parser also accepts the unpacked tag 32.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cards_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> cards_ = new pbc::RepeatedField<int>();

    /// <summary>Field number for the "discardedCard" field.</summary>
    public const int DiscardedCardFieldNumber = 6;
    /// <summary>
    /// Field 6, varint encoded under tag 48, (6 &lt;&lt; 3) | 0; like the other int scalars it is
    /// omitted when 0.
    /// </summary>
    private int discardedCard_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenCardResultToC() {
    }

    /// <summary>
    /// Deep copy: scalars are copied by value, both repeated fields are replaced by clones and the
    /// hand-strength message is cloned when present, so editing the copy's collections or
    /// sub-message leaves the source's alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenCardResultToC(OpenCardResultToC other) : this() {
      bossSeatIndex_ = other.bossSeatIndex_;
      openCardInfos_ = other.openCardInfos_.Clone();
      // Goes through the setter with a null check so an absent sub-message stays null in the copy
      // instead of being cloned.
      HandstrengthInfo = other.handstrengthInfo_ != null ? other.HandstrengthInfo.Clone() : null;
      cards_ = other.cards_.Clone();
      discardedCard_ = other.discardedCard_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpenCardResultToC Clone() {
      return new OpenCardResultToC(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossSeatIndex {
      get { return bossSeatIndex_; }
      set {
        bossSeatIndex_ = value;
      }
    }

    /// <summary>
    /// Get-only: there is no setter, so a whole list is replaced by clearing and adding, not by
    /// assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard> OpenCardInfos {
      get { return openCardInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo HandstrengthInfo {
      get { return handstrengthInfo_; }
      set {
        handstrengthInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Cards {
      get { return cards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DiscardedCard {
      get { return discardedCard_; }
      set {
        discardedCard_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpenCardResultToC);
    }

    /// <summary>
    /// Compares field by field in declaration order, returning false at the first difference;
    /// repeated fields compare element by element, and object.Equals handles one or both
    /// hand-strength messages being null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpenCardResultToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BossSeatIndex != other.BossSeatIndex) return false;
      if(!openCardInfos_.Equals(other.openCardInfos_)) return false;
      if (!object.Equals(HandstrengthInfo, other.HandstrengthInfo)) return false;
      if(!cards_.Equals(other.cards_)) return false;
      if (DiscardedCard != other.DiscardedCard) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default scalar and each collection's hash. Example:
      // BossSeatIndex 3 contributes 1 ^ 3 = 2 before the collection hashes are mixed in.
      int hash = 1;
      if (BossSeatIndex != 0) hash ^= BossSeatIndex.GetHashCode();
      hash ^= openCardInfos_.GetHashCode();
      if (handstrengthInfo_ != null) hash ^= HandstrengthInfo.GetHashCode();
      hash ^= cards_.GetHashCode();
      if (DiscardedCard != 0) hash ^= DiscardedCard.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns JSON text for logs and debugging; encoding for the wire goes through WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, each as a raw tag then its value; the byte count it
    /// produces is what CalculateSize predicts, so a field added here needs the same condition and
    /// tag there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BossSeatIndex != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(BossSeatIndex);
      }
      // Writes nothing for an empty list; otherwise one tag-18 entry per element, each followed by
      // the element's length and bytes.
      openCardInfos_.WriteTo(output, _repeated_openCardInfos_codec);
      if (handstrengthInfo_ != null) {
        // Tag 26 is (3 << 3) | 2: the sub-message goes out length-prefixed.
        output.WriteRawTag(26);
        output.WriteMessage(HandstrengthInfo);
      }
      // Packed: one tag 34, a byte length, then every int as a varint; an empty list writes
      // nothing.
      cards_.WriteTo(output, _repeated_cards_codec);
      if (DiscardedCard != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DiscardedCard);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BossSeatIndex != 0) {
        // The leading 1 is the tag byte, since every tag here is below 128 and fits in one varint
        // byte. Example: BossSeatIndex 300 needs two varint bytes, so this adds 3; a negative
        // value is sign-extended and takes 10 bytes, adding 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossSeatIndex);
      }
      size += openCardInfos_.CalculateSize(_repeated_openCardInfos_codec);
      if (handstrengthInfo_ != null) {
        // ComputeMessageSize counts the length prefix plus the sub-message body, so the 1 again
        // covers only tag 26.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandstrengthInfo);
      }
      // Includes the tag and length prefix of the packed block when the list is non-empty, and 0
      // when it is empty.
      size += cards_.CalculateSize(_repeated_cards_codec);
      if (DiscardedCard != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DiscardedCard);
      }
      return size;
    }

    /// <summary>
    /// Null input is a no-op. Non-zero scalars overwrite, zeros leave the current value, repeated
    /// fields append rather than replace, and the hand-strength sub-message merges field by field
    /// into the existing one. Example: merging Cards [5] into Cards [1, 2] gives [1, 2, 5].
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpenCardResultToC other) {
      if (other == null) {
        return;
      }
      if (other.BossSeatIndex != 0) {
        BossSeatIndex = other.BossSeatIndex;
      }
      openCardInfos_.Add(other.openCardInfos_);
      if (other.handstrengthInfo_ != null) {
        if (handstrengthInfo_ == null) {
          // Created empty first so the merge below has a target; the other instance is merged in,
          // not shared by reference.
          handstrengthInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo();
        }
        HandstrengthInfo.MergeFrom(other.HandstrengthInfo);
      }
      cards_.Add(other.cards_);
      if (other.DiscardedCard != 0) {
        DiscardedCard = other.DiscardedCard;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input and dispatches on the full tag value, so
    /// a known field arriving with an unexpected wire type falls to default and is skipped.
    /// Repeated scalar tags overwrite: the last one read wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so writing this message back out drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            BossSeatIndex = input.ReadInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends one element to whatever the list already holds.
            openCardInfos_.AddEntriesFrom(input, _repeated_openCardInfos_codec);
            break;
          }
          case 26: {
            // If tag 26 appears more than once, the later bytes merge into the same instance
            // instead of replacing it.
            if (handstrengthInfo_ == null) {
              handstrengthInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo();
            }
            input.ReadMessage(handstrengthInfo_);
            break;
          }
          // Both encodings of field 4 are accepted: 34 for a packed block and 32 (wire type 0) for
          // one unpacked varint per tag.
          case 34:
          case 32: {
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
          case 48: {
            DiscardedCard = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same shape as OpenCardResultToC without the discarded card: boss seat index, repeated
  /// index-and-card pairs under field 2, an optional hand-strength message and a packed int card
  /// list, with the same tags 8, 18, 26 and 34/32.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DiscardCardResultToC : pb::IMessage<DiscardCardResultToC> {
    private static readonly pb::MessageParser<DiscardCardResultToC> _parser = new pb::MessageParser<DiscardCardResultToC>(() => new DiscardCardResultToC());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiscardCardResultToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in the file descriptor's message list; it ties this class to that slot.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "bossSeatIndex" field.</summary>
    public const int BossSeatIndexFieldNumber = 1;
    private int bossSeatIndex_;

    /// <summary>Field number for the "discardCardInfos" field.</summary>
    public const int DiscardCardInfosFieldNumber = 2;
    /// <summary>
    /// Tag 18 again: field 2, length-delimited, one entry per pair.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard> _repeated_discardCardInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard> discardCardInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard>();

    /// <summary>Field number for the "handstrengthInfo" field.</summary>
    public const int HandstrengthInfoFieldNumber = 3;
    private global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo handstrengthInfo_;

    /// <summary>Field number for the "cards" field.</summary>
    public const int CardsFieldNumber = 4;
    private static readonly pb::FieldCodec<int> _repeated_cards_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// Readonly like the other collections; only the copy constructor replaces it.
    /// </summary>
    private readonly pbc::RepeatedField<int> cards_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiscardCardResultToC() {
    }

    /// <summary>
    /// Deep copy mirroring OpenCardResultToC's, with one fewer scalar.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiscardCardResultToC(DiscardCardResultToC other) : this() {
      bossSeatIndex_ = other.bossSeatIndex_;
      discardCardInfos_ = other.discardCardInfos_.Clone();
      HandstrengthInfo = other.handstrengthInfo_ != null ? other.HandstrengthInfo.Clone() : null;
      cards_ = other.cards_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiscardCardResultToC Clone() {
      return new DiscardCardResultToC(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossSeatIndex {
      get { return bossSeatIndex_; }
      set {
        bossSeatIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard> DiscardCardInfos {
      get { return discardCardInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo HandstrengthInfo {
      get { return handstrengthInfo_; }
      set {
        handstrengthInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Cards {
      get { return cards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiscardCardResultToC);
    }

    /// <summary>
    /// Ends after cards_ since this type has no discarded card; null or any differing field yields
    /// false, the same instance true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiscardCardResultToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BossSeatIndex != other.BossSeatIndex) return false;
      if(!discardCardInfos_.Equals(other.discardCardInfos_)) return false;
      if (!object.Equals(HandstrengthInfo, other.HandstrengthInfo)) return false;
      if(!cards_.Equals(other.cards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Same XOR scheme over four fields; an all-default message hashes to 1 XORed with the two
      // empty collections' hashes.
      int hash = 1;
      if (BossSeatIndex != 0) hash ^= BossSeatIndex.GetHashCode();
      hash ^= discardCardInfos_.GetHashCode();
      if (handstrengthInfo_ != null) hash ^= HandstrengthInfo.GetHashCode();
      hash ^= cards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Same tags as OpenCardResultToC up to field 4; nothing follows the packed card list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BossSeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BossSeatIndex);
      }
      discardCardInfos_.WriteTo(output, _repeated_discardCardInfos_codec);
      if (handstrengthInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(HandstrengthInfo);
      }
      cards_.WriteTo(output, _repeated_cards_codec);
    }

    /// <summary>
    /// Sums the tag byte and value size of each present field; with every scalar default, no
    /// sub-message and both lists empty it returns 0, matching the empty output of WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BossSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossSeatIndex);
      }
      size += discardCardInfos_.CalculateSize(_repeated_discardCardInfos_codec);
      if (handstrengthInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandstrengthInfo);
      }
      size += cards_.CalculateSize(_repeated_cards_codec);
      return size;
    }

    /// <summary>
    /// Same merge rules: a zero BossSeatIndex in the other leaves this one's value, lists append,
    /// and the sub-message merges in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiscardCardResultToC other) {
      if (other == null) {
        return;
      }
      if (other.BossSeatIndex != 0) {
        BossSeatIndex = other.BossSeatIndex;
      }
      discardCardInfos_.Add(other.discardCardInfos_);
      if (other.handstrengthInfo_ != null) {
        if (handstrengthInfo_ == null) {
          handstrengthInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo();
        }
        HandstrengthInfo.MergeFrom(other.HandstrengthInfo);
      }
      cards_.Add(other.cards_);
    }

    /// <summary>
    /// Uses the same tag table as OpenCardResultToC minus tag 48, which here lands in default and
    /// is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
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
            discardCardInfos_.AddEntriesFrom(input, _repeated_discardCardInfos_codec);
            break;
          }
          case 26: {
            if (handstrengthInfo_ == null) {
              handstrengthInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo();
            }
            input.ReadMessage(handstrengthInfo_);
            break;
          }
          // Accepts packed (34) and unpacked (32) card entries alike.
          case 34:
          case 32: {
            cards_.AddEntriesFrom(input, _repeated_cards_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with an auto-betting flag, seat and boss seat indexes, a 64-bit call amount, repeated
  /// BettingInfo entries, a timer count and a 64-bit match number, in field numbers 1 to 7.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PrepareBettingToC : pb::IMessage<PrepareBettingToC> {
    private static readonly pb::MessageParser<PrepareBettingToC> _parser = new pb::MessageParser<PrepareBettingToC>(() => new PrepareBettingToC());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PrepareBettingToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "isAutoBetting" field.</summary>
    public const int IsAutoBettingFieldNumber = 1;
    /// <summary>
    /// Bool field 1; false is the default and is not written.
    /// </summary>
    private bool isAutoBetting_;

    /// <summary>Field number for the "seatIndex" field.</summary>
    public const int SeatIndexFieldNumber = 2;
    private int seatIndex_;

    /// <summary>Field number for the "bossSeatIndex" field.</summary>
    public const int BossSeatIndexFieldNumber = 3;
    private int bossSeatIndex_;

    /// <summary>Field number for the "callMoney" field.</summary>
    public const int CallMoneyFieldNumber = 4;
    /// <summary>
    /// 64-bit field 4, so amounts past int range fit; written with WriteInt64 as a varint under tag
    /// 32, (4 &lt;&lt; 3) | 0.
    /// </summary>
    private long callMoney_;

    /// <summary>Field number for the "bettingInfos" field.</summary>
    public const int BettingInfosFieldNumber = 5;
    /// <summary>
    /// Field 5 messages under tag 42, (5 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.BettingInfo> _repeated_bettingInfos_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Evlerel.Cydazo.Protocol.Common.BettingInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.BettingInfo> bettingInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.BettingInfo>();

    /// <summary>Field number for the "timerCount" field.</summary>
    public const int TimerCountFieldNumber = 6;
    private int timerCount_;

    /// <summary>Field number for the "matchNo" field.</summary>
    public const int MatchNoFieldNumber = 7;
    /// <summary>
    /// Another 64-bit varint, field 7 under tag 56, (7 &lt;&lt; 3) | 0.
    /// </summary>
    private long matchNo_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrepareBettingToC() {
    }

    /// <summary>
    /// Copies all six scalars by value and clones the betting list, so the copy's list is
    /// independent of the source's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrepareBettingToC(PrepareBettingToC other) : this() {
      isAutoBetting_ = other.isAutoBetting_;
      seatIndex_ = other.seatIndex_;
      bossSeatIndex_ = other.bossSeatIndex_;
      callMoney_ = other.callMoney_;
      bettingInfos_ = other.bettingInfos_.Clone();
      timerCount_ = other.timerCount_;
      matchNo_ = other.matchNo_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PrepareBettingToC Clone() {
      return new PrepareBettingToC(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAutoBetting {
      get { return isAutoBetting_; }
      set {
        isAutoBetting_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        seatIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossSeatIndex {
      get { return bossSeatIndex_; }
      set {
        bossSeatIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CallMoney {
      get { return callMoney_; }
      set {
        callMoney_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.BettingInfo> BettingInfos {
      get { return bettingInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TimerCount {
      get { return timerCount_; }
      set {
        timerCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MatchNo {
      get { return matchNo_; }
      set {
        matchNo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PrepareBettingToC);
    }

    /// <summary>
    /// Field-by-field comparison in order; a mismatch in any scalar or in the list's elements ends
    /// it with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PrepareBettingToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsAutoBetting != other.IsAutoBetting) return false;
      if (SeatIndex != other.SeatIndex) return false;
      if (BossSeatIndex != other.BossSeatIndex) return false;
      if (CallMoney != other.CallMoney) return false;
      if(!bettingInfos_.Equals(other.bettingInfos_)) return false;
      if (TimerCount != other.TimerCount) return false;
      if (MatchNo != other.MatchNo) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each scalar joins the hash only when non-default; for the bool only true counts.
      int hash = 1;
      if (IsAutoBetting != false) hash ^= IsAutoBetting.GetHashCode();
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      if (BossSeatIndex != 0) hash ^= BossSeatIndex.GetHashCode();
      if (CallMoney != 0L) hash ^= CallMoney.GetHashCode();
      hash ^= bettingInfos_.GetHashCode();
      if (TimerCount != 0) hash ^= TimerCount.GetHashCode();
      if (MatchNo != 0L) hash ^= MatchNo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 followed by WriteBool emits one byte, 1; false is skipped entirely.
      if (IsAutoBetting != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsAutoBetting);
      }
      if (SeatIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SeatIndex);
      }
      if (BossSeatIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BossSeatIndex);
      }
      // A CallMoney of 0 is not written, so a reader cannot tell 0 from absent; a negative amount
      // costs 10 varint bytes.
      if (CallMoney != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(CallMoney);
      }
      // One tag-42 entry per BettingInfo, each length-prefixed; an empty list writes nothing.
      bettingInfos_.WriteTo(output, _repeated_bettingInfos_codec);
      if (TimerCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TimerCount);
      }
      if (MatchNo != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(MatchNo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsAutoBetting != false) {
        // Tag byte plus one byte for a true bool.
        size += 1 + 1;
      }
      if (SeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      if (BossSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossSeatIndex);
      }
      if (CallMoney != 0L) {
        // Example: CallMoney 1000 takes two varint bytes, adding 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CallMoney);
      }
      size += bettingInfos_.CalculateSize(_repeated_bettingInfos_codec);
      if (TimerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimerCount);
      }
      if (MatchNo != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MatchNo);
      }
      return size;
    }

    /// <summary>
    /// Null is ignored. IsAutoBetting can be turned on by a merge but not back off, since a false
    /// in other is skipped; likewise a zero CallMoney or MatchNo leaves the current value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PrepareBettingToC other) {
      if (other == null) {
        return;
      }
      if (other.IsAutoBetting != false) {
        IsAutoBetting = other.IsAutoBetting;
      }
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
      }
      if (other.BossSeatIndex != 0) {
        BossSeatIndex = other.BossSeatIndex;
      }
      if (other.CallMoney != 0L) {
        CallMoney = other.CallMoney;
      }
      // Appends the other's betting entries after this one's.
      bettingInfos_.Add(other.bettingInfos_);
      if (other.TimerCount != 0) {
        TimerCount = other.TimerCount;
      }
      if (other.MatchNo != 0L) {
        MatchNo = other.MatchNo;
      }
    }

    /// <summary>
    /// Reads tags 8 through 56 in any order; duplicate scalar tags keep the last value and each tag
    /// 42 adds one BettingInfo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            IsAutoBetting = input.ReadBool();
            break;
          }
          case 16: {
            SeatIndex = input.ReadInt32();
            break;
          }
          case 24: {
            BossSeatIndex = input.ReadInt32();
            break;
          }
          case 32: {
            CallMoney = input.ReadInt64();
            break;
          }
          case 42: {
            bettingInfos_.AddEntriesFrom(input, _repeated_bettingInfos_codec);
            break;
          }
          case 48: {
            TimerCount = input.ReadInt32();
            break;
          }
          case 56: {
            MatchNo = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with a selected-button int (field 1, tag 8) and a timeout flag (field 2, tag 16); it
  /// has no collections or sub-messages.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BettingToS : pb::IMessage<BettingToS> {
    private static readonly pb::MessageParser<BettingToS> _parser = new pb::MessageParser<BettingToS>(() => new BettingToS());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BettingToS> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in the file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "selectedButton" field.</summary>
    public const int SelectedButtonFieldNumber = 1;
    /// <summary>
    /// Zero is both default and absent; a SelectedButton of 0 produces no bytes.
    /// </summary>
    private int selectedButton_;

    /// <summary>Field number for the "isTimeoutDie" field.</summary>
    public const int IsTimeoutDieFieldNumber = 2;
    private bool isTimeoutDie_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BettingToS() {
    }

    /// <summary>
    /// Copies the two scalars; there is nothing to clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BettingToS(BettingToS other) : this() {
      selectedButton_ = other.selectedButton_;
      isTimeoutDie_ = other.isTimeoutDie_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BettingToS Clone() {
      return new BettingToS(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SelectedButton {
      get { return selectedButton_; }
      set {
        selectedButton_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsTimeoutDie {
      get { return isTimeoutDie_; }
      set {
        isTimeoutDie_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BettingToS);
    }

    /// <summary>
    /// Compares the two scalars after the null and same-instance checks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BettingToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SelectedButton != other.SelectedButton) return false;
      if (IsTimeoutDie != other.IsTimeoutDie) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // true hashes to 1 in .NET, so SelectedButton 2 with the flag set gives 1 ^ 2 ^ 1 = 2.
      int hash = 1;
      if (SelectedButton != 0) hash ^= SelectedButton.GetHashCode();
      if (IsTimeoutDie != false) hash ^= IsTimeoutDie.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: SelectedButton 2 with IsTimeoutDie true writes bytes 8, 2, 16, 1, four in all,
    /// which CalculateSize also reports.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SelectedButton != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SelectedButton);
      }
      if (IsTimeoutDie != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsTimeoutDie);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SelectedButton != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelectedButton);
      }
      if (IsTimeoutDie != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A flag already set stays set, since a false in other is skipped; a zero SelectedButton in
    /// other leaves this one's value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BettingToS other) {
      if (other == null) {
        return;
      }
      if (other.SelectedButton != 0) {
        SelectedButton = other.SelectedButton;
      }
      if (other.IsTimeoutDie != false) {
        IsTimeoutDie = other.IsTimeoutDie;
      }
    }

    /// <summary>
    /// Two known tags; anything else, including field 1 or 2 sent with another wire type, is
    /// skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SelectedButton = input.ReadInt32();
            break;
          }
          case 16: {
            IsTimeoutDie = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
