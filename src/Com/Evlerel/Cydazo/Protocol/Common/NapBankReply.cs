/*
 * Protocol buffer reply with a single result code, Res, taken from its own nested eRes enum, where
 * Success is 0 and Error is 1. It has the same shape and wire form as the result-only check reply.
 * Res is field 1, written as a varint only when it is not Success, so a success reply encodes to
 * zero bytes. Clone, Equals and the two MergeFrom overloads all work on that one field.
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
  public sealed class NapBankReply : pb::IMessage<NapBankReply>
      , global::System.IEquatable<NapBankReply>, pb::IDeepCloneable<NapBankReply> {
    private static readonly pb::MessageParser<NapBankReply> _parser = new pb::MessageParser<NapBankReply>(() => new NapBankReply());
    public static pb::MessageParser<NapBankReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position in the shared reflection file's message list,
      // which must match that list's order.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[50]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NapBankReply() {
    }

    public NapBankReply(NapBankReply other) : this() {
      res_ = other.res_;
    }

    public NapBankReply Clone() {
      return new NapBankReply(this);
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.NapBankReply.Types.eRes res_ = 0;
    public global::Com.Evlerel.Cydazo.Protocol.Common.NapBankReply.Types.eRes Res {
      get { return res_; }
      set {
        res_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NapBankReply);
    }

    public bool Equals(NapBankReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Res != other.Res) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Success keeps the starting value 1, and other results XOR in the enum's hash.
      if (Res != 0) hash ^= Res.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Res != 0) {
        // Tag 8 is field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteEnum((int) Res);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Res != 0) {
        // Error costs 1 tag byte plus 1 value byte, which is 2 bytes. This must stay equal to what
        // WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Res);
      }
      return size;
    }

    public void MergeFrom(NapBankReply other) {
      if (other == null) {
        return;
      }
      // Success in the source counts as unset, so merging never resets an Error here back to
      // Success.
      if (other.Res != 0) {
        Res = other.Res;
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
            // Any integer read is cast straight to eRes, including values that have no named
            // member, and a repeated tag keeps the last value.
            res_ = (global::Com.Evlerel.Cydazo.Protocol.Common.NapBankReply.Types.eRes) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NapBankReply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum eRes {
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("ERROR")] Error = 1,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
