/*
 * Defines the CydazoMissionInfo protobuf message: eleven scalar fields (ints, longs and a bool)
 * and a repeated long list, Parameters. WriteTo and CalculateSize must agree field by field,
 * because both skip every scalar that holds its default of zero or false.
 * MergeFrom(CodedInputStream) maps each wire tag back to its property, and
 * MergeFrom(CydazoMissionInfo) overlays another instance's non-default values onto this one. Tags
 * the decoder does not know are skipped and not kept.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCode]
  public sealed class CydazoMissionInfo : pb::IMessage<CydazoMissionInfo>, pb::IMessage, global::System.IEquatable<CydazoMissionInfo>, pb::IDeepCloneable<CydazoMissionInfo> {
    /// <summary>
    /// Parsing through this parser starts from a new, all-default instance before reading input.
    /// </summary>
    private static readonly pb::MessageParser<CydazoMissionInfo> _parser = new pb::MessageParser<CydazoMissionInfo>(() => new CydazoMissionInfo());

    public static pb::MessageParser<CydazoMissionInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes from position 49 in the shared reflection list, next to the types at
      // 50 and 51.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[49]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int IdFieldNumber = 1;
    private int id_;

    public const int TypeFieldNumber = 2;
    private int type_;

    public const int LevelFieldNumber = 3;
    private int level_;

    private readonly pbc::RepeatedField<long> parameters_ = new pbc::RepeatedField<long>();
    /// <summary>
    /// Tag 34 is field 4 with wire type 2, so Parameters is written packed: all values share one
    /// length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_parameters_codec
        = pb::FieldCodec.ForInt64(34);

    public const int ParametersFieldNumber = 4;
    public const int RequirementValueFieldNumber = 5;
    private long requirementValue_;

    public const int ProgressFieldNumber = 6;
    private long progress_;

    public const int StatusFieldNumber = 7;
    private int status_;

    public const int RewardGoldFieldNumber = 8;
    private long rewardGold_;

    public const int RequirementTypeFieldNumber = 9;
    private int requirementType_;

    public const int OrderFieldNumber = 10;
    private int order_;

    public const int IsMaxLevelFieldNumber = 11;
    private bool isMaxLevel_;

    public const int CategoryFieldNumber = 12;
    private int category_;

    public CydazoMissionInfo() {
    }

    public CydazoMissionInfo(CydazoMissionInfo other) : this() {
      id_ = other.id_;
      type_ = other.type_;
      level_ = other.level_;
      // Only the list needs cloning, because every other field is a value type that is copied by
      // assignment.
      parameters_ = other.parameters_.Clone();
      requirementValue_ = other.requirementValue_;
      progress_ = other.progress_;
      status_ = other.status_;
      rewardGold_ = other.rewardGold_;
      requirementType_ = other.requirementType_;
      order_ = other.order_;
      isMaxLevel_ = other.isMaxLevel_;
      category_ = other.category_;
    }

    public CydazoMissionInfo Clone() {
      return new CydazoMissionInfo(this);
    }

    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    public pbc::RepeatedField<long> Parameters {
      get { return parameters_; }
    }

    public long RequirementValue {
      get { return requirementValue_; }
      set {
        requirementValue_ = value;
      }
    }

    public long Progress {
      get { return progress_; }
      set {
        progress_ = value;
      }
    }

    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    public long RewardGold {
      get { return rewardGold_; }
      set {
        rewardGold_ = value;
      }
    }

    public int RequirementType {
      get { return requirementType_; }
      set {
        requirementType_ = value;
      }
    }

    public int Order {
      get { return order_; }
      set {
        order_ = value;
      }
    }

    public bool IsMaxLevel {
      get { return isMaxLevel_; }
      set {
        isMaxLevel_ = value;
      }
    }

    public int Category {
      get { return category_; }
      set {
        category_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CydazoMissionInfo);
    }

    public bool Equals(CydazoMissionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Type != other.Type) return false;
      if (Level != other.Level) return false;
      // Parameters compare element by element and in order.
      if(!parameters_.Equals(other.parameters_)) return false;
      if (RequirementValue != other.RequirementValue) return false;
      if (Progress != other.Progress) return false;
      if (Status != other.Status) return false;
      if (RewardGold != other.RewardGold) return false;
      if (RequirementType != other.RequirementType) return false;
      if (Order != other.Order) return false;
      if (IsMaxLevel != other.IsMaxLevel) return false;
      if (Category != other.Category) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each scalar joins the XOR only when it is non-default. An instance with every value at its
      // default therefore hashes to 1 XOR the empty list's hash, in line with Equals.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      hash ^= parameters_.GetHashCode();
      if (RequirementValue != 0L) hash ^= RequirementValue.GetHashCode();
      if (Progress != 0L) hash ^= Progress.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (RewardGold != 0L) hash ^= RewardGold.GetHashCode();
      if (RequirementType != 0) hash ^= RequirementType.GetHashCode();
      if (Order != 0) hash ^= Order.GetHashCode();
      if (IsMaxLevel != false) hash ^= IsMaxLevel.GetHashCode();
      if (Category != 0) hash ^= Category.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and any zero or false field is omitted. Each tag
      // byte is the field number times eight plus wire type 0, for example 8 for Id.
      if (Id != 0) {
        output.WriteRawTag(8);
        // A negative Int32 is sign-extended, so it takes ten bytes on the wire.
        output.WriteInt32(Id);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      // An empty Parameters list writes nothing. Otherwise the list writes a single tag-34 record
      // holding every value.
      parameters_.WriteTo(output, _repeated_parameters_codec);
      if (RequirementValue != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(RequirementValue);
      }
      if (Progress != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(Progress);
      }
      if (Status != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Status);
      }
      if (RewardGold != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(RewardGold);
      }
      if (RequirementType != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(RequirementType);
      }
      if (Order != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Order);
      }
      if (IsMaxLevel != false) {
        output.WriteRawTag(88);
        output.WriteBool(IsMaxLevel);
      }
      if (Category != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Category);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // For Id = 5 the size is 1 tag byte plus 1 varint byte, giving 2. For Id = 300 the varint
        // needs 2 bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      size += parameters_.CalculateSize(_repeated_parameters_codec);
      if (RequirementValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RequirementValue);
      }
      if (Progress != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Progress);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (RewardGold != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RewardGold);
      }
      if (RequirementType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RequirementType);
      }
      if (Order != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
      }
      if (IsMaxLevel != false) {
        // The single-byte tag 88 plus a one-byte encoded true give a fixed size of 2.
        size += 1 + 1;
      }
      if (Category != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Category);
      }
      return size;
    }

    public void MergeFrom(CydazoMissionInfo other) {
      if (other == null) {
        return;
      }
      // Zero values in the source never overwrite this instance, so a merge cannot reset a field
      // to zero or false.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      // Parameters from the source are appended after the existing values, not used in place of
      // them.
      parameters_.Add(other.parameters_);
      if (other.RequirementValue != 0L) {
        RequirementValue = other.RequirementValue;
      }
      if (other.Progress != 0L) {
        Progress = other.Progress;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.RewardGold != 0L) {
        RewardGold = other.RewardGold;
      }
      if (other.RequirementType != 0) {
        RequirementType = other.RequirementType;
      }
      if (other.Order != 0) {
        Order = other.Order;
      }
      if (other.IsMaxLevel != false) {
        IsMaxLevel = other.IsMaxLevel;
      }
      if (other.Category != 0) {
        Category = other.Category;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of input. A scalar that occurs twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, which also covers a field number reused with a
            // different wire type.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          // Both packed data (tag 34, wire type 2) and single values (tag 32, wire type 0) for
          // field 4 are accepted, and both append to Parameters.
          case 34:
          case 32: {
            parameters_.AddEntriesFrom(input, _repeated_parameters_codec);
            break;
          }
          case 40: {
            RequirementValue = input.ReadInt64();
            break;
          }
          case 48: {
            Progress = input.ReadInt64();
            break;
          }
          case 56: {
            Status = input.ReadInt32();
            break;
          }
          case 64: {
            RewardGold = input.ReadInt64();
            break;
          }
          case 72: {
            RequirementType = input.ReadInt32();
            break;
          }
          case 80: {
            Order = input.ReadInt32();
            break;
          }
          case 88: {
            IsMaxLevel = input.ReadBool();
            break;
          }
          case 96: {
            Category = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
