/*
 * Defines the wire messages for reporting a user, the result of a user info update, inventory
 * listing, item use and mailbox requests, all encoded with Google.Protobuf. Every class follows
 * the same pattern. A static parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). A copy constructor backs Clone. Equals and GetHashCode compare
 * field values. WriteTo and CalculateSize skip any field that holds its default (zero, empty
 * string, first enum member or null), so those values never reach the wire and read back as unset.
 * CalculateSize must agree byte for byte with WriteTo, because an enclosing message uses it to
 * write the length prefix of a nested message.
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
/// A report request naming a target by id and nickname, with a reason drawn from the nested
/// report_type enum. Every field is optional on the wire: an instance with all defaults serializes
/// to zero bytes.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ReportUserRequest : pb::IMessage<ReportUserRequest> {
  /// <summary>
  /// The factory gives the parser a fresh empty instance for each parse; the parser then streams
  /// bytes into it through MergeFrom(CodedInputStream), so any field absent from the input keeps
  /// its default.
  /// </summary>
  private static readonly pb::MessageParser<ReportUserRequest> _parser = new pb::MessageParser<ReportUserRequest>(() => new ReportUserRequest());
  public static pb::MessageParser<ReportUserRequest> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is picked by position (14) in the file descriptor's MessageTypes list, so it
    // binds to whichever message sits at that index; each class below uses its own index, 15
    // through 21.
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[14]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ReportUserRequest() {
  }

  /// <summary>
  /// Strings are immutable and the enum is a value, so copying the three fields gives a fully
  /// independent instance with no shared mutable state.
  /// </summary>
  public ReportUserRequest(ReportUserRequest other) : this() {
    targetId_ = other.targetId_;
    content_ = other.content_;
    nickname_ = other.nickname_;
  }

  public ReportUserRequest Clone() {
    return new ReportUserRequest(this);
  }

  /// <summary>Field number for the "target_id" field.</summary>
  public const int TargetIdFieldNumber = 1;
  private string targetId_ = "";
  public string TargetId {
    get { return targetId_; }
    set {
      // CheckNotNull throws ArgumentNullException when given null, so targetId_ stays non-null;
      // this is why WriteTo, CalculateSize and GetHashCode can read TargetId.Length without a null
      // check.
      targetId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "content" field.</summary>
  public const int ContentFieldNumber = 2;
  /// <summary>
  /// PlayingCheat is the zero member and therefore the default. A report whose reason is
  /// PlayingCheat is never written out, and a reader cannot tell it apart from a report whose
  /// reason was left unset.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Common.ReportUserRequest.Types.report_type content_ = global::Com.Evlerel.Cydazo.Protocol.Common.ReportUserRequest.Types.report_type.PlayingCheat;
  public global::Com.Evlerel.Cydazo.Protocol.Common.ReportUserRequest.Types.report_type Content {
    get { return content_; }
    set {
      content_ = value;
    }
  }

  /// <summary>Field number for the "nickname" field.</summary>
  public const int NicknameFieldNumber = 3;
  private string nickname_ = "";
  public string Nickname {
    get { return nickname_; }
    set {
      // The same null rule as TargetId applies, so Nickname.Length is always safe to read.
      nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ReportUserRequest);
  }

  /// <summary>
  /// Compares field by field with ordinal string equality. Two instances holding the same values
  /// are equal even when they are different objects.
  /// </summary>
  public bool Equals(ReportUserRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TargetId != other.TargetId) return false;
    if (Content != other.Content) return false;
    if (Nickname != other.Nickname) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // The hash starts at 1 and XORs in only non-default fields, so two instances that Equals
    // treats as equal always produce the same hash.
    if (TargetId.Length != 0) hash ^= TargetId.GetHashCode();
    if (Content != global::Com.Evlerel.Cydazo.Protocol.Common.ReportUserRequest.Types.report_type.PlayingCheat) hash ^= Content.GetHashCode();
    if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (TargetId.Length != 0) {
      // Tag 10 is field 1 shifted left by three bits, combined with wire type 2
      // (length-delimited): 1 << 3 | 2 = 10.
      output.WriteRawTag(10);
      output.WriteString(TargetId);
    }
    if (Content != global::Com.Evlerel.Cydazo.Protocol.Common.ReportUserRequest.Types.report_type.PlayingCheat) {
      // Tag 16 is field 2 with wire type 0 (varint): 2 << 3 | 0 = 16. The enum is written as its
      // integer value.
      output.WriteRawTag(16);
      output.WriteEnum((int) Content);
    }
    if (Nickname.Length != 0) {
      // Tag 26 is field 3 with wire type 2: 3 << 3 | 2 = 26.
      output.WriteRawTag(26);
      output.WriteString(Nickname);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (TargetId.Length != 0) {
      // The leading 1 is the one-byte tag, which suffices for field numbers below 16.
      // ComputeStringSize adds the length prefix and the UTF-8 bytes. For example, TargetId "abc"
      // costs 1 + (1 + 3) = 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetId);
    }
    if (Content != global::Com.Evlerel.Cydazo.Protocol.Common.ReportUserRequest.Types.report_type.PlayingCheat) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Content);
    }
    if (Nickname.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
    }
    return size;
  }

  /// <summary>
  /// Copies only the fields that are non-default in other. A merge can therefore never reset a
  /// field back to "", PlayingCheat or zero; assign the property directly to do that.
  /// </summary>
  public void MergeFrom(ReportUserRequest other) {
    if (other == null) {
      return;
    }
    if (other.TargetId.Length != 0) {
      TargetId = other.TargetId;
    }
    if (other.Content != global::Com.Evlerel.Cydazo.Protocol.Common.ReportUserRequest.Types.report_type.PlayingCheat) {
      Content = other.Content;
    }
    if (other.Nickname.Length != 0) {
      Nickname = other.Nickname;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 once the input is exhausted, which ends the loop. Fields may arrive in any
    // order, and when a field repeats, the last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // An unknown tag is consumed and discarded, so input carrying fields this class lacks
          // still parses; those fields are lost if the message is written out again.
          input.SkipLastField();
          break;
        case 10: {
          TargetId = input.ReadString();
          break;
        }
        case 16: {
          // The raw integer is cast straight to the enum without a range check, so values other
          // than the four named members are kept as they are and written back unchanged.
          content_ = (global::Com.Evlerel.Cydazo.Protocol.Common.ReportUserRequest.Types.report_type) input.ReadEnum();
          break;
        }
        case 26: {
          Nickname = input.ReadString();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the ReportUserRequest message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// Report reasons as sent on the wire. Zero (PlayingCheat) doubles as the default, so it is
    /// never transmitted explicitly.
    /// </summary>
    public enum report_type {
      [pbr::OriginalName("PLAYING_CHEAT")] PlayingCheat = 0,
      [pbr::OriginalName("FARM_GOLD")] FarmGold = 1,
      [pbr::OriginalName("TRASH_TALK")] TrashTalk = 2,
      [pbr::OriginalName("OTHER")] Other = 3,
    }

  }
  #endregion

}

/// <summary>
/// A reply with no fields. Any two non-null instances are equal, every instance hashes to 1 and
/// serializes to zero bytes, and parsing skips every field it meets.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class ReportUserReply : pb::IMessage<ReportUserReply> {
  private static readonly pb::MessageParser<ReportUserReply> _parser = new pb::MessageParser<ReportUserReply>(() => new ReportUserReply());
  public static pb::MessageParser<ReportUserReply> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[15]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public ReportUserReply() {
  }

  public ReportUserReply(ReportUserReply other) : this() {
  }

  public ReportUserReply Clone() {
    return new ReportUserReply(this);
  }

  public override bool Equals(object other) {
    return Equals(other as ReportUserReply);
  }

  public bool Equals(ReportUserReply other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
  }

  public int CalculateSize() {
    int size = 0;
    return size;
  }

  public void MergeFrom(ReportUserReply other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// With no known fields, every tag falls to the default branch and is skipped, so any well-formed
  /// input parses to an empty instance.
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

/// <summary>
/// The result of a user info update: a status code from the nested eRetCode enum and a 64-bit
/// reward amount.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class UpdateUserInfoToC : pb::IMessage<UpdateUserInfoToC> {
  private static readonly pb::MessageParser<UpdateUserInfoToC> _parser = new pb::MessageParser<UpdateUserInfoToC>(() => new UpdateUserInfoToC());
  public static pb::MessageParser<UpdateUserInfoToC> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[16]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public UpdateUserInfoToC() {
  }

  public UpdateUserInfoToC(UpdateUserInfoToC other) : this() {
    retCode_ = other.retCode_;
    reward_ = other.reward_;
  }

  public UpdateUserInfoToC Clone() {
    return new UpdateUserInfoToC(this);
  }

  /// <summary>Field number for the "retCode" field.</summary>
  public const int RetCodeFieldNumber = 1;
  /// <summary>
  /// RetOk is the zero member. A successful result therefore sends no bytes for this field, and a
  /// reply with RetOk and a zero reward is empty on the wire.
  /// </summary>
  private global::Com.Evlerel.Cydazo.Protocol.Common.UpdateUserInfoToC.Types.eRetCode retCode_ = global::Com.Evlerel.Cydazo.Protocol.Common.UpdateUserInfoToC.Types.eRetCode.RetOk;
  public global::Com.Evlerel.Cydazo.Protocol.Common.UpdateUserInfoToC.Types.eRetCode RetCode {
    get { return retCode_; }
    set {
      retCode_ = value;
    }
  }

  /// <summary>Field number for the "reward" field.</summary>
  public const int RewardFieldNumber = 2;
  /// <summary>
  /// A plain long with no range check. Zero is the default and is not sent.
  /// </summary>
  private long reward_;
  public long Reward {
    get { return reward_; }
    set {
      reward_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as UpdateUserInfoToC);
  }

  public bool Equals(UpdateUserInfoToC other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RetCode != other.RetCode) return false;
    if (Reward != other.Reward) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Only non-default fields enter the hash, matching the rule Equals follows.
    if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateUserInfoToC.Types.eRetCode.RetOk) hash ^= RetCode.GetHashCode();
    if (Reward != 0L) hash ^= Reward.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateUserInfoToC.Types.eRetCode.RetOk) {
      output.WriteRawTag(8);
      output.WriteEnum((int) RetCode);
    }
    if (Reward != 0L) {
      output.WriteRawTag(16);
      // WriteInt64 uses a plain varint, so a negative reward always takes 10 bytes, while small
      // positive values take 1 or 2 bytes. ComputeInt64Size below must count the same way.
      output.WriteInt64(Reward);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateUserInfoToC.Types.eRetCode.RetOk) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
    }
    if (Reward != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Reward);
    }
    return size;
  }

  public void MergeFrom(UpdateUserInfoToC other) {
    if (other == null) {
      return;
    }
    // Because RetOk is zero, merging a success into an instance that already holds a failure code
    // leaves the failure code in place.
    if (other.RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.UpdateUserInfoToC.Types.eRetCode.RetOk) {
      RetCode = other.RetCode;
    }
    if (other.Reward != 0L) {
      Reward = other.Reward;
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
          // The value is assigned to the field directly with an unchecked cast, so codes outside
          // the seven named members survive parsing unchanged.
          retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Common.UpdateUserInfoToC.Types.eRetCode) input.ReadEnum();
          break;
        }
        case 16: {
          Reward = input.ReadInt64();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the UpdateUserInfoToC message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// Status codes for the update result. Only RetOk (0) means success; each other member names a
    /// failure case, and RetFail is the general one.
    /// </summary>
    public enum eRetCode {
      [pbr::OriginalName("RET_OK")] RetOk = 0,
      [pbr::OriginalName("RET_FAIL")] RetFail = 1,
      [pbr::OriginalName("RET_NOT_FOUND_USER")] RetNotFoundUser = 2,
      [pbr::OriginalName("RET_INVALID_NICKNAME")] RetInvalidNickname = 3,
      [pbr::OriginalName("RET_ALREADY_NICKNAME")] RetAlreadyNickname = 4,
      [pbr::OriginalName("RET_INVALID_EMAIL")] RetInvalidEmail = 5,
      [pbr::OriginalName("RET_SAME_ID_NICKNAME")] RetSameIdNickname = 6,
    }

  }
  #endregion

}

/// <summary>
/// Asks for inventory contents by one integer category. Category 0 is the default and is sent as an
/// empty message.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class InventoryRequest : pb::IMessage<InventoryRequest> {
  private static readonly pb::MessageParser<InventoryRequest> _parser = new pb::MessageParser<InventoryRequest>(() => new InventoryRequest());
  public static pb::MessageParser<InventoryRequest> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[17]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public InventoryRequest() {
  }

  public InventoryRequest(InventoryRequest other) : this() {
    invenCategory_ = other.invenCategory_;
  }

  public InventoryRequest Clone() {
    return new InventoryRequest(this);
  }

  /// <summary>Field number for the "invenCategory" field.</summary>
  public const int InvenCategoryFieldNumber = 1;
  /// <summary>
  /// A signed 32-bit value. On the wire a negative category is sign-extended and takes 10 bytes; 0
  /// takes none.
  /// </summary>
  private int invenCategory_;
  public int InvenCategory {
    get { return invenCategory_; }
    set {
      invenCategory_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as InventoryRequest);
  }

  public bool Equals(InventoryRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (InvenCategory != other.InvenCategory) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (InvenCategory != 0) hash ^= InvenCategory.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (InvenCategory != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(InvenCategory);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (InvenCategory != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(InvenCategory);
    }
    return size;
  }

  public void MergeFrom(InventoryRequest other) {
    if (other == null) {
      return;
    }
    if (other.InvenCategory != 0) {
      InvenCategory = other.InvenCategory;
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
          // A repeated tag 8 in the input overwrites the value, so the last one read wins.
          InvenCategory = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds the inventory for one category together with a list of ItemInfo messages.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class InventoryReply : pb::IMessage<InventoryReply> {
  private static readonly pb::MessageParser<InventoryReply> _parser = new pb::MessageParser<InventoryReply>(() => new InventoryReply());
  public static pb::MessageParser<InventoryReply> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[18]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public InventoryReply() {
  }

  public InventoryReply(InventoryReply other) : this() {
    invenCategory_ = other.invenCategory_;
    // Clone gives the copy its own list, so adding or removing items on the copy leaves the
    // source's list unchanged.
    itemInfos_ = other.itemInfos_.Clone();
  }

  public InventoryReply Clone() {
    return new InventoryReply(this);
  }

  /// <summary>Field number for the "invenCategory" field.</summary>
  public const int InvenCategoryFieldNumber = 1;
  private int invenCategory_;
  public int InvenCategory {
    get { return invenCategory_; }
    set {
      invenCategory_ = value;
    }
  }

  /// <summary>Field number for the "itemInfos" field.</summary>
  public const int ItemInfosFieldNumber = 2;
  /// <summary>
  /// Each list element is written with tag 18 (field 2, wire type 2), followed by its length and
  /// its bytes. The codec is shared by WriteTo, CalculateSize and parsing so that all three agree.
  /// </summary>
  private static readonly pb::FieldCodec<ItemInfo> _repeated_itemInfos_codec
      = pb::FieldCodec.ForMessage(18, ItemInfo.Parser);
  /// <summary>
  /// The list is read-only and created with the instance. Callers change its contents but cannot
  /// replace it, so ItemInfos is never null.
  /// </summary>
  private readonly pbc::RepeatedField<ItemInfo> itemInfos_ = new pbc::RepeatedField<ItemInfo>();
  public pbc::RepeatedField<ItemInfo> ItemInfos {
    get { return itemInfos_; }
  }

  public override bool Equals(object other) {
    return Equals(other as InventoryReply);
  }

  public bool Equals(InventoryReply other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (InvenCategory != other.InvenCategory) return false;
    // RepeatedField equality compares count and then each element in order, so the same items in a
    // different order are not equal.
    if(!itemInfos_.Equals(other.itemInfos_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (InvenCategory != 0) hash ^= InvenCategory.GetHashCode();
    // The list's hash is mixed in even when the list is empty; two empty lists hash alike, so
    // Equals and GetHashCode stay consistent.
    hash ^= itemInfos_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (InvenCategory != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(InvenCategory);
    }
    // An empty list writes nothing. Otherwise each item is emitted as its own tagged,
    // length-prefixed entry in list order.
    itemInfos_.WriteTo(output, _repeated_itemInfos_codec);
  }

  public int CalculateSize() {
    int size = 0;
    if (InvenCategory != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(InvenCategory);
    }
    // The codec-based size counts, for each element, one tag byte plus the length prefix and the
    // element's bytes, matching what WriteTo emits.
    size += itemInfos_.CalculateSize(_repeated_itemInfos_codec);
    return size;
  }

  public void MergeFrom(InventoryReply other) {
    if (other == null) {
      return;
    }
    if (other.InvenCategory != 0) {
      InvenCategory = other.InvenCategory;
    }
    // Items are appended, never replaced. Merging a reply of 3 items into one holding 2 leaves 5,
    // duplicates included.
    itemInfos_.Add(other.itemInfos_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          InvenCategory = input.ReadInt32();
          break;
        }
        case 18: {
          // Each occurrence of tag 18 adds one element, so items spread across the input, or
          // parsed into an instance that already holds items, accumulate in arrival order.
          itemInfos_.AddEntriesFrom(input, _repeated_itemInfos_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Asks to use an item, identified by two 32-bit integers, item id and item type. Both default to 0
/// and are then omitted from the wire.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class UseItemRequest : pb::IMessage<UseItemRequest> {
  private static readonly pb::MessageParser<UseItemRequest> _parser = new pb::MessageParser<UseItemRequest>(() => new UseItemRequest());
  public static pb::MessageParser<UseItemRequest> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[19]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public UseItemRequest() {
  }

  public UseItemRequest(UseItemRequest other) : this() {
    itemId_ = other.itemId_;
    itemType_ = other.itemType_;
  }

  public UseItemRequest Clone() {
    return new UseItemRequest(this);
  }

  /// <summary>Field number for the "itemId" field.</summary>
  public const int ItemIdFieldNumber = 1;
  private int itemId_;
  public int ItemId {
    get { return itemId_; }
    set {
      itemId_ = value;
    }
  }

  /// <summary>Field number for the "itemType" field.</summary>
  public const int ItemTypeFieldNumber = 2;
  private int itemType_;
  public int ItemType {
    get { return itemType_; }
    set {
      itemType_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as UseItemRequest);
  }

  public bool Equals(UseItemRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ItemId != other.ItemId) return false;
    if (ItemType != other.ItemType) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (ItemId != 0) hash ^= ItemId.GetHashCode();
    if (ItemType != 0) hash ^= ItemType.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (ItemId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ItemId);
    }
    if (ItemType != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ItemType);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (ItemId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
    }
    if (ItemType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
    }
    return size;
  }

  public void MergeFrom(UseItemRequest other) {
    if (other == null) {
      return;
    }
    if (other.ItemId != 0) {
      ItemId = other.ItemId;
    }
    if (other.ItemType != 0) {
      ItemType = other.ItemType;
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
          // Fields are matched by tag, not by position, so ItemType may arrive before ItemId and
          // parsing yields the same result.
          ItemId = input.ReadInt32();
          break;
        }
        case 16: {
          ItemType = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// The result of using an item: a plain integer code (not the eRetCode enum of UpdateUserInfoToC)
/// and an optional ItemInfo message.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class UseItemReply : pb::IMessage<UseItemReply> {
  private static readonly pb::MessageParser<UseItemReply> _parser = new pb::MessageParser<UseItemReply>(() => new UseItemReply());
  public static pb::MessageParser<UseItemReply> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[20]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public UseItemReply() {
  }

  public UseItemReply(UseItemReply other) : this() {
    retCode_ = other.retCode_;
    // When a nested ItemInfo is present it is cloned, so the copy never shares a mutable nested
    // message with the source; an absent one stays null.
    ItemInfo = other.itemInfo_ != null ? other.ItemInfo.Clone() : null;
  }

  public UseItemReply Clone() {
    return new UseItemReply(this);
  }

  /// <summary>Field number for the "retCode" field.</summary>
  public const int RetCodeFieldNumber = 1;
  private int retCode_;
  public int RetCode {
    get { return retCode_; }
    set {
      retCode_ = value;
    }
  }

  /// <summary>Field number for the "itemInfo" field.</summary>
  public const int ItemInfoFieldNumber = 2;
  /// <summary>
  /// Null means absent. An empty but non-null ItemInfo counts as present: it is written as tag 18
  /// with length 0, and reading it back gives a non-null instance.
  /// </summary>
  private ItemInfo itemInfo_;
  public ItemInfo ItemInfo {
    get { return itemInfo_; }
    set {
      itemInfo_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as UseItemReply);
  }

  public bool Equals(UseItemReply other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RetCode != other.RetCode) return false;
    // object.Equals treats two nulls as equal and a null as unequal to a non-null value; otherwise
    // it defers to ItemInfo's own value comparison.
    if (!object.Equals(ItemInfo, other.ItemInfo)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (RetCode != 0) hash ^= RetCode.GetHashCode();
    if (itemInfo_ != null) hash ^= ItemInfo.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (RetCode != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(RetCode);
    }
    if (itemInfo_ != null) {
      output.WriteRawTag(18);
      // WriteMessage writes a length prefix followed by the nested bytes. For an ItemInfo of 4
      // bytes the field costs 1 tag + 1 length + 4 = 6 bytes, the same total CalculateSize
      // returns.
      output.WriteMessage(ItemInfo);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (RetCode != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetCode);
    }
    if (itemInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemInfo);
    }
    return size;
  }

  public void MergeFrom(UseItemReply other) {
    if (other == null) {
      return;
    }
    if (other.RetCode != 0) {
      RetCode = other.RetCode;
    }
    // The nested message is merged field by field rather than replaced, so fields already set on
    // this instance's ItemInfo survive unless other's ItemInfo sets them to a non-default value.
    if (other.itemInfo_ != null) {
      if (itemInfo_ == null) {
        itemInfo_ = new ItemInfo();
      }
      ItemInfo.MergeFrom(other.ItemInfo);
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
          RetCode = input.ReadInt32();
          break;
        }
        case 18: {
          // A repeated tag 18 merges into the same nested instance instead of starting a new one,
          // which matches the object-level MergeFrom above.
          if (itemInfo_ == null) {
            itemInfo_ = new ItemInfo();
          }
          input.ReadMessage(itemInfo_);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Asks for a mailbox by one integer type. Type 0 is the default and produces an empty message on
/// the wire.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class MailBoxRequest : pb::IMessage<MailBoxRequest> {
  private static readonly pb::MessageParser<MailBoxRequest> _parser = new pb::MessageParser<MailBoxRequest>(() => new MailBoxRequest());
  public static pb::MessageParser<MailBoxRequest> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[21]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public MailBoxRequest() {
  }

  public MailBoxRequest(MailBoxRequest other) : this() {
    mailBoxType_ = other.mailBoxType_;
  }

  public MailBoxRequest Clone() {
    return new MailBoxRequest(this);
  }

  /// <summary>Field number for the "mailBoxType" field.</summary>
  public const int MailBoxTypeFieldNumber = 1;
  private int mailBoxType_;
  public int MailBoxType {
    get { return mailBoxType_; }
    set {
      mailBoxType_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as MailBoxRequest);
  }

  public bool Equals(MailBoxRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MailBoxType != other.MailBoxType) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    if (MailBoxType != 0) hash ^= MailBoxType.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (MailBoxType != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MailBoxType);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (MailBoxType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailBoxType);
    }
    return size;
  }

  public void MergeFrom(MailBoxRequest other) {
    if (other == null) {
      return;
    }
    // A non-zero type in other overwrites this one; a zero type in other leaves this one as it is.
    if (other.MailBoxType != 0) {
      MailBoxType = other.MailBoxType;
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
          MailBoxType = input.ReadInt32();
          break;
        }
      }
    }
  }

}
#endregion

}

#endregion Designer generated code
