#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {
  #region Messages
  /// <summary>
  /// This is a proto3 message with six scalar fields. A field left at its default (empty string or
  /// false) is never written, so a receiver cannot tell an unset field from one set to its default.
  /// Every string setter rejects null, which is why the methods below can call Length without
  /// checking for null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class LockChatUserRequest : pb::IMessage<LockChatUserRequest> {
    /// <summary>
    /// The parser builds a fresh empty message through this factory and then merges the bytes into
    /// it, so every parse starts from all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<LockChatUserRequest> _parser = new pb::MessageParser<LockChatUserRequest>(() => new LockChatUserRequest());

    /// <summary>Field number for the "userId" field.</summary>
    public const int UserIdFieldNumber = 1;
    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 2;
    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 3;
    /// <summary>Field number for the "adminId" field.</summary>
    public const int AdminIdFieldNumber = 4;
    /// <summary>Field number for the "isBan" field.</summary>
    public const int IsBanFieldNumber = 5;
    /// <summary>
    /// The backing field for IsBan starts false. False is also the value that is left off the wire.
    /// </summary>
    private bool isBan_;
    /// <summary>Field number for the "gameid" field.</summary>
    public const int GameidFieldNumber = 6;
    /// <summary>
    /// The parser holds no per-parse state beyond its factory, so this one shared instance serves
    /// every parse of this type.
    /// </summary>
    public static pb::MessageParser<LockChatUserRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 13 is this message's position in the file descriptor's message list. It must stay in
      // step with the declaration order in the reflection descriptor, or reflection and JSON
      // formatting will describe the wrong message.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The field initializers already set every string to empty, so nothing more is needed here.
    /// </summary>
    public LockChatUserRequest() {
    }

    /// <summary>
    /// Sets the contents of this message to be the same as the passed in message.
    /// </summary>
    /// <param name="other">The message to get the contents from.</param>
    public LockChatUserRequest(LockChatUserRequest other) : this() {
      // Strings are immutable, so copying the references gives a copy that shares no mutable
      // state. That is why Clone can be built on this constructor.
      userId_ = other.userId_;
      cydazoId_ = other.cydazoId_;
      reason_ = other.reason_;
      adminId_ = other.adminId_;
      isBan_ = other.isBan_;
      gameid_ = other.gameid_;
    }

    /// <summary>
    /// Creates a deep copy of this message.
    /// </summary>
    /// <returns>A deep copy of this message.</returns>
    public LockChatUserRequest Clone() {
      // The result is independent of this instance. Later setter calls on either one do not affect
      // the other.
      return new LockChatUserRequest(this);
    }

    public string UserId {
      get { return userId_; }
      set {
        // A null value throws ArgumentNullException. To clear the field, assign an empty string
        // instead.
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Reason {
      get { return reason_; }
      set {
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string AdminId {
      get { return adminId_; }
      set {
        adminId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// This has no null check because it is a value type. Setting it to false makes it disappear
    /// from the wire.
    /// </summary>
    public bool IsBan {
      get { return isBan_; }
      set {
        isBan_ = value;
      }
    }

    public string Gameid {
      get { return gameid_; }
      set {
        gameid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// These initializers set up the non-null invariant before any setter runs.
    /// </summary>
    private string userId_ = "";
    private string cydazoId_ = "";
    private string reason_ = "";
    private string adminId_ = "";
    private string gameid_ = "";

    /// <summary>
    /// True if this message is the same as the <paramref name="other"/>. Warning that will box.
    /// </summary>
    /// <param name="other">The other message to compare against.</param>
    /// <returns>True if the passed in message has the same contents as this instance.</returns>
    public override bool Equals(object other) {
      // Any argument that is not a LockChatUserRequest, including null, becomes null through the
      // cast and compares unequal.
      return Equals(other as LockChatUserRequest);
    }

    /// <summary>
    /// Determines if the specified message is equal to the current object.
    /// </summary>
    public bool Equals(LockChatUserRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value and ordinally. All six fields must match, so an empty field
      // equals an unset one.
      if (UserId != other.UserId) return false;
      if (CydazoId != other.CydazoId) return false;
      if (Reason != other.Reason) return false;
      if (AdminId != other.AdminId) return false;
      if (IsBan != other.IsBan) return false;
      if (Gameid != other.Gameid) return false;
      return true;
    }

    /// <summary>
    /// Gets the hash code of this instance.
    /// </summary>
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Skipping defaults agrees with
      // Equals, which treats unset and default alike. XOR ignores which field a value sits in:
      // UserId "a" with CydazoId "b" hashes the same as UserId "b" with CydazoId "a". That
      // collision is allowed because Equals still tells the two apart.
      int hash = 1;
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
      if (AdminId.Length != 0) hash ^= AdminId.GetHashCode();
      // A true bool hashes to 1, so a set IsBan flips only the lowest bit of the hash.
      if (IsBan != false) hash ^= IsBan.GetHashCode();
      if (Gameid.Length != 0) hash ^= Gameid.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Gets a string representation of this message.
    /// </summary>
    public override string ToString() {
      // This produces JSON for logs and debugging. It is not a stable format to parse back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes this message to the given CodedOutputStream.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits, ORed with the wire type. 10 is
      // field 1 with wire type 2 (length-delimited), 18 is field 2, 26 is field 3, 34 is field 4
      // and 50 is field 6. A field number, its tag here, its case in the stream parser and its
      // FieldNumber constant must all change together.
      if (UserId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(UserId);
      }
      if (CydazoId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CydazoId);
      }
      if (Reason.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Reason);
      }
      if (AdminId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AdminId);
      }
      if (IsBan != false) {
        // Tag 40 is field 5 with wire type 0 (varint). True is written as a single varint byte.
        output.WriteRawTag(40);
        output.WriteBool(IsBan);
      }
      if (Gameid.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Gameid);
      }
    }

    /// <summary>
    /// Gets the number of bytes required to encode this message.
    /// </summary>
    public int CalculateSize() {
      // This must equal exactly the bytes WriteTo emits. Serializing to a byte array allocates
      // this many bytes and fails if the write does not fill them exactly. Each tag costs one byte
      // because field numbers below 16 fit in a single tag byte.
      int size = 0;
      if (UserId.Length != 0) {
        // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes. UserId "abc"
        // costs 1 + 1 + 3 = 5 bytes. A 200-character ASCII id costs 1 + 2 + 200 = 203, because a
        // length of 128 or more needs two prefix bytes. Non-ASCII characters take more than one
        // UTF-8 byte each, so Length alone undercounts them.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (Reason.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      }
      if (AdminId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AdminId);
      }
      if (IsBan != false) {
        // One tag byte plus one varint byte for true. False never reaches here.
        size += 1 + 1;
      }
      if (Gameid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Gameid);
      }
      return size;
    }

    /// <summary>
    /// Merges the given message into this one.
    /// </summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(LockChatUserRequest other) {
      // A null source leaves this message unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default source fields overwrite, so a merge can never clear a field. A source
      // with an empty Reason keeps this message's Reason.
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.Reason.Length != 0) {
        Reason = other.Reason;
      }
      if (other.AdminId.Length != 0) {
        AdminId = other.AdminId;
      }
      // For the same reason, merging cannot turn IsBan from true back to false. Only assigning the
      // property can do that.
      if (other.IsBan != false) {
        IsBan = other.IsBan;
      }
      if (other.Gameid.Length != 0) {
        Gameid = other.Gameid;
      }
    }

    /// <summary>
    /// Merges the contents read from the given stream into this message.
    /// </summary>
    /// <param name="input">The stream to read from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Empty input parses to a
      // message with every field at its default.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped. This class has nowhere to keep them, so fields from a newer
          // sender are dropped and are missing when the message is written out again.
          default:
            input.SkipLastField();
            break;
          // If a field appears more than once, the later value replaces the earlier one, as proto3
          // requires for scalar fields.
          case 10: {
            UserId = input.ReadString();
            break;
          }
          case 18: {
            CydazoId = input.ReadString();
            break;
          }
          case 26: {
            Reason = input.ReadString();
            break;
          }
          case 34: {
            AdminId = input.ReadString();
            break;
          }
          case 40: {
            // ReadBool treats any nonzero varint as true, not only 1.
            IsBan = input.ReadBool();
            break;
          }
          case 50: {
            Gameid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// This message has no fields; the type alone is the whole request. Any two instances are equal,
  /// hash to 1 and serialize to zero bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ClearChatUserRequest : pb::IMessage<ClearChatUserRequest> {
    private static readonly pb::MessageParser<ClearChatUserRequest> _parser = new pb::MessageParser<ClearChatUserRequest>(() => new ClearChatUserRequest());
    public static pb::MessageParser<ClearChatUserRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 14 must match this message's position in the reflection descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[14]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ClearChatUserRequest() {
    }

    /// <summary>
    /// Sets the contents of this message to be the same as the passed in message.
    /// </summary>
    /// <param name="other">The message to get the contents from.</param>
    public ClearChatUserRequest(ClearChatUserRequest other) : this() {
    }

    /// <summary>
    /// Creates a deep copy of this message.
    /// </summary>
    /// <returns>A deep copy of this message.</returns>
    public ClearChatUserRequest Clone() {
      // With no fields, a clone differs from its source only by reference.
      return new ClearChatUserRequest(this);
    }

    /// <summary>
    /// True if this message is the same as the <paramref name="other"/>. Warning that will box.
    /// </summary>
    /// <param name="other">The other message to compare against.</param>
    /// <returns>True if the passed in message has the same contents as this instance.</returns>
    public override bool Equals(object other) {
      return Equals(other as ClearChatUserRequest);
    }

    /// <summary>
    /// Determines if the specified message is equal to the current object.
    /// </summary>
    public bool Equals(ClearChatUserRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // There is nothing to compare, so any two non-null instances are equal.
      return true;
    }

    /// <summary>
    /// Gets the hash code of this instance.
    /// </summary>
    public override int GetHashCode() {
      // A constant hash agrees with Equals, which treats all instances as equal.
      int hash = 1;
      return hash;
    }

    /// <summary>
    /// Gets a string representation of this message.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes this message to the given CodedOutputStream.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Gets the number of bytes required to encode this message.
    /// </summary>
    public int CalculateSize() {
      // Always zero. An encoded instance is an empty byte sequence.
      int size = 0;
      return size;
    }

    /// <summary>
    /// Merges the given message into this one.
    /// </summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(ClearChatUserRequest other) {
      // There are no fields to merge, so a non-null source has no effect either.
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Merges the contents read from the given stream into this message.
    /// </summary>
    /// <param name="input">The stream to read from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            // Every tag is unknown here, so any fields in the input are skipped and lost.
            break;
        }
      }
    }

  }

  /// <summary>
  /// This message has no fields, like ClearChatUserRequest. Its encoding is the same empty byte
  /// sequence, so only the type the receiver expects tells the two apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class KickAllRequest : pb::IMessage<KickAllRequest> {
    private static readonly pb::MessageParser<KickAllRequest> _parser = new pb::MessageParser<KickAllRequest>(() => new KickAllRequest());
    public static pb::MessageParser<KickAllRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 15 must match this message's position in the reflection descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public KickAllRequest() {
    }

    /// <summary>
    /// Sets the contents of this message to be the same as the passed in message.
    /// </summary>
    /// <param name="other">The message to get the contents from.</param>
    public KickAllRequest(KickAllRequest other) : this() {
    }

    /// <summary>
    /// Creates a deep copy of this message.
    /// </summary>
    /// <returns>A deep copy of this message.</returns>
    public KickAllRequest Clone() {
      return new KickAllRequest(this);
    }

    /// <summary>
    /// True if this message is the same as the <paramref name="other"/>. Warning that will box.
    /// </summary>
    /// <param name="other">The other message to compare against.</param>
    /// <returns>True if the passed in message has the same contents as this instance.</returns>
    public override bool Equals(object other) {
      return Equals(other as KickAllRequest);
    }

    /// <summary>
    /// Determines if the specified message is equal to the current object.
    /// </summary>
    public bool Equals(KickAllRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // There are no fields, so any two non-null instances are equal.
      return true;
    }

    /// <summary>
    /// Gets the hash code of this instance.
    /// </summary>
    public override int GetHashCode() {
      // A constant hash agrees with the always-equal Equals.
      int hash = 1;
      return hash;
    }

    /// <summary>
    /// Gets a string representation of this message.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes this message to the given CodedOutputStream.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Gets the number of bytes required to encode this message.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Merges the given message into this one.
    /// </summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(KickAllRequest other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Merges the contents read from the given stream into this message.
    /// </summary>
    /// <param name="input">The stream to read from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is unknown here, so any input fields are skipped and lost.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// This message has a single string field at field number 1. An empty CydazoId is not written,
  /// so it encodes to zero bytes, the same as an empty message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddBlackUserRequest : pb::IMessage<AddBlackUserRequest> {
    private static readonly pb::MessageParser<AddBlackUserRequest> _parser = new pb::MessageParser<AddBlackUserRequest>(() => new AddBlackUserRequest());

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    public static pb::MessageParser<AddBlackUserRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 16 must match this message's position in the reflection descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AddBlackUserRequest() {
    }

    /// <summary>
    /// Sets the contents of this message to be the same as the passed in message.
    /// </summary>
    /// <param name="other">The message to get the contents from.</param>
    public AddBlackUserRequest(AddBlackUserRequest other) : this() {
      // Sharing the immutable string reference is enough for an independent copy.
      cydazoId_ = other.cydazoId_;
    }

    /// <summary>
    /// Creates a deep copy of this message.
    /// </summary>
    /// <returns>A deep copy of this message.</returns>
    public AddBlackUserRequest Clone() {
      return new AddBlackUserRequest(this);
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        // Null throws ArgumentNullException. An empty string stands for no id.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private string cydazoId_ = "";

    /// <summary>
    /// True if this message is the same as the <paramref name="other"/>. Warning that will box.
    /// </summary>
    /// <param name="other">The other message to compare against.</param>
    /// <returns>True if the passed in message has the same contents as this instance.</returns>
    public override bool Equals(object other) {
      return Equals(other as AddBlackUserRequest);
    }

    /// <summary>
    /// Determines if the specified message is equal to the current object.
    /// </summary>
    public bool Equals(AddBlackUserRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // An empty id equals an unset one.
      if (CydazoId != other.CydazoId) return false;
      return true;
    }

    /// <summary>
    /// Gets the hash code of this instance.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-empty id changes the hash from 1.
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Gets a string representation of this message.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes this message to the given CodedOutputStream.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited).
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
    }

    /// <summary>
    /// Gets the number of bytes required to encode this message.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        // For example, CydazoId "user42" costs 1 tag + 1 length + 6 bytes = 8.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      return size;
    }

    /// <summary>
    /// Merges the given message into this one.
    /// </summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(AddBlackUserRequest other) {
      if (other == null) {
        return;
      }
      // An empty source id leaves the current id in place, so a merge cannot clear it.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
    }

    /// <summary>
    /// Merges the contents read from the given stream into this message.
    /// </summary>
    /// <param name="input">The stream to read from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated field 1 keeps the last value read.
            CydazoId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// This has the same wire layout as AddBlackUserRequest, so bytes of either parse as the other
  /// without error. Only the type the receiver picks separates an add from a remove.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RemoveBlackUserRequest : pb::IMessage<RemoveBlackUserRequest> {
    private static readonly pb::MessageParser<RemoveBlackUserRequest> _parser = new pb::MessageParser<RemoveBlackUserRequest>(() => new RemoveBlackUserRequest());

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    public static pb::MessageParser<RemoveBlackUserRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 17 must match this message's position in the reflection descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RemoveBlackUserRequest() {
    }

    /// <summary>
    /// Sets the contents of this message to be the same as the passed in message.
    /// </summary>
    /// <param name="other">The message to get the contents from.</param>
    public RemoveBlackUserRequest(RemoveBlackUserRequest other) : this() {
      // Sharing the immutable string reference is enough for an independent copy.
      cydazoId_ = other.cydazoId_;
    }

    /// <summary>
    /// Creates a deep copy of this message.
    /// </summary>
    /// <returns>A deep copy of this message.</returns>
    public RemoveBlackUserRequest Clone() {
      return new RemoveBlackUserRequest(this);
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        // Null throws ArgumentNullException. An empty string stands for no id.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private string cydazoId_ = "";

    /// <summary>
    /// True if this message is the same as the <paramref name="other"/>. Warning that will box.
    /// </summary>
    /// <param name="other">The other message to compare against.</param>
    /// <returns>True if the passed in message has the same contents as this instance.</returns>
    public override bool Equals(object other) {
      return Equals(other as RemoveBlackUserRequest);
    }

    /// <summary>
    /// Determines if the specified message is equal to the current object.
    /// </summary>
    public bool Equals(RemoveBlackUserRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // An empty id equals an unset one.
      if (CydazoId != other.CydazoId) return false;
      return true;
    }

    /// <summary>
    /// Gets the hash code of this instance.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Gets a string representation of this message.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes this message to the given CodedOutputStream.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tag 10 is field 1 with wire type 2.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
    }

    /// <summary>
    /// Gets the number of bytes required to encode this message.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        // This must match the bytes WriteTo emits: one tag byte plus the prefixed string.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      return size;
    }

    /// <summary>
    /// Merges the given message into this one.
    /// </summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(RemoveBlackUserRequest other) {
      if (other == null) {
        return;
      }
      // An empty source id cannot clear the current one.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
    }

    /// <summary>
    /// Merges the contents read from the given stream into this message.
    /// </summary>
    /// <param name="input">The stream to read from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            CydazoId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// This has the same single-string layout at field 1 as the block-list messages, so its bytes are
  /// interchangeable with theirs. The receiver must already know which type it is parsing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddLuckyUserRequest : pb::IMessage<AddLuckyUserRequest> {
    private static readonly pb::MessageParser<AddLuckyUserRequest> _parser = new pb::MessageParser<AddLuckyUserRequest>(() => new AddLuckyUserRequest());

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    public static pb::MessageParser<AddLuckyUserRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 18 must match this message's position in the reflection descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AddLuckyUserRequest() {
    }

    /// <summary>
    /// Sets the contents of this message to be the same as the passed in message.
    /// </summary>
    /// <param name="other">The message to get the contents from.</param>
    public AddLuckyUserRequest(AddLuckyUserRequest other) : this() {
      // Sharing the immutable string reference is enough for an independent copy.
      cydazoId_ = other.cydazoId_;
    }

    /// <summary>
    /// Creates a deep copy of this message.
    /// </summary>
    /// <returns>A deep copy of this message.</returns>
    public AddLuckyUserRequest Clone() {
      return new AddLuckyUserRequest(this);
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        // Null throws ArgumentNullException. An empty string stands for no id.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private string cydazoId_ = "";

    /// <summary>
    /// True if this message is the same as the <paramref name="other"/>. Warning that will box.
    /// </summary>
    /// <param name="other">The other message to compare against.</param>
    /// <returns>True if the passed in message has the same contents as this instance.</returns>
    public override bool Equals(object other) {
      return Equals(other as AddLuckyUserRequest);
    }

    /// <summary>
    /// Determines if the specified message is equal to the current object.
    /// </summary>
    public bool Equals(AddLuckyUserRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      return true;
    }

    /// <summary>
    /// Gets the hash code of this instance.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Gets a string representation of this message.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes this message to the given CodedOutputStream.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tag 10 is field 1 with wire type 2.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
    }

    /// <summary>
    /// Gets the number of bytes required to encode this message.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        // This must match the bytes WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      return size;
    }

    /// <summary>
    /// Merges the given message into this one.
    /// </summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(AddLuckyUserRequest other) {
      if (other == null) {
        return;
      }
      // An empty source id cannot clear the current one.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
    }

    /// <summary>
    /// Merges the contents read from the given stream into this message.
    /// </summary>
    /// <param name="input">The stream to read from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            CydazoId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// This has the same wire layout as AddLuckyUserRequest; only the expected type separates adding
  /// from removing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RemoveLuckyUserRequest : pb::IMessage<RemoveLuckyUserRequest> {
    private static readonly pb::MessageParser<RemoveLuckyUserRequest> _parser = new pb::MessageParser<RemoveLuckyUserRequest>(() => new RemoveLuckyUserRequest());

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    public static pb::MessageParser<RemoveLuckyUserRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 19 must match this message's position in the reflection descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[19]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RemoveLuckyUserRequest() {
    }

    /// <summary>
    /// Sets the contents of this message to be the same as the passed in message.
    /// </summary>
    /// <param name="other">The message to get the contents from.</param>
    public RemoveLuckyUserRequest(RemoveLuckyUserRequest other) : this() {
      // Sharing the immutable string reference is enough for an independent copy.
      cydazoId_ = other.cydazoId_;
    }

    /// <summary>
    /// Creates a deep copy of this message.
    /// </summary>
    /// <returns>A deep copy of this message.</returns>
    public RemoveLuckyUserRequest Clone() {
      return new RemoveLuckyUserRequest(this);
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        // Null throws ArgumentNullException. An empty string stands for no id.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private string cydazoId_ = "";

    /// <summary>
    /// True if this message is the same as the <paramref name="other"/>. Warning that will box.
    /// </summary>
    /// <param name="other">The other message to compare against.</param>
    /// <returns>True if the passed in message has the same contents as this instance.</returns>
    public override bool Equals(object other) {
      return Equals(other as RemoveLuckyUserRequest);
    }

    /// <summary>
    /// Determines if the specified message is equal to the current object.
    /// </summary>
    public bool Equals(RemoveLuckyUserRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      return true;
    }

    /// <summary>
    /// Gets the hash code of this instance.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Gets a string representation of this message.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes this message to the given CodedOutputStream.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tag 10 is field 1 with wire type 2.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
    }

    /// <summary>
    /// Gets the number of bytes required to encode this message.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        // This must match the bytes WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      return size;
    }

    /// <summary>
    /// Merges the given message into this one.
    /// </summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(RemoveLuckyUserRequest other) {
      if (other == null) {
        return;
      }
      // An empty source id cannot clear the current one.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
    }

    /// <summary>
    /// Merges the contents read from the given stream into this message.
    /// </summary>
    /// <param name="input">The stream to read from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            CydazoId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// This message has no fields, so its encoding is empty, like the other field-less requests.
  /// Instances are always equal and hash to 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddLocFreeRequest : pb::IMessage<AddLocFreeRequest> {
    private static readonly pb::MessageParser<AddLocFreeRequest> _parser = new pb::MessageParser<AddLocFreeRequest>(() => new AddLocFreeRequest());
    public static pb::MessageParser<AddLocFreeRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 20 must match this message's position in the reflection descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AddLocFreeRequest() {
    }

    /// <summary>
    /// Sets the contents of this message to be the same as the passed in message.
    /// </summary>
    /// <param name="other">The message to get the contents from.</param>
    public AddLocFreeRequest(AddLocFreeRequest other) : this() {
    }

    /// <summary>
    /// Creates a deep copy of this message.
    /// </summary>
    /// <returns>A deep copy of this message.</returns>
    public AddLocFreeRequest Clone() {
      return new AddLocFreeRequest(this);
    }

    /// <summary>
    /// True if this message is the same as the <paramref name="other"/>. Warning that will box.
    /// </summary>
    /// <param name="other">The other message to compare against.</param>
    /// <returns>True if the passed in message has the same contents as this instance.</returns>
    public override bool Equals(object other) {
      return Equals(other as AddLocFreeRequest);
    }

    /// <summary>
    /// Determines if the specified message is equal to the current object.
    /// </summary>
    public bool Equals(AddLocFreeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // There are no fields, so any two non-null instances are equal.
      return true;
    }

    /// <summary>
    /// Gets the hash code of this instance.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    /// <summary>
    /// Gets a string representation of this message.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes this message to the given CodedOutputStream.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Gets the number of bytes required to encode this message.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Merges the given message into this one.
    /// </summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(AddLocFreeRequest other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Merges the contents read from the given stream into this message.
    /// </summary>
    /// <param name="input">The stream to read from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is unknown here, so any input fields are skipped and lost.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// This has the same empty encoding as AddLocFreeRequest; only the expected type separates the
  /// two.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RemoveLocFreeRequest : pb::IMessage<RemoveLocFreeRequest> {
    private static readonly pb::MessageParser<RemoveLocFreeRequest> _parser = new pb::MessageParser<RemoveLocFreeRequest>(() => new RemoveLocFreeRequest());
    public static pb::MessageParser<RemoveLocFreeRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 21 must match this message's position in the reflection descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RemoveLocFreeRequest() {
    }

    /// <summary>
    /// Sets the contents of this message to be the same as the passed in message.
    /// </summary>
    /// <param name="other">The message to get the contents from.</param>
    public RemoveLocFreeRequest(RemoveLocFreeRequest other) : this() {
    }

    /// <summary>
    /// Creates a deep copy of this message.
    /// </summary>
    /// <returns>A deep copy of this message.</returns>
    public RemoveLocFreeRequest Clone() {
      return new RemoveLocFreeRequest(this);
    }

    /// <summary>
    /// True if this message is the same as the <paramref name="other"/>. Warning that will box.
    /// </summary>
    /// <param name="other">The other message to compare against.</param>
    /// <returns>True if the passed in message has the same contents as this instance.</returns>
    public override bool Equals(object other) {
      return Equals(other as RemoveLocFreeRequest);
    }

    /// <summary>
    /// Determines if the specified message is equal to the current object.
    /// </summary>
    public bool Equals(RemoveLocFreeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // There are no fields, so any two non-null instances are equal.
      return true;
    }

    /// <summary>
    /// Gets the hash code of this instance.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    /// <summary>
    /// Gets a string representation of this message.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes this message to the given CodedOutputStream.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Gets the number of bytes required to encode this message.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Merges the given message into this one.
    /// </summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(RemoveLocFreeRequest other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Merges the contents read from the given stream into this message.
    /// </summary>
    /// <param name="input">The stream to read from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is unknown here, so any input fields are skipped and lost.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// This has the same single-string layout at field 1 as the list messages above, so its bytes
  /// parse as any of them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MBUserRequest : pb::IMessage<MBUserRequest> {
    private static readonly pb::MessageParser<MBUserRequest> _parser = new pb::MessageParser<MBUserRequest>(() => new MBUserRequest());

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    public static pb::MessageParser<MBUserRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 22 must match this message's position in the reflection descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MBUserRequest() {
    }

    /// <summary>
    /// Sets the contents of this message to be the same as the passed in message.
    /// </summary>
    /// <param name="other">The message to get the contents from.</param>
    public MBUserRequest(MBUserRequest other) : this() {
      // Sharing the immutable string reference is enough for an independent copy.
      cydazoId_ = other.cydazoId_;
    }

    /// <summary>
    /// Creates a deep copy of this message.
    /// </summary>
    /// <returns>A deep copy of this message.</returns>
    public MBUserRequest Clone() {
      return new MBUserRequest(this);
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        // Null throws ArgumentNullException. An empty string stands for no id.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private string cydazoId_ = "";

    /// <summary>
    /// True if this message is the same as the <paramref name="other"/>. Warning that will box.
    /// </summary>
    /// <param name="other">The other message to compare against.</param>
    /// <returns>True if the passed in message has the same contents as this instance.</returns>
    public override bool Equals(object other) {
      return Equals(other as MBUserRequest);
    }

    /// <summary>
    /// Determines if the specified message is equal to the current object.
    /// </summary>
    public bool Equals(MBUserRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      return true;
    }

    /// <summary>
    /// Gets the hash code of this instance.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Gets a string representation of this message.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes this message to the given CodedOutputStream.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tag 10 is field 1 with wire type 2.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
    }

    /// <summary>
    /// Gets the number of bytes required to encode this message.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        // This must match the bytes WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      return size;
    }

    /// <summary>
    /// Merges the given message into this one.
    /// </summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(MBUserRequest other) {
      if (other == null) {
        return;
      }
      // An empty source id cannot clear the current one.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
    }

    /// <summary>
    /// Merges the contents read from the given stream into this message.
    /// </summary>
    /// <param name="input">The stream to read from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            CydazoId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
