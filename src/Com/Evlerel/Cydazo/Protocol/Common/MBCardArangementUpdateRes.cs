/*
 * Carries a two-value Result enum and an IsMb flag, serialized with the Google.Protobuf runtime.
 * Both fields follow the default-omission rule: Success (0) and false are never written, so a
 * default response encodes as zero bytes. Equality, hashing, merging and size counting all test
 * against those same defaults. WriteTo and CalculateSize must stay in step, and
 * MergeFrom(CodedInputStream) reads fields in any order until the stream ends.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MBCardArangementUpdateRes : pb::IMessage<MBCardArangementUpdateRes>
  {
    private static readonly pb::MessageParser<MBCardArangementUpdateRes> _parser = new pb::MessageParser<MBCardArangementUpdateRes>(() => new MBCardArangementUpdateRes());

    public static pb::MessageParser<MBCardArangementUpdateRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return BixaRoomProtoReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at Success, which is also what a reader sees when field 1 is missing, so an explicit
    /// Success cannot be told apart from an absent one.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateRes.Types.Result result_ = global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateRes.Types.Result.Success;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateRes.Types.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public const int IsMbFieldNumber = 2;
    private bool isMb_;
    public bool IsMb {
      get { return isMb_; }
      set {
        isMb_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBCardArangementUpdateRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBCardArangementUpdateRes(MBCardArangementUpdateRes other) : this() {
      // Both fields are value types, so copying them is enough for an independent clone.
      result_ = other.result_;
      isMb_ = other.isMb_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MBCardArangementUpdateRes Clone() {
      return new MBCardArangementUpdateRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MBCardArangementUpdateRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MBCardArangementUpdateRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      if (IsMb != other.IsMb) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are left out of the hash, matching how they are left off the wire.
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateRes.Types.Result.Success) hash ^= Result.GetHashCode();
      if (IsMb != false) hash ^= IsMb.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateRes.Types.Result.Success) {
        // Tag 8 is field 1 as a varint; tag 16 below is field 2 as a varint.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
      if (IsMb != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsMb);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateRes.Types.Result.Success) {
        // Example: Result Fail and IsMb true give (1 + 1) + (1 + 1) = 4 bytes, written as 8, 1,
        // 16, 1.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (IsMb != false) {
        // WriteBool emits a single varint byte, so this adds the tag byte plus one.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MBCardArangementUpdateRes other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a Success/false response changes nothing,
      // and a Fail can never be reset to Success by merging.
      if (other.Result != global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateRes.Types.Result.Success) {
        Result = other.Result;
      }
      if (other.IsMb != false) {
        IsMb = other.IsMb;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          case 8: {
            // The read integer is cast straight to the enum, so a number other than 0 or 1 is kept
            // as an unnamed enum value.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MBCardArangementUpdateRes.Types.Result) input.ReadEnum();
            break;
          }
          case 16: {
            IsMb = input.ReadBool();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the MBCardArangementUpdateRes message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Success is 0 and therefore the default; the OriginalName attributes give the names used in
      /// JSON output such as ToString.
      /// </summary>
      public enum Result {
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("FAIL")] Fail = 1,
      }

    }
    #endregion

  }

}
