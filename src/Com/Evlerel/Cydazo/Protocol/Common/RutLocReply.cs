/*
 * Defines a protocol buffers message with eleven scalar fields: one int32, three strings, one
 * int64 and six bools. Instances are built empty by the static Parser and filled by
 * MergeFrom(CodedInputStream), which reads tag/value pairs until the input ends. WriteTo and
 * CalculateSize walk the fields in the same order and must agree byte for byte. Fields holding
 * their default value (0, empty string or false) are left out when writing, sizing, merging and
 * hashing, so a default field and an absent one are indistinguishable.
 */
#pragma warning disable 1591,0612,3021,8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RutLocReply : pb::IMessage<RutLocReply>
  {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance for every parse, which it then
    /// fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<RutLocReply> _parser = new pb::MessageParser<RutLocReply>(() => new RutLocReply());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RutLocReply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 selects the fifth entry of MessageTypes, so it must match this message's position
      // among the message types of that file descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RutLocReply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RutLocReply(RutLocReply other) : this() {
      // Every field is a value type or an immutable .NET string, so plain assignment yields an
      // independent copy.
      remainTime_ = other.remainTime_;
      nickname_ = other.nickname_;
      avatarUrl_ = other.avatarUrl_;
      money_ = other.money_;
      isOwner_ = other.isOwner_;
      inEvent_ = other.inEvent_;
      cydazoId_ = other.cydazoId_;
      isValid_ = other.isValid_;
      notEnoughtTime_ = other.notEnoughtTime_;
      nearTime_ = other.nearTime_;
      overMaxMoney_ = other.overMaxMoney_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RutLocReply Clone() {
      // Delegates to the copy constructor, so changing the clone never affects this instance.
      return new RutLocReply(this);
    }

    /// <summary>Field number for the "remainTime" field.</summary>
    public const int RemainTimeFieldNumber = 1;
    private int remainTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainTime {
      get { return remainTime_; }
      set {
        remainTime_ = value;
      }
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 2;
    /// <summary>
    /// Strings start as "" rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom need no null test; the setter keeps this true by passing the value
    /// through CheckNotNull.
    /// </summary>
    private string nickname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "avatarUrl" field.</summary>
    public const int AvatarUrlFieldNumber = 3;
    private string avatarUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AvatarUrl {
      get { return avatarUrl_; }
      set {
        avatarUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "money" field.</summary>
    public const int MoneyFieldNumber = 4;
    private long money_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "isOwner" field.</summary>
    public const int IsOwnerFieldNumber = 5;
    private bool isOwner_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOwner {
      get { return isOwner_; }
      set {
        isOwner_ = value;
      }
    }

    /// <summary>Field number for the "inEvent" field.</summary>
    public const int InEventFieldNumber = 6;
    private bool inEvent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InEvent {
      get { return inEvent_; }
      set {
        inEvent_ = value;
      }
    }

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 7;
    private string cydazoId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isValid" field.</summary>
    public const int IsValidFieldNumber = 8;
    private bool isValid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsValid {
      get { return isValid_; }
      set {
        isValid_ = value;
      }
    }

    /// <summary>Field number for the "notEnoughtTime" field.</summary>
    public const int NotEnoughtTimeFieldNumber = 9;
    private bool notEnoughtTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NotEnoughtTime {
      get { return notEnoughtTime_; }
      set {
        notEnoughtTime_ = value;
      }
    }

    /// <summary>Field number for the "nearTime" field.</summary>
    public const int NearTimeFieldNumber = 10;
    private bool nearTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NearTime {
      get { return nearTime_; }
      set {
        nearTime_ = value;
      }
    }

    /// <summary>Field number for the "overMaxMoney" field.</summary>
    public const int OverMaxMoneyFieldNumber = 11;
    private bool overMaxMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool OverMaxMoney {
      get { return overMaxMoney_; }
      set {
        overMaxMoney_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, so the typed overload returns false for it
      // through its null check.
      return Equals(other as RutLocReply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RutLocReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all eleven fields by value; string != is ordinal content comparison, not
      // reference comparison.
      if (RemainTime != other.RemainTime) return false;
      if (Nickname != other.Nickname) return false;
      if (AvatarUrl != other.AvatarUrl) return false;
      if (Money != other.Money) return false;
      if (IsOwner != other.IsOwner) return false;
      if (InEvent != other.InEvent) return false;
      if (CydazoId != other.CydazoId) return false;
      if (IsValid != other.IsValid) return false;
      if (NotEnoughtTime != other.NotEnoughtTime) return false;
      if (NearTime != other.NearTime) return false;
      if (OverMaxMoney != other.OverMaxMoney) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so two messages that Equals
      // treats as equal always hash alike; with only IsOwner set, for example, hash = 1 ^
      // true.GetHashCode() = 1 ^ 1 = 0.
      int hash = 1;
      if (RemainTime != 0) hash ^= RemainTime.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (AvatarUrl.Length != 0) hash ^= AvatarUrl.GetHashCode();
      if (Money != 0L) hash ^= Money.GetHashCode();
      if (IsOwner != false) hash ^= IsOwner.GetHashCode();
      if (InEvent != false) hash ^= InEvent.GetHashCode();
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (IsValid != false) hash ^= IsValid.GetHashCode();
      if (NotEnoughtTime != false) hash ^= NotEnoughtTime.GetHashCode();
      if (NearTime != false) hash ^= NearTime.GetHashCode();
      if (OverMaxMoney != false) hash ^= OverMaxMoney.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not for exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type: RemainTime is field 1 as a varint, (1 <<
      // 3) | 0 = 8, and Nickname is field 2 length-delimited, (2 << 3) | 2 = 18.
      if (RemainTime != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RemainTime);
      }
      if (Nickname.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Nickname);
      }
      if (AvatarUrl.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AvatarUrl);
      }
      if (Money != 0L) {
        // Money is field 4 as a varint, so its tag is (4 << 3) | 0 = 32.
        output.WriteRawTag(32);
        output.WriteInt64(Money);
      }
      if (IsOwner != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsOwner);
      }
      if (InEvent != false) {
        output.WriteRawTag(48);
        output.WriteBool(InEvent);
      }
      if (CydazoId.Length != 0) {
        // CydazoId is field 7 length-delimited, so its tag is (7 << 3) | 2 = 58.
        output.WriteRawTag(58);
        output.WriteString(CydazoId);
      }
      if (IsValid != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsValid);
      }
      if (NotEnoughtTime != false) {
        output.WriteRawTag(72);
        output.WriteBool(NotEnoughtTime);
      }
      if (NearTime != false) {
        output.WriteRawTag(80);
        output.WriteBool(NearTime);
      }
      if (OverMaxMoney != false) {
        // OverMaxMoney is field 11, giving (11 << 3) | 0 = 88; every tag here is below 128 and so
        // fits in one byte.
        output.WriteRawTag(88);
        output.WriteBool(OverMaxMoney);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field; each leading 1 counts the one-byte tag. A size mismatch
      // with WriteTo would corrupt any length prefix computed from it.
      int size = 0;
      if (RemainTime != 0) {
        // A varint carries 7 bits per byte, so RemainTime = 300 takes 2 bytes and the field takes
        // 3; a negative int32 is sign-extended and always takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainTime);
      }
      if (Nickname.Length != 0) {
        // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes, so Nickname
        // "abc" adds 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (AvatarUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AvatarUrl);
      }
      if (Money != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Money);
      }
      if (IsOwner != false) {
        // A true bool is one tag byte plus a single varint byte holding 1.
        size += 1 + 1;
      }
      if (InEvent != false) {
        size += 1 + 1;
      }
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (IsValid != false) {
        size += 1 + 1;
      }
      if (NotEnoughtTime != false) {
        size += 1 + 1;
      }
      if (NearTime != false) {
        size += 1 + 1;
      }
      if (OverMaxMoney != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RutLocReply other) {
      // Merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a zero, empty or false field in other never clears a
      // value already set here; IsValid = true merged with other.IsValid = false stays true.
      if (other.RemainTime != 0) {
        RemainTime = other.RemainTime;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.AvatarUrl.Length != 0) {
        AvatarUrl = other.AvatarUrl;
      }
      if (other.Money != 0L) {
        Money = other.Money;
      }
      if (other.IsOwner != false) {
        IsOwner = other.IsOwner;
      }
      if (other.InEvent != false) {
        InEvent = other.InEvent;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.IsValid != false) {
        IsValid = other.IsValid;
      }
      if (other.NotEnoughtTime != false) {
        NotEnoughtTime = other.NotEnoughtTime;
      }
      if (other.NearTime != false) {
        NearTime = other.NearTime;
      }
      if (other.OverMaxMoney != false) {
        OverMaxMoney = other.OverMaxMoney;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which is what ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below are skipped and not stored anywhere, so their data is lost if
            // this message is written out again.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag simply overwrites, so the last occurrence in the input wins; unlike
            // WriteTo, an explicit zero read here is still assigned.
            RemainTime = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the Nickname setter, so the CheckNotNull precondition applies to
            // decoded strings as well.
            Nickname = input.ReadString();
            break;
          }
          case 26: {
            AvatarUrl = input.ReadString();
            break;
          }
          case 32: {
            // Read as a signed varint int64, matching WriteInt64 in WriteTo.
            Money = input.ReadInt64();
            break;
          }
          case 40: {
            IsOwner = input.ReadBool();
            break;
          }
          case 48: {
            InEvent = input.ReadBool();
            break;
          }
          case 58: {
            CydazoId = input.ReadString();
            break;
          }
          case 64: {
            IsValid = input.ReadBool();
            break;
          }
          case 72: {
            NotEnoughtTime = input.ReadBool();
            break;
          }
          case 80: {
            NearTime = input.ReadBool();
            break;
          }
          case 88: {
            // Field 11 with wire type 0, the same tag 88 that WriteTo emits for OverMaxMoney.
            OverMaxMoney = input.ReadBool();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
