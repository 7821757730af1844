/*
 * Defines four protocol buffer message types for an over-under mini game. The first is a per-game
 * result made of money figures and identifiers. The second is a history request that carries only
 * a game type, and the third is its reply, which holds two lists of nested records. The fourth is
 * the win-streak record used in the reply's second list. Each class pairs its fields with WriteTo,
 * CalculateSize and two MergeFrom overloads that follow proto3 wire rules, so a field at its
 * default (zero, empty string or SLOT) is never written and never overwrites on merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>
  /// Carries nine fields: seven int64 values, two strings and a MiniGameType, under field numbers 1
  /// through 9.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class OverUnderResult : pb::IMessage<OverUnderResult>
  {
    /// <summary>
    /// One shared parser creates empty instances through the default constructor and fills them
    /// with MergeFrom(CodedInputStream); Parser.ParseFrom is the usual entry point for decoding
    /// bytes.
    /// </summary>
    private static readonly pb::MessageParser<OverUnderResult> _parser = new pb::MessageParser<OverUnderResult>(() => new OverUnderResult());
    public static pb::MessageParser<OverUnderResult> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 31 is this message's position in the descriptor list of the file's reflection class;
      // reordering messages there would make this and the neighbouring indices 32 to 34 point at
      // the wrong types.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[31]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public OverUnderResult() {
    }

    /// <summary>
    /// Copies each field; the two strings are shared by reference, which is harmless because
    /// strings are immutable, so copy and original can still be changed independently.
    /// </summary>
    public OverUnderResult(OverUnderResult other) : this() {
      gameNo_ = other.gameNo_;
      changeMoney_ = other.changeMoney_;
      cydazoId_ = other.cydazoId_;
      currentMoney_ = other.currentMoney_;
      refundMoney_ = other.refundMoney_;
      totalWinLoseMoney_ = other.totalWinLoseMoney_;
      totalActualBetMoney_ = other.totalActualBetMoney_;
      serviceId_ = other.serviceId_;
      result_ = other.result_;
    }

    public OverUnderResult Clone() {
      return new OverUnderResult(this);
    }

    /// <summary>
    /// Field numbers are part of the wire format: a field's tag is (number &lt;&lt; 3) | wire type,
    /// so field 1 as a varint gives tag 8, and changing a number breaks compatibility with existing
    /// senders.
    /// </summary>
    public const int GameNoFieldNumber = 1;
    private long gameNo_;
    public long GameNo {
      get { return gameNo_; }
      set {
        gameNo_ = value;
      }
    }

    public const int ChangeMoneyFieldNumber = 2;
    private long changeMoney_;
    public long ChangeMoney {
      get { return changeMoney_; }
      set {
        changeMoney_ = value;
      }
    }

    public const int CydazoIdFieldNumber = 3;
    private string cydazoId_ = "";
    public string CydazoId {
      get { return cydazoId_; }
      set {
        // Null is rejected with ArgumentNullException; the empty string is the unset value and is
        // what a new instance holds.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CurrentMoneyFieldNumber = 4;
    private long currentMoney_;
    public long CurrentMoney {
      get { return currentMoney_; }
      set {
        currentMoney_ = value;
      }
    }

    public const int RefundMoneyFieldNumber = 5;
    private long refundMoney_;
    public long RefundMoney {
      get { return refundMoney_; }
      set {
        refundMoney_ = value;
      }
    }

    public const int TotalWinLoseMoneyFieldNumber = 6;
    private long totalWinLoseMoney_;
    public long TotalWinLoseMoney {
      get { return totalWinLoseMoney_; }
      set {
        totalWinLoseMoney_ = value;
      }
    }

    public const int TotalActualBetMoneyFieldNumber = 7;
    private long totalActualBetMoney_;
    public long TotalActualBetMoney {
      get { return totalActualBetMoney_; }
      set {
        totalActualBetMoney_ = value;
      }
    }

    public const int ServiceIdFieldNumber = 8;
    /// <summary>
    /// SLOT is the value this class treats as unset: it is never written, hashed or merged, so a
    /// receiver cannot tell an explicit SLOT from an absent field.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public const int ResultFieldNumber = 9;
    private string result_ = "";
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as OverUnderResult);
    }

    public bool Equals(OverUnderResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field, defaults included; strings are compared by value, so equal contents
      // in different string objects still match.
      if (GameNo != other.GameNo) return false;
      if (ChangeMoney != other.ChangeMoney) return false;
      if (CydazoId != other.CydazoId) return false;
      if (CurrentMoney != other.CurrentMoney) return false;
      if (RefundMoney != other.RefundMoney) return false;
      if (TotalWinLoseMoney != other.TotalWinLoseMoney) return false;
      if (TotalActualBetMoney != other.TotalActualBetMoney) return false;
      if (ServiceId != other.ServiceId) return false;
      if (Result != other.Result) return false;
      return true;
    }

    public override int GetHashCode() {
      // Fields at their default are left out of the XOR so two equal messages always hash alike;
      // because XOR is used, two fields with the same hash cancel each other, which only raises
      // collisions.
      int hash = 1;
      if (GameNo != 0L) hash ^= GameNo.GetHashCode();
      if (ChangeMoney != 0L) hash ^= ChangeMoney.GetHashCode();
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (CurrentMoney != 0L) hash ^= CurrentMoney.GetHashCode();
      if (RefundMoney != 0L) hash ^= RefundMoney.GetHashCode();
      if (TotalWinLoseMoney != 0L) hash ^= TotalWinLoseMoney.GetHashCode();
      if (TotalActualBetMoney != 0L) hash ^= TotalActualBetMoney.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) hash ^= ServiceId.GetHashCode();
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Produces a JSON rendering for logs and debugging, not a wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order and only when non-default. For example, GameNo
      // 300 writes tag byte 8 followed by the two-byte varint AC 02.
      if (GameNo != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(GameNo);
      }
      if (ChangeMoney != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(ChangeMoney);
      }
      if (CydazoId.Length != 0) {
        // Tag 26 is field 3 with wire type 2: a length prefix followed by the UTF-8 bytes of the
        // string.
        output.WriteRawTag(26);
        output.WriteString(CydazoId);
      }
      if (CurrentMoney != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(CurrentMoney);
      }
      if (RefundMoney != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(RefundMoney);
      }
      if (TotalWinLoseMoney != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(TotalWinLoseMoney);
      }
      if (TotalActualBetMoney != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(TotalActualBetMoney);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) {
        output.WriteRawTag(64);
        // The enum goes out as its integer value encoded as a varint.
        output.WriteEnum((int) ServiceId);
      }
      if (Result.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Result);
      }
    }

    public int CalculateSize() {
      // Must mirror WriteTo exactly: each present field costs one tag byte (every field number
      // here is below 16) plus its value size. For example, GameNo 300 with CydazoId "ab" gives
      // (1+2)+(1+1+2) = 7 bytes, and a negative int64 always takes ten value bytes.
      int size = 0;
      if (GameNo != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameNo);
      }
      if (ChangeMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeMoney);
      }
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (CurrentMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurrentMoney);
      }
      if (RefundMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RefundMoney);
      }
      if (TotalWinLoseMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalWinLoseMoney);
      }
      if (TotalActualBetMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalActualBetMoney);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      return size;
    }

    public void MergeFrom(OverUnderResult other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source fields overwrite, so merging can never reset a field to zero,
      // empty or SLOT; to clear a value, assign it directly.
      if (other.GameNo != 0L) {
        GameNo = other.GameNo;
      }
      if (other.ChangeMoney != 0L) {
        ChangeMoney = other.ChangeMoney;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.CurrentMoney != 0L) {
        CurrentMoney = other.CurrentMoney;
      }
      if (other.RefundMoney != 0L) {
        RefundMoney = other.RefundMoney;
      }
      if (other.TotalWinLoseMoney != 0L) {
        TotalWinLoseMoney = other.TotalWinLoseMoney;
      }
      if (other.TotalActualBetMoney != 0L) {
        TotalActualBetMoney = other.TotalActualBetMoney;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) {
        ServiceId = other.ServiceId;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; a scalar tag seen twice is
      // assigned twice, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, which includes a known field number arriving
            // with a different wire type, since the switch matches the whole tag; re-serializing
            // the message drops them.
            input.SkipLastField();
            break;
          case 8: {
            GameNo = input.ReadInt64();
            break;
          }
          case 16: {
            ChangeMoney = input.ReadInt64();
            break;
          }
          case 26: {
            CydazoId = input.ReadString();
            break;
          }
          case 32: {
            CurrentMoney = input.ReadInt64();
            break;
          }
          case 40: {
            RefundMoney = input.ReadInt64();
            break;
          }
          case 48: {
            TotalWinLoseMoney = input.ReadInt64();
            break;
          }
          case 56: {
            TotalActualBetMoney = input.ReadInt64();
            break;
          }
          case 64: {
            // The enum is stored straight into the backing field; a number with no named
            // MiniGameType value is kept as the cast integer and written back unchanged.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 74: {
            Result = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with a single field, the service type; with ServiceId left at SLOT it serializes to
  /// zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MyHistoryBetToS : pb::IMessage<MyHistoryBetToS>
  {
    private static readonly pb::MessageParser<MyHistoryBetToS> _parser = new pb::MessageParser<MyHistoryBetToS>(() => new MyHistoryBetToS());
    public static pb::MessageParser<MyHistoryBetToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[32]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MyHistoryBetToS() {
    }

    /// <summary>
    /// Only one field to copy, and an enum copy is a plain value copy.
    /// </summary>
    public MyHistoryBetToS(MyHistoryBetToS other) : this() {
      serviceId_ = other.serviceId_;
    }

    public MyHistoryBetToS Clone() {
      return new MyHistoryBetToS(this);
    }

    public const int ServiceIdFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MyHistoryBetToS);
    }

    public bool Equals(MyHistoryBetToS other) {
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
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty message is valid: with SLOT nothing is written and CalculateSize returns 0.
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) {
        // A non-SLOT value costs one tag byte plus the varint length of its number, for example 2
        // bytes in total for any number from 1 to 127.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    public void MergeFrom(MyHistoryBetToS other) {
      if (other == null) {
        return;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) {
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
          case 8: {
            // As in OverUnderResult, an unnamed enum number is kept as its cast integer rather
            // than rejected.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply that pairs the service type with two lists; both lists are readonly, never null, and
  /// empty on a new instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MyHistoryBetToC : pb::IMessage<MyHistoryBetToC>
  {
    private static readonly pb::MessageParser<MyHistoryBetToC> _parser = new pb::MessageParser<MyHistoryBetToC>(() => new MyHistoryBetToC());
    public static pb::MessageParser<MyHistoryBetToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[33]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MyHistoryBetToC() {
    }

    public MyHistoryBetToC(MyHistoryBetToC other) : this() {
      // The lists are cloned rather than shared, so adding to or removing from the copy's lists
      // does not change the original's.
      historyList_ = other.historyList_.Clone();
      serviceId_ = other.serviceId_;
      winStreakList_ = other.winStreakList_.Clone();
    }

    public MyHistoryBetToC Clone() {
      return new MyHistoryBetToC(this);
    }

    public const int HistoryListFieldNumber = 1;
    /// <summary>
    /// Codec for tag 10 (field 1, length-delimited): each list entry is written as its own tag,
    /// length and nested message bytes, and is read back through MyHistoryBetDetail.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.MyHistoryBetDetail> _repeated_historyList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.MyHistoryBetDetail.Parser);
    /// <summary>
    /// There is no setter; callers change the contents through Add, Clear and the other list
    /// operations instead of replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MyHistoryBetDetail> historyList_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MyHistoryBetDetail>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MyHistoryBetDetail> HistoryList {
      get { return historyList_; }
    }

    public const int ServiceIdFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public const int WinStreakListFieldNumber = 3;
    /// <summary>
    /// Codec for tag 26 (field 3, length-delimited), decoding each entry with
    /// WinStreakHistory.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.WinStreakHistory> _repeated_winStreakList_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Evlerel.Cydazo.Protocol.Common.WinStreakHistory.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.WinStreakHistory> winStreakList_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.WinStreakHistory>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.WinStreakHistory> WinStreakList {
      get { return winStreakList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as MyHistoryBetToC);
    }

    public bool Equals(MyHistoryBetToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality is element by element in order, so the same entries in a different order
      // make the messages unequal.
      if(!historyList_.Equals(other.historyList_)) return false;
      if (ServiceId != other.ServiceId) return false;
      if(!winStreakList_.Equals(other.winStreakList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Lists are hashed unconditionally; an empty list still mixes in a fixed value, which keeps
      // equal messages hashing alike.
      hash ^= historyList_.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) hash ^= ServiceId.GetHashCode();
      hash ^= winStreakList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tagged record per element and nothing for an empty list; history, service and
      // streaks are emitted in field-number order.
      historyList_.WriteTo(output, _repeated_historyList_codec);
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ServiceId);
      }
      winStreakList_.WriteTo(output, _repeated_winStreakList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // Each list's size sums, for every element, the tag byte, the length prefix and the nested
      // body.
      size += historyList_.CalculateSize(_repeated_historyList_codec);
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      size += winStreakList_.CalculateSize(_repeated_winStreakList_codec);
      return size;
    }

    public void MergeFrom(MyHistoryBetToC other) {
      if (other == null) {
        return;
      }
      // Lists are appended, not replaced: merging a source with 3 history entries into a message
      // that has 2 leaves 5, while ServiceId still follows the non-default rule.
      historyList_.Add(other.historyList_);
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.SLOT) {
        ServiceId = other.ServiceId;
      }
      winStreakList_.Add(other.winStreakList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 adds one entry, so entries spread across the input
            // accumulate in arrival order.
            historyList_.AddEntriesFrom(input, _repeated_historyList_codec);
            break;
          }
          case 16: {
            // Only the service type is overwritten when repeated; the two lists keep growing.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 26: {
            winStreakList_.AddEntriesFrom(input, _repeated_winStreakList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Record of one win streak, with a string, an int32 count and three int64 values; it is decoded
  /// as an element of MyHistoryBetToC's second list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class WinStreakHistory : pb::IMessage<WinStreakHistory>
  {
    private static readonly pb::MessageParser<WinStreakHistory> _parser = new pb::MessageParser<WinStreakHistory>(() => new WinStreakHistory());
    public static pb::MessageParser<WinStreakHistory> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[34]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WinStreakHistory() {
    }

    /// <summary>
    /// All five fields are immutable strings or value types, so this copy fully separates the two
    /// instances.
    /// </summary>
    public WinStreakHistory(WinStreakHistory other) : this() {
      cydazoId_ = other.cydazoId_;
      winStreak_ = other.winStreak_;
      reward_ = other.reward_;
      logDate_ = other.logDate_;
      gameNo_ = other.gameNo_;
    }

    public WinStreakHistory Clone() {
      return new WinStreakHistory(this);
    }

    public const int CydazoIdFieldNumber = 1;
    private string cydazoId_ = "";
    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int WinStreakFieldNumber = 2;
    /// <summary>
    /// Int32 on the wire, but a negative value is sign-extended to 64 bits and so always takes ten
    /// bytes.
    /// </summary>
    private int winStreak_;
    public int WinStreak {
      get { return winStreak_; }
      set {
        winStreak_ = value;
      }
    }

    public const int RewardFieldNumber = 3;
    private long reward_;
    public long Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    public const int LogDateFieldNumber = 4;
    private long logDate_;
    public long LogDate {
      get { return logDate_; }
      set {
        logDate_ = value;
      }
    }

    public const int GameNoFieldNumber = 5;
    private long gameNo_;
    public long GameNo {
      get { return gameNo_; }
      set {
        gameNo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as WinStreakHistory);
    }

    public bool Equals(WinStreakHistory other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      if (WinStreak != other.WinStreak) return false;
      if (Reward != other.Reward) return false;
      if (LogDate != other.LogDate) return false;
      if (GameNo != other.GameNo) return false;
      return true;
    }

    public override int GetHashCode() {
      // Same default-skipping XOR scheme as the other classes, keeping the hash consistent with
      // Equals.
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (WinStreak != 0) hash ^= WinStreak.GetHashCode();
      if (Reward != 0L) hash ^= Reward.GetHashCode();
      if (LogDate != 0L) hash ^= LogDate.GetHashCode();
      if (GameNo != 0L) hash ^= GameNo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags are 10, 16, 24, 32 and 40 for fields 1 to 5; only the string uses wire type 2, the rest
    /// are varints.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (WinStreak != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WinStreak);
      }
      if (Reward != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Reward);
      }
      if (LogDate != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(LogDate);
      }
      if (GameNo != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(GameNo);
      }
    }

    /// <summary>
    /// For example, WinStreak 5 with Reward 1000 gives (1+1)+(1+2) = 5 bytes, since 1000 needs a
    /// two-byte varint.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (WinStreak != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinStreak);
      }
      if (Reward != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Reward);
      }
      if (LogDate != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LogDate);
      }
      if (GameNo != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameNo);
      }
      return size;
    }

    /// <summary>
    /// A zero count or zero value in the source never overwrites a non-zero one here.
    /// </summary>
    public void MergeFrom(WinStreakHistory other) {
      if (other == null) {
        return;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.WinStreak != 0) {
        WinStreak = other.WinStreak;
      }
      if (other.Reward != 0L) {
        Reward = other.Reward;
      }
      if (other.LogDate != 0L) {
        LogDate = other.LogDate;
      }
      if (other.GameNo != 0L) {
        GameNo = other.GameNo;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same loop as the other parsers: fields may arrive in any order, later values replace
      // earlier ones, and unknown tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            CydazoId = input.ReadString();
            break;
          }
          case 16: {
            WinStreak = input.ReadInt32();
            break;
          }
          case 24: {
            Reward = input.ReadInt64();
            break;
          }
          case 32: {
            LogDate = input.ReadInt64();
            break;
          }
          case 40: {
            GameNo = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
