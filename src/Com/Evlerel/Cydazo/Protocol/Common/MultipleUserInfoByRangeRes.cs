/*
 * Carries a list of UserInfoLeaderBoard entries, an int Factor and an optional CurrentUser entry,
 * and converts them to and from the Protocol Buffers wire format. ListUser is a get-only list that
 * always exists, so callers edit its entries rather than replace it. CurrentUser may be null,
 * meaning absent. Merging appends list entries and merges CurrentUser into any existing entry
 * instead of replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MultipleUserInfoByRangeRes : pb::IMessage<MultipleUserInfoByRangeRes>
  {
    private static readonly pb::MessageParser<MultipleUserInfoByRangeRes> _parser = new pb::MessageParser<MultipleUserInfoByRangeRes>(() => new MultipleUserInfoByRangeRes());
    public static pb::MessageParser<MultipleUserInfoByRangeRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[165]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MultipleUserInfoByRangeRes() {
    }

    public MultipleUserInfoByRangeRes(MultipleUserInfoByRangeRes other) : this() {
      // The list is cloned into a new RepeatedField, so adding or removing entries in one message
      // leaves the other's list alone. CurrentUser goes through its own Clone, and null stays
      // null.
      listUser_ = other.listUser_.Clone();
      factor_ = other.factor_;
      CurrentUser = other.currentUser_ != null ? other.CurrentUser.Clone() : null;
    }

    public MultipleUserInfoByRangeRes Clone() {
      return new MultipleUserInfoByRangeRes(this);
    }

    /// <summary>Field number for the "ListUser" field.</summary>
    public const int ListUserFieldNumber = 1;
    /// <summary>
    /// Pairs tag 10 (field 1, length-delimited) with UserInfoLeaderBoard's parser. The same codec
    /// is reused for writing, sizing and reading the list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoLeaderBoard> _repeated_listUser_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoLeaderBoard.Parser);
    /// <summary>
    /// Readonly and created up front, so no member needs a null check on it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoLeaderBoard> listUser_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoLeaderBoard>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoLeaderBoard> ListUser {
      get { return listUser_; }
    }

    /// <summary>Field number for the "Factor" field.</summary>
    public const int FactorFieldNumber = 2;
    private int factor_;
    public int Factor {
      get { return factor_; }
      set {
        factor_ = value;
      }
    }

    /// <summary>Field number for the "CurrentUser" field.</summary>
    public const int CurrentUserFieldNumber = 3;
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoLeaderBoard currentUser_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoLeaderBoard CurrentUser {
      get { return currentUser_; }
      set {
        currentUser_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MultipleUserInfoByRangeRes);
    }

    public bool Equals(MultipleUserInfoByRangeRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same count and pairwise-equal entries in the same order.
      if(!listUser_.Equals(other.listUser_)) return false;
      if (Factor != other.Factor) return false;
      // object.Equals treats two nulls as equal and null against non-null as unequal before
      // calling the entry's own Equals.
      if (!object.Equals(CurrentUser, other.CurrentUser)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= listUser_.GetHashCode();
      if (Factor != 0) hash ^= Factor.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty; CurrentUser only when
      // present.
      if (currentUser_ != null) hash ^= CurrentUser.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per entry; an empty list writes nothing.
      listUser_.WriteTo(output, _repeated_listUser_codec);
      if (Factor != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Factor);
      }
      if (currentUser_ != null) {
        output.WriteRawTag(26);
        // Presence decides, not content: a non-null but empty CurrentUser is still written as tag
        // 26 with length 0 and reads back as non-null.
        output.WriteMessage(CurrentUser);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += listUser_.CalculateSize(_repeated_listUser_codec);
      if (Factor != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Factor);
      }
      if (currentUser_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentUser);
      }
      return size;
    }

    public void MergeFrom(MultipleUserInfoByRangeRes other) {
      if (other == null) {
        return;
      }
      // Entries are appended, so merging a message with 2 entries into one with 3 yields 5.
      listUser_.Add(other.listUser_);
      if (other.Factor != 0) {
        Factor = other.Factor;
      }
      if (other.currentUser_ != null) {
        // Creates an empty entry when this side has none, so the merge below always has a target.
        if (currentUser_ == null) {
          currentUser_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoLeaderBoard();
        }
        CurrentUser.MergeFrom(other.CurrentUser);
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
            // Each tag-10 record adds one entry, so the list keeps arrival order even when records
            // are scattered.
            listUser_.AddEntriesFrom(input, _repeated_listUser_codec);
            break;
          }
          case 16: {
            Factor = input.ReadInt32();
            break;
          }
          case 26: {
            // Repeated field-3 records merge into the same instance rather than replace it.
            if (currentUser_ == null) {
              currentUser_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoLeaderBoard();
            }
            input.ReadMessage(currentUser_);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
