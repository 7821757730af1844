/*
 * Protobuf message classes for the WinStreakToS, WinStreakReply, WinStreakToC, RutLocRequest and
 * TanLocRequest messages, each holding only value-type fields behind plain getters and setters. A
 * message is built through its setters, or parsed through its static Parser, which creates an
 * empty instance and then calls MergeFrom(CodedInputStream) to fill it from wire tags. Every field
 * left at its default (Undefined, 0, 0L or false) is skipped by WriteTo, CalculateSize,
 * MergeFrom(other) and GetHashCode alike, so a length prefix computed by CalculateSize matches
 * what WriteTo emits. Each Descriptor property looks up a fixed index in
 * OverUnderMiniGameProtoReflection.Descriptor.MessageTypes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  /// <summary>
  /// Carries a single enum field, ServiceId; an instance whose ServiceId is still Undefined
  /// serializes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class WinStreakToS : pb::IMessage<WinStreakToS>
  {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda gives every parse a new
    /// WinStreakToS, so parsed messages start empty and share no fields.
    /// </summary>
    private static readonly pb::MessageParser<WinStreakToS> _parser = new pb::MessageParser<WinStreakToS>(() => new WinStreakToS());
    public static pb::MessageParser<WinStreakToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message type in the reflection descriptor; if the
      // message order there changed, this class would report another type's descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WinStreakToS() {
    }

    /// <summary>Copy constructor.</summary>
    public WinStreakToS(WinStreakToS other) : this() {
      // ServiceId is an enum, so this plain assignment already makes the clone fully independent
      // of the source.
      serviceId_ = other.serviceId_;
    }

    /// <summary>Creates a deep clone of this object.</summary>
    public WinStreakToS Clone() {
      return new WinStreakToS(this);
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 1;
    /// <summary>
    /// Undefined acts as the "not set" value throughout: the hash, write, size and merge methods
    /// all test against it.
    /// </summary>
    private MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined;
    /// <summary>Gets or sets the serviceId field value.</summary>
    public MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as WinStreakToS);
    }
    public bool Equals(WinStreakToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on ServiceId alone, so two instances with the same enum value are equal and
      // hash alike.
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashing starts at 1 and XORs in only non-default fields, so a message left at Undefined
      // always hashes to 1, matching any other unset instance.
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) {
        // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint): (1 << 3) | 0
        // = 8.
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) {
        // One byte for the tag plus the varint length of the enum number; a value of 3 gives 1 + 1
        // = 2 bytes, while a negative enum number is sign-extended to a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    public void MergeFrom(WinStreakToS other) {
      if (other == null) {
        return;
      }
      // Merging copies only a set value, so merging from a message whose ServiceId is Undefined
      // cannot clear a ServiceId already set here.
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) {
        ServiceId = other.ServiceId;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 once the input or the current length limit is exhausted, which ends the
      // loop; a repeated field number simply overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored anywhere, so fields this class does not know
            // are dropped when a parsed message is written back out.
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast straight to MiniGameType; C# enums accept any int, so a
            // number with no named member is kept as is rather than rejected.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Adds an int WinStreak as field 2 beside the same ServiceId field 1 used by WinStreakToS.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class WinStreakReply : pb::IMessage<WinStreakReply>
  {
    private static readonly pb::MessageParser<WinStreakReply> _parser = new pb::MessageParser<WinStreakReply>(() => new WinStreakReply());
    public static pb::MessageParser<WinStreakReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Bound to the second entry, index 1, of the shared reflection descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WinStreakReply() {
    }

    /// <summary>Copy constructor.</summary>
    public WinStreakReply(WinStreakReply other) : this() {
      serviceId_ = other.serviceId_;
      winStreak_ = other.winStreak_;
    }

    /// <summary>Creates a deep clone of this object.</summary>
    public WinStreakReply Clone() {
      return new WinStreakReply(this);
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 1;
    private MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined;
    /// <summary>Gets or sets the serviceId field value.</summary>
    public MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    /// <summary>Field number for the "winStreak" field.</summary>
    public const int WinStreakFieldNumber = 2;
    private int winStreak_;
    /// <summary>Gets or sets the winStreak field value.</summary>
    public int WinStreak {
      get { return winStreak_; }
      set {
        winStreak_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as WinStreakReply);
    }
    public bool Equals(WinStreakReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServiceId != other.ServiceId) return false;
      // Both fields must match; no further state takes part in equality.
      if (WinStreak != other.WinStreak) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) hash ^= ServiceId.GetHashCode();
      // Int32.GetHashCode returns the value itself, so with ServiceId unset and WinStreak 5 the
      // hash is 1 ^ 5 = 4.
      if (WinStreak != 0) hash ^= WinStreak.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
      if (WinStreak != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(WinStreak);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      if (WinStreak != 0) {
        // For WinStreak 300 the varint needs 2 bytes, giving 1 + 2 = 3; a negative value such as
        // -1 is sign-extended and costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinStreak);
      }
      return size;
    }

    public void MergeFrom(WinStreakReply other) {
      if (other == null) {
        return;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) {
        ServiceId = other.ServiceId;
      }
      // A zero WinStreak in the source counts as unset, so merging never resets a non-zero streak
      // back to 0.
      if (other.WinStreak != 0) {
        WinStreak = other.WinStreak;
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
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 16: {
            // Setting through the property here has the same effect as the direct field assignment
            // used for ServiceId, since the setter only stores the value.
            WinStreak = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Four fields: the enum ServiceId, the int WinStreak, the long Reward and the bool IsMaximum,
  /// numbered 1 to 4.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class WinStreakToC : pb::IMessage<WinStreakToC>
  {
    private static readonly pb::MessageParser<WinStreakToC> _parser = new pb::MessageParser<WinStreakToC>(() => new WinStreakToC());
    public static pb::MessageParser<WinStreakToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Bound to index 2 of the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WinStreakToC() {
    }

    /// <summary>Copy constructor.</summary>
    public WinStreakToC(WinStreakToC other) : this() {
      serviceId_ = other.serviceId_;
      winStreak_ = other.winStreak_;
      // Reward is a long and IsMaximum a bool, both value types, so the copy needs no deeper
      // cloning.
      reward_ = other.reward_;
      isMaximum_ = other.isMaximum_;
    }

    /// <summary>Creates a deep clone of this object.</summary>
    public WinStreakToC Clone() {
      return new WinStreakToC(this);
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 1;
    private MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined;
    /// <summary>Gets or sets the serviceId field value.</summary>
    public MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    /// <summary>Field number for the "winStreak" field.</summary>
    public const int WinStreakFieldNumber = 2;
    private int winStreak_;
    /// <summary>Gets or sets the winStreak field value.</summary>
    public int WinStreak {
      get { return winStreak_; }
      set {
        winStreak_ = value;
      }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 3;
    private long reward_;
    /// <summary>Gets or sets the reward field value.</summary>
    public long Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    /// <summary>Field number for the "isMaximum" field.</summary>
    public const int IsMaximumFieldNumber = 4;
    private bool isMaximum_;
    /// <summary>Gets or sets the isMaximum field value.</summary>
    public bool IsMaximum {
      get { return isMaximum_; }
      set {
        isMaximum_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as WinStreakToC);
    }
    public bool Equals(WinStreakToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServiceId != other.ServiceId) return false;
      if (WinStreak != other.WinStreak) return false;
      if (Reward != other.Reward) return false;
      if (IsMaximum != other.IsMaximum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) hash ^= ServiceId.GetHashCode();
      if (WinStreak != 0) hash ^= WinStreak.GetHashCode();
      // Reward is compared with 0L, not 0, since it is a long; a zero reward leaves the hash
      // unchanged.
      if (Reward != 0L) hash ^= Reward.GetHashCode();
      // Boolean.GetHashCode returns 1 for true, so a set IsMaximum flips the lowest bit of the
      // hash.
      if (IsMaximum != false) hash ^= IsMaximum.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
      if (WinStreak != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WinStreak);
      }
      if (Reward != 0L) {
        output.WriteRawTag(24);
        // Tag 24 is (3 << 3) | 0; the long is written as a varint, so a negative Reward always
        // takes 10 bytes.
        output.WriteInt64(Reward);
      }
      if (IsMaximum != false) {
        output.WriteRawTag(32);
        // Tag 32 is (4 << 3) | 0; the bool is a one-byte varint.
        output.WriteBool(IsMaximum);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      if (WinStreak != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinStreak);
      }
      if (Reward != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Reward);
      }
      if (IsMaximum != false) {
        // A true bool always costs exactly the 1-byte tag plus a 1-byte value, so no size helper
        // is called.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(WinStreakToC other) {
      if (other == null) {
        return;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Undefined) {
        ServiceId = other.ServiceId;
      }
      if (other.WinStreak != 0) {
        WinStreak = other.WinStreak;
      }
      if (other.Reward != 0L) {
        Reward = other.Reward;
      }
      // Only true is copied, so a merge can switch IsMaximum on but never back off.
      if (other.IsMaximum != false) {
        IsMaximum = other.IsMaximum;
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
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 16: {
            WinStreak = input.ReadInt32();
            break;
          }
          case 24: {
            // Reading a long from a field that was written as an int still works on the wire
            // because both use varints.
            Reward = input.ReadInt64();
            break;
          }
          case 32: {
            IsMaximum = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Has no fields: every instance equals every other, hashes to 1 and serializes to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RutLocRequest : pb::IMessage<RutLocRequest>
  {
    private static readonly pb::MessageParser<RutLocRequest> _parser = new pb::MessageParser<RutLocRequest>(() => new RutLocRequest());
    public static pb::MessageParser<RutLocRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Bound to index 3 of the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RutLocRequest() {
    }

    /// <summary>Copy constructor.</summary>
    public RutLocRequest(RutLocRequest other) : this() {
    }

    /// <summary>Creates a deep clone of this object.</summary>
    public RutLocRequest Clone() {
      // With no fields to copy, Clone just returns a new empty instance.
      return new RutLocRequest(this);
    }
    public override bool Equals(object other) {
      return Equals(other as RutLocRequest);
    }
    public bool Equals(RutLocRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written because the message has no fields; an empty byte sequence is a valid
    /// encoding.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// No fields exist to merge; the body never touches other, so a null argument is harmless.
    /// </summary>
    public void MergeFrom(RutLocRequest other) {
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag falls to the default branch, so input carrying any fields still parses to an
      // empty message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  /// <summary>
  /// Carries a long Money as field 1 and an int Num as field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TanLocRequest : pb::IMessage<TanLocRequest>
  {
    private static readonly pb::MessageParser<TanLocRequest> _parser = new pb::MessageParser<TanLocRequest>(() => new TanLocRequest());
    public static pb::MessageParser<TanLocRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Bound to index 5 of the shared descriptor's message list; this class depends on that
      // position holding its message type.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TanLocRequest() {
    }

    /// <summary>Copy constructor.</summary>
    public TanLocRequest(TanLocRequest other) : this() {
      money_ = other.money_;
      // Both fields are value types, so the copy is independent of the source.
      num_ = other.num_;
    }

    /// <summary>Creates a deep clone of this object.</summary>
    public TanLocRequest Clone() {
      return new TanLocRequest(this);
    }

    /// <summary>Field number for the "money" field.</summary>
    public const int MoneyFieldNumber = 1;
    private long money_;
    /// <summary>Gets or sets the money field value.</summary>
    public long Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_;
    /// <summary>Gets or sets the num field value.</summary>
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TanLocRequest);
    }
    public bool Equals(TanLocRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Money != other.Money) return false;
      if (Num != other.Num) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero field is XORed into a hash that starts at 1; an instance with both fields at
      // zero hashes to 1.
      if (Money != 0L) hash ^= Money.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Money != 0L) {
        // Tag 8 again means field 1 as a varint; tag values only have meaning within one message
        // type, so the same tag here carries Money instead of ServiceId.
        output.WriteRawTag(8);
        output.WriteInt64(Money);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Money != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Money);
      }
      if (Num != 0) {
        // A Num of 100 fits in one varint byte, giving 1 + 1 = 2; Money of 1000 needs two varint
        // bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    public void MergeFrom(TanLocRequest other) {
      if (other == null) {
        return;
      }
      if (other.Money != 0L) {
        Money = other.Money;
      }
      // As in the other classes, a zero Money or Num in the source is treated as unset and never
      // overwrites a value here.
      if (other.Num != 0) {
        Num = other.Num;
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
            Money = input.ReadInt64();
            break;
          }
          case 16: {
            // The value is read as an int32 varint; a repeated tag 16 replaces the earlier Num.
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
