/*
 * Wraps a single repeated string field as a protobuf message and converts it to and from the wire
 * format. The list is a get-only RepeatedField that callers fill in place. Parsing appends to it
 * through MergeFrom(CodedInputStream), and WriteTo emits one tagged entry per element. Equality
 * and hashing follow the list's contents and order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  /// <summary>
  /// Request carrying a list of cydazo ids. An empty list serialises to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FriendListRequest : pb::IMessage<FriendListRequest>
  {
    private static readonly pb::MessageParser<FriendListRequest> _parser = new pb::MessageParser<FriendListRequest>(() => new FriendListRequest());
    public static pb::MessageParser<FriendListRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[113]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FriendListRequest() {
    }

    public FriendListRequest(FriendListRequest other) : this() {
      // Clone builds a new list; the strings are shared, which is harmless because they are
      // immutable.
      cydazoIds_ = other.cydazoIds_.Clone();
    }

    public FriendListRequest Clone() {
      return new FriendListRequest(this);
    }

    /// <summary>Field number for the "cydazo_ids" field.</summary>
    public const int CydazoIdsFieldNumber = 1;
    private static readonly pb::FieldCodec<string> _repeated_cydazoIds_codec
        = pb::FieldCodec.ForString(10);
    private readonly pbc::RepeatedField<string> cydazoIds_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> CydazoIds {
      get { return cydazoIds_; }
    }

    public override bool Equals(object other) {
      return Equals(other as FriendListRequest);
    }

    public bool Equals(FriendListRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same elements in the same order.
      if(!cydazoIds_.Equals(other.cydazoIds_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= cydazoIds_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      cydazoIds_.WriteTo(output, _repeated_cydazoIds_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // Example: ids ["ab", "c"] give (1 + 1 + 2) + (1 + 1 + 1) = 7 bytes.
      size += cydazoIds_.CalculateSize(_repeated_cydazoIds_codec);
      return size;
    }

    public void MergeFrom(FriendListRequest other) {
      if (other == null) {
        return;
      }
      // Appends every id from other and keeps duplicates; it never removes entries.
      cydazoIds_.Add(other.cydazoIds_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Called once per tag-10 entry and appends in wire order; unknown tags are skipped and
            // lost.
            cydazoIds_.AddEntriesFrom(input, _repeated_cydazoIds_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
