/*
 * Holds two repeated protobuf fields, a list of id strings and a list of 32-bit integers, and
 * converts them to and from the wire format. Both lists are exposed as get-only RepeatedField
 * instances that callers fill in place; the list objects themselves never change after
 * construction. Writing, sizing, equality and merging handle the two lists independently, and no
 * code here pairs them or checks that their lengths match.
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
  public sealed class FriendListReply : pb::IMessage<FriendListReply>
  {
    private static readonly pb::MessageParser<FriendListReply> _parser = new pb::MessageParser<FriendListReply>(() => new FriendListReply());
    public static pb::MessageParser<FriendListReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[114]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FriendListReply() {
    }

    public FriendListReply(FriendListReply other) : this() {
      // RepeatedField.Clone builds new lists, so later edits to the copy's lists do not reach the
      // source.
      cydazoIds_ = other.cydazoIds_.Clone();
      vipTypes_ = other.vipTypes_.Clone();
    }

    public FriendListReply Clone() {
      return new FriendListReply(this);
    }

    /// <summary>Field number for the "cydazo_ids" field.</summary>
    public const int CydazoIdsFieldNumber = 1;
    private static readonly pb::FieldCodec<string> _repeated_cydazoIds_codec
        = pb::FieldCodec.ForString(10);
    private readonly pbc::RepeatedField<string> cydazoIds_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> CydazoIds {
      get { return cydazoIds_; }
    }

    /// <summary>Field number for the "vip_types" field.</summary>
    public const int VipTypesFieldNumber = 2;
    private static readonly pb::FieldCodec<int> _repeated_vipTypes_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> vipTypes_ = new pbc::RepeatedField<int>();
    public pbc::RepeatedField<int> VipTypes {
      get { return vipTypes_; }
    }

    public override bool Equals(object other) {
      return Equals(other as FriendListReply);
    }

    public bool Equals(FriendListReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares elements in order, so the same values in a different order
      // are unequal.
      if(!cydazoIds_.Equals(other.cydazoIds_)) return false;
      if(!vipTypes_.Equals(other.vipTypes_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= cydazoIds_.GetHashCode();
      hash ^= vipTypes_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      cydazoIds_.WriteTo(output, _repeated_cydazoIds_codec);
      vipTypes_.WriteTo(output, _repeated_vipTypes_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += cydazoIds_.CalculateSize(_repeated_cydazoIds_codec);
      // Packed example: VipTypes [1, 2] costs a tag byte, a length byte and two one-byte varints,
      // 4 in all; an empty list adds 0.
      size += vipTypes_.CalculateSize(_repeated_vipTypes_codec);
      return size;
    }

    public void MergeFrom(FriendListReply other) {
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces: ids [a] merged with [a, b] give [a, a, b].
      cydazoIds_.Add(other.cydazoIds_);
      vipTypes_.Add(other.vipTypes_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            cydazoIds_.AddEntriesFrom(input, _repeated_cydazoIds_codec);
            break;
          }
          case 18:
          // Accepting tag 18 (packed) and tag 16 (one varint per entry) lets either encoding of
          // field 2 parse; AddEntriesFrom reads whichever form the tag signals.
          case 16: {
            vipTypes_.AddEntriesFrom(input, _repeated_vipTypes_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
