/*
 * Carries the outcome of a forced logout as a single Result enum and converts it to and from the
 * Protocol Buffers wire format as a varint under field 1. The enum's zero member, Success, is the
 * default and is never written, so a successful response serializes to zero bytes. WriteTo,
 * CalculateSize, hashing and merging from another message all treat 0 as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ForceLogoutUserRes : pb::IMessage<ForceLogoutUserRes>
  {
    private static readonly pb::MessageParser<ForceLogoutUserRes> _parser = new pb::MessageParser<ForceLogoutUserRes>(() => new ForceLogoutUserRes());
    public static pb::MessageParser<ForceLogoutUserRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[161]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ForceLogoutUserRes() {
    }

    public ForceLogoutUserRes(ForceLogoutUserRes other) : this() {
      // The enum is a value type, so a plain assignment makes the clone independent.
      result_ = other.result_;
    }

    public ForceLogoutUserRes Clone() {
      return new ForceLogoutUserRes(this);
    }

    /// <summary>Field number for the "Result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at 0, which is Success, so a new response reads as successful until set otherwise.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.ForceLogoutUserRes.Types.Result result_ = 0;
    public global::Com.Evlerel.Cydazo.Protocol.Common.ForceLogoutUserRes.Types.Result Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ForceLogoutUserRes);
    }

    public bool Equals(ForceLogoutUserRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Skips the default, so a Success response hashes to 1.
      if (Result != 0) hash ^= Result.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        // Tag 8 is field 1 with varint wire type (1<<3|0). UserPlayingGame (2) is written as the
        // two bytes 8 and 2, matching the 1 + 1 from CalculateSize.
        output.WriteRawTag(8);
        output.WriteEnum((int) Result);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    public void MergeFrom(ForceLogoutUserRes other) {
      if (other == null) {
        return;
      }
      // Success is 0, so merging in a Success response never overwrites a failure value already
      // held here.
      if (other.Result != 0) {
        Result = other.Result;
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
            // ReadEnum returns a raw int, and the cast keeps numbers the enum does not name, so
            // such a value passes through and is written back unchanged.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Common.ForceLogoutUserRes.Types.Result) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ForceLogoutUserRes message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Success must stay 0, because the message treats 0 as the unset default and omits it on the
      /// wire.
      /// </summary>
      public enum Result {
        /// <summary>강퇴 성공</summary>
        [pbr::OriginalName("SUCCESS")] Success = 0,
        /// <summary>강퇴 실패 - 유저 없음</summary>
        [pbr::OriginalName("USER_NOT_FOUND")] UserNotFound = 1,
        /// <summary>강퇴 실패 - 게임 점유 중</summary>
        [pbr::OriginalName("USER_PLAYING_GAME")] UserPlayingGame = 2,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
