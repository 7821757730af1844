/*
 * Protocol buffer request made of three string fields, Cash, Type and BankType, numbered 1 to 3.
 * Each is held as text that defaults to empty and rejects null through its setter, so Cash has no
 * numeric range check at this level. WriteTo emits the non-empty fields in field order, and
 * CalculateSize predicts that byte count. MergeFrom fills the fields from another instance or from
 * a stream, and an empty value in the source never overwrites a local one.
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
  public sealed class NapBankRequest : pb::IMessage<NapBankRequest>
      , global::System.IEquatable<NapBankRequest>, pb::IDeepCloneable<NapBankRequest> {
    private static readonly pb::MessageParser<NapBankRequest> _parser = new pb::MessageParser<NapBankRequest>(() => new NapBankRequest());
    public static pb::MessageParser<NapBankRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[49]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NapBankRequest() {
    }

    /// <summary>
    /// The three string references are copied, and since strings are immutable the copy is
    /// independent.
    /// </summary>
    public NapBankRequest(NapBankRequest other) : this() {
      cash_ = other.cash_;
      type_ = other.type_;
      bankType_ = other.bankType_;
    }

    public NapBankRequest Clone() {
      return new NapBankRequest(this);
    }

    /// <summary>Field number for the "cash" field.</summary>
    public const int CashFieldNumber = 1;
    private string cash_ = "";
    public string Cash {
      get { return cash_; }
      set {
        // Null throws ArgumentNullException, and the Length checks in the serialization code rely
        // on fields never being null.
        cash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    private string type_ = "";
    public string Type {
      get { return type_; }
      set {
        type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bankType" field.</summary>
    public const int BankTypeFieldNumber = 3;
    private string bankType_ = "";
    public string BankType {
      get { return bankType_; }
      set {
        bankType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NapBankRequest);
    }

    public bool Equals(NapBankRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared as ordinal strings, so "100" and "0100" are different even though they
      // may stand for the same amount.
      if (Cash != other.Cash) return false;
      if (Type != other.Type) return false;
      if (BankType != other.BankType) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only non-empty fields add to the hash, so an instance with all three fields empty hashes
      // to 1.
      if (Cash.Length != 0) hash ^= Cash.GetHashCode();
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      if (BankType.Length != 0) hash ^= BankType.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Cash.Length != 0) {
        // Tags 10, 18 and 26 are fields 1, 2 and 3 with the length-delimited wire type, and an
        // empty field writes nothing.
        output.WriteRawTag(10);
        output.WriteString(Cash);
      }
      if (Type.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Type);
      }
      if (BankType.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(BankType);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Cash.Length != 0) {
        // With Cash "50000" and the other two fields empty, the size is 1 tag byte plus 1 length
        // byte plus 5 bytes, which is 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cash);
      }
      if (Type.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      }
      if (BankType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BankType);
      }
      return size;
    }

    public void MergeFrom(NapBankRequest other) {
      if (other == null) {
        return;
      }
      // Non-empty source values overwrite the local ones, so merging cannot clear a field back to
      // empty.
      if (other.Cash.Length != 0) {
        Cash = other.Cash;
      }
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
      if (other.BankType.Length != 0) {
        BankType = other.BankType;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Values are read through the setters. Unknown tags are skipped, and a repeated tag
          // keeps the last value read.
          case 10: {
            Cash = input.ReadString();
            break;
          }
          case 18: {
            Type = input.ReadString();
            break;
          }
          case 26: {
            BankType = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
