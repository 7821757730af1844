/*
 * Five protobuf message classes that copy, compare, hash, serialize and parse themselves through
 * the Google.Protobuf runtime. WriteTo and CalculateSize walk the fields in field-number order and
 * skip any field still at its default (empty string, zero, empty list).
 * MergeFrom(CodedInputStream) reverses that by dispatching on wire tags. The static Parser builds
 * a fresh instance and feeds it bytes, and Descriptor points at this type's entry in the shared
 * reflection descriptor. Equals and GetHashCode treat default fields the same way the encoder
 * does.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace Com.Evlerel.Cydazo.Protocol.Common {
  /// <summary>
  /// Message with three string fields numbered 1 to 3; an empty string counts as absent and is left
  /// out of the encoding.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpdateUserMissionDataRequest : pb::IMessage<UpdateUserMissionDataRequest> {
    /// <summary>
    /// Shared parser whose factory makes a new empty message for each parse, so parsed results
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<UpdateUserMissionDataRequest> _parser = new pb::MessageParser<UpdateUserMissionDataRequest>(() => new UpdateUserMissionDataRequest());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UpdateUserMissionDataRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 38 selects this message in the shared descriptor's message list; it has to match
      // this type's position there, or reflection describes a different message.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateUserMissionDataRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateUserMissionDataRequest(UpdateUserMissionDataRequest other) : this() {
      // Plain assignment is enough because strings are immutable, so the copy and the source can
      // share them.
      reason_ = other.reason_;
      adminId_ = other.adminId_;
      cydazoId_ = other.cydazoId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateUserMissionDataRequest Clone() {
      // Clone goes through the copy constructor, so later changes to the clone never reach this
      // instance.
      return new UpdateUserMissionDataRequest(this);
    }

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 1;
    private string reason_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Reason {
      get { return reason_; }
      set {
        // CheckNotNull throws on null, so the field is never null; the Length checks in WriteTo,
        // CalculateSize, GetHashCode and MergeFrom rely on that.
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "admin_id" field.</summary>
    public const int AdminIdFieldNumber = 2;
    private string adminId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string AdminId {
      get { return adminId_; }
      set {
        adminId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cydazo_id" field.</summary>
    public const int CydazoIdFieldNumber = 3;
    private string cydazoId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as-cast turns null or an object of another type into null, which the typed overload
      // then rejects.
      return Equals(other as UpdateUserMissionDataRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UpdateUserMissionDataRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares by ordinal value, so messages that differ only in letter case are not
      // equal.
      if (Reason != other.Reason) return false;
      if (AdminId != other.AdminId) return false;
      if (CydazoId != other.CydazoId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only non-empty fields, so a message with every field empty
      // hashes to 1.
      int hash = 1;
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
      if (AdminId.Length != 0) hash ^= AdminId.GetHashCode();
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Returns the JSON form of the message for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2 (length-delimited), worked out as (1 << 3) | 2; 18 and
      // 26 follow the same rule for fields 2 and 3.
      if (Reason.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Reason);
      }
      if (AdminId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AdminId);
      }
      if (CydazoId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(CydazoId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // The total must equal the bytes WriteTo emits, so any field added there needs the same
      // condition and cost here.
      int size = 0;
      if (Reason.Length != 0) {
        // Each present string costs one tag byte plus ComputeStringSize, which counts the length
        // prefix and the UTF-8 bytes; Reason "abc" gives 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      }
      if (AdminId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AdminId);
      }
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UpdateUserMissionDataRequest other) {
      if (other == null) {
        return;
      }
      // Only non-empty source fields overwrite, so a merge can never clear a field back to empty;
      // assigning through the property keeps the null check.
      if (other.Reason.Length != 0) {
        Reason = other.Reason;
      }
      if (other.AdminId.Length != 0) {
        AdminId = other.AdminId;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a tag seen twice
      // overwrites the earlier value, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so re-encoding this message loses them.
            input.SkipLastField();
            break;
          case 10: {
            Reason = input.ReadString();
            break;
          }
          case 18: {
            AdminId = input.ReadString();
            break;
          }
          case 26: {
            CydazoId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding a single repeated int32 field, mission_ids, numbered 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class NotifyMissionComplete : pb::IMessage<NotifyMissionComplete> {
    private static readonly pb::MessageParser<NotifyMissionComplete> _parser = new pb::MessageParser<NotifyMissionComplete>(() => new NotifyMissionComplete());
    /// <summary>
    /// Codec built for tag 10 (field 1, length-delimited), so the list is written packed: one tag,
    /// one length, then each value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_missionIds_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// The message owns this readonly list; callers edit it through MissionIds and cannot replace
    /// it.
    /// </summary>
    private readonly pbc::RepeatedField<int> missionIds_ = new pbc::RepeatedField<int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NotifyMissionComplete> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 39 picks this type's entry in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyMissionComplete() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyMissionComplete(NotifyMissionComplete other) : this() {
      // Cloning the list gives the copy its own ids, so adding to one message leaves the other
      // unchanged.
      missionIds_ = other.missionIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyMissionComplete Clone() {
      return new NotifyMissionComplete(this);
    }

    /// <summary>Field number for the "mission_ids" field.</summary>
    public const int MissionIdsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> MissionIds {
      // No setter: the list is edited in place and is never null.
      get { return missionIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as NotifyMissionComplete);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NotifyMissionComplete other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares elements in order, so [1, 2] and [2, 1] are not equal.
      if(!missionIds_.Equals(other.missionIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is XORed in even when the list is empty, unlike the scalar fields in the
      // other messages, which are skipped at their default.
      hash ^= missionIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes nothing for an empty list; [1, 300] becomes tag 10, length 3, then one byte for 1
      // and two bytes for 300.
      missionIds_.WriteTo(output, _repeated_missionIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For [1, 300] this is 1 tag byte + 1 length byte + 3 payload bytes = 5, the same count
      // WriteTo emits.
      size += missionIds_.CalculateSize(_repeated_missionIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NotifyMissionComplete other) {
      if (other == null) {
        return;
      }
      // Appends the other message's ids after the existing ones instead of replacing them, so
      // merging the same source twice duplicates its entries.
      missionIds_.Add(other.missionIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is field 1 as a single varint and tag 10 is field 1 packed; accepting both reads
          // either layout, and AddEntriesFrom appends in both cases.
          case 8:
          case 10: {
            missionIds_.AddEntriesFrom(input, _repeated_missionIds_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with one string field, cydazo_id, numbered 1; an empty string counts as absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SafeMoneyMaintainFeeRequest : pb::IMessage<SafeMoneyMaintainFeeRequest> {
    private static readonly pb::MessageParser<SafeMoneyMaintainFeeRequest> _parser = new pb::MessageParser<SafeMoneyMaintainFeeRequest>(() => new SafeMoneyMaintainFeeRequest());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SafeMoneyMaintainFeeRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 40 picks this type's entry in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SafeMoneyMaintainFeeRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SafeMoneyMaintainFeeRequest(SafeMoneyMaintainFeeRequest other) : this() {
      // Copying the string reference is enough because strings are immutable.
      cydazoId_ = other.cydazoId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SafeMoneyMaintainFeeRequest Clone() {
      return new SafeMoneyMaintainFeeRequest(this);
    }

    /// <summary>Field number for the "cydazo_id" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    private string cydazoId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SafeMoneyMaintainFeeRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SafeMoneyMaintainFeeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 when the id is empty, the same as for a fresh message.
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // Tag 10 is field 1, length-delimited; an empty id makes the whole encoding zero bytes.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SafeMoneyMaintainFeeRequest other) {
      if (other == null) {
        return;
      }
      // An empty source id leaves the current value untouched.
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Only tag 10 is read; field 1 sent with any other wire type (for example tag 8) falls
          // to default and is skipped.
          case 10: {
            CydazoId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with no fields, so every instance is equal to every other and encodes to nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class SafeMoneyRefreshSettingRequest : pb::IMessage<SafeMoneyRefreshSettingRequest> {
    private static readonly pb::MessageParser<SafeMoneyRefreshSettingRequest> _parser = new pb::MessageParser<SafeMoneyRefreshSettingRequest>(() => new SafeMoneyRefreshSettingRequest());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SafeMoneyRefreshSettingRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 41 picks this type's entry in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SafeMoneyRefreshSettingRequest() {
    }

    /// <summary>
    /// Nothing to copy; Clone still returns a distinct instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SafeMoneyRefreshSettingRequest(SafeMoneyRefreshSettingRequest other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SafeMoneyRefreshSettingRequest Clone() {
      return new SafeMoneyRefreshSettingRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SafeMoneyRefreshSettingRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SafeMoneyRefreshSettingRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Every instance hashes to 1, which keeps the hash consistent with Equals.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes, and CalculateSize agrees by returning 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SafeMoneyRefreshSettingRequest other) {
      // The null check is the only work; there are no fields to merge.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag is skipped, so parsing reads through the whole input and leaves the
            // message unchanged.
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Message with three string fields (cydazo_id, product_id and game_id as fields 1, 2 and 4) and
  /// one int64, log_seq, as field 3; empty strings and zero count as absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpdateInfoAfterChargeMoneyFromWebReq : pb::IMessage<UpdateInfoAfterChargeMoneyFromWebReq> {
    private static readonly pb::MessageParser<UpdateInfoAfterChargeMoneyFromWebReq> _parser = new pb::MessageParser<UpdateInfoAfterChargeMoneyFromWebReq>(() => new UpdateInfoAfterChargeMoneyFromWebReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UpdateInfoAfterChargeMoneyFromWebReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 42 picks this type's entry in the shared descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoManagerProtoReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateInfoAfterChargeMoneyFromWebReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateInfoAfterChargeMoneyFromWebReq(UpdateInfoAfterChargeMoneyFromWebReq other) : this() {
      // Each field is an immutable string or a long, so plain assignment gives an independent
      // copy.
      cydazoId_ = other.cydazoId_;
      productId_ = other.productId_;
      logSeq_ = other.logSeq_;
      gameId_ = other.gameId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UpdateInfoAfterChargeMoneyFromWebReq Clone() {
      return new UpdateInfoAfterChargeMoneyFromWebReq(this);
    }

    /// <summary>Field number for the "cydazo_id" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    private string cydazoId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "product_id" field.</summary>
    public const int ProductIdFieldNumber = 2;
    private string productId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "log_seq" field.</summary>
    public const int LogSeqFieldNumber = 3;
    /// <summary>
    /// Zero is the default and counts as unset, so a log_seq of 0 is never written and cannot be
    /// told apart from a missing one.
    /// </summary>
    private long logSeq_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long LogSeq {
      get { return logSeq_; }
      set {
        // A long cannot be null, so there is no null check, and negative values are accepted as
        // they are.
        logSeq_ = value;
      }
    }

    /// <summary>Field number for the "game_id" field.</summary>
    public const int GameIdFieldNumber = 4;
    private string gameId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string GameId {
      get { return gameId_; }
      set {
        gameId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as UpdateInfoAfterChargeMoneyFromWebReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UpdateInfoAfterChargeMoneyFromWebReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all four fields, including LogSeq by value, so any single difference makes the
      // messages unequal.
      if (CydazoId != other.CydazoId) return false;
      if (ProductId != other.ProductId) return false;
      if (LogSeq != other.LogSeq) return false;
      if (GameId != other.GameId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      // Zero is skipped just like empty strings, so an unset LogSeq leaves the hash unchanged.
      if (LogSeq != 0L) hash ^= LogSeq.GetHashCode();
      if (GameId.Length != 0) hash ^= GameId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (ProductId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ProductId);
      }
      if (LogSeq != 0L) {
        // Tag 24 is field 3 with wire type 0 (varint): (3 << 3) | 0.
        output.WriteRawTag(24);
        // WriteInt64 uses plain varint encoding, so a negative value always takes ten bytes.
        output.WriteInt64(LogSeq);
      }
      if (GameId.Length != 0) {
        // Tag 34 is field 4, length-delimited: (4 << 3) | 2.
        output.WriteRawTag(34);
        output.WriteString(GameId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (ProductId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (LogSeq != 0L) {
        // ComputeInt64Size gives the varint length; LogSeq 300 needs 2 bytes, so with its tag the
        // field costs 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LogSeq);
      }
      if (GameId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UpdateInfoAfterChargeMoneyFromWebReq other) {
      if (other == null) {
        return;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      // A zero LogSeq in the source is ignored, so a merge cannot reset the sequence to 0.
      if (other.LogSeq != 0L) {
        LogSeq = other.LogSeq;
      }
      if (other.GameId.Length != 0) {
        GameId = other.GameId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order and are matched by tag; a field that appears twice keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            CydazoId = input.ReadString();
            break;
          }
          case 18: {
            ProductId = input.ReadString();
            break;
          }
          case 24: {
            // Reads field 3 as a varint, the same plain int64 form that WriteInt64 writes.
            LogSeq = input.ReadInt64();
            break;
          }
          case 34: {
            GameId = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
