/*
 * Defines two protocol buffer messages: GetListBankReply, which is a list of BankData entries, and
 * BankData, an entry with four string fields named Bankcode, Code, Bank and Active. The reply
 * keeps its entries in a RepeatedField and hands the encoding and decoding of each entry to a
 * static codec built on BankData's parser. The list's bytes are therefore the concatenation of
 * each entry's tagged, length-prefixed form. BankData writes its fields in ascending field order
 * and leaves out empty strings. In both types, CalculateSize must match what WriteTo emits.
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
  public sealed class GetListBankReply : pb::IMessage<GetListBankReply>
      , global::System.IEquatable<GetListBankReply>, pb::IDeepCloneable<GetListBankReply> {
    private static readonly pb::MessageParser<GetListBankReply> _parser = new pb::MessageParser<GetListBankReply>(() => new GetListBankReply());
    public static pb::MessageParser<GetListBankReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[54]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetListBankReply() {
    }

    public GetListBankReply(GetListBankReply other) : this() {
      // The clone gets its own RepeatedField, so adding or removing entries on the copy leaves
      // this list unchanged.
      bankData_ = other.bankData_.Clone();
    }

    public GetListBankReply Clone() {
      return new GetListBankReply(this);
    }

    /// <summary>Field number for the "bankData" field.</summary>
    public const int BankDataFieldNumber = 1;
    /// <summary>
    /// This is the codec for field 1: each entry is tagged with 10 (field 1, length-delimited) and
    /// read back with BankData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.BankData> _repeated_bankData_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.BankData.Parser);
    /// <summary>
    /// The list is readonly and created here, so it is never null. Callers change its contents
    /// through the BankData property, which has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.BankData> bankData_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.BankData>();
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.BankData> BankData {
      get { return bankData_; }
    }

    public override bool Equals(object other) {
      return Equals(other as GetListBankReply);
    }

    public bool Equals(GetListBankReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares entries in order, so the same entries in a different order
      // make two replies unequal.
      if(!bankData_.Equals(other.bankData_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Unlike the single-value fields, the list hash is mixed in even when the list is empty.
      hash ^= bankData_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Each entry is written as its own tag 10 record, and an empty list writes nothing.
      bankData_.WriteTo(output, _repeated_bankData_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += bankData_.CalculateSize(_repeated_bankData_codec);
      return size;
    }

    public void MergeFrom(GetListBankReply other) {
      if (other == null) {
        return;
      }
      // The other reply's entries are appended after the existing ones rather than replacing them.
      // Merging a reply with three entries into one with two gives five.
      bankData_.Add(other.bankData_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom appends the entry at the current tag, so entries that arrive under
            // repeated tags build up in wire order.
            bankData_.AddEntriesFrom(input, _repeated_bankData_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// One list entry made of four independent strings, each of which defaults to empty and rejects
  /// null on assignment.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BankData : pb::IMessage<BankData>
      , global::System.IEquatable<BankData>, pb::IDeepCloneable<BankData> {
    private static readonly pb::MessageParser<BankData> _parser = new pb::MessageParser<BankData>(() => new BankData());
    public static pb::MessageParser<BankData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[55]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BankData() {
    }

    /// <summary>
    /// Strings are immutable, so copying the four references gives a copy that is independent of
    /// this instance.
    /// </summary>
    public BankData(BankData other) : this() {
      bankcode_ = other.bankcode_;
      code_ = other.code_;
      bank_ = other.bank_;
      active_ = other.active_;
    }

    public BankData Clone() {
      return new BankData(this);
    }

    /// <summary>Field number for the "bankcode" field.</summary>
    public const int BankcodeFieldNumber = 1;
    private string bankcode_ = "";
    public string Bankcode {
      get { return bankcode_; }
      set {
        bankcode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 2;
    private string code_ = "";
    public string Code {
      get { return code_; }
      set {
        code_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bank" field.</summary>
    public const int BankFieldNumber = 3;
    private string bank_ = "";
    public string Bank {
      get { return bank_; }
      set {
        bank_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "active" field.</summary>
    public const int ActiveFieldNumber = 4;
    private string active_ = "";
    public string Active {
      get { return active_; }
      set {
        active_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BankData);
    }

    public bool Equals(BankData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Bankcode != other.Bankcode) return false;
      if (Code != other.Code) return false;
      if (Bank != other.Bank) return false;
      if (Active != other.Active) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only non-empty fields go into the hash, so an entry with all four fields empty hashes to
      // 1.
      if (Bankcode.Length != 0) hash ^= Bankcode.GetHashCode();
      if (Code.Length != 0) hash ^= Code.GetHashCode();
      if (Bank.Length != 0) hash ^= Bank.GetHashCode();
      if (Active.Length != 0) hash ^= Active.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order with tags 10, 18, 26 and 34, which is field n
      // shifted left 3 with wire type 2. Empty fields are not written.
      if (Bankcode.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Bankcode);
      }
      if (Code.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Code);
      }
      if (Bank.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Bank);
      }
      if (Active.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Active);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Bankcode.Length != 0) {
        // Each present field costs a one-byte tag plus its length-prefixed UTF-8 bytes. Bankcode
        // "ABC" and Bank "XY" with the others empty give (1 + 1 + 3) + (1 + 1 + 2) = 9 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Bankcode);
      }
      if (Code.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Code);
      }
      if (Bank.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Bank);
      }
      if (Active.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Active);
      }
      return size;
    }

    public void MergeFrom(BankData other) {
      if (other == null) {
        return;
      }
      // Each non-empty field from the source replaces the local one, and empty fields leave the
      // local values in place.
      if (other.Bankcode.Length != 0) {
        Bankcode = other.Bankcode;
      }
      if (other.Code.Length != 0) {
        Code = other.Code;
      }
      if (other.Bank.Length != 0) {
        Bank = other.Bank;
      }
      if (other.Active.Length != 0) {
        Active = other.Active;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // These tags match the ones WriteTo writes. Any other tag is skipped, and a repeated tag
          // keeps the last value read.
          case 10: {
            Bankcode = input.ReadString();
            break;
          }
          case 18: {
            Code = input.ReadString();
            break;
          }
          case 26: {
            Bank = input.ReadString();
            break;
          }
          case 34: {
            Active = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
