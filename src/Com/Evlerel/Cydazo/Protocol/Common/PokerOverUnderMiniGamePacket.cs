/*
 * Defines seven protocol buffer message classes, six holding a few bool, integer, string or enum
 * fields and one holding none, each reading and writing its own wire tags. Every class follows one
 * pattern: the static Parser makes an empty instance and fills it through
 * MergeFrom(CodedInputStream), WriteTo emits only non-default fields in field-number order, and
 * CalculateSize must predict exactly the bytes WriteTo produces. Descriptor ties each class to a
 * fixed index in OverUnderMiniGameProtoReflection's message list, so those indices and that list
 * must stay in step. Instances are mutable and hold only their own fields, and Clone goes through
 * the copy constructor.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {
  /// <summary>
  /// Reply carrying IsSuccess (field 1, bool) and CurrentMoney (field 2, int64). A reply with false
  /// and 0 serializes to zero bytes, and parsing zero bytes gives that reply back.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TanLocReply : pb::IMessage<TanLocReply> {
    /// <summary>
    /// The factory makes a fresh empty TanLocReply for each parse, so parsed messages never share
    /// an instance.
    /// </summary>
    public static pb::MessageParser<TanLocReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 6 picks the entry at that position in the reflection class's message list; it must
      // match this message's place in the schema, or reflection and JSON output would describe the
      // wrong fields.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[6]; }
    }

    /// <summary>
    /// Forwards to the static property, so code holding only an IMessage gets the same descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TanLocReply() {
    }

    /// <summary>
    /// Both fields are value types, so the copy made here for Clone is fully independent of the
    /// source.
    /// </summary>
    public TanLocReply(TanLocReply other) : this() {
      isSuccess_ = other.isSuccess_;
      currentMoney_ = other.currentMoney_;
    }

    public TanLocReply Clone() {
      return new TanLocReply(this);
    }

    /// <summary>Field number for the "is_success" field.</summary>
    public const int IsSuccessFieldNumber = 1;
    private bool isSuccess_;
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    /// <summary>Field number for the "current_money" field.</summary>
    public const int CurrentMoneyFieldNumber = 2;
    /// <summary>
    /// Stored and sent as a signed varint with no range check, so negative amounts are accepted but
    /// cost 10 bytes on the wire.
    /// </summary>
    private long currentMoney_;
    public long CurrentMoney {
      get { return currentMoney_; }
      set {
        currentMoney_ = value;
      }
    }

    /// <summary>
    /// The as cast turns an argument of any other type into null, which the typed overload reports
    /// as unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as TanLocReply);
    }

    /// <summary>
    /// Value equality over both fields; the reference check only short-cuts comparing an instance
    /// with itself.
    /// </summary>
    public bool Equals(TanLocReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsSuccess != other.IsSuccess) return false;
      if (CurrentMoney != other.CurrentMoney) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so a message holding only
    /// defaults hashes to 1 and equal messages always hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      if (CurrentMoney != 0L) hash ^= CurrentMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (1 &lt;&lt; 3 | 0) and tag 16 is field 2 with wire type 0
    /// (2 &lt;&lt; 3 | 0). Fields at their default are skipped, so an absent field reads back as
    /// the default.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsSuccess != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsSuccess);
      }
      if (CurrentMoney != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CurrentMoney);
      }
    }

    /// <summary>
    /// Must agree with WriteTo byte for byte. A bool costs one tag byte plus one value byte;
    /// IsSuccess true and CurrentMoney 300 gives 2 + (1 + 2) = 5, since 300 needs two varint bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (IsSuccess != false) {
        size += 1 + 1;
      }
      if (CurrentMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurrentMoney);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values in other overwrite this one, so merging cannot reset a field:
    /// merging IsSuccess false into IsSuccess true leaves true. A null argument is ignored.
    /// </summary>
    public void MergeFrom(TanLocReply other) {
      if (other == null) {
        return;
      }
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
      if (other.CurrentMoney != 0L) {
        CurrentMoney = other.CurrentMoney;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at end of input; a field seen twice keeps its last value.
    /// Unknown field numbers, or a known number with an unexpected wire type, fall to default and
    /// are skipped rather than kept, so re-serializing drops them.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsSuccess = input.ReadBool();
            break;
          }
          case 16: {
            CurrentMoney = input.ReadInt64();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<TanLocReply> _parser = new pb::MessageParser<TanLocReply>(() => new TanLocReply());
  }

  /// <summary>
  /// Holds Ip, CydazoId, Nickname, IsSpecial and DeviceId. The string fields are never null, and
  /// each is left off the wire when empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RutLocRequestToService : pb::IMessage<RutLocRequestToService> {
    public static pb::MessageParser<RutLocRequestToService> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the same list; the seven classes here use indices 6 to 12 in the order they are
      // declared.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RutLocRequestToService() {
    }

    /// <summary>
    /// Shares the string references, which is harmless because strings are immutable: a later
    /// setter call on either object replaces its own reference only.
    /// </summary>
    public RutLocRequestToService(RutLocRequestToService other) : this() {
      ip_ = other.ip_;
      cydazoId_ = other.cydazoId_;
      nickname_ = other.nickname_;
      isSpecial_ = other.isSpecial_;
      deviceId_ = other.deviceId_;
    }

    public RutLocRequestToService Clone() {
      return new RutLocRequestToService(this);
    }

    /// <summary>Field number for the "ip" field.</summary>
    public const int IpFieldNumber = 1;
    private string ip_ = "";
    public string Ip {
      get { return ip_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the never-null rule that
        // WriteTo, CalculateSize, GetHashCode and MergeFrom rely on when they read Length without
        // a null check.
        ip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cydazo_id" field.</summary>
    public const int CydazoIdFieldNumber = 2;
    private string cydazoId_ = "";
    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 3;
    private string nickname_ = "";
    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_special" field.</summary>
    public const int IsSpecialFieldNumber = 4;
    private bool isSpecial_;
    public bool IsSpecial {
      get { return isSpecial_; }
      set {
        isSpecial_ = value;
      }
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 5;
    private string deviceId_ = "";
    public string DeviceId {
      get { return deviceId_; }
      set {
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RutLocRequestToService);
    }

    public bool Equals(RutLocRequestToService other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares contents ordinally, not references.
      if (Ip != other.Ip) return false;
      if (CydazoId != other.CydazoId) return false;
      if (Nickname != other.Nickname) return false;
      if (IsSpecial != other.IsSpecial) return false;
      if (DeviceId != other.DeviceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // string.GetHashCode may differ from one process to the next, so this hash suits in-process
      // lookups only and must not be stored or sent.
      if (Ip.Length != 0) hash ^= Ip.GetHashCode();
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (IsSpecial != false) hash ^= IsSpecial.GetHashCode();
      if (DeviceId.Length != 0) hash ^= DeviceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 10, 18, 26 and 42 are fields 1, 2, 3 and 5 with wire type 2, length-delimited (for
    /// example 3 &lt;&lt; 3 | 2 = 26); tag 32 is field 4 as a varint. Each string goes out as a
    /// length prefix followed by its UTF-8 bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Ip.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Ip);
      }
      if (CydazoId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CydazoId);
      }
      if (Nickname.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Nickname);
      }
      if (IsSpecial != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsSpecial);
      }
      if (DeviceId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(DeviceId);
      }
    }

    /// <summary>
    /// ComputeStringSize counts the length prefix plus UTF-8 bytes, not chars: Nickname "abc" alone
    /// costs 1 + 1 + 3 = 5 bytes, while any non-ASCII char takes two or more bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Ip.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ip);
      }
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (IsSpecial != false) {
        size += 1 + 1;
      }
      if (DeviceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      return size;
    }

    /// <summary>
    /// An empty string in other counts as absent and leaves the current value, so this merge cannot
    /// clear a field back to "".
    /// </summary>
    public void MergeFrom(RutLocRequestToService other) {
      if (other == null) {
        return;
      }
      if (other.Ip.Length != 0) {
        Ip = other.Ip;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.IsSpecial != false) {
        IsSpecial = other.IsSpecial;
      }
      if (other.DeviceId.Length != 0) {
        DeviceId = other.DeviceId;
      }
    }

    /// <summary>
    /// Each ReadString result goes through the property setter, so the never-null rule holds after
    /// parsing as well.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Ip = input.ReadString();
            break;
          }
          case 18: {
            CydazoId = input.ReadString();
            break;
          }
          case 26: {
            Nickname = input.ReadString();
            break;
          }
          case 32: {
            IsSpecial = input.ReadBool();
            break;
          }
          case 42: {
            DeviceId = input.ReadString();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<RutLocRequestToService> _parser = new pb::MessageParser<RutLocRequestToService>(() => new RutLocRequestToService());
  }

  /// <summary>
  /// Holds Photo, Money, Num, CydazoId and Nickname, in field order 1 to 5. As elsewhere, default
  /// values are not written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TanLocRequestToService : pb::IMessage<TanLocRequestToService> {
    public static pb::MessageParser<TanLocRequestToService> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TanLocRequestToService() {
    }

    /// <summary>
    /// Copies three strings by reference and two numbers by value; as with the other classes, the
    /// copy is independent because strings are immutable.
    /// </summary>
    public TanLocRequestToService(TanLocRequestToService other) : this() {
      photo_ = other.photo_;
      money_ = other.money_;
      num_ = other.num_;
      cydazoId_ = other.cydazoId_;
      nickname_ = other.nickname_;
    }

    public TanLocRequestToService Clone() {
      return new TanLocRequestToService(this);
    }

    /// <summary>Field number for the "photo" field.</summary>
    public const int PhotoFieldNumber = 1;
    private string photo_ = "";
    public string Photo {
      get { return photo_; }
      set {
        photo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "money" field.</summary>
    public const int MoneyFieldNumber = 2;
    private long money_;
    public long Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 3;
    /// <summary>
    /// Num is int32, but a negative value is sign-extended to a 64-bit varint, so it takes 10 bytes
    /// on the wire rather than 5.
    /// </summary>
    private int num_;
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "cydazo_id" field.</summary>
    public const int CydazoIdFieldNumber = 4;
    private string cydazoId_ = "";
    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 5;
    private string nickname_ = "";
    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TanLocRequestToService);
    }

    public bool Equals(TanLocRequestToService other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Photo != other.Photo) return false;
      if (Money != other.Money) return false;
      if (Num != other.Num) return false;
      if (CydazoId != other.CydazoId) return false;
      if (Nickname != other.Nickname) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Photo.Length != 0) hash ^= Photo.GetHashCode();
      if (Money != 0L) hash ^= Money.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags follow field order: 10 Photo (1, length-delimited), 16 Money (2, varint), 24 Num (3,
    /// varint), 34 CydazoId (4, length-delimited), 42 Nickname (5, length-delimited).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Photo.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Photo);
      }
      if (Money != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Money);
      }
      if (Num != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Num);
      }
      if (CydazoId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CydazoId);
      }
      if (Nickname.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Nickname);
      }
    }

    /// <summary>
    /// Example: Photo empty, Money 5, Num 1, CydazoId "ab", Nickname empty gives (1 + 1) + (1 + 1)
    /// + (1 + 1 + 2) = 8 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Photo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Photo);
      }
      if (Money != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Money);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      return size;
    }

    /// <summary>
    /// A zero Money or Num and empty strings in other leave this message's values as they are.
    /// </summary>
    public void MergeFrom(TanLocRequestToService other) {
      if (other == null) {
        return;
      }
      if (other.Photo.Length != 0) {
        Photo = other.Photo;
      }
      if (other.Money != 0L) {
        Money = other.Money;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
    }

    /// <summary>
    /// Each case value must equal the tag WriteTo emits for that field; changing a field number
    /// means changing both places and the matching FieldNumber constant.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Photo = input.ReadString();
            break;
          }
          case 16: {
            Money = input.ReadInt64();
            break;
          }
          case 24: {
            Num = input.ReadInt32();
            break;
          }
          case 34: {
            CydazoId = input.ReadString();
            break;
          }
          case 42: {
            Nickname = input.ReadString();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<TanLocRequestToService> _parser = new pb::MessageParser<TanLocRequestToService>(() => new TanLocRequestToService());
  }

  /// <summary>
  /// Message with no fields: it serializes to zero bytes and every instance equals every other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RutLocInfoToS : pb::IMessage<RutLocInfoToS> {
    public static pb::MessageParser<RutLocInfoToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RutLocInfoToS() {
    }

    public RutLocInfoToS(RutLocInfoToS other) : this() {
    }

    public RutLocInfoToS Clone() {
      return new RutLocInfoToS(this);
    }

    public override bool Equals(object other) {
      return Equals(other as RutLocInfoToS);
    }

    /// <summary>
    /// With no fields, any non-null instance counts as equal, so no reference check is needed;
    /// GetHashCode returns the constant 1 to match.
    /// </summary>
    public bool Equals(RutLocInfoToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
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

    /// <summary>
    /// Nothing to copy, so the body is empty and a null argument does no harm.
    /// </summary>
    public void MergeFrom(RutLocInfoToS other) {
    }

    /// <summary>
    /// Every tag is unknown here and is skipped, so any well-formed input parses to an empty
    /// message and its contents are discarded.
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

    private static readonly pb::MessageParser<RutLocInfoToS> _parser = new pb::MessageParser<RutLocInfoToS>(() => new RutLocInfoToS());
  }

  /// <summary>
  /// Carries only CydazoId. An empty id is not written, so the receiver reads a missing field as
  /// "".
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RutLocInfoToService : pb::IMessage<RutLocInfoToService> {
    public static pb::MessageParser<RutLocInfoToService> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RutLocInfoToService() {
    }

    /// <summary>
    /// Only the id string reference is copied; it is immutable, so the clone stays independent.
    /// </summary>
    public RutLocInfoToService(RutLocInfoToService other) : this() {
      cydazoId_ = other.cydazoId_;
    }

    public RutLocInfoToService Clone() {
      return new RutLocInfoToService(this);
    }

    /// <summary>Field number for the "cydazo_id" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    private string cydazoId_ = "";
    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RutLocInfoToService);
    }

    public bool Equals(RutLocInfoToService other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1, length-delimited; an id of two ASCII chars is written as the tag, a
    /// length byte of 2 and its two bytes, which CalculateSize counts as 1 + 1 + 2 = 4.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      return size;
    }

    public void MergeFrom(RutLocInfoToService other) {
      if (other == null) {
        return;
      }
      // An empty id in other leaves the current id, so merging cannot clear it.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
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
            CydazoId = input.ReadString();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<RutLocInfoToService> _parser = new pb::MessageParser<RutLocInfoToService>(() => new RutLocInfoToService());
  }

  /// <summary>
  /// Carries HasEvent (field 1, bool) and PhatlocType (field 2, enum). The enum is compared with 0
  /// wherever a default is tested, so its zero value never goes on the wire and reads back on its
  /// own.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RutLocInfoToC : pb::IMessage<RutLocInfoToC> {
    public static pb::MessageParser<RutLocInfoToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[11]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RutLocInfoToC() {
    }

    public RutLocInfoToC(RutLocInfoToC other) : this() {
      hasEvent_ = other.hasEvent_;
      phatlocType_ = other.phatlocType_;
    }

    public RutLocInfoToC Clone() {
      return new RutLocInfoToC(this);
    }

    /// <summary>Field number for the "has_event" field.</summary>
    public const int HasEventFieldNumber = 1;
    private bool hasEvent_;
    public bool HasEvent {
      get { return hasEvent_; }
      set {
        hasEvent_ = value;
      }
    }

    /// <summary>Field number for the "phatloc_type" field.</summary>
    public const int PhatlocTypeFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.PhatLocType phatlocType_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.PhatLocType PhatlocType {
      get { return phatlocType_; }
      set {
        phatlocType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RutLocInfoToC);
    }

    public bool Equals(RutLocInfoToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The enum is compared by its underlying int, so two different numbers never compare equal
      // even if neither is a named member.
      if (HasEvent != other.HasEvent) return false;
      if (PhatlocType != other.PhatlocType) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (HasEvent != false) hash ^= HasEvent.GetHashCode();
      if (PhatlocType != 0) hash ^= PhatlocType.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (HasEvent != false) {
        output.WriteRawTag(8);
        output.WriteBool(HasEvent);
      }
      // Tag 16 is field 2 as a varint; the enum goes out as its int value.
      if (PhatlocType != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) PhatlocType);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (HasEvent != false) {
        size += 1 + 1;
      }
      if (PhatlocType != 0) {
        // ComputeEnumSize sizes the value like an int32, so a negative enum value would take 10
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PhatlocType);
      }
      return size;
    }

    public void MergeFrom(RutLocInfoToC other) {
      if (other == null) {
        return;
      }
      if (other.HasEvent != false) {
        HasEvent = other.HasEvent;
      }
      // A zero PhatlocType in other leaves this one unchanged.
      if (other.PhatlocType != 0) {
        PhatlocType = other.PhatlocType;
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
            HasEvent = input.ReadBool();
            break;
          }
          case 16: {
            // Sets the backing field through a cast, so a number with no matching PhatLocType
            // member is kept as that raw int and written back unchanged by WriteTo.
            phatlocType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.PhatLocType) input.ReadEnum();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<RutLocInfoToC> _parser = new pb::MessageParser<RutLocInfoToC>(() => new RutLocInfoToC());
  }

  /// <summary>
  /// Carries HasEvent (field 1, bool) and RemainTime (field 2, int32); it uses the same tags 8 and
  /// 16 as RutLocInfoToC, but field 2 here is a plain int32.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RutLocInfoReply : pb::IMessage<RutLocInfoReply> {
    public static pb::MessageParser<RutLocInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RutLocInfoReply() {
    }

    public RutLocInfoReply(RutLocInfoReply other) : this() {
      hasEvent_ = other.hasEvent_;
      remainTime_ = other.remainTime_;
    }

    public RutLocInfoReply Clone() {
      return new RutLocInfoReply(this);
    }

    /// <summary>Field number for the "has_event" field.</summary>
    public const int HasEventFieldNumber = 1;
    private bool hasEvent_;
    public bool HasEvent {
      get { return hasEvent_; }
      set {
        hasEvent_ = value;
      }
    }

    /// <summary>Field number for the "remain_time" field.</summary>
    public const int RemainTimeFieldNumber = 2;
    /// <summary>
    /// No range check: any int round-trips, and a negative value costs 10 bytes on the wire.
    /// </summary>
    private int remainTime_;
    public int RemainTime {
      get { return remainTime_; }
      set {
        remainTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RutLocInfoReply);
    }

    public bool Equals(RutLocInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HasEvent != other.HasEvent) return false;
      if (RemainTime != other.RemainTime) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (HasEvent != false) hash ^= HasEvent.GetHashCode();
      // A RemainTime of 0 adds nothing to the hash, matching WriteTo, which leaves it out.
      if (RemainTime != 0) hash ^= RemainTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (HasEvent != false) {
        output.WriteRawTag(8);
        output.WriteBool(HasEvent);
      }
      if (RemainTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RemainTime);
      }
    }

    /// <summary>
    /// Example: HasEvent true and RemainTime 200 gives (1 + 1) + (1 + 2) = 5, since 200 is above
    /// 127 and needs two varint bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (HasEvent != false) {
        size += 1 + 1;
      }
      if (RemainTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainTime);
      }
      return size;
    }

    /// <summary>
    /// A RemainTime of 0 in other does not reset this one; neither does a false HasEvent.
    /// </summary>
    public void MergeFrom(RutLocInfoReply other) {
      if (other == null) {
        return;
      }
      if (other.HasEvent != false) {
        HasEvent = other.HasEvent;
      }
      if (other.RemainTime != 0) {
        RemainTime = other.RemainTime;
      }
    }

    /// <summary>
    /// Input holding only HasEvent true leaves RemainTime at 0, which Equals cannot tell apart from
    /// an explicit 0.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HasEvent = input.ReadBool();
            break;
          }
          case 16: {
            RemainTime = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// One static parser serves all callers; its factory still makes a new instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<RutLocInfoReply> _parser = new pb::MessageParser<RutLocInfoReply>(() => new RutLocInfoReply());
  }

}
