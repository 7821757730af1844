/*
 * Holds one leaderboard entry with three proto3 scalar fields, an identifier string, a double
 * score and an int rank, and converts it to and from the protobuf binary wire format. Its
 * descriptor is fetched by position from CydazoGameProtoReflection, so the class only works while
 * that index matches. Fields equal to their default ("" or zero) are never written, never merged
 * and never hashed. Reading keeps the last value seen for each field and discards unknown fields
 * instead of storing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class UserInfoLeaderBoard : pb::IMessage<UserInfoLeaderBoard>
      , pb::IDeepCloneable<UserInfoLeaderBoard>
  {
    private static readonly pb::MessageParser<UserInfoLeaderBoard> _parser = new pb::MessageParser<UserInfoLeaderBoard>(() => new UserInfoLeaderBoard());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserInfoLeaderBoard> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 166 in CydazoGameProtoReflection's message list must be this message's
      // definition; reordering messages in that file without regenerating this class would pair it
      // with the wrong descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[166]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// cydazoId
    /// </summary>
    public const int CydazoIdFieldNumber = 1;
    private string cydazoId_ = "";

    /// <summary>
    /// 점수
    /// </summary>
    public const int ScoreFieldNumber = 2;
    private double score_;

    /// <summary>
    /// 순위
    /// </summary>
    public const int RankFieldNumber = 3;
    private int rank_;

    public UserInfoLeaderBoard() {
    }

    /// <summary>
    /// Every field is a string or a value type, and strings are immutable, so the copy shares no
    /// mutable state with the source.
    /// </summary>
    public UserInfoLeaderBoard(UserInfoLeaderBoard other) : this() {
      cydazoId_ = other.cydazoId_;
      score_ = other.score_;
      rank_ = other.rank_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoLeaderBoard Clone() {
      return new UserInfoLeaderBoard(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CydazoId {
      get { return cydazoId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field is never null, and the
        // Length checks elsewhere rely on that.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UserInfoLeaderBoard);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserInfoLeaderBoard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      if (Score != other.Score) return false;
      if (Rank != other.Rank) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields add nothing to the hash, so two entries that differ only by omitted
      // defaults hash alike. An all-default entry hashes to 1.
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (Score != 0D) hash ^= Score.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. Tag 17 below
        // is (2 << 3) | 1 for a fixed 64-bit double, and tag 24 is (3 << 3) | 0 for a varint.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (Score != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Score);
      }
      if (Rank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Rank);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (Score != 0D) {
        // One tag byte plus a fixed eight bytes for the double. Rank uses a varint, so a rank of 5
        // costs 1 + 1 and a negative rank costs 1 + 10.
        size += 1 + 8;
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserInfoLeaderBoard other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. For example, merging an entry with Rank 0 into one with
      // Rank 5 leaves Rank at 5, so merging cannot reset a field to zero.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.Score != 0D) {
        Score = other.Score;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // This class has no unknown-field set, so an unrecognized tag is skipped and dropped;
            // writing the message out again loses it. A field that appears twice keeps its last
            // value.
            input.SkipLastField();
            break;
          case 10: {
            CydazoId = input.ReadString();
            break;
          }
          case 17: {
            Score = input.ReadDouble();
            break;
          }
          case 24: {
            Rank = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
