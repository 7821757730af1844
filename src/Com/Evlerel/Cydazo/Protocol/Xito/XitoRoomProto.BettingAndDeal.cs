/*
 * Defines four protobuf message classes for the Xito room protocol: BettingResultToC,
 * AutoBettingToC, AutoBettingDoneToS and DealCardToC. Each class pairs a shared static parser and
 * a descriptor lookup with field properties, value equality and hashing, binary output (WriteTo
 * plus CalculateSize) and two merge paths, one from another instance and one from a
 * CodedInputStream. A scalar field holding its default (0, 0L or false) is neither written,
 * counted in the size, nor copied on merge. A zero value is therefore indistinguishable on the
 * wire from an absent one. CalculateSize must match WriteTo byte for byte, because nested messages
 * are length-prefixed with that size.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
namespace Com.Evlerel.Cydazo.Protocol.Xito {
  #region Messages
  /// <summary>
  /// The message indicates the betting action is done.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BettingResultToC : pb::IMessage<BettingResultToC> {
    /// <summary>
    /// One parser is shared by all callers. Its factory builds a fresh empty instance for every
    /// parse, and MergeFrom(CodedInputStream) then fills that instance.
    /// </summary>
    private static readonly pb::MessageParser<BettingResultToC> _parser = new pb::MessageParser<BettingResultToC>(() => new BettingResultToC());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BettingResultToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position 18 in the file descriptor's message list. This index
      // must track the order of messages in that descriptor, or reflection and JSON formatting
      // would describe the wrong type.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BettingResultToC() {
    }

    /// <summary>
    /// Every field is a value type, so plain assignment yields a copy that shares nothing with the
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BettingResultToC(BettingResultToC other) : this() {
      retCode_ = other.retCode_;
      seatIndex_ = other.seatIndex_;
      bettingType_ = other.bettingType_;
      bettingMoney_ = other.bettingMoney_;
      totalBettingMoney_ = other.totalBettingMoney_;
      potMoney_ = other.potMoney_;
      gameMoney_ = other.gameMoney_;
      callMoney_ = other.callMoney_;
      nextCallMoney_ = other.nextCallMoney_;
      afkMonitor_ = other.afkMonitor_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BettingResultToC Clone() {
      return new BettingResultToC(this);
    }

    /// <summary>Field number for the "RetCode" field.</summary>
    public const int RetCodeFieldNumber = 1;
    /// <summary>
    /// Holds the value for field 1. Zero is the default and is never written, so a receiver reads 0
    /// whether the sender set 0 or left it unset.
    /// </summary>
    private int retCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    /// <summary>Field number for the "SeatIndex" field.</summary>
    public const int SeatIndexFieldNumber = 2;
    private int seatIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        seatIndex_ = value;
      }
    }

    /// <summary>Field number for the "BettingType" field.</summary>
    public const int BettingTypeFieldNumber = 3;
    private int bettingType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BettingType {
      get { return bettingType_; }
      set {
        bettingType_ = value;
      }
    }

    /// <summary>Field number for the "BettingMoney" field.</summary>
    public const int BettingMoneyFieldNumber = 4;
    private long bettingMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BettingMoney {
      get { return bettingMoney_; }
      set {
        bettingMoney_ = value;
      }
    }

    /// <summary>Field number for the "TotalBettingMoney" field.</summary>
    public const int TotalBettingMoneyFieldNumber = 5;
    private long totalBettingMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalBettingMoney {
      get { return totalBettingMoney_; }
      set {
        totalBettingMoney_ = value;
      }
    }

    /// <summary>Field number for the "PotMoney" field.</summary>
    public const int PotMoneyFieldNumber = 6;
    private long potMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PotMoney {
      get { return potMoney_; }
      set {
        potMoney_ = value;
      }
    }

    /// <summary>Field number for the "GameMoney" field.</summary>
    public const int GameMoneyFieldNumber = 7;
    private long gameMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GameMoney {
      get { return gameMoney_; }
      set {
        gameMoney_ = value;
      }
    }

    /// <summary>Field number for the "CallMoney" field.</summary>
    public const int CallMoneyFieldNumber = 8;
    private long callMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CallMoney {
      get { return callMoney_; }
      set {
        callMoney_ = value;
      }
    }

    /// <summary>Field number for the "NextCallMoney" field.</summary>
    public const int NextCallMoneyFieldNumber = 9;
    private long nextCallMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long NextCallMoney {
      get { return nextCallMoney_; }
      set {
        nextCallMoney_ = value;
      }
    }

    /// <summary>Field number for the "AfkMonitor" field.</summary>
    public const int AfkMonitorFieldNumber = 10;
    private bool afkMonitor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AfkMonitor {
      get { return afkMonitor_; }
      set {
        afkMonitor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for a different type or null input, and the typed overload reports
      // that as unequal.
      return Equals(other as BettingResultToC);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BettingResultToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A same-reference shortcut that skips the field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all ten fields in turn and returns false at the first mismatch.
      if (RetCode != other.RetCode) return false;
      if (SeatIndex != other.SeatIndex) return false;
      if (BettingType != other.BettingType) return false;
      if (BettingMoney != other.BettingMoney) return false;
      if (TotalBettingMoney != other.TotalBettingMoney) return false;
      if (PotMoney != other.PotMoney) return false;
      if (GameMoney != other.GameMoney) return false;
      if (CallMoney != other.CallMoney) return false;
      if (NextCallMoney != other.NextCallMoney) return false;
      if (AfkMonitor != other.AfkMonitor) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so a message with every field at
      // its default hashes to 1. Equal messages hash alike because Equals checks the same fields.
      int hash = 1;
      if (RetCode != 0) hash ^= RetCode.GetHashCode();
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      if (BettingType != 0) hash ^= BettingType.GetHashCode();
      if (BettingMoney != 0L) hash ^= BettingMoney.GetHashCode();
      if (TotalBettingMoney != 0L) hash ^= TotalBettingMoney.GetHashCode();
      if (PotMoney != 0L) hash ^= PotMoney.GetHashCode();
      if (GameMoney != 0L) hash ^= GameMoney.GetHashCode();
      if (CallMoney != 0L) hash ^= CallMoney.GetHashCode();
      if (NextCallMoney != 0L) hash ^= NextCallMoney.GetHashCode();
      if (AfkMonitor != false) hash ^= AfkMonitor.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the library's diagnostic formatter. It is meant for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, ORed with wire type 0 (varint). For
      // example, (1<<3)|0 = 8 for RetCode, and (10<<3)|0 = 80 for AfkMonitor, matching the cases
      // in MergeFrom.
      if (RetCode != 0) {
        output.WriteRawTag(8);
        // Int32 values go out as varints, and a negative value is sign-extended to 64 bits. A
        // RetCode of -1 therefore costs 10 bytes plus the tag byte.
        output.WriteInt32(RetCode);
      }
      if (SeatIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SeatIndex);
      }
      if (BettingType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BettingType);
      }
      if (BettingMoney != 0L) {
        output.WriteRawTag(32);
        // Int64 values are varints of 7 bits per byte. A BettingMoney of 300 needs 9 bits, so it
        // takes 2 bytes after the one-byte tag 32.
        output.WriteInt64(BettingMoney);
      }
      if (TotalBettingMoney != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(TotalBettingMoney);
      }
      if (PotMoney != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(PotMoney);
      }
      if (GameMoney != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(GameMoney);
      }
      if (CallMoney != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(CallMoney);
      }
      if (NextCallMoney != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(NextCallMoney);
      }
      if (AfkMonitor != false) {
        output.WriteRawTag(80);
        output.WriteBool(AfkMonitor);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field adds one tag byte, since every tag here is below 128, plus its varint
      // length. With RetCode 1 and BettingMoney 300 set, the size is (1+1)+(1+2) = 5.
      int size = 0;
      if (RetCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetCode);
      }
      if (SeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      if (BettingType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BettingType);
      }
      if (BettingMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BettingMoney);
      }
      if (TotalBettingMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalBettingMoney);
      }
      if (PotMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PotMoney);
      }
      if (GameMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameMoney);
      }
      if (CallMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CallMoney);
      }
      if (NextCallMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextCallMoney);
      }
      if (AfkMonitor != false) {
        // A bool is a one-byte varint, so a set AfkMonitor costs a fixed 2 bytes including its
        // tag.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BettingResultToC other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to zero or false.
      // For example, if PotMoney is 500 here and other has 0, PotMoney stays 500.
      if (other.RetCode != 0) {
        RetCode = other.RetCode;
      }
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
      }
      if (other.BettingType != 0) {
        BettingType = other.BettingType;
      }
      if (other.BettingMoney != 0L) {
        BettingMoney = other.BettingMoney;
      }
      if (other.TotalBettingMoney != 0L) {
        TotalBettingMoney = other.TotalBettingMoney;
      }
      if (other.PotMoney != 0L) {
        PotMoney = other.PotMoney;
      }
      if (other.GameMoney != 0L) {
        GameMoney = other.GameMoney;
      }
      if (other.CallMoney != 0L) {
        CallMoney = other.CallMoney;
      }
      if (other.NextCallMoney != 0L) {
        NextCallMoney = other.NextCallMoney;
      }
      if (other.AfkMonitor != false) {
        AfkMonitor = other.AfkMonitor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, or at the end of the current length limit when this
      // message is nested, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognised tags, including a known field number sent with a different wire type, are
          // skipped instead of failing the parse. The class keeps no store for them, so they are
          // dropped and not written back out.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once in the stream, each read overwrites the last, so
            // the final occurrence wins.
            RetCode = input.ReadInt32();
            break;
          }
          case 16: {
            SeatIndex = input.ReadInt32();
            break;
          }
          case 24: {
            BettingType = input.ReadInt32();
            break;
          }
          case 32: {
            BettingMoney = input.ReadInt64();
            break;
          }
          case 40: {
            TotalBettingMoney = input.ReadInt64();
            break;
          }
          case 48: {
            PotMoney = input.ReadInt64();
            break;
          }
          case 56: {
            GameMoney = input.ReadInt64();
            break;
          }
          case 64: {
            CallMoney = input.ReadInt64();
            break;
          }
          case 72: {
            NextCallMoney = input.ReadInt64();
            break;
          }
          case 80: {
            AfkMonitor = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// The object is AutoBettingInfos of out boss
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AutoBettingToC : pb::IMessage<AutoBettingToC> {
    /// <summary>
    /// A shared parser whose factory creates the empty instance that the stream merge fills.
    /// </summary>
    private static readonly pb::MessageParser<AutoBettingToC> _parser = new pb::MessageParser<AutoBettingToC>(() => new AutoBettingToC());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AutoBettingToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 19 in the file descriptor's message list. It must stay aligned with that list's
      // order.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AutoBettingToC() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AutoBettingToC(AutoBettingToC other) : this() {
      bossSeatIndex_ = other.bossSeatIndex_;
      // The list is cloned so that the copy and the source do not share one RepeatedField, and
      // later Add or Remove on either stays separate.
      autobettingInfo_ = other.autobettingInfo_.Clone();
      matchNo_ = other.matchNo_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AutoBettingToC Clone() {
      return new AutoBettingToC(this);
    }

    /// <summary>Field number for the "BossSeatIndex" field.</summary>
    public const int BossSeatIndexFieldNumber = 1;
    private int bossSeatIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BossSeatIndex {
      get { return bossSeatIndex_; }
      set {
        bossSeatIndex_ = value;
      }
    }

    /// <summary>Field number for the "AutobettingInfo" field.</summary>
    public const int AutobettingInfoFieldNumber = 2;
    /// <summary>
    /// The element codec uses tag 18, which is (2&lt;&lt;3)|2, field 2 with the length-delimited
    /// wire type. Each list entry is written as its own tag, length and body.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.AutoBettingInfo> _repeated_autobettingInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Common.AutoBettingInfo.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so it is never null. Callers change it in place
    /// through AutobettingInfo.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.AutoBettingInfo> autobettingInfo_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.AutoBettingInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.AutoBettingInfo> AutobettingInfo {
      get { return autobettingInfo_; }
    }

    /// <summary>Field number for the "MatchNo" field.</summary>
    public const int MatchNoFieldNumber = 3;
    private long matchNo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MatchNo {
      get { return matchNo_; }
      set {
        matchNo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AutoBettingToC);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AutoBettingToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BossSeatIndex != other.BossSeatIndex) return false;
      // List equality is element by element and depends on order, so the same entries in a
      // different order compare unequal.
      if(!autobettingInfo_.Equals(other.autobettingInfo_)) return false;
      if (MatchNo != other.MatchNo) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BossSeatIndex != 0) hash ^= BossSeatIndex.GetHashCode();
      // The list hash is mixed in every time, even for an empty list, unlike the scalar fields,
      // which are skipped at their defaults.
      hash ^= autobettingInfo_.GetHashCode();
      if (MatchNo != 0L) hash ^= MatchNo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BossSeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BossSeatIndex);
      }
      // An empty list writes nothing. Fields still go out in number order 1, 2, 3.
      autobettingInfo_.WriteTo(output, _repeated_autobettingInfo_codec);
      if (MatchNo != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(MatchNo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BossSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossSeatIndex);
      }
      // Adds, for each element, one tag byte, the varint length prefix and the element's own size.
      size += autobettingInfo_.CalculateSize(_repeated_autobettingInfo_codec);
      if (MatchNo != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MatchNo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AutoBettingToC other) {
      if (other == null) {
        return;
      }
      if (other.BossSeatIndex != 0) {
        BossSeatIndex = other.BossSeatIndex;
      }
      // Repeated entries are appended, not replaced. Merging 3 entries into a list of 2 leaves 5.
      autobettingInfo_.Add(other.autobettingInfo_);
      if (other.MatchNo != 0L) {
        MatchNo = other.MatchNo;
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
            BossSeatIndex = input.ReadInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 adds one element, so entries scattered through the stream
            // all end up in the list in arrival order.
            autobettingInfo_.AddEntriesFrom(input, _repeated_autobettingInfo_codec);
            break;
          }
          case 24: {
            MatchNo = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// The object is notification of auto bettingDone of boss.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AutoBettingDoneToS : pb::IMessage<AutoBettingDoneToS> {
    /// <summary>
    /// Shares one parser across callers. Parsing consumes and discards any fields, because the
    /// message declares none.
    /// </summary>
    private static readonly pb::MessageParser<AutoBettingDoneToS> _parser = new pb::MessageParser<AutoBettingDoneToS>(() => new AutoBettingDoneToS());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AutoBettingDoneToS> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 20 in the file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AutoBettingDoneToS() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AutoBettingDoneToS(AutoBettingDoneToS other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AutoBettingDoneToS Clone() {
      return new AutoBettingDoneToS(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AutoBettingDoneToS);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AutoBettingDoneToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A constant hash, consistent with Equals treating all instances as equal.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so a serialized AutoBettingDoneToS is zero bytes long, matching
    /// CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AutoBettingDoneToS other) {
      // Nothing is copied, since there are no fields. A null argument is simply ignored.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop still walks the whole input and skips every field, so a payload carrying extra
      // fields parses without error and yields an empty message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  /// <summary>
  /// the message is notification of dealing card on each player.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DealCardToC : pb::IMessage<DealCardToC> {
    /// <summary>
    /// A shared parser whose factory creates the empty instance that the stream merge fills.
    /// </summary>
    private static readonly pb::MessageParser<DealCardToC> _parser = new pb::MessageParser<DealCardToC>(() => new DealCardToC());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DealCardToC> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 21 in the file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DealCardToC() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DealCardToC(DealCardToC other) : this() {
      roomState_ = other.roomState_;
      // The card list is cloned so that the copy and the source hold separate RepeatedField
      // instances.
      dealCardInfos_ = other.dealCardInfos_.Clone();
      // The nested HandstrengthInfo is cloned only when present, so a null in the source stays
      // null in the copy.
      HandstrengthInfo = other.handstrengthInfo_ != null ? other.HandstrengthInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DealCardToC Clone() {
      return new DealCardToC(this);
    }

    /// <summary>Field number for the "RoomState" field.</summary>
    public const int RoomStateFieldNumber = 1;
    private int roomState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoomState {
      get { return roomState_; }
      set {
        roomState_ = value;
      }
    }

    /// <summary>Field number for the "DealCardInfos" field.</summary>
    public const int DealCardInfosFieldNumber = 2;
    /// <summary>
    /// Tag 18, which is (2&lt;&lt;3)|2, field 2 with the length-delimited wire type. Each
    /// PairOfIndexAndCard is framed separately.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard> _repeated_dealCardInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard> dealCardInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.PairOfIndexAndCard> DealCardInfos {
      get { return dealCardInfos_; }
    }

    /// <summary>Field number for the "HandstrengthInfo" field.</summary>
    public const int HandstrengthInfoFieldNumber = 3;
    /// <summary>
    /// A singular nested message in which null means absent. Unlike the lists, it has a setter and
    /// may be replaced or cleared.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo handstrengthInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo HandstrengthInfo {
      get { return handstrengthInfo_; }
      set {
        handstrengthInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DealCardToC);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DealCardToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomState != other.RoomState) return false;
      if(!dealCardInfos_.Equals(other.dealCardInfos_)) return false;
      // object.Equals treats two nulls as equal and a single null as unequal. Otherwise it defers
      // to HandStrengthInfo's own Equals.
      if (!object.Equals(HandstrengthInfo, other.HandstrengthInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RoomState != 0) hash ^= RoomState.GetHashCode();
      hash ^= dealCardInfos_.GetHashCode();
      // The nested message joins the hash only when present, mirroring the null handling in
      // Equals.
      if (handstrengthInfo_ != null) hash ^= HandstrengthInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomState != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RoomState);
      }
      dealCardInfos_.WriteTo(output, _repeated_dealCardInfos_codec);
      if (handstrengthInfo_ != null) {
        // Tag 26 is (3<<3)|2. WriteMessage emits a length prefix and then the body, so a present
        // but empty HandstrengthInfo still costs 2 bytes, unlike null, which costs none.
        output.WriteRawTag(26);
        output.WriteMessage(HandstrengthInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoomState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomState);
      }
      size += dealCardInfos_.CalculateSize(_repeated_dealCardInfos_codec);
      if (handstrengthInfo_ != null) {
        // Adds one tag byte, and ComputeMessageSize covers the length prefix and the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HandstrengthInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DealCardToC other) {
      if (other == null) {
        return;
      }
      if (other.RoomState != 0) {
        RoomState = other.RoomState;
      }
      dealCardInfos_.Add(other.dealCardInfos_);
      // The nested message is merged field by field into this instance's own object instead of
      // taking other's reference. An empty target is created first, so the two messages never
      // share a HandStrengthInfo.
      if (other.handstrengthInfo_ != null) {
        if (handstrengthInfo_ == null) {
          handstrengthInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo();
        }
        HandstrengthInfo.MergeFrom(other.HandstrengthInfo);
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
            RoomState = input.ReadInt32();
            break;
          }
          case 18: {
            dealCardInfos_.AddEntriesFrom(input, _repeated_dealCardInfos_codec);
            break;
          }
          case 26: {
            // Repeated occurrences of field 3 merge into the same nested instance instead of
            // replacing it. Later fields add to or override earlier ones under the nested
            // message's merge rules.
            if (handstrengthInfo_ == null) {
              handstrengthInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.HandStrengthInfo();
            }
            // ReadMessage reads the length prefix and limits input to that many bytes, so the
            // nested message's ReadTag loop sees 0 at its end and control returns here.
            input.ReadMessage(handstrengthInfo_);
            break;
          }
        }
      }
    }
  }

  #endregion

}
