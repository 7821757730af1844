/*
 * Carries a result code, an id string and a flag as a protobuf message, with a nested enum of
 * possible result codes. Data enters through the parser's MergeFrom(CodedInputStream) or the
 * property setters and leaves through WriteTo, whose byte count CalculateSize must match. Each
 * field has a default (None, empty string, false) that is never written and that hashing and
 * merging treat as unset. A reader therefore cannot tell a default value from an absent field.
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
  public sealed class UpdateFriendBlockStateReply : pb::IMessage<UpdateFriendBlockStateReply>
  {
    private static readonly pb::MessageParser<UpdateFriendBlockStateReply> _parser = new pb::MessageParser<UpdateFriendBlockStateReply>(() => new UpdateFriendBlockStateReply());
    public static pb::MessageParser<UpdateFriendBlockStateReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[111]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UpdateFriendBlockStateReply() {
    }

    public UpdateFriendBlockStateReply(UpdateFriendBlockStateReply other) : this() {
      retCode_ = other.retCode_;
      friendCydazoId_ = other.friendCydazoId_;
      isBlock_ = other.isBlock_;
    }

    public UpdateFriendBlockStateReply Clone() {
      return new UpdateFriendBlockStateReply(this);
    }

    /// <summary>Field number for the "ret_code" field.</summary>
    public const int RetCodeFieldNumber = 1;
    /// <summary>
    /// Starts at None, the zero value, which is also what an absent field 1 leaves in place.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendBlockStateReply.Types.eRetCode retCode_ = global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendBlockStateReply.Types.eRetCode.None;
    public global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendBlockStateReply.Types.eRetCode RetCode {
      get { return retCode_; }
      set {
        // No range check: any integer cast to the enum is stored, including values outside the
        // declared members.
        retCode_ = value;
      }
    }

    /// <summary>Field number for the "friend_cydazo_id" field.</summary>
    public const int FriendCydazoIdFieldNumber = 2;
    private string friendCydazoId_ = "";
    public string FriendCydazoId {
      get { return friendCydazoId_; }
      set {
        // Rejecting null keeps the Length checks in WriteTo, CalculateSize and GetHashCode from
        // throwing.
        friendCydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_block" field.</summary>
    public const int IsBlockFieldNumber = 3;
    private bool isBlock_;
    public bool IsBlock {
      get { return isBlock_; }
      set {
        isBlock_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UpdateFriendBlockStateReply);
    }

    public bool Equals(UpdateFriendBlockStateReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RetCode != other.RetCode) return false;
      if (FriendCydazoId != other.FriendCydazoId) return false;
      if (IsBlock != other.IsBlock) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields add nothing, so a fresh reply hashes to 1, which keeps equal replies
      // hashing the same.
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendBlockStateReply.Types.eRetCode.None) hash ^= RetCode.GetHashCode();
      if (FriendCydazoId.Length != 0) hash ^= FriendCydazoId.GetHashCode();
      if (IsBlock != false) hash ^= IsBlock.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendBlockStateReply.Types.eRetCode.None) {
        // Tag 8 is field 1 as a varint; the enum goes out as its integer value.
        output.WriteRawTag(8);
        output.WriteEnum((int) RetCode);
      }
      if (FriendCydazoId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FriendCydazoId);
      }
      if (IsBlock != false) {
        // Tag 24 is field 3 as a varint; only true is ever written.
        output.WriteRawTag(24);
        output.WriteBool(IsBlock);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendBlockStateReply.Types.eRetCode.None) {
        // Enum size is the varint length of its integer: RetOk (1) costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
      }
      if (FriendCydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FriendCydazoId);
      }
      if (IsBlock != false) {
        // A true flag always costs two bytes, the one-byte tag 24 and the value 1.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(UpdateFriendBlockStateReply other) {
      if (other == null) {
        return;
      }
      // Only non-default values from other overwrite, so merging can set RetCode or IsBlock but
      // never reset them to None or false.
      if (other.RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendBlockStateReply.Types.eRetCode.None) {
        RetCode = other.RetCode;
      }
      if (other.FriendCydazoId.Length != 0) {
        FriendCydazoId = other.FriendCydazoId;
      }
      if (other.IsBlock != false) {
        IsBlock = other.IsBlock;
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
            // Assigns the backing field directly after a plain cast, so an integer that names no
            // declared member is kept rather than rejected.
            retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendBlockStateReply.Types.eRetCode) input.ReadEnum();
            break;
          }
          case 18: {
            // Goes through the setter, so the null check applies to parsed text too.
            FriendCydazoId = input.ReadString();
            break;
          }
          case 24: {
            IsBlock = input.ReadBool();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the UpdateFriendBlockStateReply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// None = 0 is the default and is never sent, so a reply left at None serialises without
      /// field 1.
      /// </summary>
      public enum eRetCode {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("RET_OK")] RetOk = 1,
        [pbr::OriginalName("RET_FAIL")] RetFail = 2,
        [pbr::OriginalName("RET_BLOCK_USER")] RetBlockUser = 3,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
