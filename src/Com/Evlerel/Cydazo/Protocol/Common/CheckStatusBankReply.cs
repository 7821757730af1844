/*
 * Protocol buffer message that holds one result code, Res, taken from the nested eRes enum, where
 * Success is 0 and Error is 1. Values come in through the Res property, the copy constructor, or
 * MergeFrom on another message or on a CodedInputStream. They go out through WriteTo, and
 * CalculateSize reports how many bytes WriteTo will produce. Because Success is 0, a success reply
 * encodes to zero bytes and only Error puts anything on the wire.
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
  public sealed class CheckStatusBankReply : pb::IMessage<CheckStatusBankReply>
      , global::System.IEquatable<CheckStatusBankReply>, pb::IDeepCloneable<CheckStatusBankReply> {
    /// <summary>
    /// The shared parser builds each result from a fresh default instance, so parsing always starts
    /// from Res = Success.
    /// </summary>
    private static readonly pb::MessageParser<CheckStatusBankReply> _parser = new pb::MessageParser<CheckStatusBankReply>(() => new CheckStatusBankReply());
    public static pb::MessageParser<CheckStatusBankReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its fixed position in the reflection file's message
      // list, so the index must match that list's order.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[52]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CheckStatusBankReply() {
    }

    public CheckStatusBankReply(CheckStatusBankReply other) : this() {
      res_ = other.res_;
    }

    public CheckStatusBankReply Clone() {
      return new CheckStatusBankReply(this);
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.CheckStatusBankReply.Types.eRes res_ = 0;
    public global::Com.Evlerel.Cydazo.Protocol.Common.CheckStatusBankReply.Types.eRes Res {
      get { return res_; }
      set {
        res_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CheckStatusBankReply);
    }

    public bool Equals(CheckStatusBankReply other) {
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
      // The hash starts at 1 and mixes in Res only when it is not the default, so every Success
      // reply hashes to 1.
      if (Res != 0) hash ^= Res.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Res != 0) {
        // Tag 8 is field 1 with the varint wire type (1 << 3 | 0), and it is written only for a
        // non-zero result.
        output.WriteRawTag(8);
        output.WriteEnum((int) Res);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Res != 0) {
        // The size is one tag byte plus the varint length of the value. Error (1) gives 1 + 1 = 2
        // bytes and Success gives 0, which must stay in step with what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Res);
      }
      return size;
    }

    public void MergeFrom(CheckStatusBankReply other) {
      if (other == null) {
        return;
      }
      // A Success in the other message counts as unset, so merging never overwrites a local Error
      // with Success.
      if (other.Res != 0) {
        Res = other.Res;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Tags not handled below are
      // skipped, so unknown fields are dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw integer is cast without a range check, so a number outside eRes is kept as
            // an unnamed enum value. If field 1 appears more than once, the last value read stays.
            res_ = (global::Com.Evlerel.Cydazo.Protocol.Common.CheckStatusBankReply.Types.eRes) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the CheckStatusBankReply message type.</summary>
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
