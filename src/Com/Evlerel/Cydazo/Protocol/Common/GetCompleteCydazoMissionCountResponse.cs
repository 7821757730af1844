/*
 * Carries two 32-bit counts, CompletedDailyMissions and CompletedLegacyMissions, and converts them
 * to and from the Protocol Buffers wire format as varints under field numbers 1 and 2. Zero is the
 * default for both and is never written, so a message with both counts at 0 encodes to nothing and
 * reads back as 0. Equality, hashing, cloning and merging all compare or copy the two ints
 * directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GetCompleteCydazoMissionCountResponse : pb::IMessage<GetCompleteCydazoMissionCountResponse>
  {
    private static readonly pb::MessageParser<GetCompleteCydazoMissionCountResponse> _parser = new pb::MessageParser<GetCompleteCydazoMissionCountResponse>(() => new GetCompleteCydazoMissionCountResponse());
    public static pb::MessageParser<GetCompleteCydazoMissionCountResponse> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[159]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetCompleteCydazoMissionCountResponse() {
    }

    public GetCompleteCydazoMissionCountResponse(GetCompleteCydazoMissionCountResponse other) : this() {
      // Both fields are value types, so direct copies give an independent clone.
      completedDailyMissions_ = other.completedDailyMissions_;
      completedLegacyMissions_ = other.completedLegacyMissions_;
    }

    public GetCompleteCydazoMissionCountResponse Clone() {
      return new GetCompleteCydazoMissionCountResponse(this);
    }

    /// <summary>Field number for the "CompletedDailyMissions" field.</summary>
    public const int CompletedDailyMissionsFieldNumber = 1;
    private int completedDailyMissions_;
    public int CompletedDailyMissions {
      get { return completedDailyMissions_; }
      set {
        completedDailyMissions_ = value;
      }
    }

    /// <summary>Field number for the "CompletedLegacyMissions" field.</summary>
    public const int CompletedLegacyMissionsFieldNumber = 2;
    private int completedLegacyMissions_;
    public int CompletedLegacyMissions {
      get { return completedLegacyMissions_; }
      set {
        completedLegacyMissions_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GetCompleteCydazoMissionCountResponse);
    }

    public bool Equals(GetCompleteCydazoMissionCountResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CompletedDailyMissions != other.CompletedDailyMissions) return false;
      if (CompletedLegacyMissions != other.CompletedLegacyMissions) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero counts are skipped, matching their absence on the wire. With Daily 3 and Legacy 3 the
      // two XORs cancel and give 1, the same as an empty message; this is allowed, since only
      // equal messages must share a hash.
      if (CompletedDailyMissions != 0) hash ^= CompletedDailyMissions.GetHashCode();
      if (CompletedLegacyMissions != 0) hash ^= CompletedLegacyMissions.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CompletedDailyMissions != 0) {
        // Tag 8 is field 1 as a varint (1<<3|0), and tag 16 below is field 2 (2<<3|0).
        output.WriteRawTag(8);
        output.WriteInt32(CompletedDailyMissions);
      }
      if (CompletedLegacyMissions != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CompletedLegacyMissions);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CompletedDailyMissions != 0) {
        // A count of 5 costs 1 + 1 = 2 bytes and 300 costs 1 + 2 = 3. A negative count is
        // sign-extended to 64 bits and costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CompletedDailyMissions);
      }
      if (CompletedLegacyMissions != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CompletedLegacyMissions);
      }
      return size;
    }

    public void MergeFrom(GetCompleteCydazoMissionCountResponse other) {
      if (other == null) {
        return;
      }
      // A zero in other means unset, so it cannot reset a nonzero count here.
      if (other.CompletedDailyMissions != 0) {
        CompletedDailyMissions = other.CompletedDailyMissions;
      }
      if (other.CompletedLegacyMissions != 0) {
        CompletedLegacyMissions = other.CompletedLegacyMissions;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised fields are skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            // Unlike merging from a message, reading an explicit zero from the stream does
            // overwrite, and a later duplicate tag replaces the earlier value.
            CompletedDailyMissions = input.ReadInt32();
            break;
          }
          case 16: {
            CompletedLegacyMissions = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
