/*
 * Protocol buffer request that carries one string, RefId, which defaults to empty and can never be
 * null because its setter rejects null. WriteTo writes RefId as field 1 only when it is non-empty,
 * and CalculateSize predicts those bytes. The two MergeFrom overloads fill RefId from another
 * instance or from an encoded stream.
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
  public sealed class CheckStatusBankRequest : pb::IMessage<CheckStatusBankRequest>
      , global::System.IEquatable<CheckStatusBankRequest>, pb::IDeepCloneable<CheckStatusBankRequest> {
    private static readonly pb::MessageParser<CheckStatusBankRequest> _parser = new pb::MessageParser<CheckStatusBankRequest>(() => new CheckStatusBankRequest());
    public static pb::MessageParser<CheckStatusBankRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[51]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CheckStatusBankRequest() {
    }

    public CheckStatusBankRequest(CheckStatusBankRequest other) : this() {
      refId_ = other.refId_;
    }

    public CheckStatusBankRequest Clone() {
      return new CheckStatusBankRequest(this);
    }

    /// <summary>Field number for the "refId" field.</summary>
    public const int RefIdFieldNumber = 1;
    private string refId_ = "";
    public string RefId {
      get { return refId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the Length checks in the
        // serialization code below from failing.
        refId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CheckStatusBankRequest);
    }

    public bool Equals(CheckStatusBankRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared ordinally, and an unset RefId equals one that was explicitly set to
      // empty.
      if (RefId != other.RefId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (RefId.Length != 0) hash ^= RefId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RefId.Length != 0) {
        // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2).
        output.WriteRawTag(10);
        output.WriteString(RefId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RefId.Length != 0) {
        // The size is the tag byte plus the length prefix plus the UTF-8 bytes, so RefId "AB12"
        // costs 1 + 1 + 4 = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RefId);
      }
      return size;
    }

    public void MergeFrom(CheckStatusBankRequest other) {
      if (other == null) {
        return;
      }
      // An empty RefId in the source is treated as unset, so merging cannot clear a value already
      // held here.
      if (other.RefId.Length != 0) {
        RefId = other.RefId;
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
            // The value goes through the setter, and when field 1 repeats, the last string read
            // wins.
            RefId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
