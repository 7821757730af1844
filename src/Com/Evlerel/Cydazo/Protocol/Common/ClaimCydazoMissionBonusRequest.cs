/*
 * Holds a single 32-bit integer Id and converts it to and from the protobuf wire format. WriteTo
 * and CalculateSize emit field 1 only when Id is non-zero, and MergeFrom reads it back while
 * skipping any other tag. Because zero is never written, a message parsed without field 1 and one
 * built with Id 0 are equal and cannot be told apart.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClaimCydazoMissionBonusRequest : pb::IMessage<ClaimCydazoMissionBonusRequest>
      , pb::IMessage
  {
    /// <summary>
    /// One parser is shared by all callers. Its factory makes a fresh empty instance for each
    /// parse, and MergeFrom(CodedInputStream) then fills that instance.
    /// </summary>
    private static readonly pb::MessageParser<ClaimCydazoMissionBonusRequest> _parser = new pb::MessageParser<ClaimCydazoMissionBonusRequest>(() => new ClaimCydazoMissionBonusRequest());
    public static pb::MessageParser<ClaimCydazoMissionBonusRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[153]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ClaimCydazoMissionBonusRequest() {
    }

    public ClaimCydazoMissionBonusRequest(ClaimCydazoMissionBonusRequest other) : this() {
      id_ = other.id_;
    }

    public ClaimCydazoMissionBonusRequest Clone() {
      return new ClaimCydazoMissionBonusRequest(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ClaimCydazoMissionBonusRequest);
    }

    public bool Equals(ClaimCydazoMissionBonusRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Hash starts at 1 and is left untouched for Id 0, which matches 0 being the unset value.
      // Int32 hashes to itself, so Id 5 gives 1 ^ 5 = 4.
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Tag 8 is field 1 shifted left three bits, combined with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The cost is one tag byte plus the varint length. Id 5 costs 2 bytes and Id 300 costs 3.
        // Any negative Id costs 11, because int32 negatives are sign-extended to ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    public void MergeFrom(ClaimCydazoMissionBonusRequest other) {
      if (other == null) {
        return;
      }
      // A zero Id in other leaves this Id unchanged, so merging can never reset the value to 0.
      if (other.Id != 0) {
        Id = other.Id;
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
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
