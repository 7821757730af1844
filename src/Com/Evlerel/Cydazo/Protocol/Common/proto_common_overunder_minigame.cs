/*
 * Defines the protobuf messages for an over-under minigame exchange: plus and minus requests that
 * carry a MiniGameType and are answered with an int Cur, two requests for the current bet list
 * detail, and two responses that return CurrentBetDetail records, the second splitting them into
 * two lists with a result, a pot and a com value. Every class follows one pattern. A static parser
 * builds instances from the parameterless constructor. A descriptor is looked up by index in
 * OverUnderMiniGameProtoReflection. WriteTo and CalculateSize emit only non-default fields in
 * field-number order. Two MergeFrom overloads either overlay another instance or decode a stream.
 * Instances share no mutable state; only the static parsers and codecs are shared.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  /// <summary>
  /// 현재 오버언더 게임으로 플러스
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PlusToS : pb::IMessage<PlusToS> {
    /// <summary>
    /// The parser creates each instance through the parameterless constructor, so every parse
    /// starts from defaults (ServiceId None) and then merges the stream contents over them.
    /// </summary>
    private static readonly pb::MessageParser<PlusToS> _parser = new pb::MessageParser<PlusToS>(() => new PlusToS());
    public static pb::MessageParser<PlusToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 42 picks this message out of the file descriptor's message list. It must stay
      // aligned with that list's order, or reflection and JSON formatting would describe the wrong
      // type.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[42]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlusToS() {
    }

    /// <summary>
    /// Copy constructor behind Clone; the only field is an enum value, so the copy shares nothing
    /// with the source.
    /// </summary>
    public PlusToS(PlusToS other) : this() {
      serviceId_ = other.serviceId_;
    }

    public PlusToS Clone() {
      return new PlusToS(this);
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 1;
    /// <summary>
    /// None is the default, and a ServiceId left at None is never written, so on the wire it cannot
    /// be told apart from an absent field.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PlusToS);
    }

    /// <summary>
    /// Checks reference identity first, then compares field by field. A null argument returns
    /// false, and so does any non-PlusToS object passed through the object overload, because the
    /// "as" cast turns it into null.
    /// </summary>
    public bool Equals(PlusToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only non-default fields, so every default instance hashes to 1,
    /// which is consistent with Equals treating default instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with the varint wire type, (1 &lt;&lt; 3) | 0. The enum is written as its
    /// int value, so numbers outside the declared members still round-trip.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte: one tag byte plus the varint length of the enum's int. For
    /// example, a value of 3 gives 1 + 1 = 2 bytes, and None gives 0.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    /// <summary>
    /// Overlay merge: a None in the source keeps this instance's current ServiceId rather than
    /// clearing it.
    /// </summary>
    public void MergeFrom(PlusToS other) {
      if (other == null) {
        return;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        ServiceId = other.ServiceId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If field 1 appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored anywhere, so re-serializing a parsed message
            // drops them.
            input.SkipLastField();
            break;
          case 8: {
            // A raw int cast, so an enum number not declared in MiniGameType is stored as-is
            // rather than rejected.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 현재 오버언더 게임으로 플러스
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PlusToRes : pb::IMessage<PlusToRes> {
    private static readonly pb::MessageParser<PlusToRes> _parser = new pb::MessageParser<PlusToRes>(() => new PlusToRes());
    public static pb::MessageParser<PlusToRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 43 must match this type's position in the reflection descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[43]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlusToRes() {
    }

    /// <summary>
    /// Cur is a plain int, so the copy is fully independent of the source.
    /// </summary>
    public PlusToRes(PlusToRes other) : this() {
      cur_ = other.cur_;
    }

    public PlusToRes Clone() {
      return new PlusToRes(this);
    }

    /// <summary>Field number for the "cur" field.</summary>
    public const int CurFieldNumber = 1;
    /// <summary>
    /// Defaults to 0. A zero Cur is omitted from the output, so a sender's explicit 0 parses
    /// exactly like a missing field.
    /// </summary>
    private int cur_;
    public int Cur {
      get { return cur_; }
      set {
        cur_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PlusToRes);
    }

    public bool Equals(PlusToRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Cur != other.Cur) return false;
      return true;
    }

    /// <summary>
    /// A Cur of 0 is skipped, so a default instance hashes to 1, matching Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Cur != 0) hash ^= Cur.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 again, because Cur is also field 1 with the varint type. The bytes alone do not
    /// identify the message type; the caller decides which parser to use.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Cur != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Cur);
      }
    }

    /// <summary>
    /// Worked example: Cur = 300 needs a two-byte varint, so the size is 1 + 2 = 3 bytes. A
    /// negative Cur is sign-extended to 64 bits and takes 10 varint bytes, so Cur = -1 gives 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Cur != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cur);
      }
      return size;
    }

    /// <summary>
    /// A source Cur of 0 cannot overwrite a nonzero Cur here, because 0 counts as unset.
    /// </summary>
    public void MergeFrom(PlusToRes other) {
      if (other == null) {
        return;
      }
      if (other.Cur != 0) {
        Cur = other.Cur;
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
            // Goes through the Cur setter, which adds no checks, so this is the same as assigning
            // cur_ directly.
            Cur = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 현재 오버언더 게임으로 마이너스
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MinusToS : pb::IMessage<MinusToS> {
    private static readonly pb::MessageParser<MinusToS> _parser = new pb::MessageParser<MinusToS>(() => new MinusToS());
    public static pb::MessageParser<MinusToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 44 must line up with this type's slot in the descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[44]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MinusToS() {
    }

    /// <summary>
    /// Copies the single enum field; nothing is shared with the source.
    /// </summary>
    public MinusToS(MinusToS other) : this() {
      serviceId_ = other.serviceId_;
    }

    public MinusToS Clone() {
      return new MinusToS(this);
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 1;
    /// <summary>
    /// None doubles as "not set": it is skipped by WriteTo, CalculateSize, GetHashCode and the
    /// object merge.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MinusToS);
    }

    /// <summary>
    /// Equality depends only on ServiceId once reference and null checks pass.
    /// </summary>
    public bool Equals(MinusToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    /// <summary>
    /// A None ServiceId leaves the hash at its starting value of 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The byte layout is identical to PlusToS, so both messages serialize the same ServiceId to
    /// the same bytes and only the receiving context tells them apart.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
    }

    /// <summary>
    /// Kept in step with WriteTo: 1 tag byte plus the enum's varint size, or 0 when ServiceId is
    /// None.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    /// <summary>
    /// A null source is ignored, and a None in the source does not clear the current value.
    /// </summary>
    public void MergeFrom(MinusToS other) {
      if (other == null) {
        return;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        ServiceId = other.ServiceId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag yields 0, skipping any tag other than 8.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The value is cast without validation, so unknown MiniGameType numbers are kept.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 현재 오버언더 게임으로 마이너스
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MinusToRes : pb::IMessage<MinusToRes> {
    private static readonly pb::MessageParser<MinusToRes> _parser = new pb::MessageParser<MinusToRes>(() => new MinusToRes());
    public static pb::MessageParser<MinusToRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 45 must match this response's position in the reflection descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[45]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MinusToRes() {
    }

    public MinusToRes(MinusToRes other) : this() {
      cur_ = other.cur_;
    }

    public MinusToRes Clone() {
      return new MinusToRes(this);
    }

    /// <summary>Field number for the "cur" field.</summary>
    public const int CurFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is treated as unset throughout this class.
    /// </summary>
    private int cur_;
    public int Cur {
      get { return cur_; }
      set {
        cur_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MinusToRes);
    }

    public bool Equals(MinusToRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Cur != other.Cur) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Cur != 0) hash ^= Cur.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing when Cur is 0, so a default MinusToRes serializes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Cur != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Cur);
      }
    }

    /// <summary>
    /// Worked example: Cur = 1 or Cur = 127 gives 1 + 1 = 2 bytes, while Cur = 128 needs a second
    /// varint byte and gives 3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Cur != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cur);
      }
      return size;
    }

    /// <summary>
    /// Only a nonzero source Cur replaces the current one.
    /// </summary>
    public void MergeFrom(MinusToRes other) {
      if (other == null) {
        return;
      }
      if (other.Cur != 0) {
        Cur = other.Cur;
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
            // A repeated field 1 in the stream overwrites earlier values, so the last one wins.
            Cur = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 현재 배팅 리스트 내용 상세 요청(MyCurrentBetList에 있는 경우만 가능)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MyCurrentBetListDetailToService : pb::IMessage<MyCurrentBetListDetailToService> {
    /// <summary>
    /// Both fields are optional on the wire. A request with an empty CydazoId and a None ServiceId
    /// serializes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<MyCurrentBetListDetailToService> _parser = new pb::MessageParser<MyCurrentBetListDetailToService>(() => new MyCurrentBetListDetailToService());
    public static pb::MessageParser<MyCurrentBetListDetailToService> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 46 ties this request to its entry in the reflection descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[46]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MyCurrentBetListDetailToService() {
    }

    /// <summary>
    /// Strings are immutable, so copying the reference still gives the clone a value that cannot
    /// change under it.
    /// </summary>
    public MyCurrentBetListDetailToService(MyCurrentBetListDetailToService other) : this() {
      cydazoId_ = other.cydazoId_;
      serviceId_ = other.serviceId_;
    }

    public MyCurrentBetListDetailToService Clone() {
      return new MyCurrentBetListDetailToService(this);
    }

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null through CheckNotNull, so CydazoId is
    /// never null and the Length checks below need no null guard.
    /// </summary>
    private string cydazoId_ = "";
    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 2;
    /// <summary>
    /// None is the unset value for the second field, just as the empty string is for the first.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MyCurrentBetListDetailToService);
    }

    /// <summary>
    /// String comparison here is ordinal and case-sensitive, so "abc" and "ABC" are unequal.
    /// </summary>
    public bool Equals(MyCurrentBetListDetailToService other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty CydazoId and a None ServiceId add nothing to the hash.
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Field 1 is a string under tag 10, (1 &lt;&lt; 3) | 2, the length-delimited type. Field 2 is
    /// an enum under tag 16, (2 &lt;&lt; 3) | 0. They are written in field-number order.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ServiceId);
      }
    }

    /// <summary>
    /// String size is the tag byte, a varint length and the UTF-8 bytes. For example, "abc" gives 1
    /// + 1 + 3 = 5, and a 200-byte string gives 1 + 2 + 200 = 203.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    public void MergeFrom(MyCurrentBetListDetailToService other) {
      if (other == null) {
        return;
      }
      // An empty CydazoId in the source keeps the current one rather than clearing it.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      // A None ServiceId in the source likewise leaves the current value unchanged.
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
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
            // ReadString decodes UTF-8 and returns a string, so the setter's null check passes. If
            // field 1 repeats, the last value wins.
            CydazoId = input.ReadString();
            break;
          }
          case 16: {
            // Assigned to the backing field without range checking, so any enum number is
            // accepted.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 현재 배팅 리스트 내용 상세 요청(OverUnder Only)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CurrentBetListDetailToService : pb::IMessage<CurrentBetListDetailToService> {
    private static readonly pb::MessageParser<CurrentBetListDetailToService> _parser = new pb::MessageParser<CurrentBetListDetailToService>(() => new CurrentBetListDetailToService());
    public static pb::MessageParser<CurrentBetListDetailToService> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 47 must match this request's slot in the descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[47]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CurrentBetListDetailToService() {
    }

    /// <summary>
    /// Copies only ServiceId, the sole field.
    /// </summary>
    public CurrentBetListDetailToService(CurrentBetListDetailToService other) : this() {
      serviceId_ = other.serviceId_;
    }

    public CurrentBetListDetailToService Clone() {
      return new CurrentBetListDetailToService(this);
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 1;
    /// <summary>
    /// Unlike the request above, this one carries no CydazoId, only the game type.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CurrentBetListDetailToService);
    }

    /// <summary>
    /// A null or a different type compares unequal; otherwise only ServiceId decides.
    /// </summary>
    public bool Equals(CurrentBetListDetailToService other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    /// <summary>
    /// Same scheme as the other single-enum messages: 1 for None, otherwise 1 XOR the enum's hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Uses tag 8 because ServiceId is field 1 here, not field 2 as in
    /// MyCurrentBetListDetailToService.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
    }

    /// <summary>
    /// Returns 0 for a None ServiceId, matching WriteTo's empty output.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    /// <summary>
    /// A null source returns early, and a None source value is ignored.
    /// </summary>
    public void MergeFrom(CurrentBetListDetailToService other) {
      if (other == null) {
        return;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        ServiceId = other.ServiceId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unrecognized tags, including tag 16 from the other request type, are skipped rather than
      // failing the parse.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Last occurrence of tag 8 wins, and the value is cast unchecked.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 현재 베팅내용 상세 응답
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CurrentBetListDetailRes : pb::IMessage<CurrentBetListDetailRes> {
    private static readonly pb::MessageParser<CurrentBetListDetailRes> _parser = new pb::MessageParser<CurrentBetListDetailRes>(() => new CurrentBetListDetailRes());
    public static pb::MessageParser<CurrentBetListDetailRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 48 must match this response's position in the reflection descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[48]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CurrentBetListDetailRes() {
    }

    /// <summary>
    /// BetList is cloned rather than shared, so adding to or removing from the copy's list does not
    /// change the source's list.
    /// </summary>
    public CurrentBetListDetailRes(CurrentBetListDetailRes other) : this() {
      betList_ = other.betList_.Clone();
      serviceId_ = other.serviceId_;
    }

    public CurrentBetListDetailRes Clone() {
      return new CurrentBetListDetailRes(this);
    }

    /// <summary>Field number for the "betList" field.</summary>
    public const int BetListFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 under tag 10, length-delimited. Each element is written as its own tagged,
    /// length-prefixed CurrentBetDetail and read back with CurrentBetDetail.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail> _repeated_betList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail.Parser);
    /// <summary>
    /// Readonly with a getter only: callers can change the contents but never replace the list, and
    /// it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail> betList_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail> BetList {
      get { return betList_; }
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CurrentBetListDetailRes);
    }

    /// <summary>
    /// List equality compares the count and the elements in order, so the same bets in a different
    /// order are unequal.
    /// </summary>
    public bool Equals(CurrentBetListDetailRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!betList_.Equals(other.betList_)) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in unconditionally, unlike the scalar fields, which are skipped at
      // their defaults.
      hash ^= betList_.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Elements go first, one tag-10 record each, then ServiceId under tag 16. An empty list writes
    /// nothing.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      betList_.WriteTo(output, _repeated_betList_codec);
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ServiceId);
      }
    }

    /// <summary>
    /// Worked example: two elements of 20 bytes each add 2 × (1 tag + 1 length + 20) = 44 bytes
    /// before any ServiceId bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      size += betList_.CalculateSize(_repeated_betList_codec);
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    public void MergeFrom(CurrentBetListDetailRes other) {
      if (other == null) {
        return;
      }
      // Appends the source's elements after the existing ones instead of replacing them, so
      // merging a copy into itself doubles the list.
      betList_.Add(other.betList_);
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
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
            // Each tag-10 record adds one element, so records spread across the stream are
            // collected in arrival order.
            betList_.AddEntriesFrom(input, _repeated_betList_codec);
            break;
          }
          case 16: {
            // ServiceId is read into the backing field with an unchecked cast; the last occurrence
            // wins.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 현재 베팅내용 상세 응답(OverUnder Only)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CurrentBetListDetailExtRes : pb::IMessage<CurrentBetListDetailExtRes> {
    private static readonly pb::MessageParser<CurrentBetListDetailExtRes> _parser = new pb::MessageParser<CurrentBetListDetailExtRes>(() => new CurrentBetListDetailExtRes());
    public static pb::MessageParser<CurrentBetListDetailExtRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 49 must match this response's slot in the reflection descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[49]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CurrentBetListDetailExtRes() {
    }

    /// <summary>
    /// Both lists are cloned into new containers, and the four scalar fields are copied by value.
    /// </summary>
    public CurrentBetListDetailExtRes(CurrentBetListDetailExtRes other) : this() {
      betListTai_ = other.betListTai_.Clone();
      betListXiu_ = other.betListXiu_.Clone();
      serviceId_ = other.serviceId_;
      result_ = other.result_;
      pot_ = other.pot_;
      com_ = other.com_;
    }

    public CurrentBetListDetailExtRes Clone() {
      return new CurrentBetListDetailExtRes(this);
    }

    /// <summary>Field number for the "betListTai" field.</summary>
    public const int BetListTaiFieldNumber = 1;
    /// <summary>
    /// Codec for BetListTai, field 1 under tag 10, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail> _repeated_betListTai_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail> betListTai_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail> BetListTai {
      get { return betListTai_; }
    }

    /// <summary>Field number for the "betListXiu" field.</summary>
    public const int BetListXiuFieldNumber = 2;
    /// <summary>
    /// Codec for BetListXiu, field 2 under tag 18, (2 &lt;&lt; 3) | 2. The distinct tag is what
    /// lets a parser route each record back to the correct list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail> _repeated_betListXiu_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail> betListXiu_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.CurrentBetDetail> BetListXiu {
      get { return betListXiu_; }
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 3;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 4;
    /// <summary>
    /// Starts at BettingType's zero value, cast from 0 rather than a named member, and is written
    /// only when nonzero.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.BettingType result_ = 0;
    public global::Com.Evlerel.Cydazo.Protocol.Common.BettingType Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "pot" field.</summary>
    public const int PotFieldNumber = 5;
    /// <summary>
    /// Pot is 64-bit; a value of 0 is treated as unset and omitted.
    /// </summary>
    private long pot_;
    public long Pot {
      get { return pot_; }
      set {
        pot_ = value;
      }
    }

    /// <summary>Field number for the "com" field.</summary>
    public const int ComFieldNumber = 6;
    /// <summary>
    /// Com is also 64-bit with the same zero-is-unset rule as Pot.
    /// </summary>
    private long com_;
    public long Com {
      get { return com_; }
      set {
        com_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CurrentBetListDetailExtRes);
    }

    /// <summary>
    /// All six fields must match, and each list is compared element by element in order.
    /// </summary>
    public bool Equals(CurrentBetListDetailExtRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!betListTai_.Equals(other.betListTai_)) return false;
      if(!betListXiu_.Equals(other.betListXiu_)) return false;
      if (ServiceId != other.ServiceId) return false;
      if (Result != other.Result) return false;
      if (Pot != other.Pot) return false;
      if (Com != other.Com) return false;
      return true;
    }

    /// <summary>
    /// Both lists always contribute to the hash; ServiceId, Result, Pot and Com contribute only
    /// when they differ from their defaults.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      hash ^= betListTai_.GetHashCode();
      hash ^= betListXiu_.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) hash ^= ServiceId.GetHashCode();
      if (Result != 0) hash ^= Result.GetHashCode();
      if (Pot != 0L) hash ^= Pot.GetHashCode();
      if (Com != 0L) hash ^= Com.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Output order is the Tai records (tag 10), the Xiu records (18), then ServiceId (24), Result
    /// (32), Pot (40) and Com (48), each scalar skipped at its default.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      betListTai_.WriteTo(output, _repeated_betListTai_codec);
      betListXiu_.WriteTo(output, _repeated_betListXiu_codec);
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        output.WriteRawTag(24);
        output.WriteEnum((int) ServiceId);
      }
      if (Result != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Result);
      }
      if (Pot != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(Pot);
      }
      if (Com != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(Com);
      }
    }

    /// <summary>
    /// Worked example: Pot = 1000 has a two-byte varint, giving 1 + 2 = 3 bytes. Com = -5 is a
    /// negative int64 and takes 10 varint bytes, giving 1 + 10 = 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      size += betListTai_.CalculateSize(_repeated_betListTai_codec);
      size += betListXiu_.CalculateSize(_repeated_betListXiu_codec);
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (Pot != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Pot);
      }
      if (Com != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Com);
      }
      return size;
    }

    /// <summary>
    /// Both lists are appended to. Each scalar is overwritten only when the source's value is
    /// non-default, so a source Pot of 0 leaves the current Pot.
    /// </summary>
    public void MergeFrom(CurrentBetListDetailExtRes other) {
      if (other == null) {
        return;
      }
      betListTai_.Add(other.betListTai_);
      betListXiu_.Add(other.betListXiu_);
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        ServiceId = other.ServiceId;
      }
      if (other.Result != 0) {
        Result = other.Result;
      }
      if (other.Pot != 0L) {
        Pot = other.Pot;
      }
      if (other.Com != 0L) {
        Com = other.Com;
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
            // Records with tag 10 always go to the Tai list.
            betListTai_.AddEntriesFrom(input, _repeated_betListTai_codec);
            break;
          }
          case 18: {
            // Records with tag 18 always go to the Xiu list.
            betListXiu_.AddEntriesFrom(input, _repeated_betListXiu_codec);
            break;
          }
          case 24: {
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 32: {
            // Result is cast from the raw int, so BettingType numbers not declared in the enum are
            // kept.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingType) input.ReadEnum();
            break;
          }
          case 40: {
            // Pot and Com go through their setters, which add no checks beyond assignment.
            Pot = input.ReadInt64();
            break;
          }
          case 48: {
            Com = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
