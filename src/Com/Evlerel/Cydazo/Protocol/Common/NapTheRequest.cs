/*
 * Protocol buffer request made of four string fields, Telco, Amount, Code and Serial, numbered 1
 * to 4. All are held as text that defaults to empty and cannot be null, so Amount is not parsed or
 * range-checked at this level. WriteTo emits only the non-empty fields in field order, and
 * CalculateSize must agree with it byte for byte. The MergeFrom overloads copy non-empty values
 * from another instance or read them from an encoded stream.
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
  public sealed class NapTheRequest : pb::IMessage<NapTheRequest>
      , global::System.IEquatable<NapTheRequest>, pb::IDeepCloneable<NapTheRequest> {
    private static readonly pb::MessageParser<NapTheRequest> _parser = new pb::MessageParser<NapTheRequest>(() => new NapTheRequest());
    public static pb::MessageParser<NapTheRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position in the reflection file's message list, which must
      // match that list's order.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[56]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NapTheRequest() {
    }

    /// <summary>
    /// The string references are copied, and immutability keeps the copy independent of this
    /// instance.
    /// </summary>
    public NapTheRequest(NapTheRequest other) : this() {
      telco_ = other.telco_;
      amount_ = other.amount_;
      code_ = other.code_;
      serial_ = other.serial_;
    }

    public NapTheRequest Clone() {
      return new NapTheRequest(this);
    }

    /// <summary>Field number for the "telco" field.</summary>
    public const int TelcoFieldNumber = 1;
    private string telco_ = "";
    public string Telco {
      get { return telco_; }
      set {
        // A null value is rejected with ArgumentNullException, which keeps the Length reads below
        // from throwing.
        telco_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "amount" field.</summary>
    public const int AmountFieldNumber = 2;
    private string amount_ = "";
    public string Amount {
      get { return amount_; }
      set {
        amount_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 3;
    private string code_ = "";
    public string Code {
      get { return code_; }
      set {
        code_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serial" field.</summary>
    public const int SerialFieldNumber = 4;
    private string serial_ = "";
    public string Serial {
      get { return serial_; }
      set {
        serial_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NapTheRequest);
    }

    public bool Equals(NapTheRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All four fields must match by ordinal comparison, and an unset field equals one set to
      // empty.
      if (Telco != other.Telco) return false;
      if (Amount != other.Amount) return false;
      if (Code != other.Code) return false;
      if (Serial != other.Serial) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The hash starts from 1 and XORs in the string hash of each non-empty field.
      if (Telco.Length != 0) hash ^= Telco.GetHashCode();
      if (Amount.Length != 0) hash ^= Amount.GetHashCode();
      if (Code.Length != 0) hash ^= Code.GetHashCode();
      if (Serial.Length != 0) hash ^= Serial.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Telco.Length != 0) {
        // Tags 10, 18, 26 and 34 are fields 1 to 4, each shifted left 3 and combined with wire
        // type 2 for length-delimited.
        output.WriteRawTag(10);
        output.WriteString(Telco);
      }
      if (Amount.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Amount);
      }
      if (Code.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Code);
      }
      if (Serial.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Serial);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Telco.Length != 0) {
        // Field numbers below 16 keep each tag at one byte, so a 12-character Serial on its own
        // gives 1 + 1 + 12 = 14 bytes. This must match what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Telco);
      }
      if (Amount.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Amount);
      }
      if (Code.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Code);
      }
      if (Serial.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Serial);
      }
      return size;
    }

    public void MergeFrom(NapTheRequest other) {
      if (other == null) {
        return;
      }
      // Only non-empty values are copied over, so an empty Code in the source leaves the local
      // Code as it was.
      if (other.Telco.Length != 0) {
        Telco = other.Telco;
      }
      if (other.Amount.Length != 0) {
        Amount = other.Amount;
      }
      if (other.Code.Length != 0) {
        Code = other.Code;
      }
      if (other.Serial.Length != 0) {
        Serial = other.Serial;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each known tag sets its field through the setter, with the last occurrence winning.
          // Other tags are skipped until ReadTag returns 0.
          case 10: {
            Telco = input.ReadString();
            break;
          }
          case 18: {
            Amount = input.ReadString();
            break;
          }
          case 26: {
            Code = input.ReadString();
            break;
          }
          case 34: {
            Serial = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
