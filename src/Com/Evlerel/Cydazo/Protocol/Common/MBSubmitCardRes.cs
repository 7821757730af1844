/*
 * Defines four protocol buffer message classes that convert between in-memory fields and the
 * protobuf binary wire format: one with a two-member Result enum, a second that shares three of
 * its fields under different field numbers, one that carries a list of per-player results, and the
 * per-player result itself, which nests an MBCardArrangement. Each class writes through
 * CalculateSize and WriteTo, leaving out any field that holds its default value (zero, false,
 * empty string, the none enum member, a null sub-message or an empty list). Each class reads
 * through MergeFrom(CodedInputStream), which loops over tags and skips the ones it does not know.
 * Writing, merging or parsing MBEndGameNoti recurses into each MBPlayerResult, and each of those
 * recurses into its card arrangement. Every class takes its descriptor by position from
 * BixaRoomProtoReflection and has a static parser that fills a new instance for each parse.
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
  public sealed partial class MBSubmitCardRes : pb::IMessage<MBSubmitCardRes> {
    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Success is the zero member of Result, so a new instance reads as Success, a Success result
    /// is never put on the wire, and a reader that finds no field 1 also sees Success.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes.Types.Result result_ = global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes.Types.Result.Success;

    /// <summary>Field number for the "isMb" field.</summary>
    public const int IsMbFieldNumber = 2;
    private bool isMb_;

    /// <summary>Field number for the "naturalRanking" field.</summary>
    public const int NaturalRankingFieldNumber = 3;
    /// <summary>
    /// MbNone is treated as the unset value for this field: WriteTo, CalculateSize, GetHashCode and
    /// both MergeFrom overloads skip it.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking naturalRanking_ = global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone;

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 4;
    /// <summary>
    /// Starts as an empty string, not null, and the setter rejects null, so CydazoId is never null
    /// and the Length checks below cannot throw.
    /// </summary>
    private string cydazoId_ = "";
    /// <summary>
    /// Shared by all callers; the factory gives the parser a new empty instance to fill for each
    /// parse, so one parse cannot leave values in the next.
    /// </summary>
    private static readonly pb::MessageParser<MBSubmitCardRes> _parser = new pb::MessageParser<MBSubmitCardRes>(() => new MBSubmitCardRes());
    public static pb::MessageParser<global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the descriptor's message list, so this index has to match this
      // type's place in that list; otherwise reflection and JSON formatting would use another
      // message's field layout.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[10]; }
    }

    /// <summary>
    /// Explicit interface form, so code that holds the message as IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MBSubmitCardRes() {
    }

    /// <summary>
    /// Copies every field directly; the enums and bool are values and the string is immutable, so
    /// nothing needs a deep copy.
    /// </summary>
    public MBSubmitCardRes(MBSubmitCardRes other) : this() {
      result_ = other.result_;
      isMb_ = other.isMb_;
      naturalRanking_ = other.naturalRanking_;
      cydazoId_ = other.cydazoId_;
    }

    /// <summary>
    /// Goes through the copy constructor; because every field is a value or an immutable string,
    /// later changes to either instance do not show in the other.
    /// </summary>
    public MBSubmitCardRes Clone() {
      return new MBSubmitCardRes(this);
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes.Types.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public bool IsMb {
      get { return isMb_; }
      set {
        isMb_ = value;
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking NaturalRanking {
      get { return naturalRanking_; }
      set {
        naturalRanking_ = value;
      }
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. To clear the field, assign an empty
        // string, which also drops it from the output.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as MBSubmitCardRes);
    }

    public bool Equals(MBSubmitCardRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field, including those at default, so two instances are equal exactly when
      // all four fields match; the string comparison is ordinal.
      if (Result != other.Result) return false;
      if (IsMb != other.IsMb) return false;
      if (NaturalRanking != other.NaturalRanking) return false;
      if (CydazoId != other.CydazoId) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so an all-default instance
      // hashes to 1. Equal instances have equal fields, so they always get the same hash.
      int hash = 1;
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes.Types.Result.Success) hash ^= Result.GetHashCode();
      if (IsMb != false) hash ^= IsMb.GetHashCode();
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) hash ^= NaturalRanking.GetHashCode();
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order and only when non-default. Tag 8 is field 1 shifted
      // left three bits with varint wire type 0, so Result = Fail writes the bytes 8 and 1.
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes.Types.Result.Success) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (IsMb != false) {
        // 16 is field 2 with varint wire type 0; a bool takes one byte after the tag.
        output.WriteRawTag(16);
        output.WriteBool(IsMb);
      }
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) {
        output.WriteRawTag(24);
        output.WriteEnum((int) NaturalRanking);
      }
      if (CydazoId.Length != 0) {
        // 34 is field 4 shifted left three bits, ORed with wire type 2 (length-delimited);
        // WriteString then writes the UTF-8 byte length followed by the bytes.
        output.WriteRawTag(34);
        output.WriteString(CydazoId);
      }
    }

    /// <summary>
    /// Has to count exactly what WriteTo emits, using the same default checks. Each tag costs one
    /// byte because field numbers below 16 fit in a one-byte varint. For example, IsMb = true with
    /// CydazoId "ab" gives (1 + 1) + (1 + 3) = 6 bytes, and an all-default instance gives 0.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes.Types.Result.Success) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (IsMb != false) {
        size += 1 + 1;
      }
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NaturalRanking);
      }
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that are non-default, so a merge can set a value but never
    /// reset one. Merging in an instance whose Result is Success leaves an existing Fail in place.
    /// A null other is ignored.
    /// </summary>
    public void MergeFrom(MBSubmitCardRes other) {
      if (other == null) {
        return;
      }
      if (other.Result != global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes.Types.Result.Success) {
        Result = other.Result;
      }
      if (other.IsMb != false) {
        IsMb = other.IsMb;
      }
      if (other.NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) {
        NaturalRanking = other.NaturalRanking;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A field that appears more than once
    /// keeps its last value, and absent fields keep what the instance already held, so parsing into
    /// a used instance combines old and new data.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not declare are skipped and their data is dropped, so they do
            // not survive a parse-and-write round trip.
            input.SkipLastField();
            break;
          case 8: {
            // Stores the cast value in the backing field, so an integer outside the declared
            // Result members is kept as is rather than rejected.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardRes.Types.Result) input.ReadEnum();
            break;
          }
          case 16: {
            IsMb = input.ReadBool();
            break;
          }
          case 24: {
            naturalRanking_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking) input.ReadEnum();
            break;
          }
          case 34: {
            CydazoId = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the MBSubmitCardRes message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// SUCCESS is 0 and so doubles as the field default. OriginalName keeps the schema spelling
      /// of each member for JSON formatting.
      /// </summary>
      public enum Result {
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("FAIL")] Fail = 1,
      }

    }
    #endregion

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class MBSubmitCardUpdateNoti : pb::IMessage<MBSubmitCardUpdateNoti> {
    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    /// <summary>
    /// Here CydazoId is field 1, not field 4 as in MBSubmitCardRes, so the two types share field
    /// names but not wire layout.
    /// </summary>
    private string cydazoId_ = "";

    /// <summary>Field number for the "isMb" field.</summary>
    public const int IsMbFieldNumber = 2;
    private bool isMb_;

    /// <summary>Field number for the "naturalRanking" field.</summary>
    public const int NaturalRankingFieldNumber = 3;
    /// <summary>
    /// MbNone is again the value that is never written and that a reader gets when field 3 is
    /// absent.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking naturalRanking_ = global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone;
    private static readonly pb::MessageParser<MBSubmitCardUpdateNoti> _parser = new pb::MessageParser<MBSubmitCardUpdateNoti>(() => new MBSubmitCardUpdateNoti());
    public static pb::MessageParser<global::Com.Evlerel.Cydazo.Protocol.Common.MBSubmitCardUpdateNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in the same descriptor list; it has to stay aligned with that list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MBSubmitCardUpdateNoti() {
    }

    /// <summary>
    /// Copies all three fields; the string is shared because strings are immutable.
    /// </summary>
    public MBSubmitCardUpdateNoti(MBSubmitCardUpdateNoti other) : this() {
      cydazoId_ = other.cydazoId_;
      isMb_ = other.isMb_;
      naturalRanking_ = other.naturalRanking_;
    }

    public MBSubmitCardUpdateNoti Clone() {
      return new MBSubmitCardUpdateNoti(this);
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        // Rejects null by throwing; an empty string is the way to leave the field unset.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool IsMb {
      get { return isMb_; }
      set {
        isMb_ = value;
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking NaturalRanking {
      get { return naturalRanking_; }
      set {
        naturalRanking_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MBSubmitCardUpdateNoti);
    }

    /// <summary>
    /// Same pattern as in MBSubmitCardRes: a null argument gives false, the same reference gives
    /// true, and otherwise every field must match.
    /// </summary>
    public bool Equals(MBSubmitCardUpdateNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      if (IsMb != other.IsMb) return false;
      if (NaturalRanking != other.NaturalRanking) return false;
      return true;
    }

    public override int GetHashCode() {
      // XOR of the non-default field hashes on top of 1; an instance with only default fields
      // hashes to 1.
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (IsMb != false) hash ^= IsMb.GetHashCode();
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) hash ^= NaturalRanking.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tag 10 is field 1 with wire type 2. Bytes from MBSubmitCardRes parsed as this type would
        // put its field 4 string into an unknown tag and skip it, losing CydazoId.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (IsMb != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsMb);
      }
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) {
        output.WriteRawTag(24);
        output.WriteEnum((int) NaturalRanking);
      }
    }

    /// <summary>
    /// Example: CydazoId "abc" plus IsMb = true gives (1 + 4) + (1 + 1) = 7 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (IsMb != false) {
        size += 1 + 1;
      }
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NaturalRanking);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values are copied, so merging cannot change IsMb from true to false or
    /// CydazoId back to empty.
    /// </summary>
    public void MergeFrom(MBSubmitCardUpdateNoti other) {
      if (other == null) {
        return;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.IsMb != false) {
        IsMb = other.IsMb;
      }
      if (other.NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) {
        NaturalRanking = other.NaturalRanking;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0. Unknown tags are skipped, and a repeated tag overwrites the
      // earlier value.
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
            IsMb = input.ReadBool();
            break;
          }
          case 24: {
            // A direct cast into the backing field, so enum numbers not declared in
            // MBNaturalRanking are kept unchanged.
            naturalRanking_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class MBEndGameNoti : pb::IMessage<MBEndGameNoti> {
    /// <summary>Field number for the "playerResult" field.</summary>
    public const int PlayerResultFieldNumber = 1;
    /// <summary>
    /// Codec for the list: tag 10 is field 1 with wire type 2, and each element is read with
    /// MBPlayerResult.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.MBPlayerResult> _repeated_playerResult_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.MBPlayerResult.Parser);
    /// <summary>
    /// Readonly and created empty, so PlayerResult is never null. Callers change its contents
    /// through the property because there is no setter to replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MBPlayerResult> playerResult_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MBPlayerResult>();

    /// <summary>Field number for the "isShowJackpot" field.</summary>
    public const int IsShowJackpotFieldNumber = 2;
    private bool isShowJackpot_;

    /// <summary>Field number for the "jackpot" field.</summary>
    public const int JackpotFieldNumber = 3;
    /// <summary>
    /// A long written as a varint: values from 0 to 127 take one byte, 300 takes two, and any
    /// negative value takes ten.
    /// </summary>
    private long jackpot_;
    private static readonly pb::MessageParser<MBEndGameNoti> _parser = new pb::MessageParser<MBEndGameNoti>(() => new MBEndGameNoti());
    public static pb::MessageParser<global::Com.Evlerel.Cydazo.Protocol.Common.MBEndGameNoti> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the shared descriptor list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MBEndGameNoti() {
    }

    public MBEndGameNoti(MBEndGameNoti other) : this() {
      // Calls Clone on the list rather than sharing it, so adding to or removing from the copy's
      // list does not change this instance's list.
      playerResult_ = other.playerResult_.Clone();
      isShowJackpot_ = other.isShowJackpot_;
      jackpot_ = other.jackpot_;
    }

    public MBEndGameNoti Clone() {
      return new MBEndGameNoti(this);
    }

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MBPlayerResult> PlayerResult {
      get { return playerResult_; }
    }

    public bool IsShowJackpot {
      get { return isShowJackpot_; }
      set {
        isShowJackpot_ = value;
      }
    }

    public long Jackpot {
      get { return jackpot_; }
      set {
        jackpot_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MBEndGameNoti);
    }

    public bool Equals(MBEndGameNoti other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list comparison checks length and then each element in order with
      // MBPlayerResult.Equals, so the same results in a different order are not equal.
      if(!playerResult_.Equals(other.playerResult_)) return false;
      if (IsShowJackpot != other.IsShowJackpot) return false;
      if (Jackpot != other.Jackpot) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty, unlike the scalar fields,
      // which are skipped at default.
      hash ^= playerResult_.GetHashCode();
      if (IsShowJackpot != false) hash ^= IsShowJackpot.GetHashCode();
      if (Jackpot != 0L) hash ^= Jackpot.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Each element goes out as its own tag 10, length and bytes, in list order; an empty list
      // writes nothing.
      playerResult_.WriteTo(output, _repeated_playerResult_codec);
      if (IsShowJackpot != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsShowJackpot);
      }
      // Example: Jackpot = 300 writes tag 24 and then a two-byte varint, three bytes in all.
      if (Jackpot != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Jackpot);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // The codec's size covers the tag, length prefix and body of every element, and it is 0 for
      // an empty list.
      size += playerResult_.CalculateSize(_repeated_playerResult_codec);
      if (IsShowJackpot != false) {
        size += 1 + 1;
      }
      if (Jackpot != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      return size;
    }

    public void MergeFrom(MBEndGameNoti other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones instead of replacing them, so merging the
      // same message twice leaves each result in the list twice.
      playerResult_.Add(other.playerResult_);
      if (other.IsShowJackpot != false) {
        IsShowJackpot = other.IsShowJackpot;
      }
      if (other.Jackpot != 0L) {
        Jackpot = other.Jackpot;
      }
    }

    /// <summary>
    /// Field 1 may appear many times in the input; each occurrence adds to the list and never
    /// clears it.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Reads the entry or entries at this tag and appends them, so a list whose elements
            // are spread through the stream ends up in stream order.
            playerResult_.AddEntriesFrom(input, _repeated_playerResult_codec);
            break;
          }
          case 16: {
            IsShowJackpot = input.ReadBool();
            break;
          }
          case 24: {
            // Last occurrence wins if tag 24 appears more than once.
            Jackpot = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class MBPlayerResult : pb::IMessage<MBPlayerResult> {
    /// <summary>Field number for the "cardArrangement" field.</summary>
    public const int CardArrangementFieldNumber = 1;
    /// <summary>
    /// Null means the sub-message is absent: WriteTo skips it, and MergeFrom creates it only when
    /// data for it arrives.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement cardArrangement_;

    /// <summary>Field number for the "topHand" field.</summary>
    public const int TopHandFieldNumber = 2;
    private long topHand_;

    /// <summary>Field number for the "middleHand" field.</summary>
    public const int MiddleHandFieldNumber = 3;
    private long middleHand_;

    /// <summary>Field number for the "bottomHand" field.</summary>
    public const int BottomHandFieldNumber = 4;
    private long bottomHand_;

    /// <summary>Field number for the "aceHand" field.</summary>
    public const int AceHandFieldNumber = 5;
    private long aceHand_;

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 6;
    private string cydazoId_ = "";

    /// <summary>Field number for the "remainStack" field.</summary>
    public const int RemainStackFieldNumber = 7;
    private long remainStack_;

    /// <summary>Field number for the "changeAmount" field.</summary>
    public const int ChangeAmountFieldNumber = 8;
    private long changeAmount_;

    /// <summary>Field number for the "domination" field.</summary>
    public const int DominationFieldNumber = 9;
    /// <summary>
    /// NoneDomination is treated as this field's unset value in all serialization and merge checks.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.Domination domination_ = global::Com.Evlerel.Cydazo.Protocol.Common.Domination.NoneDomination;

    /// <summary>Field number for the "naturalRanking" field.</summary>
    public const int NaturalRankingFieldNumber = 10;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking naturalRanking_ = global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone;

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 11;
    /// <summary>
    /// A 32-bit float sent with the fixed 4-byte wire type, so its size does not depend on its
    /// value.
    /// </summary>
    private float level_;

    /// <summary>Field number for the "isSapLang" field.</summary>
    public const int IsSapLangFieldNumber = 12;
    private bool isSapLang_;

    /// <summary>Field number for the "winJackpot" field.</summary>
    public const int WinJackpotFieldNumber = 13;
    private long winJackpot_;
    /// <summary>
    /// Shared parser; its factory gives each parse a new instance, with a null card arrangement.
    /// </summary>
    private static readonly pb::MessageParser<MBPlayerResult> _parser = new pb::MessageParser<MBPlayerResult>(() => new MBPlayerResult());
    public static pb::MessageParser<global::Com.Evlerel.Cydazo.Protocol.Common.MBPlayerResult> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the shared descriptor list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.BixaRoomProtoReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MBPlayerResult() {
    }

    public MBPlayerResult(MBPlayerResult other) : this() {
      // The nested arrangement is cloned rather than shared, so a change to the copy's arrangement
      // does not reach this instance; a null stays null.
      cardArrangement_ = other.cardArrangement_ != null ? other.cardArrangement_.Clone() : null;
      topHand_ = other.topHand_;
      middleHand_ = other.middleHand_;
      bottomHand_ = other.bottomHand_;
      aceHand_ = other.aceHand_;
      cydazoId_ = other.cydazoId_;
      remainStack_ = other.remainStack_;
      changeAmount_ = other.changeAmount_;
      domination_ = other.domination_;
      naturalRanking_ = other.naturalRanking_;
      level_ = other.level_;
      isSapLang_ = other.isSapLang_;
      winJackpot_ = other.winJackpot_;
    }

    public MBPlayerResult Clone() {
      return new MBPlayerResult(this);
    }

    /// <summary>
    /// The setter accepts null, which clears the sub-message and drops field 1 from the output.
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement CardArrangement {
      get { return cardArrangement_; }
      set {
        cardArrangement_ = value;
      }
    }

    public long TopHand {
      get { return topHand_; }
      set {
        topHand_ = value;
      }
    }

    public long MiddleHand {
      get { return middleHand_; }
      set {
        middleHand_ = value;
      }
    }

    public long BottomHand {
      get { return bottomHand_; }
      set {
        bottomHand_ = value;
      }
    }

    public long AceHand {
      get { return aceHand_; }
      set {
        aceHand_ = value;
      }
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        // Throws on null; assign an empty string to leave CydazoId unset.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public long RemainStack {
      get { return remainStack_; }
      set {
        remainStack_ = value;
      }
    }

    public long ChangeAmount {
      get { return changeAmount_; }
      set {
        changeAmount_ = value;
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.Domination Domination {
      get { return domination_; }
      set {
        domination_ = value;
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking NaturalRanking {
      get { return naturalRanking_; }
      set {
        naturalRanking_ = value;
      }
    }

    public float Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    public bool IsSapLang {
      get { return isSapLang_; }
      set {
        isSapLang_ = value;
      }
    }

    public long WinJackpot {
      get { return winJackpot_; }
      set {
        winJackpot_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MBPlayerResult);
    }

    public bool Equals(MBPlayerResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both are null, false when only one is, and otherwise calls
      // MBCardArrangement.Equals.
      if (!object.Equals(CardArrangement, other.CardArrangement)) return false;
      if (TopHand != other.TopHand) return false;
      if (MiddleHand != other.MiddleHand) return false;
      if (BottomHand != other.BottomHand) return false;
      if (AceHand != other.AceHand) return false;
      if (CydazoId != other.CydazoId) return false;
      if (RemainStack != other.RemainStack) return false;
      if (ChangeAmount != other.ChangeAmount) return false;
      if (Domination != other.Domination) return false;
      if (NaturalRanking != other.NaturalRanking) return false;
      // A plain float comparison, so -0.0 and 0.0 count as equal here.
      if (Level != other.Level) return false;
      if (IsSapLang != other.IsSapLang) return false;
      if (WinJackpot != other.WinJackpot) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The sub-message's hash counts only when it is present; the other fields count only when
      // non-default.
      if (cardArrangement_ != null) hash ^= CardArrangement.GetHashCode();
      if (TopHand != 0L) hash ^= TopHand.GetHashCode();
      if (MiddleHand != 0L) hash ^= MiddleHand.GetHashCode();
      if (BottomHand != 0L) hash ^= BottomHand.GetHashCode();
      if (AceHand != 0L) hash ^= AceHand.GetHashCode();
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (RemainStack != 0L) hash ^= RemainStack.GetHashCode();
      if (ChangeAmount != 0L) hash ^= ChangeAmount.GetHashCode();
      if (Domination != global::Com.Evlerel.Cydazo.Protocol.Common.Domination.NoneDomination) hash ^= Domination.GetHashCode();
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) hash ^= NaturalRanking.GetHashCode();
      if (Level != 0F) hash ^= Level.GetHashCode();
      if (IsSapLang != false) hash ^= IsSapLang.GetHashCode();
      if (WinJackpot != 0L) hash ^= WinJackpot.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (cardArrangement_ != null) {
        // WriteMessage writes the nested message's length and then its bytes, after the tag 10
        // (field 1, wire type 2).
        output.WriteRawTag(10);
        output.WriteMessage(CardArrangement);
      }
      if (TopHand != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TopHand);
      }
      if (MiddleHand != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(MiddleHand);
      }
      if (BottomHand != 0L) {
        // Tags follow field << 3 with wire type 0 for varints: 16, 24, 32, 40 for fields 2 to 5,
        // and 56, 64, 72, 80, 96, 104 for fields 7 to 10, 12 and 13.
        output.WriteRawTag(32);
        output.WriteInt64(BottomHand);
      }
      if (AceHand != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(AceHand);
      }
      if (CydazoId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(CydazoId);
      }
      if (RemainStack != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(RemainStack);
      }
      if (ChangeAmount != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(ChangeAmount);
      }
      if (Domination != global::Com.Evlerel.Cydazo.Protocol.Common.Domination.NoneDomination) {
        output.WriteRawTag(72);
        output.WriteEnum((int) Domination);
      }
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) {
        output.WriteRawTag(80);
        output.WriteEnum((int) NaturalRanking);
      }
      // -0.0 compares equal to 0F, so a negative zero is not written and reads back as positive
      // zero.
      if (Level != 0F) {
        // 93 is field 11 shifted left three bits, ORed with wire type 5 (fixed 32-bit), which is
        // why CalculateSize adds 1 + 4 for it.
        output.WriteRawTag(93);
        output.WriteFloat(Level);
      }
      if (IsSapLang != false) {
        output.WriteRawTag(96);
        output.WriteBool(IsSapLang);
      }
      if (WinJackpot != 0L) {
        output.WriteRawTag(104);
        output.WriteInt64(WinJackpot);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (cardArrangement_ != null) {
        // ComputeMessageSize counts the length prefix and the nested body, and it walks the nested
        // message to get them.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CardArrangement);
      }
      if (TopHand != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TopHand);
      }
      if (MiddleHand != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MiddleHand);
      }
      if (BottomHand != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BottomHand);
      }
      if (AceHand != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AceHand);
      }
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (RemainStack != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RemainStack);
      }
      if (ChangeAmount != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeAmount);
      }
      if (Domination != global::Com.Evlerel.Cydazo.Protocol.Common.Domination.NoneDomination) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Domination);
      }
      if (NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NaturalRanking);
      }
      if (Level != 0F) {
        // One tag byte plus four fixed bytes, whatever the value.
        size += 1 + 4;
      }
      if (IsSapLang != false) {
        size += 1 + 1;
      }
      if (WinJackpot != 0L) {
        // Example: WinJackpot = -1 costs 1 + 10 = 11 bytes, because a negative int64 always takes
        // a ten-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WinJackpot);
      }
      return size;
    }

    public void MergeFrom(MBPlayerResult other) {
      if (other == null) {
        return;
      }
      // When other has an arrangement, it is merged field by field into this one (created empty
      // first if needed) rather than replacing it, so fields that are already set and that other
      // leaves at default survive.
      if (other.cardArrangement_ != null) {
        if (cardArrangement_ == null) {
          cardArrangement_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
        }
        CardArrangement.MergeFrom(other.CardArrangement);
      }
      if (other.TopHand != 0L) {
        // From here on, each scalar field is copied only when other's value is non-default;
        // merging cannot reset any of them to zero, false, empty or the none members.
        TopHand = other.TopHand;
      }
      if (other.MiddleHand != 0L) {
        MiddleHand = other.MiddleHand;
      }
      if (other.BottomHand != 0L) {
        BottomHand = other.BottomHand;
      }
      if (other.AceHand != 0L) {
        AceHand = other.AceHand;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.RemainStack != 0L) {
        RemainStack = other.RemainStack;
      }
      if (other.ChangeAmount != 0L) {
        ChangeAmount = other.ChangeAmount;
      }
      if (other.Domination != global::Com.Evlerel.Cydazo.Protocol.Common.Domination.NoneDomination) {
        Domination = other.Domination;
      }
      if (other.NaturalRanking != global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking.MbNone) {
        NaturalRanking = other.NaturalRanking;
      }
      if (other.Level != 0F) {
        Level = other.Level;
      }
      if (other.IsSapLang != false) {
        IsSapLang = other.IsSapLang;
      }
      if (other.WinJackpot != 0L) {
        WinJackpot = other.WinJackpot;
      }
    }

    /// <summary>
    /// Reads tags until the input ends; unknown tags are skipped and repeated scalar tags keep
    /// their last value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A second occurrence of tag 10 merges into the existing arrangement instead of
            // replacing it, matching the behaviour of MergeFrom(MBPlayerResult).
            if (cardArrangement_ == null) {
              cardArrangement_ = new global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArrangement();
            }
            input.ReadMessage(cardArrangement_);
            break;
          }
          case 16: {
            TopHand = input.ReadInt64();
            break;
          }
          case 24: {
            MiddleHand = input.ReadInt64();
            break;
          }
          case 32: {
            BottomHand = input.ReadInt64();
            break;
          }
          case 40: {
            AceHand = input.ReadInt64();
            break;
          }
          case 50: {
            CydazoId = input.ReadString();
            break;
          }
          case 56: {
            RemainStack = input.ReadInt64();
            break;
          }
          case 64: {
            ChangeAmount = input.ReadInt64();
            break;
          }
          case 72: {
            // A direct cast into the backing field, so Domination numbers that the enum does not
            // declare are kept as they are.
            domination_ = (global::Com.Evlerel.Cydazo.Protocol.Common.Domination) input.ReadEnum();
            break;
          }
          case 80: {
            naturalRanking_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MBNaturalRanking) input.ReadEnum();
            break;
          }
          case 93: {
            // Reads four little-endian bytes, the counterpart of WriteFloat for tag 93.
            Level = input.ReadFloat();
            break;
          }
          case 96: {
            IsSapLang = input.ReadBool();
            break;
          }
          case 104: {
            // Last value wins; a negative jackpot arrives as a ten-byte varint and is read back
            // unchanged.
            WinJackpot = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
