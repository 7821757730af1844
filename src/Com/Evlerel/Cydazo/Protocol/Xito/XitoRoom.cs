#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Xito {

  #region Messages
  /// <summary>
  /// Message holding a room state, a list of seat indexes, one card number, an optional
  /// HandStrengthInfo submessage and a list of card numbers; both int lists are written packed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DealHiddenCardToC : pb::IMessage<DealHiddenCardToC>
  {
    /// <summary>
    /// Field 1 is read and written with tag 8, which is (1 &lt;&lt; 3) | 0, the varint wire type.
    /// </summary>
    public const int RoomStateFieldNumber = 1;
    private int roomState_;

    public const int SeatIndexListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, the length-delimited wire type, so WriteTo emits the whole
    /// list as one length-prefixed block rather than one tag per entry.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_seatIndexList_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// The list has no setter, so callers change it in place; the copy constructor can still assign
    /// it because constructors may set readonly fields.
    /// </summary>
    private readonly pbc::RepeatedField<int> seatIndexList_ = new pbc::RepeatedField<int>();

    public const int CardNumberFieldNumber = 3;
    private int cardNumber_;

    public const int HandstrengthInfoFieldNumber = 4;
    /// <summary>
    /// Null means absent: the submessage is written only when set, and both MergeFrom overloads
    /// create it on first use before merging into it.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo handstrengthInfo_;

    public const int CardNumberListFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, so this list is also packed.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_cardNumberList_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> cardNumberList_ = new pbc::RepeatedField<int>();

    /// <summary>
    /// The parser builds each instance through the parameterless constructor and then fills it from
    /// the input stream.
    /// </summary>
    private static readonly pb::MessageParser<DealHiddenCardToC> _parser = new pb::MessageParser<DealHiddenCardToC>(() => new DealHiddenCardToC());
	public static pb::MessageParser<DealHiddenCardToC> Parser { get { return _parser; } }

	public static pbr::MessageDescriptor Descriptor {
      // Index 22 must match this message's position in the descriptor's message list, or
      // reflection would describe a different message.
      get { return XitoRoomProtoReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DealHiddenCardToC() {
    }

    /// <summary>
    /// The lists and the submessage are cloned rather than shared, so later edits to the copy do
    /// not show up in other's lists or submessage.
    /// </summary>
    public DealHiddenCardToC(DealHiddenCardToC other) : this() {
      roomState_ = other.roomState_;
      seatIndexList_ = other.seatIndexList_.Clone();
      cardNumber_ = other.cardNumber_;
      // The null check keeps an absent submessage absent instead of calling Clone on null.
      HandstrengthInfo = other.handstrengthInfo_ != null ? other.HandstrengthInfo.Clone() : null;
      cardNumberList_ = other.cardNumberList_.Clone();
    }

    public DealHiddenCardToC Clone() {
      return new DealHiddenCardToC(this);
    }

    public int RoomState {
      get { return roomState_; }
      set {
        roomState_ = value;
      }
    }

    public pbc::RepeatedField<int> SeatIndexList {
      get { return seatIndexList_; }
    }

    public int CardNumber {
      get { return cardNumber_; }
      set {
        cardNumber_ = value;
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo HandstrengthInfo {
      get { return handstrengthInfo_; }
      set {
        handstrengthInfo_ = value;
      }
    }

    public pbc::RepeatedField<int> CardNumberList {
      get { return cardNumberList_; }
    }

    public override bool Equals(object other) {
      // The as cast turns any argument of another type into null, which the typed overload reports
      // as unequal.
      return Equals(other as DealHiddenCardToC);
    }

    /// <summary>
    /// Compares field by field; lists must match element by element in the same order, and
    /// object.Equals treats two null submessages as equal.
    /// </summary>
    public bool Equals(DealHiddenCardToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomState != other.RoomState) return false;
      if(!seatIndexList_.Equals(other.seatIndexList_)) return false;
      if (CardNumber != other.CardNumber) return false;
      if (!object.Equals(HandstrengthInfo, other.HandstrengthInfo)) return false;
      if(!cardNumberList_.Equals(other.cardNumberList_)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each non-default scalar's hash, while the list hashes are mixed in
    /// even when the lists are empty. Messages that Equals accepts get the same hash because the
    /// same fields feed both.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (RoomState != 0) hash ^= RoomState.GetHashCode();
      hash ^= seatIndexList_.GetHashCode();
      if (CardNumber != 0) hash ^= CardNumber.GetHashCode();
      if (handstrengthInfo_ != null) hash ^= HandstrengthInfo.GetHashCode();
      hash ^= cardNumberList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message as JSON for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields go out in field-number order, each scalar after its one-byte tag; CardNumber 5, for
    /// example, becomes the bytes 24, 5.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomState != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoomState);
      }
      // An empty list writes nothing, matching how zero scalars are skipped.
      seatIndexList_.WriteTo(output, _repeated_seatIndexList_codec);
      if (CardNumber != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CardNumber);
      }
      if (handstrengthInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(HandstrengthInfo);
      }
      cardNumberList_.WriteTo(output, _repeated_cardNumberList_codec);
    }

    /// <summary>
    /// Must add up exactly what WriteTo emits: one tag byte plus the varint size for each present
    /// scalar, and each list's codec total. For RoomState 300 that is 1 + 2 = 3 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (RoomState != 0) {
        // A negative int32 costs 1 + 10 bytes because it is sign-extended to 64 bits before varint
        // encoding.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomState);
      }
      size += seatIndexList_.CalculateSize(_repeated_seatIndexList_codec);
      if (CardNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardNumber);
      }
      if (handstrengthInfo_ != null) {
        // ComputeMessageSize covers the length prefix as well as the submessage's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandstrengthInfo);
      }
      size += cardNumberList_.CalculateSize(_repeated_cardNumberList_codec);
      return size;
    }

    /// <summary>
    /// Overlays other onto this message: non-zero scalars overwrite, lists are appended, and the
    /// submessage merges field by field. A zero in other never clears a value here, and a null
    /// other changes nothing.
    /// </summary>
    public void MergeFrom(DealHiddenCardToC other) {
      if (other == null) {
        return;
      }
      if (other.RoomState != 0) {
        RoomState = other.RoomState;
      }
      // Appends rather than replaces: seat indexes [1, 2] merged with [3] give [1, 2, 3], and
      // merging the same message twice doubles both lists.
      seatIndexList_.Add(other.seatIndexList_);
      if (other.CardNumber != 0) {
        CardNumber = other.CardNumber;
      }
      if (other.handstrengthInfo_ != null) {
        // Creating an empty submessage first lets other's fields overlay any fields already here
        // instead of replacing the whole object.
        if (handstrengthInfo_ == null) {
          handstrengthInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo();
        }
        HandstrengthInfo.MergeFrom(other.HandstrengthInfo);
      }
      cardNumberList_.Add(other.cardNumberList_);
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at end of input; a scalar tag seen twice overwrites the
    /// earlier value, so the last one wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so re-serializing a parsed message drops any
            // field this class does not list.
            input.SkipLastField();
            break;
          case 8: {
            RoomState = input.ReadInt32();
            break;
          }
          // Tag 18 is the packed form and tag 16, (2 << 3) | 0, a single unpacked varint;
          // accepting both reads either encoding into the same list.
          case 18:
          case 16: {
            seatIndexList_.AddEntriesFrom(input, _repeated_seatIndexList_codec);
            break;
          }
          case 24: {
            CardNumber = input.ReadInt32();
            break;
          }
          // A second tag 34 merges into the existing submessage instead of replacing it.
          case 34: {
            if (handstrengthInfo_ == null) {
              handstrengthInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo();
            }
            input.ReadMessage(handstrengthInfo_);
            break;
          }
          // Same pair for field 5: 42 carries a packed block, and 40 carries one varint entry.
          case 42:
          case 40: {
            cardNumberList_.AddEntriesFrom(input, _repeated_cardNumberList_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with a winner index, pot money, commission, a give-up flag, a list of GameResultInfo
  /// submessages, and two fields numbered 17 and 18 whose tags take two bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameResultToC : pb::IMessage<GameResultToC>
  {
    public const int WinnerIndexFieldNumber = 1;
    private int winnerIndex_;

    public const int PotMoneyFieldNumber = 2;
    /// <summary>
    /// The money fields are long and go through the int64 varint routines, so the int32 size rules
    /// do not apply to them.
    /// </summary>
    private long potMoney_;

    public const int CommissionFieldNumber = 3;
    private long commission_;

    public const int IsGiveUpFieldNumber = 4;
    private bool isGiveUp_;

    public const int GameResultInfosFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, and each element is written as its own length-delimited record
    /// because message lists cannot be packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.GameResultInfo> _repeated_gameResultInfos_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Evlerel.Cydazo.Protocol.Common.GameResultInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.GameResultInfo> gameResultInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.GameResultInfo>();

    public const int JackpotFieldNumber = 17;
    /// <summary>
    /// Field number 17 gives tag 136, which is above 127, so the tag needs two varint bytes.
    /// </summary>
    private long jackpot_;

    public const int IsShowJackpotFieldNumber = 18;
    private bool isShowJackpot_;

    private static readonly pb::MessageParser<GameResultToC> _parser = new pb::MessageParser<GameResultToC>(() => new GameResultToC());
	public static pb::MessageParser<GameResultToC> Parser { get { return _parser; } }

	public static pbr::MessageDescriptor Descriptor {
      // Index 23 must match this message's slot in XitoRoomProtoReflection's message list.
      get { return XitoRoomProtoReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameResultToC() {
    }

    /// <summary>
    /// The result list is cloned, so the copy does not share the list object with other.
    /// </summary>
    public GameResultToC(GameResultToC other) : this() {
      winnerIndex_ = other.winnerIndex_;
      potMoney_ = other.potMoney_;
      commission_ = other.commission_;
      isGiveUp_ = other.isGiveUp_;
      gameResultInfos_ = other.gameResultInfos_.Clone();
      jackpot_ = other.jackpot_;
      isShowJackpot_ = other.isShowJackpot_;
    }

    public GameResultToC Clone() {
      return new GameResultToC(this);
    }

    public int WinnerIndex {
      get { return winnerIndex_; }
      set {
        winnerIndex_ = value;
      }
    }

    public long PotMoney {
      get { return potMoney_; }
      set {
        potMoney_ = value;
      }
    }

    public long Commission {
      get { return commission_; }
      set {
        commission_ = value;
      }
    }

    public bool IsGiveUp {
      get { return isGiveUp_; }
      set {
        isGiveUp_ = value;
      }
    }

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.GameResultInfo> GameResultInfos {
      get { return gameResultInfos_; }
    }

    public long Jackpot {
      get { return jackpot_; }
      set {
        jackpot_ = value;
      }
    }

    public bool IsShowJackpot {
      get { return isShowJackpot_; }
      set {
        isShowJackpot_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameResultToC);
    }

    /// <summary>
    /// Compares every scalar and then the result list element by element; a list holding the same
    /// entries in another order counts as unequal.
    /// </summary>
    public bool Equals(GameResultToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WinnerIndex != other.WinnerIndex) return false;
      if (PotMoney != other.PotMoney) return false;
      if (Commission != other.Commission) return false;
      if (IsGiveUp != other.IsGiveUp) return false;
      if(!gameResultInfos_.Equals(other.gameResultInfos_)) return false;
      if (Jackpot != other.Jackpot) return false;
      if (IsShowJackpot != other.IsShowJackpot) return false;
      return true;
    }

    /// <summary>
    /// Zero and false values are left out of the XOR, so a fresh message hashes to 1 XOR the empty
    /// list's hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (WinnerIndex != 0) hash ^= WinnerIndex.GetHashCode();
      if (PotMoney != 0L) hash ^= PotMoney.GetHashCode();
      if (Commission != 0L) hash ^= Commission.GetHashCode();
      if (IsGiveUp != false) hash ^= IsGiveUp.GetHashCode();
      hash ^= gameResultInfos_.GetHashCode();
      if (Jackpot != 0L) hash ^= Jackpot.GetHashCode();
      if (IsShowJackpot != false) hash ^= IsShowJackpot.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields 1 to 5 with one-byte tags and then fields 17 and 18 with two-byte tags,
    /// keeping field-number order.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (WinnerIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(WinnerIndex);
      }
      if (PotMoney != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(PotMoney);
      }
      if (Commission != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Commission);
      }
      if (IsGiveUp != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsGiveUp);
      }
      gameResultInfos_.WriteTo(output, _repeated_gameResultInfos_codec);
      if (Jackpot != 0L) {
        // 136 is encoded as the varint bytes 136, 1: the low seven bits 0001000 with the
        // continuation bit set give 136, and the remaining high bit gives 1.
        output.WriteRawTag(136, 1);
        output.WriteInt64(Jackpot);
      }
      if (IsShowJackpot != false) {
        // Tag 144 for field 18 splits the same way, as 144 with the continuation bit and then 1.
        output.WriteRawTag(144, 1);
        output.WriteBool(IsShowJackpot);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (WinnerIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinnerIndex);
      }
      if (PotMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PotMoney);
      }
      if (Commission != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Commission);
      }
      if (IsGiveUp != false) {
        // One tag byte plus one byte for the bool.
        size += 1 + 1;
      }
      size += gameResultInfos_.CalculateSize(_repeated_gameResultInfos_codec);
      if (Jackpot != 0L) {
        // Two tag bytes, matching the WriteRawTag(136, 1) pair in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      if (IsShowJackpot != false) {
        size += 2 + 1;
      }
      return size;
    }

    /// <summary>
    /// Because only non-zero and true values copy over, a merge cannot reset PotMoney to 0 or
    /// IsGiveUp to false.
    /// </summary>
    public void MergeFrom(GameResultToC other) {
      if (other == null) {
        return;
      }
      if (other.WinnerIndex != 0) {
        WinnerIndex = other.WinnerIndex;
      }
      if (other.PotMoney != 0L) {
        PotMoney = other.PotMoney;
      }
      if (other.Commission != 0L) {
        Commission = other.Commission;
      }
      if (other.IsGiveUp != false) {
        IsGiveUp = other.IsGiveUp;
      }
      // GameResultInfo entries are appended, so merging keeps this message's results and adds
      // other's after them.
      gameResultInfos_.Add(other.gameResultInfos_);
      if (other.Jackpot != 0L) {
        Jackpot = other.Jackpot;
      }
      if (other.IsShowJackpot != false) {
        IsShowJackpot = other.IsShowJackpot;
      }
    }

    /// <summary>
    /// ReadTag returns the decoded tag value, so the two-byte tags arrive here as 136 and 144, not
    /// as their raw bytes.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            WinnerIndex = input.ReadInt32();
            break;
          }
          case 16: {
            PotMoney = input.ReadInt64();
            break;
          }
          case 24: {
            Commission = input.ReadInt64();
            break;
          }
          case 32: {
            IsGiveUp = input.ReadBool();
            break;
          }
          case 42: {
            // Each record with tag 42 parses one GameResultInfo and appends it to the list.
            gameResultInfos_.AddEntriesFrom(input, _repeated_gameResultInfos_codec);
            break;
          }
          case 136: {
            Jackpot = input.ReadInt64();
            break;
          }
          case 144: {
            IsShowJackpot = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Two-field message carrying a card number and a cancel flag.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RegisterDiscardCardToS : pb::IMessage<RegisterDiscardCardToS>
  {
    public const int CardNumberFieldNumber = 1;
    private int cardNumber_;

    public const int CancelFieldNumber = 2;
    private bool cancel_;

    private static readonly pb::MessageParser<RegisterDiscardCardToS> _parser = new pb::MessageParser<RegisterDiscardCardToS>(() => new RegisterDiscardCardToS());
	public static pb::MessageParser<RegisterDiscardCardToS> Parser { get { return _parser; } }

	public static pbr::MessageDescriptor Descriptor {
      // Index 24 must match this message's slot in the descriptor's message list.
      get { return XitoRoomProtoReflection.Descriptor.MessageTypes[24]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RegisterDiscardCardToS() {
    }

    public RegisterDiscardCardToS(RegisterDiscardCardToS other) : this() {
      cardNumber_ = other.cardNumber_;
      cancel_ = other.cancel_;
    }

    public RegisterDiscardCardToS Clone() {
      return new RegisterDiscardCardToS(this);
    }

    public int CardNumber {
      get { return cardNumber_; }
      set {
        cardNumber_ = value;
      }
    }

    public bool Cancel {
      get { return cancel_; }
      set {
        cancel_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RegisterDiscardCardToS);
    }

    public bool Equals(RegisterDiscardCardToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardNumber != other.CardNumber) return false;
      if (Cancel != other.Cancel) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CardNumber != 0) hash ^= CardNumber.GetHashCode();
      if (Cancel != false) hash ^= Cancel.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A message with CardNumber 0 and Cancel false writes no bytes at all, so the receiver cannot
    /// tell a zero card number from an absent one.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CardNumber != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CardNumber);
      }
      if (Cancel != false) {
        output.WriteRawTag(16);
        output.WriteBool(Cancel);
      }
    }

    /// <summary>
    /// The result is 0, 2, or 1 plus the card number's varint size, plus 2 when Cancel is true.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CardNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardNumber);
      }
      if (Cancel != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Only non-zero and true values copy over, so merging can set Cancel but never clear it.
    /// </summary>
    public void MergeFrom(RegisterDiscardCardToS other) {
      if (other == null) {
        return;
      }
      if (other.CardNumber != 0) {
        CardNumber = other.CardNumber;
      }
      if (other.Cancel != false) {
        Cancel = other.Cancel;
      }
    }

    /// <summary>
    /// A repeated tag overwrites, so the last CardNumber on the wire wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CardNumber = input.ReadInt32();
            break;
          }
          case 16: {
            Cancel = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Reply carrying a return code, a registered card number and a cancel flag.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RegisterDiscardCardToC : pb::IMessage<RegisterDiscardCardToC>
  {
    public const int RetCodeFieldNumber = 1;
    /// <summary>
    /// eRetCode.Success is treated as the default: while RetCode holds it, the field is not
    /// written, hashed or merged, so a successful reply may carry no return-code bytes.
    /// </summary>
    private eRetCode retCode_ = eRetCode.Success;

    public const int CurrentRegisterCardNumberFieldNumber = 2;
    private int currentRegisterCardNumber_;

    public const int CancelFieldNumber = 3;
    private bool cancel_;

    private static readonly pb::MessageParser<RegisterDiscardCardToC> _parser = new pb::MessageParser<RegisterDiscardCardToC>(() => new RegisterDiscardCardToC());
	public static pb::MessageParser<RegisterDiscardCardToC> Parser { get { return _parser; } }

	public static pbr::MessageDescriptor Descriptor {
      // Index 25 must match this message's slot in the descriptor's message list.
      get { return XitoRoomProtoReflection.Descriptor.MessageTypes[25]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RegisterDiscardCardToC() {
    }

    public RegisterDiscardCardToC(RegisterDiscardCardToC other) : this() {
      retCode_ = other.retCode_;
      currentRegisterCardNumber_ = other.currentRegisterCardNumber_;
      cancel_ = other.cancel_;
    }

    public RegisterDiscardCardToC Clone() {
      return new RegisterDiscardCardToC(this);
    }

    public eRetCode RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    public int CurrentRegisterCardNumber {
      get { return currentRegisterCardNumber_; }
      set {
        currentRegisterCardNumber_ = value;
      }
    }

    public bool Cancel {
      get { return cancel_; }
      set {
        cancel_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RegisterDiscardCardToC);
    }

    public bool Equals(RegisterDiscardCardToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RetCode != other.RetCode) return false;
      if (CurrentRegisterCardNumber != other.CurrentRegisterCardNumber) return false;
      if (Cancel != other.Cancel) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The enum joins the hash only when it differs from Success, in line with how WriteTo skips
      // it.
      if (RetCode != eRetCode.Success) hash ^= RetCode.GetHashCode();
      if (CurrentRegisterCardNumber != 0) hash ^= CurrentRegisterCardNumber.GetHashCode();
      if (Cancel != false) hash ^= Cancel.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RetCode != eRetCode.Success) {
        output.WriteRawTag(8);
        // WriteEnum takes the enum's integer value, which the cast supplies, and writes it as a
        // varint.
        output.WriteEnum((int) RetCode);
      }
      if (CurrentRegisterCardNumber != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurrentRegisterCardNumber);
      }
      if (Cancel != false) {
        output.WriteRawTag(24);
        output.WriteBool(Cancel);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RetCode != eRetCode.Success) {
        // The enum's size is that of its integer value as a varint, plus one tag byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
      }
      if (CurrentRegisterCardNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentRegisterCardNumber);
      }
      if (Cancel != false) {
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(RegisterDiscardCardToC other) {
      if (other == null) {
        return;
      }
      // Merging cannot turn a non-Success code back into Success, because Success in other is
      // ignored.
      if (other.RetCode != eRetCode.Success) {
        RetCode = other.RetCode;
      }
      if (other.CurrentRegisterCardNumber != 0) {
        CurrentRegisterCardNumber = other.CurrentRegisterCardNumber;
      }
      if (other.Cancel != false) {
        Cancel = other.Cancel;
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
            // The integer read is cast to eRetCode, and C# keeps values that have no named member,
            // so unknown codes survive parsing.
            retCode_ = (eRetCode) input.ReadEnum();
            break;
          }
          case 16: {
            CurrentRegisterCardNumber = input.ReadInt32();
            break;
          }
          case 24: {
            Cancel = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message carrying two boolean flags, each written only when true.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class XitoTimeOutExitToS : pb::IMessage<XitoTimeOutExitToS>
  {
    public const int IsTimeOutExitFieldNumber = 1;
    private bool isTimeOutExit_;

    public const int IsAFKFieldNumber = 2;
    private bool isAFK_;

    private static readonly pb::MessageParser<XitoTimeOutExitToS> _parser = new pb::MessageParser<XitoTimeOutExitToS>(() => new XitoTimeOutExitToS());
	public static pb::MessageParser<XitoTimeOutExitToS> Parser { get { return _parser; } }

	public static pbr::MessageDescriptor Descriptor {
      // Index 26 must match this message's slot in the descriptor's message list.
      get { return XitoRoomProtoReflection.Descriptor.MessageTypes[26]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public XitoTimeOutExitToS() {
    }

    public XitoTimeOutExitToS(XitoTimeOutExitToS other) : this() {
      isTimeOutExit_ = other.isTimeOutExit_;
      isAFK_ = other.isAFK_;
    }

    public XitoTimeOutExitToS Clone() {
      return new XitoTimeOutExitToS(this);
    }

    public bool IsTimeOutExit {
      get { return isTimeOutExit_; }
      set {
        isTimeOutExit_ = value;
      }
    }

    public bool IsAFK {
      get { return isAFK_; }
      set {
        isAFK_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as XitoTimeOutExitToS);
    }

    public bool Equals(XitoTimeOutExitToS other) {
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
      if (IsTimeOutExit != false) hash ^= IsTimeOutExit.GetHashCode();
      if (IsAFK != false) hash ^= IsAFK.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes at most four bytes: 8, 1 when IsTimeOutExit is true and 16, 1 when IsAFK is true.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsTimeOutExit != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsTimeOutExit);
      }
      if (IsAFK != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsAFK);
      }
    }

    /// <summary>
    /// The result is 0, 2 or 4, one tag byte and one value byte for each true flag.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (IsTimeOutExit != false) {
        size += 1 + 1;
      }
      if (IsAFK != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A false flag in other leaves this message's flag as it was, so merging only ever sets flags.
    /// </summary>
    public void MergeFrom(XitoTimeOutExitToS other) {
      if (other == null) {
        return;
      }
      if (other.IsTimeOutExit != false) {
        IsTimeOutExit = other.IsTimeOutExit;
      }
      if (other.IsAFK != false) {
        IsAFK = other.IsAFK;
      }
    }

    /// <summary>
    /// Unknown tags are skipped, and a flag seen twice takes the last value read.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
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
