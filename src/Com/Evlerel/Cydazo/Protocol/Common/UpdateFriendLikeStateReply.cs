/*
 * Carries a result code, an id string and a like flag as a protobuf message, with a nested enum of
 * possible result codes. Input comes through the parser's MergeFrom(CodedInputStream) or the
 * setters; output goes through WriteTo, and CalculateSize must count exactly the bytes WriteTo
 * emits. None, the empty string and false are defaults that are never written and that hashing and
 * merging skip. A receiver thus sees a false flag and a missing flag the same way.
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
  public sealed class UpdateFriendLikeStateReply : pb::IMessage<UpdateFriendLikeStateReply>
  {
    private static readonly pb::MessageParser<UpdateFriendLikeStateReply> _parser = new pb::MessageParser<UpdateFriendLikeStateReply>(() => new UpdateFriendLikeStateReply());
    public static pb::MessageParser<UpdateFriendLikeStateReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[115]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UpdateFriendLikeStateReply() {
    }

    public UpdateFriendLikeStateReply(UpdateFriendLikeStateReply other) : this() {
      retCode_ = other.retCode_;
      friendCydazoId_ = other.friendCydazoId_;
      isLike_ = other.isLike_;
    }

    public UpdateFriendLikeStateReply Clone() {
      return new UpdateFriendLikeStateReply(this);
    }

    /// <summary>Field number for the "ret_code" field.</summary>
    public const int RetCodeFieldNumber = 1;
    /// <summary>
    /// Defaults to None, the zero value, which an absent field 1 leaves unchanged.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendLikeStateReply.Types.eRetCode retCode_ = global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendLikeStateReply.Types.eRetCode.None;
    public global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendLikeStateReply.Types.eRetCode RetCode {
      get { return retCode_; }
      set {
        // Value type with no range check, so any cast integer is accepted.
        retCode_ = value;
      }
    }

    /// <summary>Field number for the "friend_cydazo_id" field.</summary>
    public const int FriendCydazoIdFieldNumber = 2;
    private string friendCydazoId_ = "";
    public string FriendCydazoId {
      get { return friendCydazoId_; }
      set {
        // Null is refused, so later Length checks can rely on a non-null string.
        friendCydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_like" field.</summary>
    public const int IsLikeFieldNumber = 3;
    private bool isLike_;
    public bool IsLike {
      get { return isLike_; }
      set {
        isLike_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UpdateFriendLikeStateReply);
    }

    public bool Equals(UpdateFriendLikeStateReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RetCode != other.RetCode) return false;
      if (FriendCydazoId != other.FriendCydazoId) return false;
      if (IsLike != other.IsLike) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // XORs only non-default fields into 1; a reply with every field at its default hashes to 1.
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendLikeStateReply.Types.eRetCode.None) hash ^= RetCode.GetHashCode();
      if (FriendCydazoId.Length != 0) hash ^= FriendCydazoId.GetHashCode();
      if (IsLike != false) hash ^= IsLike.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendLikeStateReply.Types.eRetCode.None) {
        // Tag 8: field 1 with varint wire type; the enum is written as its integer.
        output.WriteRawTag(8);
        output.WriteEnum((int) RetCode);
      }
      if (FriendCydazoId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FriendCydazoId);
      }
      if (IsLike != false) {
        output.WriteRawTag(24);
        // Tag 24: field 3 as a varint, written only when the flag is true.
        output.WriteBool(IsLike);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendLikeStateReply.Types.eRetCode.None) {
        // Example: RetAlreadyLike (3) fits in one varint byte, so this adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
      }
      if (FriendCydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FriendCydazoId);
      }
      if (IsLike != false) {
        // Tag 24 and a true bool each take one byte.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(UpdateFriendLikeStateReply other) {
      if (other == null) {
        return;
      }
      // Only non-default source values are copied, so a merge cannot return RetCode to None or
      // IsLike to false.
      if (other.RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendLikeStateReply.Types.eRetCode.None) {
        RetCode = other.RetCode;
      }
      if (other.FriendCydazoId.Length != 0) {
        FriendCydazoId = other.FriendCydazoId;
      }
      if (other.IsLike != false) {
        IsLike = other.IsLike;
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
            // Stored straight into the backing field after a cast; undeclared integers survive
            // parsing unchanged.
            retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendLikeStateReply.Types.eRetCode) input.ReadEnum();
            break;
          }
          case 18: {
            FriendCydazoId = input.ReadString();
            break;
          }
          case 24: {
            // ReadBool treats any nonzero varint as true.
            IsLike = input.ReadBool();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the UpdateFriendLikeStateReply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum eRetCode {
        /// <summary>
        /// None = 0 is the unset default and is never serialised.
        /// </summary>
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("RET_OK")] RetOk = 1,
        [pbr::OriginalName("RET_FAIL")] RetFail = 2,
        [pbr::OriginalName("RET_ALREADY_LIKE")] RetAlreadyLike = 3,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
