/*
 * Carries an id string and a like flag as a protobuf message and converts it to and from the wire
 * format. The fields are numbers 1 and 2, so their tags (10 and 16) differ from the tags the reply
 * message uses for fields of the same names. Defaults (empty string, false) are never written, so
 * a request with IsLike false carries only the id and the receiver sees false either way.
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
  public sealed class UpdateFriendLikeStateRequest : pb::IMessage<UpdateFriendLikeStateRequest>
  {
    private static readonly pb::MessageParser<UpdateFriendLikeStateRequest> _parser = new pb::MessageParser<UpdateFriendLikeStateRequest>(() => new UpdateFriendLikeStateRequest());
    public static pb::MessageParser<UpdateFriendLikeStateRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[112]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UpdateFriendLikeStateRequest() {
    }

    public UpdateFriendLikeStateRequest(UpdateFriendLikeStateRequest other) : this() {
      // Copies the string reference and the flag; strings are immutable, so the clone stays
      // independent.
      friendCydazoId_ = other.friendCydazoId_;
      isLike_ = other.isLike_;
    }

    public UpdateFriendLikeStateRequest Clone() {
      return new UpdateFriendLikeStateRequest(this);
    }

    /// <summary>Field number for the "friend_cydazo_id" field.</summary>
    public const int FriendCydazoIdFieldNumber = 1;
    private string friendCydazoId_ = "";
    public string FriendCydazoId {
      get { return friendCydazoId_; }
      set {
        // CheckNotNull throws on null, so FriendCydazoId is never null.
        friendCydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_like" field.</summary>
    public const int IsLikeFieldNumber = 2;
    private bool isLike_;
    public bool IsLike {
      get { return isLike_; }
      set {
        isLike_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UpdateFriendLikeStateRequest);
    }

    public bool Equals(UpdateFriendLikeStateRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FriendCydazoId != other.FriendCydazoId) return false;
      if (IsLike != other.IsLike) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (FriendCydazoId.Length != 0) hash ^= FriendCydazoId.GetHashCode();
      // Only set values join the XOR from 1, so a default request hashes to 1.
      if (IsLike != false) hash ^= IsLike.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (FriendCydazoId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FriendCydazoId);
      }
      if (IsLike != false) {
        // Tag 16 is field 2 as a varint; a false flag is left out entirely.
        output.WriteRawTag(16);
        output.WriteBool(IsLike);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (FriendCydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FriendCydazoId);
      }
      if (IsLike != false) {
        // Worked size: id "ab" with IsLike true gives 1 + (1 + 2) + (1 + 1) = 6 bytes.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(UpdateFriendLikeStateRequest other) {
      if (other == null) {
        return;
      }
      if (other.FriendCydazoId.Length != 0) {
        FriendCydazoId = other.FriendCydazoId;
      }
      // Only true is copied, so merging can turn IsLike on but never off.
      if (other.IsLike != false) {
        IsLike = other.IsLike;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input; the last occurrence of each field wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including the reply's tag 24, are skipped and discarded.
            input.SkipLastField();
            break;
          case 10: {
            FriendCydazoId = input.ReadString();
            break;
          }
          case 16: {
            IsLike = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
