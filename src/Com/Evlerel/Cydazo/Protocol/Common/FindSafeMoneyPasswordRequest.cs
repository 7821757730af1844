/*
 * Carries two strings, an id and an address, as a protobuf message and converts it to and from the
 * wire format. Parsing runs through the static parser into MergeFrom(CodedInputStream), which
 * fills fields by tag. WriteTo emits the fields in number order, and CalculateSize must predict
 * exactly those bytes. Both setters reject null, so every Length check below can read the
 * properties directly. Equality, hashing and merging all treat an empty string as unset.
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
  /// Request to recover the secure-storage password by e-mail, given an cydazo id and an address.
  /// Nothing here checks the address format, and empty strings are simply not sent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FindSafeMoneyPasswordRequest : pb::IMessage<FindSafeMoneyPasswordRequest>
  {
    private static readonly pb::MessageParser<FindSafeMoneyPasswordRequest> _parser = new pb::MessageParser<FindSafeMoneyPasswordRequest>(() => new FindSafeMoneyPasswordRequest());
    public static pb::MessageParser<FindSafeMoneyPasswordRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[117]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FindSafeMoneyPasswordRequest() {
    }

    /// <summary>
    /// Strings are immutable, so sharing the references still gives a copy whose later edits do not
    /// affect the source.
    /// </summary>
    public FindSafeMoneyPasswordRequest(FindSafeMoneyPasswordRequest other) : this() {
      cydazoId_ = other.cydazoId_;
      email_ = other.email_;
    }

    public FindSafeMoneyPasswordRequest Clone() {
      return new FindSafeMoneyPasswordRequest(this);
    }

    /// <summary>Field number for the "cydazo_id" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    private string cydazoId_ = "";
    public string CydazoId {
      get { return cydazoId_; }
      set {
        // CheckNotNull throws on null, keeping the field non-null for WriteTo, CalculateSize and
        // GetHashCode.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "email" field.</summary>
    public const int EmailFieldNumber = 2;
    private string email_ = "";
    public string Email {
      get { return email_; }
      set {
        email_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as FindSafeMoneyPasswordRequest);
    }

    public bool Equals(FindSafeMoneyPasswordRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      if (Email != other.Email) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only non-empty fields are XORed into the starting value 1, so a default request hashes to
      // 1; because XOR is symmetric, id "a" with address "b" hashes the same as the swapped pair,
      // which Equals still tells apart.
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (Email.Length != 0) hash ^= Email.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tags 10 and 18 are fields 1 and 2, both length-delimited.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (Email.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Email);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Example: id "abc" with an empty address gives 1 + (1 + 3) = 5 bytes, and an all-empty
      // request gives 0.
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (Email.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Email);
      }
      return size;
    }

    public void MergeFrom(FindSafeMoneyPasswordRequest other) {
      if (other == null) {
        return;
      }
      // Skips empty source values, so merging an empty request changes nothing and no field can be
      // reset to empty this way.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.Email.Length != 0) {
        Email = other.Email;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at end of input; fields may arrive in any order, and
      // a later occurrence of a tag replaces the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so writing the message again drops them.
            input.SkipLastField();
            break;
          case 10: {
            CydazoId = input.ReadString();
            break;
          }
          case 18: {
            Email = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
