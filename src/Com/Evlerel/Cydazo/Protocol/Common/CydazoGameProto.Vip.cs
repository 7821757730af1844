/*
 * Defines the VIP messages of the game protocol: replies for raising a VIP level, lowering it and
 * paying a daily bonus, a VIP tier entry, a VIP event benefit, and three requests with no fields.
 * Each class pairs a shared static parser and a descriptor, looked up by index in the file-wide
 * reflection descriptor, with value fields, value equality and the proto3 wire methods. Writing a
 * message means CalculateSize for the byte count, then WriteTo, which emits only non-default
 * fields in field-number order. Parsing goes through Parser, which builds an empty instance and
 * fills it with MergeFrom(CodedInputStream). Zero and empty values are never written, so a field
 * set to its default cannot be told apart from one that was never set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

#region Messages
/// <summary>
/// Marks the class so debuggers step over its members instead of into them.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class UpGradeVipReply : pb::IMessage<UpGradeVipReply>
    , pb::IMessage
{
  /// <summary>
  /// One parser is shared by all callers. Its factory returns a fresh empty reply that the parser
  /// then fills through MergeFrom(CodedInputStream), so a parse never starts from an earlier
  /// message's values.
  /// </summary>
  private static readonly pb::MessageParser<UpGradeVipReply> _parser = new pb::MessageParser<UpGradeVipReply>(() => new UpGradeVipReply());
  public static pb::MessageParser<UpGradeVipReply> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 137 picks this type from the descriptor's message list. The index has to match the
    // type's position in that list, or reflection and JSON formatting would see another message's
    // fields.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[137]; }
  }

  /// <summary>
  /// Explicit interface member, so code that holds the reply only as an IMessage gets the same
  /// static descriptor.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public UpGradeVipReply() {
  }

  /// <summary>
  /// Copies both value fields directly, so the clone shares no state with the source and later
  /// changes to either one leave the other untouched.
  /// </summary>
  public UpGradeVipReply(UpGradeVipReply other) : this() {
    newVipLevel_ = other.newVipLevel_;
    bonusGold_ = other.bonusGold_;
  }

  public UpGradeVipReply Clone() {
    return new UpGradeVipReply(this);
  }

  /// <summary>Field number for the "newVipLevel" field.</summary>
  public const int NewVipLevelFieldNumber = 1;
  /// <summary>
  /// Holds 0 when field 1 was absent from the parsed input, because 0 is the proto3 default and is
  /// never sent.
  /// </summary>
  private int newVipLevel_;
  public int NewVipLevel {
    get { return newVipLevel_; }
    set {
      newVipLevel_ = value;
    }
  }

  /// <summary>Field number for the "bonusGold" field.</summary>
  public const int BonusGoldFieldNumber = 2;
  /// <summary>
  /// A 64-bit value, written as an int64 varint under tag 16, which is (2 &lt;&lt; 3) | 0, i.e.
  /// field 2 with wire type 0.
  /// </summary>
  private long bonusGold_;
  public long BonusGold {
    get { return bonusGold_; }
    set {
      bonusGold_ = value;
    }
  }

  /// <summary>
  /// A non-null argument of another type becomes null through 'as' and so compares unequal.
  /// </summary>
  public override bool Equals(object other) {
    return Equals(other as UpGradeVipReply);
  }

  /// <summary>
  /// Compares every field by value after the null and same-instance shortcuts, so two separately
  /// parsed replies with the same level and gold are equal.
  /// </summary>
  public bool Equals(UpGradeVipReply other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (NewVipLevel != other.NewVipLevel) return false;
    if (BonusGold != other.BonusGold) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each non-zero field, so a default reply hashes to 1 and
  /// equal replies hash alike. NewVipLevel 5 with BonusGold 5 gives 1 ^ 5 ^ 5 = 1, the same as an
  /// empty reply. That is allowed, because only Equals decides equality.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (NewVipLevel != 0) hash ^= NewVipLevel.GetHashCode();
    if (BonusGold != 0L) hash ^= BonusGold.GetHashCode();
    return hash;
  }

  /// <summary>
  /// Renders the message as JSON text for logs and debugging, not as wire bytes.
  /// </summary>
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Emits field 1, then field 2, each as a one-byte tag followed by a varint, and skips zero
  /// values. Tag 8 is (1 &lt;&lt; 3) | 0. NewVipLevel 3 with BonusGold 0 writes just the two bytes
  /// 08 03.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (NewVipLevel != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(NewVipLevel);
    }
    if (BonusGold != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(BonusGold);
    }
  }

  /// <summary>
  /// Must count exactly the bytes WriteTo emits, so its conditions mirror WriteTo's: one tag byte
  /// plus the varint length for each non-zero field. NewVipLevel 300 needs a 2-byte varint, so 3
  /// bytes. A negative level is sign-extended to a 10-byte varint, so 11.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (NewVipLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewVipLevel);
    }
    if (BonusGold != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BonusGold);
    }
    return size;
  }

  /// <summary>
  /// Copies only the other reply's non-zero fields over this one, so a merge can never reset a
  /// field back to 0. A null argument leaves the reply unchanged.
  /// </summary>
  public void MergeFrom(UpGradeVipReply other) {
    if (other == null) {
      return;
    }
    if (other.NewVipLevel != 0) {
      NewVipLevel = other.NewVipLevel;
    }
    if (other.BonusGold != 0L) {
      BonusGold = other.BonusGold;
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of input. A field that appears more than once
  /// keeps its last value.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Any other tag is skipped and dropped, not kept, including field 1 or 2 arriving with a
        // wire type other than varint.
        default:
          input.SkipLastField();
          break;
        case 8: {
          NewVipLevel = input.ReadInt32();
          break;
        }
        case 16: {
          BonusGold = input.ReadInt64();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class DownGradeVipReply : pb::IMessage<DownGradeVipReply>
    , pb::IMessage
{
  private static readonly pb::MessageParser<DownGradeVipReply> _parser = new pb::MessageParser<DownGradeVipReply>(() => new DownGradeVipReply());
  public static pb::MessageParser<DownGradeVipReply> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 138 follows UpGradeVipReply in the descriptor list. The two replies have the same
    // field numbers and types, so their wire bytes are interchangeable, but Equals never matches
    // instances of the two types.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[138]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public DownGradeVipReply() {
  }

  /// <summary>
  /// Both fields are value types, so this copy is fully independent of the source.
  /// </summary>
  public DownGradeVipReply(DownGradeVipReply other) : this() {
    newVipLevel_ = other.newVipLevel_;
    bonusGold_ = other.bonusGold_;
  }

  public DownGradeVipReply Clone() {
    return new DownGradeVipReply(this);
  }

  /// <summary>Field number for the "newVipLevel" field.</summary>
  public const int NewVipLevelFieldNumber = 1;
  private int newVipLevel_;
  public int NewVipLevel {
    get { return newVipLevel_; }
    set {
      newVipLevel_ = value;
    }
  }

  /// <summary>Field number for the "bonusGold" field.</summary>
  public const int BonusGoldFieldNumber = 2;
  private long bonusGold_;
  public long BonusGold {
    get { return bonusGold_; }
    set {
      bonusGold_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as DownGradeVipReply);
  }

  public bool Equals(DownGradeVipReply other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (NewVipLevel != other.NewVipLevel) return false;
    if (BonusGold != other.BonusGold) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (NewVipLevel != 0) hash ^= NewVipLevel.GetHashCode();
    if (BonusGold != 0L) hash ^= BonusGold.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes the same bytes that an UpGradeVipReply with equal fields would write: tag 8 with the
  /// level, then tag 16 with the gold.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (NewVipLevel != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(NewVipLevel);
    }
    if (BonusGold != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(BonusGold);
    }
  }

  /// <summary>
  /// Mirrors WriteTo so the computed byte count matches what is written. An empty reply measures 0
  /// bytes.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (NewVipLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewVipLevel);
    }
    if (BonusGold != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BonusGold);
    }
    return size;
  }

  /// <summary>
  /// A null argument is ignored. Zero fields in the other reply do not overwrite this reply's
  /// values.
  /// </summary>
  public void MergeFrom(DownGradeVipReply other) {
    if (other == null) {
      return;
    }
    if (other.NewVipLevel != 0) {
      NewVipLevel = other.NewVipLevel;
    }
    if (other.BonusGold != 0L) {
      BonusGold = other.BonusGold;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Unknown or mistyped tags fall to SkipLastField, so input from a wider schema still parses
    // into the two known fields.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          NewVipLevel = input.ReadInt32();
          break;
        }
        case 16: {
          BonusGold = input.ReadInt64();
          break;
        }
      }
    }
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class DailyVipBonusReply : pb::IMessage<DailyVipBonusReply>
    , pb::IMessage
{
  private static readonly pb::MessageParser<DailyVipBonusReply> _parser = new pb::MessageParser<DailyVipBonusReply>(() => new DailyVipBonusReply());
  public static pb::MessageParser<DailyVipBonusReply> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 139 in the shared descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[139]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public DailyVipBonusReply() {
  }

  public DailyVipBonusReply(DailyVipBonusReply other) : this() {
    bonusGold_ = other.bonusGold_;
    currentLevel_ = other.currentLevel_;
  }

  public DailyVipBonusReply Clone() {
    return new DailyVipBonusReply(this);
  }

  /// <summary>Field number for the "bonusGold" field.</summary>
  public const int BonusGoldFieldNumber = 1;
  /// <summary>
  /// Unlike the two replies above, bonus gold is field 1 here and the level is field 2, so tag 8
  /// carries an int64 and tag 16 an int32. A small level and gold sent as one of those replies
  /// would parse here with the two values swapped.
  /// </summary>
  private long bonusGold_;
  public long BonusGold {
    get { return bonusGold_; }
    set {
      bonusGold_ = value;
    }
  }

  /// <summary>Field number for the "currentLevel" field.</summary>
  public const int CurrentLevelFieldNumber = 2;
  /// <summary>
  /// Level stored as int32 under field 2. 0 is the unsent default.
  /// </summary>
  private int currentLevel_;
  public int CurrentLevel {
    get { return currentLevel_; }
    set {
      currentLevel_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as DailyVipBonusReply);
  }

  public bool Equals(DailyVipBonusReply other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares both fields by value; field order in this check does not affect the result.
    if (BonusGold != other.BonusGold) return false;
    if (CurrentLevel != other.CurrentLevel) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (BonusGold != 0L) hash ^= BonusGold.GetHashCode();
    if (CurrentLevel != 0) hash ^= CurrentLevel.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// BonusGold 150 with CurrentLevel 2 writes 08 96 01 10 02, since 150 needs two varint bytes.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (BonusGold != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(BonusGold);
    }
    if (CurrentLevel != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(CurrentLevel);
    }
  }

  /// <summary>
  /// For the same example, (1 + 2) + (1 + 1) = 5 bytes, matching WriteTo's output.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (BonusGold != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BonusGold);
    }
    if (CurrentLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentLevel);
    }
    return size;
  }

  /// <summary>
  /// Only non-zero values are copied from the other reply. A null argument is a no-op.
  /// </summary>
  public void MergeFrom(DailyVipBonusReply other) {
    if (other == null) {
      return;
    }
    if (other.BonusGold != 0L) {
      BonusGold = other.BonusGold;
    }
    if (other.CurrentLevel != 0) {
      CurrentLevel = other.CurrentLevel;
    }
  }

  /// <summary>
  /// Tag 8 reads a 64-bit gold value and tag 16 a 32-bit level. Every other tag is skipped.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          BonusGold = input.ReadInt64();
          break;
        }
        case 16: {
          CurrentLevel = input.ReadInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Carries one VIP tier as a name, a level and two point bounds. Nothing here checks that
/// VipPointMin is at most VipPointMax or that levels are unique; the setters accept any value.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class VipInfoItem : pb::IMessage<VipInfoItem>
    , pb::IMessage
{
  private static readonly pb::MessageParser<VipInfoItem> _parser = new pb::MessageParser<VipInfoItem>(() => new VipInfoItem());
  public static pb::MessageParser<VipInfoItem> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[140]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public VipInfoItem() {
  }

  public VipInfoItem(VipInfoItem other) : this() {
    vipName_ = other.vipName_;
    vipLevel_ = other.vipLevel_;
    vipPointMin_ = other.vipPointMin_;
    vipPointMax_ = other.vipPointMax_;
  }

  public VipInfoItem Clone() {
    return new VipInfoItem(this);
  }

  /// <summary>Field number for the "vipName" field.</summary>
  public const int VipNameFieldNumber = 1;
  /// <summary>
  /// Starts as the empty string, not null, so the Length checks in GetHashCode, WriteTo,
  /// CalculateSize and MergeFrom never meet null.
  /// </summary>
  private string vipName_ = "";
  public string VipName {
    get { return vipName_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps the never-null rule.
      // Clearing the name means assigning an empty string.
      vipName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "vipLevel" field.</summary>
  public const int VipLevelFieldNumber = 2;
  private int vipLevel_;
  public int VipLevel {
    get { return vipLevel_; }
    set {
      vipLevel_ = value;
    }
  }

  /// <summary>Field number for the "vipPointMin" field.</summary>
  public const int VipPointMinFieldNumber = 3;
  private long vipPointMin_;
  public long VipPointMin {
    get { return vipPointMin_; }
    set {
      vipPointMin_ = value;
    }
  }

  /// <summary>Field number for the "vipPointMax" field.</summary>
  public const int VipPointMaxFieldNumber = 4;
  private long vipPointMax_;
  public long VipPointMax {
    get { return vipPointMax_; }
    set {
      vipPointMax_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as VipInfoItem);
  }

  public bool Equals(VipInfoItem other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String != is an ordinal, case-sensitive comparison, so names that differ only in case are
    // unequal.
    if (VipName != other.VipName) return false;
    if (VipLevel != other.VipLevel) return false;
    if (VipPointMin != other.VipPointMin) return false;
    if (VipPointMax != other.VipPointMax) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // An empty name is left out of the hash, as zero numbers are, so a default item hashes to 1.
    if (VipName.Length != 0) hash ^= VipName.GetHashCode();
    if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
    if (VipPointMin != 0L) hash ^= VipPointMin.GetHashCode();
    if (VipPointMax != 0L) hash ^= VipPointMax.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 10 is field 1 with wire type 2 (length-delimited), so the name goes out as a length varint
  /// followed by its UTF-8 bytes. Tags 16, 24 and 32 carry fields 2 to 4 as varints.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (VipName.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(VipName);
    }
    if (VipLevel != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(VipLevel);
    }
    if (VipPointMin != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(VipPointMin);
    }
    if (VipPointMax != 0L) {
      output.WriteRawTag(32);
      output.WriteInt64(VipPointMax);
    }
  }

  /// <summary>
  /// ComputeStringSize includes the length prefix, so a 3-character ASCII name costs 1 + 1 + 3 = 5
  /// bytes. A non-ASCII character takes more than one UTF-8 byte.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (VipName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(VipName);
    }
    if (VipLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
    }
    if (VipPointMin != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(VipPointMin);
    }
    if (VipPointMax != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(VipPointMax);
    }
    return size;
  }

  /// <summary>
  /// An empty name in the other item leaves this item's name unchanged, just as zero numbers do.
  /// </summary>
  public void MergeFrom(VipInfoItem other) {
    if (other == null) {
      return;
    }
    if (other.VipName.Length != 0) {
      VipName = other.VipName;
    }
    if (other.VipLevel != 0) {
      VipLevel = other.VipLevel;
    }
    if (other.VipPointMin != 0L) {
      VipPointMin = other.VipPointMin;
    }
    if (other.VipPointMax != 0L) {
      VipPointMax = other.VipPointMax;
    }
  }

  /// <summary>
  /// Tag 10 is decoded as a length-prefixed UTF-8 string. Tags 24 and 32 fill the two point bounds.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          VipName = input.ReadString();
          break;
        }
        case 16: {
          VipLevel = input.ReadInt32();
          break;
        }
        case 24: {
          VipPointMin = input.ReadInt64();
          break;
        }
        case 32: {
          VipPointMax = input.ReadInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Pairs a name with a VIP level and a 64-bit benefit value. Its three fields use the same numbers
/// and wire types as VipInfoItem's first three, with the benefit where that item has VipPointMin.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class VipEventLevel : pb::IMessage<VipEventLevel>
    , pb::IMessage
{
  private static readonly pb::MessageParser<VipEventLevel> _parser = new pb::MessageParser<VipEventLevel>(() => new VipEventLevel());
  public static pb::MessageParser<VipEventLevel> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[141]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public VipEventLevel() {
  }

  public VipEventLevel(VipEventLevel other) : this() {
    eventName_ = other.eventName_;
    vipLevel_ = other.vipLevel_;
    benefitValue_ = other.benefitValue_;
  }

  public VipEventLevel Clone() {
    return new VipEventLevel(this);
  }

  /// <summary>Field number for the "eventName" field.</summary>
  public const int EventNameFieldNumber = 1;
  private string eventName_ = "";
  public string EventName {
    get { return eventName_; }
    set {
      // Rejects null through CheckNotNull, as VipName does, so EventName is always a non-null
      // string.
      eventName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "vipLevel" field.</summary>
  public const int VipLevelFieldNumber = 2;
  private int vipLevel_;
  public int VipLevel {
    get { return vipLevel_; }
    set {
      vipLevel_ = value;
    }
  }

  /// <summary>Field number for the "benefitValue" field.</summary>
  public const int BenefitValueFieldNumber = 3;
  private long benefitValue_;
  public long BenefitValue {
    get { return benefitValue_; }
    set {
      benefitValue_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as VipEventLevel);
  }

  public bool Equals(VipEventLevel other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The name comparison is ordinal, so the event names must match exactly for two levels to be
    // equal.
    if (EventName != other.EventName) return false;
    if (VipLevel != other.VipLevel) return false;
    if (BenefitValue != other.BenefitValue) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (EventName.Length != 0) hash ^= EventName.GetHashCode();
    if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
    if (BenefitValue != 0L) hash ^= BenefitValue.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// EventName "ab" with VipLevel 1 and BenefitValue 0 writes 0A 02 61 62 10 01: tag, length, the
  /// two bytes, then tag 16 and the level.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (EventName.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(EventName);
    }
    if (VipLevel != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(VipLevel);
    }
    if (BenefitValue != 0L) {
      output.WriteRawTag(24);
      output.WriteInt64(BenefitValue);
    }
  }

  /// <summary>
  /// For that example, (1 + 1 + 2) + (1 + 1) = 6 bytes, the count WriteTo produces.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (EventName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EventName);
    }
    if (VipLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
    }
    if (BenefitValue != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(BenefitValue);
    }
    return size;
  }

  /// <summary>
  /// Fields that are empty or zero in the other level are not copied, so a merge cannot clear the
  /// name or zero the benefit.
  /// </summary>
  public void MergeFrom(VipEventLevel other) {
    if (other == null) {
      return;
    }
    if (other.EventName.Length != 0) {
      EventName = other.EventName;
    }
    if (other.VipLevel != 0) {
      VipLevel = other.VipLevel;
    }
    if (other.BenefitValue != 0L) {
      BenefitValue = other.BenefitValue;
    }
  }

  /// <summary>
  /// Tags 10, 16 and 24 map to fields 1 to 3. Others, such as a VipInfoItem's tag 32, are skipped.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          EventName = input.ReadString();
          break;
        }
        case 16: {
          VipLevel = input.ReadInt32();
          break;
        }
        case 24: {
          BenefitValue = input.ReadInt64();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Has no fields: the request is known only by its type. Every instance equals every other, hashes
/// to 1, serialises to zero bytes and parses from any well-formed input by skipping all of it.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class UserVipInfoRequest : pb::IMessage<UserVipInfoRequest>
    , pb::IMessage
{
  private static readonly pb::MessageParser<UserVipInfoRequest> _parser = new pb::MessageParser<UserVipInfoRequest>(() => new UserVipInfoRequest());
  public static pb::MessageParser<UserVipInfoRequest> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 142 in the shared descriptor's message list.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[142]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public UserVipInfoRequest() {
  }

  /// <summary>
  /// There is no field state to copy, so the clone is just a new empty instance.
  /// </summary>
  public UserVipInfoRequest(UserVipInfoRequest other) : this() {
  }

  public UserVipInfoRequest Clone() {
    return new UserVipInfoRequest(this);
  }

  public override bool Equals(object other) {
    return Equals(other as UserVipInfoRequest);
  }

  public bool Equals(UserVipInfoRequest other) {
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

  /// <summary>
  /// Writes nothing. An empty request on the wire is a zero-length payload.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
  }

  public int CalculateSize() {
    int size = 0;
    return size;
  }

  public void MergeFrom(UserVipInfoRequest other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// Every tag falls to default, so any fields sent by a peer are read past and discarded.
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
}

/// <summary>
/// Another request with no fields, behaving like UserVipInfoRequest. Only its type and descriptor
/// index 143 set it apart, so the empty payload alone cannot show which request was sent.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class UserVipDashBoardInfoRequest : pb::IMessage<UserVipDashBoardInfoRequest>
    , pb::IMessage
{
  private static readonly pb::MessageParser<UserVipDashBoardInfoRequest> _parser = new pb::MessageParser<UserVipDashBoardInfoRequest>(() => new UserVipDashBoardInfoRequest());
  public static pb::MessageParser<UserVipDashBoardInfoRequest> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[143]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public UserVipDashBoardInfoRequest() {
  }

  public UserVipDashBoardInfoRequest(UserVipDashBoardInfoRequest other) : this() {
  }

  public UserVipDashBoardInfoRequest Clone() {
    return new UserVipDashBoardInfoRequest(this);
  }

  public override bool Equals(object other) {
    return Equals(other as UserVipDashBoardInfoRequest);
  }

  /// <summary>
  /// True for any non-null instance of this type. A UserVipInfoRequest becomes null through the
  /// 'as' in the object overload and compares unequal.
  /// </summary>
  public bool Equals(UserVipDashBoardInfoRequest other) {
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

  public void MergeFrom(UserVipDashBoardInfoRequest other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// Skips every field, so decoding can only fail on malformed input, never on content.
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
}

/// <summary>
/// The last request here with no fields, at descriptor index 144. Like the two before it, it
/// serialises to zero bytes.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class BonusGoldBaseLevelInfoRequest : pb::IMessage<BonusGoldBaseLevelInfoRequest>
    , pb::IMessage
{
  private static readonly pb::MessageParser<BonusGoldBaseLevelInfoRequest> _parser = new pb::MessageParser<BonusGoldBaseLevelInfoRequest>(() => new BonusGoldBaseLevelInfoRequest());
  public static pb::MessageParser<BonusGoldBaseLevelInfoRequest> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[144]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public BonusGoldBaseLevelInfoRequest() {
  }

  public BonusGoldBaseLevelInfoRequest(BonusGoldBaseLevelInfoRequest other) : this() {
  }

  public BonusGoldBaseLevelInfoRequest Clone() {
    return new BonusGoldBaseLevelInfoRequest(this);
  }

  public override bool Equals(object other) {
    return Equals(other as BonusGoldBaseLevelInfoRequest);
  }

  public bool Equals(BonusGoldBaseLevelInfoRequest other) {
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

  /// <summary>
  /// No fields, so nothing is written and CalculateSize returns 0 to match.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
  }

  public int CalculateSize() {
    int size = 0;
    return size;
  }

  public void MergeFrom(BonusGoldBaseLevelInfoRequest other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// Reads to the end of input and discards every field it finds, leaving the request unchanged.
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
}

#endregion

}

#endregion Designer generated code
