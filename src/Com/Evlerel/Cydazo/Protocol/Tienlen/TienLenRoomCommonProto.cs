/*
 * Defines two proto3 message types that hold only int32 values and handle their own binary
 * encoding. WriteTo and CalculateSize deal only with non-zero scalars and non-empty lists, and
 * each of these must count exactly what the other writes. The shared static parser creates an
 * empty instance and fills it through MergeFrom(CodedInputStream). Each Descriptor property finds
 * its type by position in the descriptor that TienLenRoomCommonProtoReflection builds.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Tienlen {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class TienLenHandStrength : pb::IMessage<TienLenHandStrength> {
  /// <summary>Field number for the "handstrength" field.</summary>
  public const int HandstrengthFieldNumber = 1;
  /// <summary>
  /// Zero means unset here. A zero is never written and never XORed into the hash, and a merge
  /// never copies a zero over an existing value.
  /// </summary>
  private int handstrength_;

  /// <summary>Field number for the "handstrength_cards" field.</summary>
  public const int HandstrengthCardsFieldNumber = 2;

  private static readonly pb::MessageParser<TienLenHandStrength> _parser = new pb::MessageParser<TienLenHandStrength>(() => new TienLenHandStrength());

  /// <summary>
  /// Tag 18 is field 2 with wire type 2, that is (2 &lt;&lt; 3) | 2, so the list is written packed
  /// as one length-prefixed block. For example, cards 3 and 5 go out as the bytes 18, 2, 3, 5.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_handstrengthCards_codec = pb::FieldCodec.ForInt32(18);
  /// <summary>
  /// The list is readonly and never null. Callers change its contents through HandstrengthCards;
  /// they never swap in another list.
  /// </summary>
  private readonly pbc::RepeatedField<int> handstrengthCards_ = new pbc::RepeatedField<int>();


  public TienLenHandStrength() {
  }

  public TienLenHandStrength(TienLenHandStrength other) : this() {
    handstrength_ = other.handstrength_;
    // Clone gives the copy its own list, so later adds to one message's cards leave the other
    // message's cards unchanged.
    handstrengthCards_ = other.handstrengthCards_.Clone();
  }

  public static pb::MessageParser<TienLenHandStrength> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 0 must match this type's position in the message table passed to FromGeneratedCode.
    // MissionInfo relies on index 1 in the same way.
    get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor.MessageTypes[0]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public TienLenHandStrength Clone() {
    return new TienLenHandStrength(this);
  }

  public int Handstrength {
    get { return handstrength_; }
    set {
      handstrength_ = value;
    }
  }

  public pbc::RepeatedField<int> HandstrengthCards {
    get { return handstrengthCards_; }
  }

  public override bool Equals(object other) {
    return Equals(other as TienLenHandStrength);
  }

  public bool Equals(TienLenHandStrength other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Handstrength != other.Handstrength) return false;
    if(!handstrengthCards_.Equals(other.handstrengthCards_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1 and XORs in each value. An empty list XORs in 0, so a fresh message
    // hashes to 1, and equal messages always hash alike.
    if (Handstrength != 0) hash ^= Handstrength.GetHashCode();
    hash ^= handstrengthCards_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 with the varint wire type, that is (1 << 3) | 0.
    if (Handstrength != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Handstrength);
    }
    handstrengthCards_.WriteTo(output, _repeated_handstrengthCards_codec);
  }

  public int CalculateSize() {
    int size = 0;
    if (Handstrength != 0) {
      // This counts one byte for the tag plus the varint length. For example, 300 takes 2 bytes,
      // giving 3 in all, while any negative value takes 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Handstrength);
    }
    size += handstrengthCards_.CalculateSize(_repeated_handstrengthCards_codec);
    return size;
  }

  public void MergeFrom(TienLenHandStrength other) {
    if (other == null) {
      return;
    }
    if (other.Handstrength != 0) {
      Handstrength = other.Handstrength;
    }
    // Cards are appended, not replaced, so merging [1] into [2] gives [2, 1]. Only a non-zero
    // Handstrength overwrites the current one.
    handstrengthCards_.Add(other.handstrengthCards_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown fields are skipped and discarded, so they are lost if this message is written
          // out again.
          input.SkipLastField();
          break;
        case 8: {
          Handstrength = input.ReadInt32();
          break;
        }
        // Both the packed form (tag 18) and the one-value-per-tag form (tag 16) are accepted.
        // AddEntriesFrom reads whichever form the tag shows and appends the values.
        case 18:
        case 16: {
          handstrengthCards_.AddEntriesFrom(input, _repeated_handstrengthCards_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds two int32 fields, numbers 1 and 2, under the same rule as TienLenHandStrength: a zero is
/// treated as unset.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class MissionInfo : pb::IMessage<MissionInfo> {
  /// <summary>Field number for the "mission_type" field.</summary>
  public const int MissionTypeFieldNumber = 1;
  private int missionType_;

  /// <summary>Field number for the "multiple" field.</summary>
  public const int MultipleFieldNumber = 2;
  private int multiple_;

  private static readonly pb::MessageParser<MissionInfo> _parser = new pb::MessageParser<MissionInfo>(() => new MissionInfo());

  public MissionInfo() {
  }

  public MissionInfo(MissionInfo other) : this() {
    missionType_ = other.missionType_;
    multiple_ = other.multiple_;
  }

  public static pb::MessageParser<MissionInfo> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomCommonProtoReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public MissionInfo Clone() {
    return new MissionInfo(this);
  }

  public int MissionType {
    get { return missionType_; }
    set {
      missionType_ = value;
    }
  }

  public int Multiple {
    get { return multiple_; }
    set {
      multiple_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as MissionInfo);
  }

  public bool Equals(MissionInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MissionType != other.MissionType) return false;
    if (Multiple != other.Multiple) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (MissionType != 0) hash ^= MissionType.GetHashCode();
    if (Multiple != 0) hash ^= Multiple.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (MissionType != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MissionType);
    }
    if (Multiple != 0) {
      // Tag 16 is field 2 with the varint wire type, that is (2 << 3) | 0.
      output.WriteRawTag(16);
      output.WriteInt32(Multiple);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (MissionType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionType);
    }
    if (Multiple != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Multiple);
    }
    return size;
  }

  public void MergeFrom(MissionInfo other) {
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so merging cannot reset a field back to 0.
    if (other.MissionType != 0) {
      MissionType = other.MissionType;
    }
    if (other.Multiple != 0) {
      Multiple = other.Multiple;
    }
  }

  /// <summary>
  /// A repeated tag for the same field overwrites the earlier value, so the last value in the
  /// stream wins.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          MissionType = input.ReadInt32();
          break;
        }
        case 16: {
          Multiple = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion
}

#endregion Designer generated code
