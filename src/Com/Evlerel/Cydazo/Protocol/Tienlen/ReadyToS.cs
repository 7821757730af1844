/*
 * Defines five protobuf messages for a Tien Len room protocol, each implementing IMessage so the
 * Google.Protobuf runtime can parse, serialize, clone, compare and print it. Every class exposes a
 * shared static parser whose factory makes an empty instance that MergeFrom(CodedInputStream) then
 * fills. Each class also exposes a descriptor looked up by index (15 to 19) in
 * TienLenRoomProtoReflection. Serialization follows proto3 rules: a field holding its default
 * value (0, false or RetOk) is not written, not hashed and not copied by a merge. WriteTo and
 * CalculateSize must test the same conditions so the size computed in advance matches the bytes
 * written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Tienlen {

  #region Messages
  /// <summary>
  /// ReadyToS has no fields, so it always serializes to zero bytes, any two non-null instances are
  /// equal, and every instance hashes to 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ReadyToS : pb::IMessage<ReadyToS>
  {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance for each parse, which MergeFrom
    /// then fills from the input stream.
    /// </summary>
    private static readonly pb::MessageParser<ReadyToS> _parser = new pb::MessageParser<ReadyToS>(() => new ReadyToS());
    public static pb::MessageParser<ReadyToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 15 must match this message's position in the reflection descriptor's message list;
      // the five classes here use indexes 15 through 19 in order.
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReadyToS() {
    }

    public ReadyToS(ReadyToS other) : this() {
    }

    public ReadyToS Clone() {
      return new ReadyToS(this);
    }

    public override bool Equals(object other) {
      return Equals(other as ReadyToS);
    }

    public bool Equals(ReadyToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // No fields to compare, so reaching here means equal.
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

    public void MergeFrom(ReadyToS other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Every tag falls to default,
      // where SkipLastField reads past the value, so any field a sender includes is discarded
      // because this class has no place to store it.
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
  /// ResumedGameToS is another field-less message; it behaves exactly like ReadyToS, with equality,
  /// hash, size and parsing all trivial.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ResumedGameToS : pb::IMessage<ResumedGameToS>
  {
    private static readonly pb::MessageParser<ResumedGameToS> _parser = new pb::MessageParser<ResumedGameToS>(() => new ResumedGameToS());
    public static pb::MessageParser<ResumedGameToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ResumedGameToS() {
    }

    public ResumedGameToS(ResumedGameToS other) : this() {
    }

    public ResumedGameToS Clone() {
      return new ResumedGameToS(this);
    }

    public override bool Equals(object other) {
      return Equals(other as ResumedGameToS);
    }

    public bool Equals(ResumedGameToS other) {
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

    public void MergeFrom(ResumedGameToS other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // As in ReadyToS, every incoming field is skipped and nothing is kept.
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
  /// ResumedGameToC carries a result code and a seat index. A value equal to its default (RetOk or
  /// 0) is omitted on the wire, so the reader cannot tell it apart from one that was never set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ResumedGameToC : pb::IMessage<ResumedGameToC>
  {
    private static readonly pb::MessageParser<ResumedGameToC> _parser = new pb::MessageParser<ResumedGameToC>(() => new ResumedGameToC());
    public static pb::MessageParser<ResumedGameToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ResumedGameToC() {
    }

    public ResumedGameToC(ResumedGameToC other) : this() {
      // Both fields are plain values, so copying them directly makes the clone fully independent.
      retCode_ = other.retCode_;
      seatIndex_ = other.seatIndex_;
    }

    public ResumedGameToC Clone() {
      return new ResumedGameToC(this);
    }

    /// <summary>Field number for the "retCode" field.</summary>
    public const int RetCodeFieldNumber = 1;
    /// <summary>
    /// RetOk is enum value 0, the proto3 default, so a new instance already reports success until
    /// RetCode is set to something else.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToC.Types.eRetCode retCode_ = global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToC.Types.eRetCode.RetOk;
    public global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToC.Types.eRetCode RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    /// <summary>Field number for the "seatIndex" field.</summary>
    public const int SeatIndexFieldNumber = 2;
    private int seatIndex_;
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        seatIndex_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ResumedGameToC);
    }

    public bool Equals(ResumedGameToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field, so two separately parsed messages with the same values are equal.
      if (RetCode != other.RetCode) return false;
      if (SeatIndex != other.SeatIndex) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields change the hash, matching the serialization rule. For example,
      // RetFail with SeatIndex 0 hashes to 1 XOR the hash of RetFail.
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToC.Types.eRetCode.RetOk) hash ^= RetCode.GetHashCode();
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToC.Types.eRetCode.RetOk) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RetCode);
      }
      if (SeatIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SeatIndex);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToC.Types.eRetCode.RetOk) {
        // Each field present costs one tag byte plus its varint length. For example, RetFail (1)
        // with SeatIndex 3 gives 2 + 2 = 4 bytes. A negative SeatIndex takes 10 value bytes
        // because int32 is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
      }
      if (SeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      return size;
    }

    public void MergeFrom(ResumedGameToC other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a message whose RetCode is RetOk leaves this
      // RetCode unchanged. A merge can never reset a field to its default.
      if (other.RetCode != global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToC.Types.eRetCode.RetOk) {
        RetCode = other.RetCode;
      }
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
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
            // The raw number is cast to the enum without a range check, so an unknown number such
            // as 5 is kept as is rather than rejected. If a tag repeats, the last value read wins.
            retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Tienlen.ResumedGameToC.Types.eRetCode) input.ReadEnum();
            break;
          }
          case 16: {
            SeatIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ResumedGameToC message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// eRetCode has two values. OriginalName keeps the proto spelling for reflection and JSON
      /// output.
      /// </summary>
      public enum eRetCode {
        [pbr::OriginalName("RET_OK")] RetOk = 0,
        [pbr::OriginalName("RET_FAIL")] RetFail = 1,
      }

    }
    #endregion

  }

  /// <summary>
  /// TienLenSelectCardToS carries one integer card index, which is omitted from the wire when it is
  /// 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TienLenSelectCardToS : pb::IMessage<TienLenSelectCardToS>
  {
    private static readonly pb::MessageParser<TienLenSelectCardToS> _parser = new pb::MessageParser<TienLenSelectCardToS>(() => new TienLenSelectCardToS());
    public static pb::MessageParser<TienLenSelectCardToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TienLenSelectCardToS() {
    }

    public TienLenSelectCardToS(TienLenSelectCardToS other) : this() {
      // Copies the single value field; the new object shares nothing with the source.
      cardIndex_ = other.cardIndex_;
    }

    public TienLenSelectCardToS Clone() {
      return new TienLenSelectCardToS(this);
    }

    /// <summary>Field number for the "cardIndex" field.</summary>
    public const int CardIndexFieldNumber = 1;
    private int cardIndex_;
    public int CardIndex {
      get { return cardIndex_; }
      set {
        cardIndex_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TienLenSelectCardToS);
    }

    public bool Equals(TienLenSelectCardToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CardIndex != other.CardIndex) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A CardIndex of 0 leaves the hash at 1, the same as an empty message.
      if (CardIndex != 0) hash ^= CardIndex.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Since 0 is not written, a receiver that reads an empty message sees CardIndex 0, the same
      // as if 0 had been sent.
      if (CardIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CardIndex);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CardIndex != 0) {
        // One tag byte plus the varint length, for example CardIndex 5 takes 2 bytes and CardIndex
        // 300 takes 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CardIndex);
      }
      return size;
    }

    public void MergeFrom(TienLenSelectCardToS other) {
      if (other == null) {
        return;
      }
      // A source CardIndex of 0 never overwrites a non-zero value already held.
      if (other.CardIndex != 0) {
        CardIndex = other.CardIndex;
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
            // If tag 8 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            CardIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// TienLenTimeOutExitToS carries two boolean flags, fields 1 and 2, and only true values reach
  /// the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TienLenTimeOutExitToS : pb::IMessage<TienLenTimeOutExitToS>
  {
    private static readonly pb::MessageParser<TienLenTimeOutExitToS> _parser = new pb::MessageParser<TienLenTimeOutExitToS>(() => new TienLenTimeOutExitToS());
    public static pb::MessageParser<TienLenTimeOutExitToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomProtoReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TienLenTimeOutExitToS() {
    }

    public TienLenTimeOutExitToS(TienLenTimeOutExitToS other) : this() {
      // Both flags are copied as plain values.
      isTimeOutExit_ = other.isTimeOutExit_;
      isAFK_ = other.isAFK_;
    }

    public TienLenTimeOutExitToS Clone() {
      return new TienLenTimeOutExitToS(this);
    }

    /// <summary>Field number for the "isTimeOutExit" field.</summary>
    public const int IsTimeOutExitFieldNumber = 1;
    private bool isTimeOutExit_;
    public bool IsTimeOutExit {
      get { return isTimeOutExit_; }
      set {
        isTimeOutExit_ = value;
      }
    }

    /// <summary>Field number for the "isAFK" field.</summary>
    public const int IsAFKFieldNumber = 2;
    private bool isAFK_;
    public bool IsAFK {
      get { return isAFK_; }
      set {
        isAFK_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TienLenTimeOutExitToS);
    }

    public bool Equals(TienLenTimeOutExitToS other) {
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
      // Only true flags alter the hash, so an instance with both flags false hashes to 1.
      if (IsTimeOutExit != false) hash ^= IsTimeOutExit.GetHashCode();
      if (IsAFK != false) hash ^= IsAFK.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 marks field 1 as a varint; tag 16 marks field 2 the same way. A true flag is written
      // as one value byte.
      if (IsTimeOutExit != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsTimeOutExit);
      }
      if (IsAFK != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsAFK);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (IsTimeOutExit != false) {
        // A true flag always costs one tag byte plus one value byte. Both flags true gives 4
        // bytes, one true gives 2, and both false gives 0.
        size += 1 + 1;
      }
      if (IsAFK != false) {
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(TienLenTimeOutExitToS other) {
      if (other == null) {
        return;
      }
      // Merging can set a flag to true but never back to false, because false is the default and
      // is skipped.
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
            // ReadBool treats any non-zero varint as true. A repeated tag overwrites the earlier
            // value.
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
