/*
 * Holds a request with three text fields, CydazoId, Reason and GameId, and converts it to and from
 * the Protocol Buffers binary wire format. Properties reject null. WriteTo and CalculateSize emit
 * only the non-empty fields, and MergeFrom rebuilds a message by reading tags from a
 * CodedInputStream. Empty strings are the default and are never written, so a request with all
 * three fields empty serializes to zero bytes. Equality, hashing and cloning all work field by
 * field over the same three strings.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ForceLogoutUserReq : pb::IMessage<ForceLogoutUserReq>
  {
    /// <summary>
    /// The factory lambda gives the parser a new empty message for every parse, so parsed results
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<ForceLogoutUserReq> _parser = new pb::MessageParser<ForceLogoutUserReq>(() => new ForceLogoutUserReq());
    public static pb::MessageParser<ForceLogoutUserReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's schema by its position in the file descriptor's list of message
      // types.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[160]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ForceLogoutUserReq() {
    }

    /// <summary>
    /// Strings are immutable, so sharing the references still leaves the clone independent of the
    /// source.
    /// </summary>
    public ForceLogoutUserReq(ForceLogoutUserReq other) : this() {
      cydazoId_ = other.cydazoId_;
      reason_ = other.reason_;
      gameId_ = other.gameId_;
    }

    public ForceLogoutUserReq Clone() {
      return new ForceLogoutUserReq(this);
    }

    /// <summary>Field number for the "CydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    private string cydazoId_ = "";
    public string CydazoId {
      get { return cydazoId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This keeps every field a non-null
        // string, so the other members can test Length without null checks.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Reason" field.</summary>
    public const int ReasonFieldNumber = 2;
    private string reason_ = "";
    public string Reason {
      get { return reason_; }
      set {
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GameId" field.</summary>
    public const int GameIdFieldNumber = 3;
    private string gameId_ = "";
    public string GameId {
      get { return gameId_; }
      set {
        gameId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      // A null or an object of another type becomes null through the cast and compares unequal.
      return Equals(other as ForceLogoutUserReq);
    }

    public bool Equals(ForceLogoutUserReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      if (Reason != other.Reason) return false;
      if (GameId != other.GameId) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-empty fields, so an all-empty message hashes to 1,
      // matching its empty encoding.
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
      if (GameId.Length != 0) hash ^= GameId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tag 10 is field 1 with wire type 2, length-delimited (1<<3|2 = 10); 18 and 26 follow the
        // same rule for fields 2 and 3.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (Reason.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Reason);
      }
      if (GameId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(GameId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        // One tag byte plus the length prefix and the UTF-8 bytes, so a CydazoId of "abc" costs 1
        // + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (Reason.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      }
      if (GameId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameId);
      }
      return size;
    }

    public void MergeFrom(ForceLogoutUserReq other) {
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so an empty field in other never clears a value already
      // set here.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.Reason.Length != 0) {
        Reason = other.Reason;
      }
      if (other.GameId.Length != 0) {
        GameId = other.GameId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. If a tag appears twice, the later
      // value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so serializing the message again drops them.
            input.SkipLastField();
            break;
          case 10: {
            CydazoId = input.ReadString();
            break;
          }
          case 18: {
            Reason = input.ReadString();
            break;
          }
          case 26: {
            GameId = input.ReadString();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
