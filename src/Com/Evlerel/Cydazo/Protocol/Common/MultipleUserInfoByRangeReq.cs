/*
 * Holds one 32-bit integer, Factor, and converts it to and from the Protocol Buffers wire format
 * as a varint under field 1. Zero is the default and is left off the wire, so a request with
 * Factor 0 encodes to zero bytes and decodes back to 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MultipleUserInfoByRangeReq : pb::IMessage<MultipleUserInfoByRangeReq>
  {
    private static readonly pb::MessageParser<MultipleUserInfoByRangeReq> _parser = new pb::MessageParser<MultipleUserInfoByRangeReq>(() => new MultipleUserInfoByRangeReq());
    public static pb::MessageParser<MultipleUserInfoByRangeReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[164]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MultipleUserInfoByRangeReq() {
    }

    public MultipleUserInfoByRangeReq(MultipleUserInfoByRangeReq other) : this() {
      // An int copy is enough for an independent clone.
      factor_ = other.factor_;
    }

    public MultipleUserInfoByRangeReq Clone() {
      return new MultipleUserInfoByRangeReq(this);
    }

    /// <summary>Field number for the "Factor" field.</summary>
    public const int FactorFieldNumber = 1;
    private int factor_;
    public int Factor {
      get { return factor_; }
      set {
        factor_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MultipleUserInfoByRangeReq);
    }

    public bool Equals(MultipleUserInfoByRangeReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Factor != other.Factor) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // With Factor 7 the hash is 1 ^ 7 = 6; with Factor 0 it stays 1.
      if (Factor != 0) hash ^= Factor.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Factor != 0) {
        // Tag 8 is field 1 shifted left three bits with varint wire type 0.
        output.WriteRawTag(8);
        output.WriteInt32(Factor);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Factor != 0) {
        // Negative values are sign-extended to 64 bits, so Factor -1 costs 1 + 10 = 11 bytes while
        // Factor 1 costs 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Factor);
      }
      return size;
    }

    public void MergeFrom(MultipleUserInfoByRangeReq other) {
      if (other == null) {
        return;
      }
      // A zero Factor in other counts as unset and does not overwrite.
      if (other.Factor != 0) {
        Factor = other.Factor;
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
            // A later occurrence of the tag replaces an earlier one, including an explicit 0.
            Factor = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
