/*
 * Defines seven protocol-buffer message classes for room exit, seat disconnect, viewer count and
 * emoticon traffic, plus a reply that carries only a result code. Each class keeps its fields as
 * plain values. WriteTo emits only the fields that differ from their defaults, and CalculateSize
 * predicts the byte count of that output. A static Parser or MergeFrom(CodedInputStream) rebuilds
 * an instance from bytes. The classes share no state except the descriptor table in
 * CydazoGameProtoReflection, where each class reads its own entry, at positions 118 through 124 in
 * file order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class FindSafeMoneyPasswordReply : pb::IMessage<FindSafeMoneyPasswordReply> {
  /// <summary>
  /// A single static parser serves every parse of this type, and its factory lambda makes a fresh
  /// empty instance for each parse before merging the bytes into it.
  /// </summary>
  private static readonly pb::MessageParser<FindSafeMoneyPasswordReply> _parser = new pb::MessageParser<FindSafeMoneyPasswordReply>(() => new FindSafeMoneyPasswordReply());
  public static pb::MessageParser<FindSafeMoneyPasswordReply> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Returns the entry at position 118 of the message list held by the file descriptor, so this
    // class's reflection metadata depends on that index lining up with the schema.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[118]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public FindSafeMoneyPasswordReply() {
  }

  /// <summary>
  /// The only field is an enum value, so copying it gives a fully independent instance, and Clone
  /// just calls this constructor.
  /// </summary>
  public FindSafeMoneyPasswordReply(FindSafeMoneyPasswordReply other) : this() {
    retCode_ = other.retCode_;
  }

  public FindSafeMoneyPasswordReply Clone() {
    return new FindSafeMoneyPasswordReply(this);
  }

  /// <summary>Field number for the "RetCode" field.</summary>
  public const int RetCodeFieldNumber = 1;
  /// <summary>
  /// None (0) is the proto3 default and counts as unset: WriteTo, CalculateSize, GetHashCode and
  /// MergeFrom all skip it.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Common.FindSafeMoneyPasswordReply.Types.eRetCode retCode_ = global::Com.Evlerel.Cydazo.Protocol.Common.FindSafeMoneyPasswordReply.Types.eRetCode.None;
  public global::Com.Evlerel.Cydazo.Protocol.Common.FindSafeMoneyPasswordReply.Types.eRetCode RetCode {
    get { return retCode_; }
    set {
      retCode_ = value;
    }
  }

  /// <summary>
  /// The `as` cast turns an object of any other type into null, which the typed overload treats as
  /// not equal.
  /// </summary>
  public override bool Equals(object other) {
    return Equals(other as FindSafeMoneyPasswordReply);
  }

  public bool Equals(FindSafeMoneyPasswordReply other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality compares field values rather than references, so two separately parsed replies with
    // the same code are equal.
    if (RetCode != other.RetCode) return false;
    return true;
  }

  public override int GetHashCode() {
    // The hash starts at 1, and each non-default field is XORed in. A reply left at None therefore
    // hashes to 1, which matches Equals because all such replies are equal.
    int hash = 1;
    if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.FindSafeMoneyPasswordReply.Types.eRetCode.None) hash ^= RetCode.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Raw tag 8 is field number 1 shifted left by three with wire type 0 (varint). At None nothing
    // is written, so an unset reply serializes to zero bytes.
    if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.FindSafeMoneyPasswordReply.Types.eRetCode.None) {
      output.WriteRawTag(8);
      output.WriteEnum((int) RetCode);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.FindSafeMoneyPasswordReply.Types.eRetCode.None) {
      // One tag byte plus the varint length of the enum number. For example, RetEmailAddressError
      // (3) gives 1 + 1 = 2 bytes, and None gives 0.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
    }
    return size;
  }

  /// <summary>
  /// Merging copies only fields that are non-default in the other message. A merge can therefore
  /// never reset RetCode back to None, and a null argument leaves this instance unchanged.
  /// </summary>
  public void MergeFrom(FindSafeMoneyPasswordReply other) {
    if (other == null) {
      return;
    }
    if (other.RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.FindSafeMoneyPasswordReply.Types.eRetCode.None) {
      RetCode = other.RetCode;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Tags that are not recognized
    // are skipped, and because the class keeps no store of unknown fields they are lost when the
    // message is written again.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // The number is cast straight into the backing field. A C# enum cast does not check
          // range, so a value outside eRetCode, such as 7, is kept and written back unchanged.
          retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Common.FindSafeMoneyPasswordReply.Types.eRetCode) input.ReadEnum();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the FindSafeMoneyPasswordReply message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// The numeric values are the wire values; only zero, None, is treated as absent.
    /// </summary>
    public enum eRetCode {
      [pbr::OriginalName("NONE")] None = 0,
      [pbr::OriginalName("RET_OK")] RetOk = 1,
      [pbr::OriginalName("RET_FAIL")] RetFail = 2,
      [pbr::OriginalName("RET_EMAIL_ADDRESS_ERROR")] RetEmailAddressError = 3,
    }

  }
  #endregion

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ExitRoomToS : pb::IMessage<ExitRoomToS> {
  private static readonly pb::MessageParser<ExitRoomToS> _parser = new pb::MessageParser<ExitRoomToS>(() => new ExitRoomToS());
  public static pb::MessageParser<ExitRoomToS> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[119]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ExitRoomToS() {
  }

  /// <summary>
  /// Copies the single flag; a bool has no shared state, so the clone is independent.
  /// </summary>
  public ExitRoomToS(ExitRoomToS other) : this() {
    isPause_ = other.isPause_;
  }

  public ExitRoomToS Clone() {
    return new ExitRoomToS(this);
  }

  /// <summary>Field number for the "IsPause" field.</summary>
  public const int IsPauseFieldNumber = 1;
  /// <summary>
  /// Defaults to false, and false is the value treated as unset throughout this class.
  /// </summary>
  private bool isPause_;
  public bool IsPause {
    get { return isPause_; }
    set {
      isPause_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ExitRoomToS);
  }

  public bool Equals(ExitRoomToS other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (IsPause != other.IsPause) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Only true changes the hash, so every message with IsPause false hashes to 1.
    if (IsPause != false) hash ^= IsPause.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 marks field 1 as a varint, and WriteBool emits one byte. A false flag produces an
    // empty message on the wire.
    if (IsPause != false) {
      output.WriteRawTag(8);
      output.WriteBool(IsPause);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (IsPause != false) {
      // The size is fixed at one tag byte plus one value byte, since a bool always encodes as a
      // single varint byte.
      size += 1 + 1;
    }
    return size;
  }

  public void MergeFrom(ExitRoomToS other) {
    if (other == null) {
      return;
    }
    // Because only true is copied, merging a message whose flag is false cannot clear a true flag
    // already set here.
    if (other.IsPause != false) {
      IsPause = other.IsPause;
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
          // If field 1 appears more than once in the input, each read overwrites the last, so the
          // final occurrence wins; the same holds for every parse loop in this file.
          IsPause = input.ReadBool();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ExitRoomToC : pb::IMessage<ExitRoomToC> {
  private static readonly pb::MessageParser<ExitRoomToC> _parser = new pb::MessageParser<ExitRoomToC>(() => new ExitRoomToC());
  public static pb::MessageParser<ExitRoomToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[120]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ExitRoomToC() {
  }

  /// <summary>
  /// Copies all six fields. Reason is an immutable string, so sharing the reference is enough for
  /// an independent copy.
  /// </summary>
  public ExitRoomToC(ExitRoomToC other) : this() {
    seatIndex_ = other.seatIndex_;
    exitType_ = other.exitType_;
    roomOwnerSeatIndex_ = other.roomOwnerSeatIndex_;
    bossSeatIndex_ = other.bossSeatIndex_;
    reason_ = other.reason_;
    reasonDetail_ = other.reasonDetail_;
  }

  public ExitRoomToC Clone() {
    return new ExitRoomToC(this);
  }

  /// <summary>Field number for the "SeatIndex" field.</summary>
  public const int SeatIndexFieldNumber = 1;
  private int seatIndex_;
  public int SeatIndex {
    get { return seatIndex_; }
    set {
      seatIndex_ = value;
    }
  }

  /// <summary>Field number for the "ExitType" field.</summary>
  public const int ExitTypeFieldNumber = 2;
  private int exitType_;
  public int ExitType {
    get { return exitType_; }
    set {
      exitType_ = value;
    }
  }

  /// <summary>Field number for the "RoomOwnerSeatIndex" field.</summary>
  public const int RoomOwnerSeatIndexFieldNumber = 3;
  private int roomOwnerSeatIndex_;
  public int RoomOwnerSeatIndex {
    get { return roomOwnerSeatIndex_; }
    set {
      roomOwnerSeatIndex_ = value;
    }
  }

  /// <summary>Field number for the "BossSeatIndex" field.</summary>
  public const int BossSeatIndexFieldNumber = 4;
  private int bossSeatIndex_;
  public int BossSeatIndex {
    get { return bossSeatIndex_; }
    set {
      bossSeatIndex_ = value;
    }
  }

  /// <summary>Field number for the "Reason" field.</summary>
  public const int ReasonFieldNumber = 5;
  /// <summary>
  /// Starts as an empty string rather than null, so the Reason.Length checks elsewhere never
  /// dereference null.
  /// </summary>
  private string reason_ = "";
  public string Reason {
    get { return reason_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps the non-null invariant that
      // the length checks rely on.
      reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ReasonDetail" field.</summary>
  public const int ReasonDetailFieldNumber = 6;
  /// <summary>
  /// ReasonNone (0) is the default and is treated as unset, like zero for the int fields.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Common.ExitRoomToC.Types.eExitReasonDetail reasonDetail_ = global::Com.Evlerel.Cydazo.Protocol.Common.ExitRoomToC.Types.eExitReasonDetail.ReasonNone;
  public global::Com.Evlerel.Cydazo.Protocol.Common.ExitRoomToC.Types.eExitReasonDetail ReasonDetail {
    get { return reasonDetail_; }
    set {
      reasonDetail_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ExitRoomToC);
  }

  public bool Equals(ExitRoomToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The six fields are compared in field-number order, and the method returns at the first
    // difference. The string comparison on Reason is by value, not by reference.
    if (SeatIndex != other.SeatIndex) return false;
    if (ExitType != other.ExitType) return false;
    if (RoomOwnerSeatIndex != other.RoomOwnerSeatIndex) return false;
    if (BossSeatIndex != other.BossSeatIndex) return false;
    if (Reason != other.Reason) return false;
    if (ReasonDetail != other.ReasonDetail) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
    if (ExitType != 0) hash ^= ExitType.GetHashCode();
    if (RoomOwnerSeatIndex != 0) hash ^= RoomOwnerSeatIndex.GetHashCode();
    if (BossSeatIndex != 0) hash ^= BossSeatIndex.GetHashCode();
    // An empty Reason leaves the hash unchanged, consistent with empty being the default. Note
    // that XOR lets two different non-default fields with equal hashes cancel each other out.
    if (Reason.Length != 0) hash ^= Reason.GetHashCode();
    if (ReasonDetail != global::Com.Evlerel.Cydazo.Protocol.Common.ExitRoomToC.Types.eExitReasonDetail.ReasonNone) hash ^= ReasonDetail.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Fields go out in ascending field-number order, and each is omitted at its default. A message
  /// with every field at default writes nothing.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (SeatIndex != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(SeatIndex);
    }
    if (ExitType != 0) {
      // Tag 16 is field 2 as a varint. In general the tag is the field number times 8 plus the
      // wire type, giving 24 and 32 for fields 3 and 4.
      output.WriteRawTag(16);
      output.WriteInt32(ExitType);
    }
    if (RoomOwnerSeatIndex != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(RoomOwnerSeatIndex);
    }
    if (BossSeatIndex != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(BossSeatIndex);
    }
    if (Reason.Length != 0) {
      // Tag 42 is 5 × 8 + 2: field 5 with wire type 2 (length-delimited). WriteString writes the
      // UTF-8 byte length as a varint, followed by the bytes.
      output.WriteRawTag(42);
      output.WriteString(Reason);
    }
    if (ReasonDetail != global::Com.Evlerel.Cydazo.Protocol.Common.ExitRoomToC.Types.eExitReasonDetail.ReasonNone) {
      // Tag 48 is field 6 as a varint, and the enum is written as its integer value.
      output.WriteRawTag(48);
      output.WriteEnum((int) ReasonDetail);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (SeatIndex != 0) {
      // ComputeInt32Size sign-extends negatives to 64 bits, so a negative value takes 10 bytes.
      // For example, SeatIndex 3 adds 1 + 1 = 2 bytes, while SeatIndex -1 adds 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
    }
    if (ExitType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExitType);
    }
    if (RoomOwnerSeatIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomOwnerSeatIndex);
    }
    if (BossSeatIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossSeatIndex);
    }
    if (Reason.Length != 0) {
      // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes. For Reason "abc"
      // that is 1 + 3 = 4, so this step adds 5 in total with the tag byte.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
    }
    if (ReasonDetail != global::Com.Evlerel.Cydazo.Protocol.Common.ExitRoomToC.Types.eExitReasonDetail.ReasonNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ReasonDetail);
    }
    return size;
  }

  /// <summary>
  /// Each field is copied only when non-default in the other message. A merge can add or overwrite
  /// values but can never set a field back to zero, empty or ReasonNone.
  /// </summary>
  public void MergeFrom(ExitRoomToC other) {
    if (other == null) {
      return;
    }
    if (other.SeatIndex != 0) {
      SeatIndex = other.SeatIndex;
    }
    if (other.ExitType != 0) {
      ExitType = other.ExitType;
    }
    if (other.RoomOwnerSeatIndex != 0) {
      RoomOwnerSeatIndex = other.RoomOwnerSeatIndex;
    }
    if (other.BossSeatIndex != 0) {
      BossSeatIndex = other.BossSeatIndex;
    }
    if (other.Reason.Length != 0) {
      Reason = other.Reason;
    }
    if (other.ReasonDetail != global::Com.Evlerel.Cydazo.Protocol.Common.ExitRoomToC.Types.eExitReasonDetail.ReasonNone) {
      ReasonDetail = other.ReasonDetail;
    }
  }

  /// <summary>
  /// Fields may arrive in any order. Each case assigns its field directly, and unmatched tags,
  /// including ones with a wrong wire type, fall to the default branch and are skipped.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          SeatIndex = input.ReadInt32();
          break;
        }
        case 16: {
          ExitType = input.ReadInt32();
          break;
        }
        case 24: {
          RoomOwnerSeatIndex = input.ReadInt32();
          break;
        }
        case 32: {
          BossSeatIndex = input.ReadInt32();
          break;
        }
        case 42: {
          // Goes through the Reason setter, so the null check applies. ReadString returns the
          // decoded UTF-8 text.
          Reason = input.ReadString();
          break;
        }
        case 48: {
          // Assigned to the backing field without a range check, so unrecognized detail numbers
          // survive a parse and a later rewrite.
          reasonDetail_ = (global::Com.Evlerel.Cydazo.Protocol.Common.ExitRoomToC.Types.eExitReasonDetail) input.ReadEnum();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the ExitRoomToC message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Only zero, ReasonNone, is treated as absent; the other values are sent as their integer
    /// numbers.
    /// </summary>
    public enum eExitReasonDetail {
      [pbr::OriginalName("REASON_NONE")] ReasonNone = 0,
      [pbr::OriginalName("REASON_AFK")] ReasonAfk = 1,
      [pbr::OriginalName("REASON_KICK_OUT")] ReasonKickOut = 2,
    }

  }
  #endregion

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ViewerExitRoomToC : pb::IMessage<ViewerExitRoomToC> {
  private static readonly pb::MessageParser<ViewerExitRoomToC> _parser = new pb::MessageParser<ViewerExitRoomToC>(() => new ViewerExitRoomToC());
  public static pb::MessageParser<ViewerExitRoomToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[121]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ViewerExitRoomToC() {
  }

  /// <summary>
  /// Copies the single int, giving an independent clone.
  /// </summary>
  public ViewerExitRoomToC(ViewerExitRoomToC other) : this() {
    currentViewer_ = other.currentViewer_;
  }

  public ViewerExitRoomToC Clone() {
    return new ViewerExitRoomToC(this);
  }

  /// <summary>Field number for the "CurrentViewer" field.</summary>
  public const int CurrentViewerFieldNumber = 1;
  private int currentViewer_;
  public int CurrentViewer {
    get { return currentViewer_; }
    set {
      currentViewer_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ViewerExitRoomToC);
  }

  public bool Equals(ViewerExitRoomToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CurrentViewer != other.CurrentViewer) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // A CurrentViewer of 0 leaves the hash at 1, matching its treatment as unset.
    if (CurrentViewer != 0) hash ^= CurrentViewer.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (CurrentViewer != 0) {
      output.WriteRawTag(8);
      // Tag 8 marks field 1 as a varint, and the value is written only when non-zero.
      output.WriteInt32(CurrentViewer);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (CurrentViewer != 0) {
      // For example, CurrentViewer 150 is above 127 and so needs a two-byte varint, for 3 bytes in
      // total; a value of 5 takes 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentViewer);
    }
    return size;
  }

  public void MergeFrom(ViewerExitRoomToC other) {
    if (other == null) {
      return;
    }
    // A zero in the other message is treated as unset and does not overwrite a non-zero count
    // here.
    if (other.CurrentViewer != 0) {
      CurrentViewer = other.CurrentViewer;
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
          // Reads a signed 32-bit varint. A negative value written by WriteInt32 occupies 10 bytes
          // on the wire but still decodes to the original int.
          CurrentViewer = input.ReadInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class DisconnectRoomToC : pb::IMessage<DisconnectRoomToC> {
  private static readonly pb::MessageParser<DisconnectRoomToC> _parser = new pb::MessageParser<DisconnectRoomToC>(() => new DisconnectRoomToC());
  public static pb::MessageParser<DisconnectRoomToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[122]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public DisconnectRoomToC() {
  }

  public DisconnectRoomToC(DisconnectRoomToC other) : this() {
    // Copies both value fields; nothing is shared with the source after the copy.
    seatIndex_ = other.seatIndex_;
    isDisconnect_ = other.isDisconnect_;
  }

  public DisconnectRoomToC Clone() {
    return new DisconnectRoomToC(this);
  }

  /// <summary>Field number for the "SeatIndex" field.</summary>
  public const int SeatIndexFieldNumber = 1;
  private int seatIndex_;
  public int SeatIndex {
    get { return seatIndex_; }
    set {
      seatIndex_ = value;
    }
  }

  /// <summary>Field number for the "IsDisconnect" field.</summary>
  public const int IsDisconnectFieldNumber = 2;
  private bool isDisconnect_;
  public bool IsDisconnect {
    get { return isDisconnect_; }
    set {
      isDisconnect_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as DisconnectRoomToC);
  }

  public bool Equals(DisconnectRoomToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The two fields are compared by value, so a seat 0 with IsDisconnect false equals a freshly
    // built instance.
    if (SeatIndex != other.SeatIndex) return false;
    if (IsDisconnect != other.IsDisconnect) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
    // Only a true flag changes the hash, and SeatIndex 0 contributes nothing.
    if (IsDisconnect != false) hash ^= IsDisconnect.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (SeatIndex != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(SeatIndex);
    }
    // Tag 16 is field 2 as a varint, and a true flag adds exactly two bytes.
    if (IsDisconnect != false) {
      output.WriteRawTag(16);
      output.WriteBool(IsDisconnect);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (SeatIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
    }
    if (IsDisconnect != false) {
      // Like every bool field here, this costs a fixed 1 + 1 bytes when set.
      size += 1 + 1;
    }
    return size;
  }

  public void MergeFrom(DisconnectRoomToC other) {
    if (other == null) {
      return;
    }
    if (other.SeatIndex != 0) {
      SeatIndex = other.SeatIndex;
    }
    // A false flag in the other message is treated as unset and cannot clear a true flag here.
    if (other.IsDisconnect != false) {
      IsDisconnect = other.IsDisconnect;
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
          SeatIndex = input.ReadInt32();
          break;
        }
        case 16: {
          // The final value is whichever occurrence of field 2 comes last in the input.
          IsDisconnect = input.ReadBool();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class EmoticonToS : pb::IMessage<EmoticonToS> {
  private static readonly pb::MessageParser<EmoticonToS> _parser = new pb::MessageParser<EmoticonToS>(() => new EmoticonToS());
  public static pb::MessageParser<EmoticonToS> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[123]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public EmoticonToS() {
  }

  /// <summary>
  /// Copies the single int field.
  /// </summary>
  public EmoticonToS(EmoticonToS other) : this() {
    emoticonType_ = other.emoticonType_;
  }

  public EmoticonToS Clone() {
    return new EmoticonToS(this);
  }

  /// <summary>Field number for the "EmoticonType" field.</summary>
  public const int EmoticonTypeFieldNumber = 1;
  private int emoticonType_;
  public int EmoticonType {
    get { return emoticonType_; }
    set {
      emoticonType_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as EmoticonToS);
  }

  public bool Equals(EmoticonToS other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (EmoticonType != other.EmoticonType) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // An EmoticonType of 0 is unset and leaves the hash at 1.
    if (EmoticonType != 0) hash ^= EmoticonType.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (EmoticonType != 0) {
      output.WriteRawTag(8);
      // Written only when non-zero, so sending 0 produces an empty message.
      output.WriteInt32(EmoticonType);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (EmoticonType != 0) {
      // For example, EmoticonType 2 adds 1 + 1 = 2 bytes, and a negative value would add 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EmoticonType);
    }
    return size;
  }

  public void MergeFrom(EmoticonToS other) {
    if (other == null) {
      return;
    }
    // Zero in the other message is skipped, so a merge never clears a chosen emoticon.
    if (other.EmoticonType != 0) {
      EmoticonType = other.EmoticonType;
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
          // Overwrites any earlier value read in the same loop.
          EmoticonType = input.ReadInt32();
          break;
        }
      }
    }
  }

}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class EmoticonToC : pb::IMessage<EmoticonToC> {
  private static readonly pb::MessageParser<EmoticonToC> _parser = new pb::MessageParser<EmoticonToC>(() => new EmoticonToC());
  public static pb::MessageParser<EmoticonToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[124]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public EmoticonToC() {
  }

  public EmoticonToC(EmoticonToC other) : this() {
    // Copies both ints; the clone shares no mutable state with the source.
    seatIndex_ = other.seatIndex_;
    emoticonType_ = other.emoticonType_;
  }

  public EmoticonToC Clone() {
    return new EmoticonToC(this);
  }

  /// <summary>Field number for the "SeatIndex" field.</summary>
  public const int SeatIndexFieldNumber = 1;
  private int seatIndex_;
  public int SeatIndex {
    get { return seatIndex_; }
    set {
      seatIndex_ = value;
    }
  }

  /// <summary>Field number for the "EmoticonType" field.</summary>
  public const int EmoticonTypeFieldNumber = 2;
  private int emoticonType_;
  public int EmoticonType {
    get { return emoticonType_; }
    set {
      emoticonType_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as EmoticonToC);
  }

  public bool Equals(EmoticonToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (SeatIndex != other.SeatIndex) return false;
    // Both fields must match. The same emoticon from two different seats gives unequal messages.
    if (EmoticonType != other.EmoticonType) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
    if (EmoticonType != 0) hash ^= EmoticonType.GetHashCode();
    // XOR makes the hash symmetric in the two fields, so seat 2 with type 3 hashes the same as
    // seat 3 with type 2; Equals still tells them apart.
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Seat goes out as field 1 (tag 8) and emoticon as field 2 (tag 16), each only when non-zero.
    if (SeatIndex != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(SeatIndex);
    }
    if (EmoticonType != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(EmoticonType);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (SeatIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
    }
    if (EmoticonType != 0) {
      // For example, SeatIndex 1 with EmoticonType 4 gives 2 + 2 = 4 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EmoticonType);
    }
    return size;
  }

  public void MergeFrom(EmoticonToC other) {
    if (other == null) {
      return;
    }
    if (other.SeatIndex != 0) {
      SeatIndex = other.SeatIndex;
    }
    if (other.EmoticonType != 0) {
      // Each field merges independently, so merging a message that sets only EmoticonType keeps
      // the existing SeatIndex.
      EmoticonType = other.EmoticonType;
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
          SeatIndex = input.ReadInt32();
          break;
        }
        case 16: {
          // Tag 16 maps to field 2. Any other tag, such as one from a newer schema, is skipped by
          // the default branch.
          EmoticonType = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
