/*
 * Holds seven protobuf message types for a mini-game: a past-bet record of balances, choice,
 * result and times; a history request keyed by a string id and a game type; a history response
 * carrying a list of three-dice entries; and three requests that carry only a game type. Every
 * class follows one cycle. MergeFrom(CodedInputStream) reads tags until zero and fills the backing
 * fields. WriteTo and CalculateSize emit or measure only fields that differ from their zero, empty
 * or Unspecified default. Equals, GetHashCode, Clone and MergeFrom(other) compare, copy or overlay
 * the messages field by field.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Evlerel.Cydazo.Protocol.Common {
  /// <summary>
  /// One past bet stored as eight scalar fields. None of them can be null, and a zero or
  /// Unspecified value counts as absent, so it is never written to the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MyHistoryBetDetail : pb::IMessage<MyHistoryBetDetail> {
    /// <summary>
    /// Shared by all threads and callers. Its factory makes an empty instance that
    /// MergeFrom(CodedInputStream) then fills, so each parse returns a new object.
    /// </summary>
    private static readonly pb::MessageParser<MyHistoryBetDetail> _parser = new pb::MessageParser<MyHistoryBetDetail>(() => new MyHistoryBetDetail());
    
    /// <summary>
    /// 변동된 잔고 = 배팅 결과후 최종 잔고
    /// </summary>
    public const int ChangeMoneyFieldNumber = 1;
    private long changeMoney_;

    /// <summary>
    /// 유저 배팅
    /// </summary>
    public const int ChooseFieldNumber = 2;
    /// <summary>
    /// Starts at BettingTypeUnspecified, the value that WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(other) all treat as not set.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.BettingType choose_ = global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingTypeUnspecified;

    /// <summary>
    /// 배팅 결과
    /// </summary>
    public const int ResultFieldNumber = 3;
    private global::Com.Evlerel.Cydazo.Protocol.Common.BettingResult result_ = global::Com.Evlerel.Cydazo.Protocol.Common.BettingResult.BettingResultUnspecified;

    /// <summary>
    /// 환불액
    /// </summary>
    public const int RefundMoneyFieldNumber = 4;
    private long refundMoney_;

    /// <summary>
    /// 배팅 시작 시간
    /// </summary>
    public const int BetTimeFieldNumber = 5;
    private long betTime_;

    /// <summary>
    /// 게임 번호
    /// </summary>
    public const int GameNoFieldNumber = 6;
    private long gameNo_;

    /// <summary>
    /// Field 7 goes on the wire with tag 56 (7 &lt;&lt; 3, varint wire type 0). Renumbering it
    /// changes the bytes this class reads and writes.
    /// </summary>
    public const int TotalWinLoseFieldNumber = 7;
    private long totalWinLose_;

    public const int ServiceIdFieldNumber = 8;
    /// <summary>
    /// Field 8 uses tag 64 (8 &lt;&lt; 3 | 0). MiniGameTypeUnspecified is the value treated as not
    /// set.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified;

    public static pb::MessageParser<MyHistoryBetDetail> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Picks entry 35 of the shared file descriptor's message list. That position has to be the
      // one describing this class, or reflection and JSON formatting will use the wrong field set.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[35]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MyHistoryBetDetail() {
    }

    /// <summary>
    /// Copies all eight fields by value. Every field is a long or an enum, so the copy shares no
    /// state with the original.
    /// </summary>
    public MyHistoryBetDetail(MyHistoryBetDetail other) : this() {
      changeMoney_ = other.changeMoney_;
      choose_ = other.choose_;
      result_ = other.result_;
      refundMoney_ = other.refundMoney_;
      betTime_ = other.betTime_;
      gameNo_ = other.gameNo_;
      totalWinLose_ = other.totalWinLose_;
      serviceId_ = other.serviceId_;
    }

    /// <summary>
    /// Returns an independent copy through the copy constructor. Changing the clone never affects
    /// this instance.
    /// </summary>
    public MyHistoryBetDetail Clone() {
      return new MyHistoryBetDetail(this);
    }

    /// <summary>
    /// 변동된 잔고 = 배팅 결과후 최종 잔고
    /// </summary>
    public long ChangeMoney {
      get { return changeMoney_; }
      set {
        changeMoney_ = value;
      }
    }

    /// <summary>
    /// 유저 배팅
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.BettingType Choose {
      get { return choose_; }
      set {
        choose_ = value;
      }
    }

    /// <summary>
    /// 배팅 결과
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.BettingResult Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>
    /// 환불액
    /// </summary>
    public long RefundMoney {
      get { return refundMoney_; }
      set {
        refundMoney_ = value;
      }
    }

    /// <summary>
    /// 배팅 시작 시간
    /// </summary>
    public long BetTime {
      get { return betTime_; }
      set {
        betTime_ = value;
      }
    }

    /// <summary>
    /// 게임 번호
    /// </summary>
    public long GameNo {
      get { return gameNo_; }
      set {
        gameNo_ = value;
      }
    }

    /// <summary>
    /// Accepts any long, including negatives. A negative int64 always costs ten varint bytes on the
    /// wire because the value is sign-extended.
    /// </summary>
    public long TotalWinLose {
      get { return totalWinLose_; }
      set {
        totalWinLose_ = value;
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    /// <summary>
    /// The as-cast turns any object of another type into null, so comparing against a different
    /// message class returns false rather than throwing.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as MyHistoryBetDetail);
    }

    /// <summary>
    /// Null gives false and the same reference gives true without checking fields. Otherwise all
    /// eight fields are compared by value, and the method stops at the first one that differs.
    /// </summary>
    public bool Equals(MyHistoryBetDetail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChangeMoney != other.ChangeMoney) return false;
      if (Choose != other.Choose) return false;
      if (Result != other.Result) return false;
      if (RefundMoney != other.RefundMoney) return false;
      if (BetTime != other.BetTime) return false;
      if (GameNo != other.GameNo) return false;
      if (TotalWinLose != other.TotalWinLose) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each non-default field. Two messages that Equals calls
    /// equal therefore get the same hash, and an all-default message hashes to exactly 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ChangeMoney != 0L) hash ^= ChangeMoney.GetHashCode();
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingTypeUnspecified) hash ^= Choose.GetHashCode();
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.BettingResult.BettingResultUnspecified) hash ^= Result.GetHashCode();
      if (RefundMoney != 0L) hash ^= RefundMoney.GetHashCode();
      if (BetTime != 0L) hash ^= BetTime.GetHashCode();
      if (GameNo != 0L) hash ^= GameNo.GetHashCode();
      if (TotalWinLose != 0L) hash ^= TotalWinLose.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in field-number order, each as a one-byte tag followed by a varint.
    /// Defaults are skipped, so an all-default message writes zero bytes. Example: ChangeMoney =
    /// 150 with everything else default gives the three bytes 0x08, 0x96, 0x01.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChangeMoney != 0L) {
        // Tag 8 is field 1 with wire type 0 (1 << 3 | 0).
        output.WriteRawTag(8);
        output.WriteInt64(ChangeMoney);
      }
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingTypeUnspecified) {
        output.WriteRawTag(16);
        // The enum is written as its int value, so any number stored in Choose is sent unchanged.
        output.WriteEnum((int) Choose);
      }
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.BettingResult.BettingResultUnspecified) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Result);
      }
      if (RefundMoney != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(RefundMoney);
      }
      if (BetTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(BetTime);
      }
      if (GameNo != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(GameNo);
      }
      if (TotalWinLose != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(TotalWinLose);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        output.WriteRawTag(64);
        output.WriteEnum((int) ServiceId);
      }
    }

    /// <summary>
    /// Must match WriteTo condition for condition, because serialising to a byte array allocates
    /// exactly this many bytes. Each present field adds one tag byte plus its varint length. For
    /// ChangeMoney = 150 alone the result is 1 + 2 = 3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ChangeMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeMoney);
      }
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingTypeUnspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Choose);
      }
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.BettingResult.BettingResultUnspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (RefundMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RefundMoney);
      }
      if (BetTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetTime);
      }
      if (GameNo != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameNo);
      }
      if (TotalWinLose != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalWinLose);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    /// <summary>
    /// Overlays only the fields that are non-default in other. A zero or Unspecified value in other
    /// never clears the value here, so a merge cannot reset a field to its default. A null other
    /// does nothing.
    /// </summary>
    public void MergeFrom(MyHistoryBetDetail other) {
      if (other == null) {
        return;
      }
      if (other.ChangeMoney != 0L) {
        ChangeMoney = other.ChangeMoney;
      }
      if (other.Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingTypeUnspecified) {
        Choose = other.Choose;
      }
      if (other.Result != global::Com.Evlerel.Cydazo.Protocol.Common.BettingResult.BettingResultUnspecified) {
        Result = other.Result;
      }
      if (other.RefundMoney != 0L) {
        RefundMoney = other.RefundMoney;
      }
      if (other.BetTime != 0L) {
        BetTime = other.BetTime;
      }
      if (other.GameNo != 0L) {
        GameNo = other.GameNo;
      }
      if (other.TotalWinLose != 0L) {
        TotalWinLose = other.TotalWinLose;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        ServiceId = other.ServiceId;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. If a field appears twice, the
    /// last value read wins. Tags not listed fall to the default branch and are skipped. The class
    /// keeps no store of unknown fields, so those bytes are gone if the message is written again.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ChangeMoney = input.ReadInt64();
            break;
          }
          case 16: {
            // Casts the raw int to BettingType without checking that it names a defined member. An
            // unfamiliar number is kept as it is and written back by WriteTo.
            choose_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingType) input.ReadEnum();
            break;
          }
          case 24: {
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingResult) input.ReadEnum();
            break;
          }
          case 32: {
            RefundMoney = input.ReadInt64();
            break;
          }
          case 40: {
            BetTime = input.ReadInt64();
            break;
          }
          case 48: {
            GameNo = input.ReadInt64();
            break;
          }
          case 56: {
            TotalWinLose = input.ReadInt64();
            break;
          }
          case 64: {
            // Same unchecked cast as for Choose, here from field 8's varint.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request for recent dice results of one mini-game, identified by CydazoId and ServiceId.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameHistoryToS : pb::IMessage<GameHistoryToS> {
    private static readonly pb::MessageParser<GameHistoryToS> _parser = new pb::MessageParser<GameHistoryToS>(() => new GameHistoryToS());
    
    public const int CydazoIdFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null. The CydazoId.Length calls in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom(other) therefore never meet null, and the setter
    /// keeps that rule.
    /// </summary>
    private string cydazoId_ = "";

    public const int ServiceIdFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified;

    public static pb::MessageParser<GameHistoryToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 36 of the shared file descriptor's message list. It must stay in step with this
      // class, as in the other Descriptor properties.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[36]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameHistoryToS() {
    }

    /// <summary>
    /// Strings are immutable, so copying the reference is enough to make the clone independent.
    /// </summary>
    public GameHistoryToS(GameHistoryToS other) : this() {
      cydazoId_ = other.cydazoId_;
      serviceId_ = other.serviceId_;
    }

    public GameHistoryToS Clone() {
      return new GameHistoryToS(this);
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. To clear the id, assign an empty
        // string instead.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameHistoryToS);
    }

    public bool Equals(GameHistoryToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string == operator compares ordinally, character by character. Ids that differ only in
      // case or Unicode normalisation count as different.
      if (CydazoId != other.CydazoId) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty id is left out of the hash, the same way WriteTo leaves it off the wire.
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// CydazoId goes first with tag 10 (field 1, wire type 2): a byte-length prefix, then the UTF-8
    /// bytes. ServiceId follows with tag 16 (field 2, varint).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ServiceId);
      }
    }

    /// <summary>
    /// Example: CydazoId = "abc" costs 1 tag byte plus ComputeStringSize, which is 1 length byte
    /// and 3 data bytes, for 5 in total. A set ServiceId adds 2 more.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    public void MergeFrom(GameHistoryToS other) {
      if (other == null) {
        return;
      }
      // An empty id in other leaves this id as it was. Only a non-empty id replaces it.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        ServiceId = other.ServiceId;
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
            // ReadString decodes the length-prefixed bytes as UTF-8 and passes the result through
            // the setter. ReadString does not return null, so the null check does not throw here.
            CydazoId = input.ReadString();
            break;
          }
          case 16: {
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A response holding an ordered list of GameHistoryDetail entries plus the game type they belong
  /// to.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameHistoryRes : pb::IMessage<GameHistoryRes> {
    private static readonly pb::MessageParser<GameHistoryRes> _parser = new pb::MessageParser<GameHistoryRes>(() => new GameHistoryRes());
    /// <summary>
    /// The list is readonly and has no setter. Callers add to or clear HistoryGame in place, and
    /// the same list object lasts for the life of the message.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.GameHistoryDetail> historyGame_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.GameHistoryDetail>();
    
    public const int HistoryGameFieldNumber = 1;
    /// <summary>
    /// Each list element is written with tag 10 (field 1, wire type 2) as its own length-prefixed
    /// sub-message and read back with GameHistoryDetail.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.GameHistoryDetail> _repeated_historyGame_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.GameHistoryDetail.Parser);

    public const int ServiceIdFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified;

    public static pb::MessageParser<GameHistoryRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 37 of the shared file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[37]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameHistoryRes() {
    }

    public GameHistoryRes(GameHistoryRes other) : this() {
      // Cloning the RepeatedField gives the copy its own list. Adding to or removing from one
      // message's list does not change the other's.
      historyGame_ = other.historyGame_.Clone();
      serviceId_ = other.serviceId_;
    }

    public GameHistoryRes Clone() {
      return new GameHistoryRes(this);
    }

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.GameHistoryDetail> HistoryGame {
      get { return historyGame_; }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameHistoryRes);
    }

    public bool Equals(GameHistoryRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the counts and then each element in order. The same entries
      // in a different order make the messages unequal.
      if(!historyGame_.Equals(other.historyGame_)) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty. Scalar fields, by
      // contrast, are skipped when at their default.
      hash ^= historyGame_.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per element, in list order. An empty list writes nothing.
      historyGame_.WriteTo(output, _repeated_historyGame_codec);
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ServiceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Each element adds a tag byte, a length varint and its own size. One entry with Dice1 = 3,
      // Dice2 = 4 and Dice3 = 5 gives 1 + 1 + 6 = 8 bytes, since each die costs a tag byte plus a
      // value byte.
      size += historyGame_.CalculateSize(_repeated_historyGame_codec);
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    public void MergeFrom(GameHistoryRes other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones instead of replacing them, so merging the
      // same source twice duplicates the list. The element objects themselves are added, not
      // copies, so afterwards both messages refer to the same GameHistoryDetail instances.
      historyGame_.Add(other.historyGame_);
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        ServiceId = other.ServiceId;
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
            // AddEntriesFrom reads the length-prefixed element at this tag and appends it. Tag-10
            // records spread anywhere in the input all accumulate in the order they are met.
            historyGame_.AddEntriesFrom(input, _repeated_historyGame_codec);
            break;
          }
          case 16: {
            // Unchecked cast from the raw varint, as in the other messages. An unfamiliar number
            // is kept.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three dice values stored as plain ints with no range check. A die of zero is the default, so
  /// it is neither written nor hashed and cannot be told apart from an unset die.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GameHistoryDetail : pb::IMessage<GameHistoryDetail> {
    private static readonly pb::MessageParser<GameHistoryDetail> _parser = new pb::MessageParser<GameHistoryDetail>(() => new GameHistoryDetail());
    
    public const int Dice1FieldNumber = 1;
    private int dice1_;

    public const int Dice2FieldNumber = 2;
    private int dice2_;

    public const int Dice3FieldNumber = 3;
    private int dice3_;

    public static pb::MessageParser<GameHistoryDetail> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 38 of the shared file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[38]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameHistoryDetail() {
    }

    /// <summary>
    /// Copies the three ints. The copy shares nothing with the original.
    /// </summary>
    public GameHistoryDetail(GameHistoryDetail other) : this() {
      dice1_ = other.dice1_;
      dice2_ = other.dice2_;
      dice3_ = other.dice3_;
    }

    public GameHistoryDetail Clone() {
      return new GameHistoryDetail(this);
    }

    public int Dice1 {
      get { return dice1_; }
      set {
        dice1_ = value;
      }
    }

    public int Dice2 {
      get { return dice2_; }
      set {
        dice2_ = value;
      }
    }

    public int Dice3 {
      get { return dice3_; }
      set {
        dice3_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameHistoryDetail);
    }

    public bool Equals(GameHistoryDetail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Dice1 != other.Dice1) return false;
      if (Dice2 != other.Dice2) return false;
      if (Dice3 != other.Dice3) return false;
      return true;
    }

    /// <summary>
    /// XORs in each non-zero die. Because XOR ignores order, dice (1,2,3) and (3,2,1) hash alike,
    /// though Equals tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Dice1 != 0) hash ^= Dice1.GetHashCode();
      if (Dice2 != 0) hash ^= Dice2.GetHashCode();
      if (Dice3 != 0) hash ^= Dice3.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1 to 3 with the varint wire type. A die of 6 costs two bytes:
    /// the tag, then 0x06.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Dice1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Dice1);
      }
      if (Dice2 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Dice2);
      }
      if (Dice3 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Dice3);
      }
    }

    /// <summary>
    /// Any value from 1 to 127 costs two bytes per die. A negative value would cost eleven, because
    /// negative int32 varints are sign-extended to ten bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Dice1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dice1);
      }
      if (Dice2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dice2);
      }
      if (Dice3 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dice3);
      }
      return size;
    }

    /// <summary>
    /// A zero die in other keeps this message's current value for that die.
    /// </summary>
    public void MergeFrom(GameHistoryDetail other) {
      if (other == null) {
        return;
      }
      if (other.Dice1 != 0) {
        Dice1 = other.Dice1;
      }
      if (other.Dice2 != 0) {
        Dice2 = other.Dice2;
      }
      if (other.Dice3 != 0) {
        Dice3 = other.Dice3;
      }
    }

    /// <summary>
    /// If a die's tag appears twice, the last value read wins. The ints go through the property
    /// setters, which do no checking.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Dice1 = input.ReadInt32();
            break;
          }
          case 16: {
            Dice2 = input.ReadInt32();
            break;
          }
          case 24: {
            Dice3 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A request carrying only a game type as field 1 with tag 8. CurrentBetListDetailToS and
  /// CurrentBetListDetailExtToS have the same wire form, so the bytes of any one of the three parse
  /// as either of the others.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MyCurrentBetListDetailToS : pb::IMessage<MyCurrentBetListDetailToS> {
    private static readonly pb::MessageParser<MyCurrentBetListDetailToS> _parser = new pb::MessageParser<MyCurrentBetListDetailToS>(() => new MyCurrentBetListDetailToS());
    
    public const int ServiceIdFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified;

    public static pb::MessageParser<MyCurrentBetListDetailToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 39 of the shared file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[39]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MyCurrentBetListDetailToS() {
    }

    public MyCurrentBetListDetailToS(MyCurrentBetListDetailToS other) : this() {
      // The only field is an enum, so this copy is complete and independent.
      serviceId_ = other.serviceId_;
    }

    public MyCurrentBetListDetailToS Clone() {
      return new MyCurrentBetListDetailToS(this);
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      // Another class with the same field, such as CurrentBetListDetailToS, fails the as-cast.
      // Equals therefore returns false even when ServiceId matches.
      return Equals(other as MyCurrentBetListDetailToS);
    }

    public bool Equals(MyCurrentBetListDetailToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // With ServiceId at Unspecified the hash stays 1. Any other value is XORed into it.
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// With ServiceId left at Unspecified the message writes zero bytes, and empty input parses
    /// back to Unspecified.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
    }

    /// <summary>
    /// Two bytes for any enum number from 1 to 127: tag 8 plus one varint byte.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    /// <summary>
    /// An Unspecified ServiceId in other leaves this value unchanged.
    /// </summary>
    public void MergeFrom(MyCurrentBetListDetailToS other) {
      if (other == null) {
        return;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        ServiceId = other.ServiceId;
      }
    }

    /// <summary>
    /// Reads until the input ends. Any tag other than 8 is skipped and dropped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Unchecked cast from the raw varint. A number outside MiniGameType is kept as it is.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same layout as MyCurrentBetListDetailToS: one enum in field 1 with tag 8. Only the class and
  /// its descriptor entry differ.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CurrentBetListDetailToS : pb::IMessage<CurrentBetListDetailToS> {
    private static readonly pb::MessageParser<CurrentBetListDetailToS> _parser = new pb::MessageParser<CurrentBetListDetailToS>(() => new CurrentBetListDetailToS());
    
    public const int ServiceIdFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified;

    public static pb::MessageParser<CurrentBetListDetailToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 40 of the shared file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[40]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CurrentBetListDetailToS() {
    }

    public CurrentBetListDetailToS(CurrentBetListDetailToS other) : this() {
      serviceId_ = other.serviceId_;
    }

    public CurrentBetListDetailToS Clone() {
      return new CurrentBetListDetailToS(this);
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      // The as-cast yields null for the other one-field request classes, so they never compare
      // equal to this one.
      return Equals(other as CurrentBetListDetailToS);
    }

    public bool Equals(CurrentBetListDetailToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing when ServiceId is Unspecified. Otherwise it writes tag 8 and the enum's int
    /// value.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    public void MergeFrom(CurrentBetListDetailToS other) {
      if (other == null) {
        return;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        ServiceId = other.ServiceId;
      }
    }

    /// <summary>
    /// Reads until the input ends. Repeated tag-8 records leave the last value, and other tags are
    /// skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Third request with the same single enum field 1 and tag 8. Its bytes are interchangeable with
  /// the two classes above.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CurrentBetListDetailExtToS : pb::IMessage<CurrentBetListDetailExtToS> {
    private static readonly pb::MessageParser<CurrentBetListDetailExtToS> _parser = new pb::MessageParser<CurrentBetListDetailExtToS>(() => new CurrentBetListDetailExtToS());
    
    public const int ServiceIdFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified;

    public static pb::MessageParser<CurrentBetListDetailExtToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 41 of the shared file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[41]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CurrentBetListDetailExtToS() {
    }

    public CurrentBetListDetailExtToS(CurrentBetListDetailExtToS other) : this() {
      serviceId_ = other.serviceId_;
    }

    public CurrentBetListDetailExtToS Clone() {
      return new CurrentBetListDetailExtToS(this);
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      // A different message class with an equal ServiceId still compares unequal, because the
      // as-cast returns null.
      return Equals(other as CurrentBetListDetailExtToS);
    }

    public bool Equals(CurrentBetListDetailExtToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Same wire form as the other two one-field requests: tag 8 plus the enum's varint, or nothing
    /// at Unspecified.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    /// <summary>
    /// A null other or an Unspecified ServiceId in other leaves this message unchanged.
    /// </summary>
    public void MergeFrom(CurrentBetListDetailExtToS other) {
      if (other == null) {
        return;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameTypeUnspecified) {
        ServiceId = other.ServiceId;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. Only tag 8 is kept, and the last occurrence wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}
