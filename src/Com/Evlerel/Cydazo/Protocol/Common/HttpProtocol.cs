/*
 * Defines six Protocol Buffers message classes: a reply with a result code and currency state, a
 * four-string request and its reply, a one-string request, a reply with result, currency state,
 * reason code and 64-bit gold amount, and a message with no fields. Each class follows one
 * pattern: a static parser builds empty instances, MergeFrom(CodedInputStream) fills them tag by
 * tag, and WriteTo emits exactly what CalculateSize counts. Fields holding their default (zero,
 * empty string, null) are not written, hashed or merged. Shared state is limited to each class's
 * static parser and its descriptor, found by index in the file's reflection data.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Com.Evlerel.Cydazo.Protocol.Common {
  #pragma warning restore 1591

  /// <summary>
  ///napThe
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NapTheReply : pb::IMessage<NapTheReply> {
    /// <summary>
    /// One parser per class, shared by all callers; its factory lambda gives every parse a fresh
    /// empty NapTheReply, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<NapTheReply> _parser = new pb::MessageParser<NapTheReply>(() => new NapTheReply());
    public static pb::MessageParser<NapTheReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 57 selects this message's entry in the file descriptor's message list, so it must
      // match the message's position there. A wrong index would make reflection and the JSON text
      // from ToString describe another type.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[57]; }
    }

    /// <summary>
    /// Explicit interface member so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NapTheReply() {
    }

    /// <summary>
    /// Deep copy: the enum is a value copy, and the nested currency message goes through its own
    /// Clone rather than sharing the reference.
    /// </summary>
    public NapTheReply(NapTheReply other) : this() {
      res_ = other.res_;
      // A null source stays null, so an absent field remains absent in the copy instead of
      // becoming an empty message.
      UserCurrencyInfo = other.userCurrencyInfo_ != null ? other.UserCurrencyInfo.Clone() : null;
    }

    public NapTheReply Clone() {
      return new NapTheReply(this);
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which is Success. Zero values are never written, so on the wire a reply that
    /// never set Res cannot be told apart from one that reported Success.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.NapTheReply.Types.eRes res_ = 0;
    public global::Com.Evlerel.Cydazo.Protocol.Common.NapTheReply.Types.eRes Res {
      get { return res_; }
      set {
        res_ = value;
      }
    }

    /// <summary>Field number for the "userCurrencyInfo" field.</summary>
    public const int UserCurrencyInfoFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. The setter has no null check, so assigning null clears it
    /// and stops WriteTo from emitting tag 18.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo userCurrencyInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo UserCurrencyInfo {
      get { return userCurrencyInfo_; }
      set {
        userCurrencyInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NapTheReply);
    }

    /// <summary>
    /// Reference checks come first as shortcuts. object.Equals then treats two null currency fields
    /// as equal and null versus non-null as unequal, and otherwise defers to the nested message's
    /// own Equals.
    /// </summary>
    public bool Equals(NapTheReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Res != other.Res) return false;
      if (!object.Equals(UserCurrencyInfo, other.UserCurrencyInfo)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only fields that are not at their default, so equal messages hash
    /// alike. Example: Res = Success with no currency info hashes to exactly 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Res != 0) hash ^= Res.GetHashCode();
      if (userCurrencyInfo_ != null) hash ^= UserCurrencyInfo.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON through its descriptor; meant for logs and debugging, not for
    /// the wire.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag bytes are (field number &lt;&lt; 3) | wire type: 8 is field 1 as a varint, 18 is field 2
    /// length-delimited. A message left at defaults writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Res != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Res);
      }
      if (userCurrencyInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(UserCurrencyInfo);
      }
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo emits, since an enclosing message takes its length
    /// prefix from this value. Each tag costs one byte because both tags are below 128. Example:
    /// Res = ConsumedNumber (3) adds 1 + 1 = 2 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Res != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Res);
      }
      if (userCurrencyInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserCurrencyInfo);
      }
      return size;
    }

    /// <summary>
    /// A null argument is ignored. Only non-default values overwrite, so merging a Success result
    /// never replaces an Error already here. The nested message is merged field by field into an
    /// existing or newly created instance, not replaced.
    /// </summary>
    public void MergeFrom(NapTheReply other) {
      if (other == null) {
        return;
      }
      if (other.Res != 0) {
        Res = other.Res;
      }
      if (other.userCurrencyInfo_ != null) {
        if (userCurrencyInfo_ == null) {
          userCurrencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
        }
        UserCurrencyInfo.MergeFrom(other.UserCurrencyInfo);
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at end of input. Unknown tags are skipped and discarded, so a
    /// later WriteTo does not send them on. A repeated scalar tag overwrites, so the last one wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The integer is cast without a range check. A peer sending 9 leaves Res holding
            // (eRes)9, which matches no named member, so callers comparing against members must
            // allow for other values.
            res_ = (global::Com.Evlerel.Cydazo.Protocol.Common.NapTheReply.Types.eRes) input.ReadEnum();
            break;
          }
          case 18: {
            if (userCurrencyInfo_ == null) {
              userCurrencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
            }
            // ReadMessage merges into the existing instance, so a second tag-18 occurrence adds to
            // the first instead of replacing it.
            input.ReadMessage(userCurrencyInfo_);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the NapTheReply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// The zero member doubles as the value for an unset field; see the note on res_.
      /// </summary>
      public enum eRes {
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("ERROR")] Error = 1,
        [pbr::OriginalName("WRONG_NUMBER")] WrongNumber = 2,
        [pbr::OriginalName("CONSUMED_NUMBER")] ConsumedNumber = 3,
      }
    }
    #endregion

  }

  /// <summary>
  ///Consume
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ConsumeRequest : pb::IMessage<ConsumeRequest> {
    /// <summary>
    /// Same shared-parser pattern as above; each parse starts from four empty strings.
    /// </summary>
    private static readonly pb::MessageParser<ConsumeRequest> _parser = new pb::MessageParser<ConsumeRequest>(() => new ConsumeRequest());
    public static pb::MessageParser<ConsumeRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 58, the next entry in the file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[58]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ConsumeRequest() {
    }

    /// <summary>
    /// Strings are immutable, so sharing the references means changes to one copy never show in the
    /// other.
    /// </summary>
    public ConsumeRequest(ConsumeRequest other) : this() {
      storeType_ = other.storeType_;
      productId_ = other.productId_;
      receipt_ = other.receipt_;
      transactionId_ = other.transactionId_;
    }

    public ConsumeRequest Clone() {
      return new ConsumeRequest(this);
    }

    /// <summary>Field number for the "storeType" field.</summary>
    public const int StoreTypeFieldNumber = 1;
    /// <summary>
    /// Each of the four string fields starts as "" and its setter rejects null via CheckNotNull,
    /// which throws ArgumentNullException. This is why the .Length checks in this class never meet
    /// a null.
    /// </summary>
    private string storeType_ = "";
    public string StoreType {
      get { return storeType_; }
      set {
        storeType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "productId" field.</summary>
    public const int ProductIdFieldNumber = 2;
    private string productId_ = "";
    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "receipt" field.</summary>
    public const int ReceiptFieldNumber = 3;
    private string receipt_ = "";
    public string Receipt {
      get { return receipt_; }
      set {
        receipt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "transactionId" field.</summary>
    public const int TransactionIdFieldNumber = 4;
    private string transactionId_ = "";
    public string TransactionId {
      get { return transactionId_; }
      set {
        transactionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ConsumeRequest);
    }

    public bool Equals(ConsumeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares by value (ordinal), so equal text from two separate instances counts as
      // equal.
      if (StoreType != other.StoreType) return false;
      if (ProductId != other.ProductId) return false;
      if (Receipt != other.Receipt) return false;
      if (TransactionId != other.TransactionId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are left out of the XOR so that default fields do not change the hash.
      if (StoreType.Length != 0) hash ^= StoreType.GetHashCode();
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      if (Receipt.Length != 0) hash ^= Receipt.GetHashCode();
      if (TransactionId.Length != 0) hash ^= TransactionId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 10, 18, 26 and 34 are fields 1 to 4 with wire type 2 (length-delimited): (n &lt;&lt; 3)
    /// | 2. Empty strings are not written at all.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (StoreType.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(StoreType);
      }
      if (ProductId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ProductId);
      }
      if (Receipt.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Receipt);
      }
      if (TransactionId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(TransactionId);
      }
    }

    /// <summary>
    /// ComputeStringSize counts the length prefix plus the UTF-8 byte count. Example: StoreType
    /// "abc" costs 1 tag + 1 length + 3 bytes = 5. Non-ASCII characters take more than one byte
    /// each.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (StoreType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StoreType);
      }
      if (ProductId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (Receipt.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Receipt);
      }
      if (TransactionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TransactionId);
      }
      return size;
    }

    /// <summary>
    /// An empty string in other never clears a value here, so merge cannot reset a field to "".
    /// </summary>
    public void MergeFrom(ConsumeRequest other) {
      if (other == null) {
        return;
      }
      if (other.StoreType.Length != 0) {
        StoreType = other.StoreType;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      if (other.Receipt.Length != 0) {
        Receipt = other.Receipt;
      }
      if (other.TransactionId.Length != 0) {
        TransactionId = other.TransactionId;
      }
    }

    /// <summary>
    /// Values pass through the property setters, so each string read from the stream goes through
    /// the same null check as a caller's assignment.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            StoreType = input.ReadString();
            break;
          }
          case 18: {
            ProductId = input.ReadString();
            break;
          }
          case 26: {
            Receipt = input.ReadString();
            break;
          }
          case 34: {
            TransactionId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape and wire layout as NapTheReply: result in field 1 as tag 8, currency state in field
  /// 2 as tag 18. Its result enum has only two members.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ConsumeReply : pb::IMessage<ConsumeReply> {
    private static readonly pb::MessageParser<ConsumeReply> _parser = new pb::MessageParser<ConsumeReply>(() => new ConsumeReply());
    public static pb::MessageParser<ConsumeReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 59 in the file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[59]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ConsumeReply() {
    }

    public ConsumeReply(ConsumeReply other) : this() {
      res_ = other.res_;
      // A null source stays null; otherwise the nested message is copied through its own Clone.
      UserCurrencyInfo = other.userCurrencyInfo_ != null ? other.UserCurrencyInfo.Clone() : null;
    }

    public ConsumeReply Clone() {
      return new ConsumeReply(this);
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.ConsumeReply.Types.eRes res_ = 0;
    public global::Com.Evlerel.Cydazo.Protocol.Common.ConsumeReply.Types.eRes Res {
      get { return res_; }
      set {
        res_ = value;
      }
    }

    /// <summary>Field number for the "userCurrencyInfo" field.</summary>
    public const int UserCurrencyInfoFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo userCurrencyInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo UserCurrencyInfo {
      get { return userCurrencyInfo_; }
      set {
        userCurrencyInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ConsumeReply);
    }

    public bool Equals(ConsumeReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Res != other.Res) return false;
      // Two replies with no currency info compare equal here, because object.Equals(null, null) is
      // true.
      if (!object.Equals(UserCurrencyInfo, other.UserCurrencyInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Res != 0) hash ^= Res.GetHashCode();
      if (userCurrencyInfo_ != null) hash ^= UserCurrencyInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only fields that differ from their default, in field-number order; a Success reply
    /// without currency info produces no bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Res != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Res);
      }
      if (userCurrencyInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(UserCurrencyInfo);
      }
    }

    /// <summary>
    /// Mirrors WriteTo one for one. Example: Res = Error (1) with no currency info gives 1 + 1 = 2
    /// bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Res != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Res);
      }
      if (userCurrencyInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserCurrencyInfo);
      }
      return size;
    }

    /// <summary>
    /// A Success result in other is zero and is skipped, so it cannot overwrite an Error already
    /// held.
    /// </summary>
    public void MergeFrom(ConsumeReply other) {
      if (other == null) {
        return;
      }
      if (other.Res != 0) {
        Res = other.Res;
      }
      if (other.userCurrencyInfo_ != null) {
        if (userCurrencyInfo_ == null) {
          userCurrencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
        }
        UserCurrencyInfo.MergeFrom(other.UserCurrencyInfo);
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
            // Unchecked cast: a value of 2 from a peer is stored as (eRes)2, which has no named
            // member in this two-member enum.
            res_ = (global::Com.Evlerel.Cydazo.Protocol.Common.ConsumeReply.Types.eRes) input.ReadEnum();
            break;
          }
          case 18: {
            if (userCurrencyInfo_ == null) {
              userCurrencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
            }
            input.ReadMessage(userCurrencyInfo_);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ConsumeReply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Zero is the default and is never sent on the wire.
      /// </summary>
      public enum eRes {
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("ERROR")] Error = 1,
      }
    }
    #endregion

  }

  /// <summary>
  ///Redeem
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RedeemRequest : pb::IMessage<RedeemRequest> {
    /// <summary>
    /// Shared parser; each parse starts from an empty Code.
    /// </summary>
    private static readonly pb::MessageParser<RedeemRequest> _parser = new pb::MessageParser<RedeemRequest>(() => new RedeemRequest());
    public static pb::MessageParser<RedeemRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 60 in the file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[60]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RedeemRequest() {
    }

    /// <summary>
    /// Only the string reference is copied, and strings are immutable.
    /// </summary>
    public RedeemRequest(RedeemRequest other) : this() {
      code_ = other.code_;
    }

    public RedeemRequest Clone() {
      return new RedeemRequest(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Defaults to "" and rejects null through CheckNotNull, so an empty code and an unset code
    /// look the same.
    /// </summary>
    private string code_ = "";
    public string Code {
      get { return code_; }
      set {
        code_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RedeemRequest);
    }

    public bool Equals(RedeemRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Code != other.Code) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty Code leaves the hash at 1.
      if (Code.Length != 0) hash ^= Code.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1, length-delimited. An empty Code writes nothing, so the message can
    /// serialize to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Code.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Code);
      }
    }

    /// <summary>
    /// Example: a 10-character ASCII Code costs 1 tag + 1 length + 10 bytes = 12 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Code.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Code);
      }
      return size;
    }

    /// <summary>
    /// An empty Code in other leaves this Code unchanged.
    /// </summary>
    public void MergeFrom(RedeemRequest other) {
      if (other == null) {
        return;
      }
      if (other.Code.Length != 0) {
        Code = other.Code;
      }
    }

    /// <summary>
    /// If tag 10 appears more than once, the last string read wins; other tags are skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Code = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries four fields: result (tag 8), currency state (tag 18), a reason enum in field 3 (tag
  /// 24) and a 64-bit gold amount in field 4 (tag 32).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RedeemReply : pb::IMessage<RedeemReply> {
    private static readonly pb::MessageParser<RedeemReply> _parser = new pb::MessageParser<RedeemReply>(() => new RedeemReply());
    public static pb::MessageParser<RedeemReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 61 in the file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[61]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RedeemReply() {
    }

    /// <summary>
    /// Enums and the long are value copies; the nested currency message is copied through its
    /// Clone, and a null one stays null.
    /// </summary>
    public RedeemReply(RedeemReply other) : this() {
      res_ = other.res_;
      UserCurrencyInfo = other.userCurrencyInfo_ != null ? other.UserCurrencyInfo.Clone() : null;
      message_ = other.message_;
      goldReward_ = other.goldReward_;
    }

    public RedeemReply Clone() {
      return new RedeemReply(this);
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.RedeemReply.Types.eRes res_ = 0;
    public global::Com.Evlerel.Cydazo.Protocol.Common.RedeemReply.Types.eRes Res {
      get { return res_; }
      set {
        res_ = value;
      }
    }

    /// <summary>Field number for the "userCurrencyInfo" field.</summary>
    public const int UserCurrencyInfoFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo userCurrencyInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo UserCurrencyInfo {
      get { return userCurrencyInfo_; }
      set {
        userCurrencyInfo_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 3;
    /// <summary>
    /// Holds an eType value, not text. Its default 0 is ExpiredDate, and zero is never sent, so an
    /// unset reason reads back as ExpiredDate.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.RedeemReply.Types.eType message_ = 0;
    public global::Com.Evlerel.Cydazo.Protocol.Common.RedeemReply.Types.eType Message {
      get { return message_; }
      set {
        message_ = value;
      }
    }

    /// <summary>Field number for the "goldReward" field.</summary>
    public const int GoldRewardFieldNumber = 4;
    /// <summary>
    /// Zero is the default and is omitted from the wire; negative amounts are written as 10-byte
    /// varints.
    /// </summary>
    private long goldReward_;
    public long GoldReward {
      get { return goldReward_; }
      set {
        goldReward_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RedeemReply);
    }

    /// <summary>
    /// All four fields must match. The currency field uses object.Equals so that null-versus-null
    /// counts as equal.
    /// </summary>
    public bool Equals(RedeemReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Res != other.Res) return false;
      if (!object.Equals(UserCurrencyInfo, other.UserCurrencyInfo)) return false;
      if (Message != other.Message) return false;
      if (GoldReward != other.GoldReward) return false;
      return true;
    }

    /// <summary>
    /// Only non-default fields feed the XOR; the long's own GetHashCode folds its 64 bits into an
    /// int.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Res != 0) hash ^= Res.GetHashCode();
      if (userCurrencyInfo_ != null) hash ^= UserCurrencyInfo.GetHashCode();
      if (Message != 0) hash ^= Message.GetHashCode();
      if (GoldReward != 0L) hash ^= GoldReward.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 24 and 32 are fields 3 and 4 as varints: (3 &lt;&lt; 3) | 0 and (4 &lt;&lt; 3) | 0.
    /// Fields are written in field-number order and only when not at their default.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Res != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Res);
      }
      if (userCurrencyInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(UserCurrencyInfo);
      }
      if (Message != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Message);
      }
      if (GoldReward != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(GoldReward);
      }
    }

    /// <summary>
    /// Must stay equal to what WriteTo emits. Example: GoldReward = 1000 needs a 2-byte varint (it
    /// is under 16384), so it adds 1 + 2 = 3 bytes. GoldReward = -1 adds 1 + 10 = 11 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Res != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Res);
      }
      if (userCurrencyInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserCurrencyInfo);
      }
      if (Message != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Message);
      }
      if (GoldReward != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GoldReward);
      }
      return size;
    }

    /// <summary>
    /// Each field is copied only when other holds a non-default value, so a reason of ExpiredDate
    /// (0) or a GoldReward of 0 in other never overwrites this message. Currency state is merged
    /// into a created or existing instance.
    /// </summary>
    public void MergeFrom(RedeemReply other) {
      if (other == null) {
        return;
      }
      if (other.Res != 0) {
        Res = other.Res;
      }
      if (other.userCurrencyInfo_ != null) {
        if (userCurrencyInfo_ == null) {
          userCurrencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
        }
        UserCurrencyInfo.MergeFrom(other.UserCurrencyInfo);
      }
      if (other.Message != 0) {
        Message = other.Message;
      }
      if (other.GoldReward != 0L) {
        GoldReward = other.GoldReward;
      }
    }

    /// <summary>
    /// The two enum tags assign the backing fields directly with unchecked casts, and tag 32 goes
    /// through the setter. For every tag, the last occurrence wins except tag 18, which merges.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            res_ = (global::Com.Evlerel.Cydazo.Protocol.Common.RedeemReply.Types.eRes) input.ReadEnum();
            break;
          }
          case 18: {
            if (userCurrencyInfo_ == null) {
              userCurrencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
            }
            input.ReadMessage(userCurrencyInfo_);
            break;
          }
          case 24: {
            message_ = (global::Com.Evlerel.Cydazo.Protocol.Common.RedeemReply.Types.eType) input.ReadEnum();
            break;
          }
          case 32: {
            GoldReward = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RedeemReply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum eRes {
        [pbr::OriginalName("SUCCESS")] Success = 0,
        [pbr::OriginalName("ERROR")] Error = 1,
      }

      /// <summary>
      /// The zero member is also the value read back when the field was never sent.
      /// </summary>
      public enum eType {
        /// <summary>
        ///만료된 날짜
        /// </summary>
        [pbr::OriginalName("EXPIRED_DATE")] ExpiredDate = 0,
        /// <summary>
        ///잘못된 코드(시리얼번호)
        /// </summary>
        [pbr::OriginalName("WRONG_CODE")] WrongCode = 1,
        /// <summary>
        ///아직 사용이 허용되지 않는 날짜
        /// </summary>
        [pbr::OriginalName("WRONG_DATE")] WrongDate = 2,
        /// <summary>
        ///이미 사용한 코드(시리얼번호)
        /// </summary>
        [pbr::OriginalName("DUPLICATE")] Duplicate = 3,
      }
    }
    #endregion

  }

  /// <summary>
  ///방 리스트 갱신
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RoomListToS : pb::IMessage<RoomListToS> {
    /// <summary>
    /// Shared parser for a message with no fields; parsing yields an empty instance whatever the
    /// input holds.
    /// </summary>
    private static readonly pb::MessageParser<RoomListToS> _parser = new pb::MessageParser<RoomListToS>(() => new RoomListToS());
    public static pb::MessageParser<RoomListToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 62 in the file descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[62]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoomListToS() {
    }

    /// <summary>
    /// There are no fields, so the copy needs nothing beyond construction.
    /// </summary>
    public RoomListToS(RoomListToS other) : this() {
    }

    public RoomListToS Clone() {
      return new RoomListToS(this);
    }

    public override bool Equals(object other) {
      return Equals(other as RoomListToS);
    }

    /// <summary>
    /// With no fields to compare, any two non-null instances are equal.
    /// </summary>
    public bool Equals(RoomListToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    /// <summary>
    /// Always 1, which is consistent with every instance being equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so the serialized form is always zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    /// <summary>
    /// Always 0, matching the empty output of WriteTo.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Nothing to merge; only the null guard remains.
    /// </summary>
    public void MergeFrom(RoomListToS other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag goes to the default branch. The loop still has to run so that any fields in the
    /// input are consumed and the stream moves to its end; their values are dropped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

}

#endregion


#endregion Designer generated code
