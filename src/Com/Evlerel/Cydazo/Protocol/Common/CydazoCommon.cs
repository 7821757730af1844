/*
 * Defines three protobuf messages: an item record, a sender record, and a mail record that embeds
 * one of each. All three convert to and from the protobuf binary wire format in the same way.
 * Private backing fields hold the values. WriteTo emits only fields that differ from their
 * defaults, each preceded by a fixed tag byte, and CalculateSize must predict exactly the same
 * byte count. MergeFrom(CodedInputStream) reads tags in a loop and skips unknown ones, while
 * MergeFrom(other) overlays only the other message's non-default values. The mail record owns its
 * nested messages: copying deep-clones them, and merging or parsing creates them on demand before
 * filling them.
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
  /// /////////////////////////////////////////
  /// Item 공용 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ItemInfo : pb::IMessage<ItemInfo>
      {
    /// <summary>
    /// The factory lambda builds a fresh empty ItemInfo for every parse, so each Parser.ParseFrom
    /// call returns a new instance that it then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<ItemInfo> _parser = new pb::MessageParser<ItemInfo>(() => new ItemInfo());
    public static pb::MessageParser<ItemInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 11 into the message list of the shared file descriptor. It must match this message's
      // position in the schema, because reflection-based tools such as the JSON formatter used by
      // ToString read field names and types from it.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[11]; }
    }
    /// <summary>
    /// Explicit interface implementation so that code holding only an IMessage reaches the same
    /// static descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    /// <summary>
    /// SID
    /// </summary>
    public const int ItemSidFieldNumber = 1;
    /// <summary>
    /// Field 1 uses varint wire type 0, which gives tag byte 1 &lt;&lt; 3 | 0 = 8 in WriteTo and
    /// MergeFrom.
    /// </summary>
    private long itemSid_;

    /// <summary>
    /// 아이템 IDX
    /// </summary>
    public const int ItemIdFieldNumber = 2;
    private int itemId_;

    /// <summary>
    /// 아이템 유형
    /// </summary>
    public const int ItemTypeFieldNumber = 3;
    private int itemType_;

    /// <summary>
    /// 아이템 명
    /// </summary>
    public const int ItemNameFieldNumber = 4;
    /// <summary>
    /// Starts as an empty string rather than null so that the Length checks in GetHashCode,
    /// WriteTo, CalculateSize and MergeFrom can run without a null test. The setter keeps this rule
    /// by rejecting null.
    /// </summary>
    private string itemName_ = "";

    /// <summary>
    /// 보관함 메일함 등이 다름
    /// </summary>
    public const int InvenCategoryFieldNumber = 5;
    private int invenCategory_;

    /// <summary>
    /// 비용 (Gold)
    /// </summary>
    public const int ValueFieldNumber = 6;
    private long value_;

    /// <summary>
    /// 수량
    /// </summary>
    public const int QuantityFieldNumber = 7;
    private long quantity_;

    /// <summary>
    /// 사용 횟수 소모성 / 영구 구분
    /// </summary>
    public const int UseCountFieldNumber = 8;
    private int useCount_;

    /// <summary>
    /// 등록 날짜
    /// </summary>
    public const int RegisterDateFieldNumber = 9;
    private long registerDate_;

    /// <summary>
    /// 시작 날짜
    /// </summary>
    public const int StartDateFieldNumber = 10;
    private long startDate_;

    /// <summary>
    /// 만료 날짜, NULL 유효기간 없으면
    /// </summary>
    public const int ExpireDateFieldNumber = 11;
    /// <summary>
    /// Scalars have no null state here: 0 means unset. Because WriteTo skips 0, a receiver reads 0
    /// whether the sender set 0 or set nothing.
    /// </summary>
    private long expireDate_;

    /// <summary>
    /// Field 12 is a bool with varint wire type, giving tag 12 &lt;&lt; 3 | 0 = 96.
    /// </summary>
    public const int IsUsingFieldNumber = 12;
    private bool isUsing_;

    public ItemInfo() {
    }

    /// <summary>
    /// Every field is a value type or an immutable string, so this field-by-field copy yields an
    /// instance that can be changed without affecting the source.
    /// </summary>
    public ItemInfo(ItemInfo other) : this() {
      itemSid_ = other.itemSid_;
      itemId_ = other.itemId_;
      itemType_ = other.itemType_;
      itemName_ = other.itemName_;
      invenCategory_ = other.invenCategory_;
      value_ = other.value_;
      quantity_ = other.quantity_;
      useCount_ = other.useCount_;
      registerDate_ = other.registerDate_;
      startDate_ = other.startDate_;
      expireDate_ = other.expireDate_;
      isUsing_ = other.isUsing_;
    }

    public ItemInfo Clone() {
      return new ItemInfo(this);
    }

    /// <summary>
    /// SID
    /// </summary>
    public long ItemSid {
      get { return itemSid_; }
      set {
        itemSid_ = value;
      }
    }

    /// <summary>
    /// 아이템 IDX
    /// </summary>
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>
    /// 아이템 유형
    /// </summary>
    public int ItemType {
      get { return itemType_; }
      set {
        itemType_ = value;
      }
    }

    /// <summary>
    /// 아이템 명
    /// </summary>
    public string ItemName {
      get { return itemName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so assigning null fails immediately
        // instead of breaking later Length checks.
        itemName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 보관함 메일함 등이 다름
    /// </summary>
    public int InvenCategory {
      get { return invenCategory_; }
      set {
        invenCategory_ = value;
      }
    }

    /// <summary>
    /// 비용 (Gold)
    /// </summary>
    public long Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>
    /// 수량
    /// </summary>
    public long Quantity {
      get { return quantity_; }
      set {
        quantity_ = value;
      }
    }

    /// <summary>
    /// 사용 횟수 소모성 / 영구 구분
    /// </summary>
    public int UseCount {
      get { return useCount_; }
      set {
        useCount_ = value;
      }
    }

    /// <summary>
    /// 등록 날짜
    /// </summary>
    public long RegisterDate {
      get { return registerDate_; }
      set {
        registerDate_ = value;
      }
    }

    /// <summary>
    /// 시작 날짜
    /// </summary>
    public long StartDate {
      get { return startDate_; }
      set {
        startDate_ = value;
      }
    }

    /// <summary>
    /// 만료 날짜, NULL 유효기간 없으면
    /// </summary>
    public long ExpireDate {
      get { return expireDate_; }
      set {
        expireDate_ = value;
      }
    }

    public bool IsUsing {
      get { return isUsing_; }
      set {
        isUsing_ = value;
      }
    }

    /// <summary>
    /// The as cast turns any non-ItemInfo argument into null, which the typed overload answers with
    /// false.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as ItemInfo);
    }

    /// <summary>
    /// Value equality over all twelve fields. The string comparison is ordinal content comparison,
    /// and the first differing field ends the check.
    /// </summary>
    public bool Equals(ItemInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemSid != other.ItemSid) return false;
      if (ItemId != other.ItemId) return false;
      if (ItemType != other.ItemType) return false;
      if (ItemName != other.ItemName) return false;
      if (InvenCategory != other.InvenCategory) return false;
      if (Value != other.Value) return false;
      if (Quantity != other.Quantity) return false;
      if (UseCount != other.UseCount) return false;
      if (RegisterDate != other.RegisterDate) return false;
      if (StartDate != other.StartDate) return false;
      if (ExpireDate != other.ExpireDate) return false;
      if (IsUsing != other.IsUsing) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field only, so instances that Equals
    /// treats as equal always produce the same value. For example, ItemId 5 and ItemType 5 XOR to
    /// zero together, leaving 1, the same as an empty message. Equals still tells such instances
    /// apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (ItemSid != 0L) hash ^= ItemSid.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemType != 0) hash ^= ItemType.GetHashCode();
      if (ItemName.Length != 0) hash ^= ItemName.GetHashCode();
      if (InvenCategory != 0) hash ^= InvenCategory.GetHashCode();
      if (Value != 0L) hash ^= Value.GetHashCode();
      if (Quantity != 0L) hash ^= Quantity.GetHashCode();
      if (UseCount != 0) hash ^= UseCount.GetHashCode();
      if (RegisterDate != 0L) hash ^= RegisterDate.GetHashCode();
      if (StartDate != 0L) hash ^= StartDate.GetHashCode();
      if (ExpireDate != 0L) hash ^= ExpireDate.GetHashCode();
      if (IsUsing != false) hash ^= IsUsing.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON through the descriptor, which relies on the index in Descriptor
    /// being correct.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, skipping defaults. Each tag is field number &lt;&lt; 3
    /// | wire type. For example, ItemName is field 4 with length-delimited type 2, so 4 * 8 + 2 =
    /// 34.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemSid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ItemSid);
      }
      if (ItemId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemId);
      }
      if (ItemType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemType);
      }
      if (ItemName.Length != 0) {
        // For strings, WriteString emits the UTF-8 byte length as a varint and then the bytes.
        output.WriteRawTag(34);
        output.WriteString(ItemName);
      }
      if (InvenCategory != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(InvenCategory);
      }
      if (Value != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(Value);
      }
      if (Quantity != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(Quantity);
      }
      if (UseCount != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(UseCount);
      }
      if (RegisterDate != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(RegisterDate);
      }
      if (StartDate != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(StartDate);
      }
      if (ExpireDate != 0L) {
        output.WriteRawTag(88);
        output.WriteInt64(ExpireDate);
      }
      if (IsUsing != false) {
        output.WriteRawTag(96);
        output.WriteBool(IsUsing);
      }
    }

    /// <summary>
    /// Must mirror WriteTo field for field, or a length prefix written for this message by an
    /// enclosing one will be wrong. The leading 1 is the single tag byte, since all field numbers
    /// here are at most 15. For example, ItemSid 300 is a 2-byte varint, so it adds 3. A negative
    /// ItemId adds 1 + 10, because negative int32 values are sign-extended to 64-bit varints.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ItemSid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemSid);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (ItemType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
      }
      if (ItemName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemName);
      }
      if (InvenCategory != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InvenCategory);
      }
      if (Value != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Value);
      }
      if (Quantity != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Quantity);
      }
      if (UseCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UseCount);
      }
      if (RegisterDate != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RegisterDate);
      }
      if (StartDate != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartDate);
      }
      if (ExpireDate != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExpireDate);
      }
      if (IsUsing != false) {
        // A bool takes one tag byte plus one value byte.
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A null argument is a no-op. Only non-default values are copied, so merging cannot reset a
    /// field to 0, empty or false. For example, merging a message whose Quantity is 0 leaves the
    /// current Quantity unchanged.
    /// </summary>
    public void MergeFrom(ItemInfo other) {
      if (other == null) {
        return;
      }
      if (other.ItemSid != 0L) {
        ItemSid = other.ItemSid;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemType != 0) {
        ItemType = other.ItemType;
      }
      if (other.ItemName.Length != 0) {
        ItemName = other.ItemName;
      }
      if (other.InvenCategory != 0) {
        InvenCategory = other.InvenCategory;
      }
      if (other.Value != 0L) {
        Value = other.Value;
      }
      if (other.Quantity != 0L) {
        Quantity = other.Quantity;
      }
      if (other.UseCount != 0) {
        UseCount = other.UseCount;
      }
      if (other.RegisterDate != 0L) {
        RegisterDate = other.RegisterDate;
      }
      if (other.StartDate != 0L) {
        StartDate = other.StartDate;
      }
      if (other.ExpireDate != 0L) {
        ExpireDate = other.ExpireDate;
      }
      if (other.IsUsing != false) {
        IsUsing = other.IsUsing;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0, which marks the end of the input or of the current
    /// length-limited nested message. A field that appears twice keeps its last value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognised tag has its value skipped according to its wire type, so fields this
            // class does not know are dropped without aborting the parse.
            input.SkipLastField();
            break;
          case 8: {
            ItemSid = input.ReadInt64();
            break;
          }
          case 16: {
            ItemId = input.ReadInt32();
            break;
          }
          case 24: {
            ItemType = input.ReadInt32();
            break;
          }
          // Tag 34 is field 4, length-delimited. The string is decoded as UTF-8, and the setter's
          // null check then applies.
          case 34: {
            ItemName = input.ReadString();
            break;
          }
          case 40: {
            InvenCategory = input.ReadInt32();
            break;
          }
          case 48: {
            Value = input.ReadInt64();
            break;
          }
          case 56: {
            Quantity = input.ReadInt64();
            break;
          }
          case 64: {
            UseCount = input.ReadInt32();
            break;
          }
          case 72: {
            RegisterDate = input.ReadInt64();
            break;
          }
          case 80: {
            StartDate = input.ReadInt64();
            break;
          }
          case 88: {
            ExpireDate = input.ReadInt64();
            break;
          }
          case 96: {
            IsUsing = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Four-field message with strings at fields 1, 2 and 4 and an int32 at field 3. The mail record
  /// embeds it as its field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SenderInfo : pb::IMessage<SenderInfo>
      {
    private static readonly pb::MessageParser<SenderInfo> _parser = new pb::MessageParser<SenderInfo>(() => new SenderInfo());
    public static pb::MessageParser<SenderInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the same descriptor list, and it must stay aligned with the schema order.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[12]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public const int CydazoIdFieldNumber = 1;
    /// <summary>
    /// Like every string field here, it starts empty rather than null so that the Length checks
    /// never see null.
    /// </summary>
    private string cydazoId_ = "";

    public const int NicknameFieldNumber = 2;
    private string nickname_ = "";

    public const int SexFieldNumber = 3;
    private int sex_;

    public const int PhotoPathFieldNumber = 4;
    private string photoPath_ = "";

    public SenderInfo() {
    }

    /// <summary>
    /// All four fields are value types or immutable strings, so a plain field copy is independent
    /// of the source.
    /// </summary>
    public SenderInfo(SenderInfo other) : this() {
      cydazoId_ = other.cydazoId_;
      nickname_ = other.nickname_;
      sex_ = other.sex_;
      photoPath_ = other.photoPath_;
    }

    public SenderInfo Clone() {
      return new SenderInfo(this);
    }

    public string CydazoId {
      get { return cydazoId_; }
      set {
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int Sex {
      get { return sex_; }
      set {
        sex_ = value;
      }
    }

    public string PhotoPath {
      get { return photoPath_; }
      set {
        photoPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SenderInfo);
    }

    /// <summary>
    /// Compares the three strings by content and the int by value. A reference-equal argument
    /// returns true before any field is read.
    /// </summary>
    public bool Equals(SenderInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      if (Nickname != other.Nickname) return false;
      if (Sex != other.Sex) return false;
      if (PhotoPath != other.PhotoPath) return false;
      return true;
    }

    /// <summary>
    /// Same XOR-of-non-default-fields scheme as ItemInfo, seeded with 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (Sex != 0) hash ^= Sex.GetHashCode();
      if (PhotoPath.Length != 0) hash ^= PhotoPath.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags follow field number &lt;&lt; 3 | wire type: field 1 string gives 10, field 2 gives 18,
    /// field 3 varint gives 24, and field 4 string gives 34.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (Nickname.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Nickname);
      }
      if (Sex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Sex);
      }
      if (PhotoPath.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(PhotoPath);
      }
    }

    /// <summary>
    /// For example, a five-character ASCII value in field 2 costs 1 tag byte, 1 length byte and 5
    /// data bytes, 7 in total.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (Sex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
      }
      if (PhotoPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhotoPath);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-empty strings and a non-zero int, so merging never clears a value already
    /// set.
    /// </summary>
    public void MergeFrom(SenderInfo other) {
      if (other == null) {
        return;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.Sex != 0) {
        Sex = other.Sex;
      }
      if (other.PhotoPath.Length != 0) {
        PhotoPath = other.PhotoPath;
      }
    }

    /// <summary>
    /// Reads tags until 0, matching the four tags WriteTo emits and skipping any others.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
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
            Nickname = input.ReadString();
            break;
          }
          case 24: {
            Sex = input.ReadInt32();
            break;
          }
          case 34: {
            PhotoPath = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Mail record holding two nested messages, at fields 2 and 6, whose presence is tracked by null
  /// rather than by default values, alongside scalar and string fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MailInfo : pb::IMessage<MailInfo>
      {
    private static readonly pb::MessageParser<MailInfo> _parser = new pb::MessageParser<MailInfo>(() => new MailInfo());
    public static pb::MessageParser<MailInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the shared descriptor list, and it must stay aligned with the schema order.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[13]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    #region Nested types
    /// <summary>
    /// ////////////////////////////////////////////
    /// ENUM
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// The mail's Checked field is declared as int rather than this enum. Callers therefore cast
      /// between the two, and any int value round-trips unchanged.
      /// </summary>
      public enum eChecked {
        [pbr::OriginalName("NEW")] New = 0,
        [pbr::OriginalName("READ")] Read = 1,
        [pbr::OriginalName("COMPLETE")] Complete = 2,
      }

      /// <summary>
      /// MailCategory is also stored as a plain int. None equals 0, the default, so a None category
      /// is never written to the wire.
      /// </summary>
      public enum eMailCategory {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("GOLD_PRESENT")] GoldPresent = 1,
        [pbr::OriginalName("FRIEND_REQUEST")] FriendRequest = 2,
        [pbr::OriginalName("SEND_MESSAGE")] SendMessage = 3,
        [pbr::OriginalName("SHOP")] Shop = 4,
        [pbr::OriginalName("GIFT")] Gift = 5,
        [pbr::OriginalName("NOTICE")] Notice = 6,
        [pbr::OriginalName("VIP")] Vip = 7,
        [pbr::OriginalName("GACHA")] Gacha = 8,
        [pbr::OriginalName("MISSION_BONUS")] MissionBonus = 9,
        [pbr::OriginalName("FRIEND_ACCEPT")] FriendAccept = 10,
        [pbr::OriginalName("WIN_STREAK")] WinStreak = 11,
        [pbr::OriginalName("JACKPOT")] Jackpot = 12,
        [pbr::OriginalName("RUT_LOC")] RutLoc = 13,
        [pbr::OriginalName("REFER")] Refer = 14,
        [pbr::OriginalName("TOP_TX")] TopTx = 15,
      }
  
    }
    #endregion

    public const int MailSidFieldNumber = 1;
    private long mailSid_;

    public const int SenderFieldNumber = 2;
    /// <summary>
    /// Null means absent. An instance that is present but holds only defaults is still written, as
    /// tag 18 followed by a zero length.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.SenderInfo sender_;

    public const int MailCategoryFieldNumber = 3;
    private int mailCategory_;

    public const int MailTitleFieldNumber = 4;
    private string mailTitle_ = "";

    public const int ReasonFieldNumber = 5;
    private string reason_ = "";

    public const int ItemInfoFieldNumber = 6;
    /// <summary>
    /// Tracked by null in the same way as the sender. Present means WriteTo emits it under tag 50.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.ItemInfo itemInfo_;

    public const int RegisterDateFieldNumber = 7;
    private long registerDate_;

    public const int ExpireDateFieldNumber = 8;
    private long expireDate_;

    public const int CheckedFieldNumber = 9;
    private int checked_;

    public MailInfo() {
    }

    /// <summary>
    /// Unlike the scalar copies, the nested messages are cloned. A change to the copy's Sender or
    /// ItemInfo therefore does not reach the source, and null stays null.
    /// </summary>
    public MailInfo(MailInfo other) : this() {
      mailSid_ = other.mailSid_;
      Sender = other.sender_ != null ? other.Sender.Clone() : null;
      mailCategory_ = other.mailCategory_;
      mailTitle_ = other.mailTitle_;
      reason_ = other.reason_;
      ItemInfo = other.itemInfo_ != null ? other.ItemInfo.Clone() : null;
      registerDate_ = other.registerDate_;
      expireDate_ = other.expireDate_;
      checked_ = other.checked_;
    }

    public MailInfo Clone() {
      return new MailInfo(this);
    }

    public long MailSid {
      get { return mailSid_; }
      set {
        mailSid_ = value;
      }
    }

    /// <summary>
    /// The setter accepts null, which marks the field absent. It stores the given reference as is,
    /// so the caller and this message share that instance.
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.SenderInfo Sender {
      get { return sender_; }
      set {
        sender_ = value;
      }
    }

    public int MailCategory {
      get { return mailCategory_; }
      set {
        mailCategory_ = value;
      }
    }

    public string MailTitle {
      get { return mailTitle_; }
      set {
        mailTitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Reason {
      get { return reason_; }
      set {
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.ItemInfo ItemInfo {
      get { return itemInfo_; }
      set {
        itemInfo_ = value;
      }
    }

    public long RegisterDate {
      get { return registerDate_; }
      set {
        registerDate_ = value;
      }
    }

    public long ExpireDate {
      get { return expireDate_; }
      set {
        expireDate_ = value;
      }
    }

    public int Checked {
      get { return checked_; }
      set {
        checked_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MailInfo);
    }

    /// <summary>
    /// Nested messages are compared with object.Equals. Both null counts as equal, exactly one null
    /// as unequal, and otherwise the check defers to the nested message's own Equals.
    /// </summary>
    public bool Equals(MailInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MailSid != other.MailSid) return false;
      if (!object.Equals(Sender, other.Sender)) return false;
      if (MailCategory != other.MailCategory) return false;
      if (MailTitle != other.MailTitle) return false;
      if (Reason != other.Reason) return false;
      if (!object.Equals(ItemInfo, other.ItemInfo)) return false;
      if (RegisterDate != other.RegisterDate) return false;
      if (ExpireDate != other.ExpireDate) return false;
      if (Checked != other.Checked) return false;
      return true;
    }

    /// <summary>
    /// The nested messages contribute their own hashes only when present, which keeps this method
    /// consistent with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (MailSid != 0L) hash ^= MailSid.GetHashCode();
      if (sender_ != null) hash ^= Sender.GetHashCode();
      if (MailCategory != 0) hash ^= MailCategory.GetHashCode();
      if (MailTitle.Length != 0) hash ^= MailTitle.GetHashCode();
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
      if (itemInfo_ != null) hash ^= ItemInfo.GetHashCode();
      if (RegisterDate != 0L) hash ^= RegisterDate.GetHashCode();
      if (ExpireDate != 0L) hash ^= ExpireDate.GetHashCode();
      if (Checked != 0) hash ^= Checked.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nested messages are written with WriteMessage, which emits their CalculateSize result as a
    /// length prefix before the body. Tag 18 is field 2 and tag 50 is field 6, both with
    /// length-delimited type 2.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (MailSid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(MailSid);
      }
      if (sender_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Sender);
      }
      if (MailCategory != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MailCategory);
      }
      if (MailTitle.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(MailTitle);
      }
      if (Reason.Length != 0) {
        // Tag 42 is field 5 (Reason) with length-delimited type 2: 5 * 8 + 2 = 42.
        output.WriteRawTag(42);
        output.WriteString(Reason);
      }
      if (itemInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ItemInfo);
      }
      if (RegisterDate != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(RegisterDate);
      }
      if (ExpireDate != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(ExpireDate);
      }
      if (Checked != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Checked);
      }
    }

    /// <summary>
    /// ComputeMessageSize adds the nested message's length prefix to its CalculateSize result, so
    /// the sizes of Sender and ItemInfo are computed recursively here.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MailSid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MailSid);
      }
      if (sender_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Sender);
      }
      if (MailCategory != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailCategory);
      }
      if (MailTitle.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MailTitle);
      }
      if (Reason.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      }
      if (itemInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemInfo);
      }
      if (RegisterDate != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RegisterDate);
      }
      if (ExpireDate != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExpireDate);
      }
      if (Checked != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Checked);
      }
      return size;
    }

    /// <summary>
    /// Nested messages are merged field by field rather than replaced. Values that are unset in the
    /// other message keep the current ones, and the nested MergeFrom rules apply inside them.
    /// </summary>
    public void MergeFrom(MailInfo other) {
      if (other == null) {
        return;
      }
      if (other.MailSid != 0L) {
        MailSid = other.MailSid;
      }
      if (other.sender_ != null) {
        // A fresh instance is created instead of assigning other.Sender, so this message never
        // shares the other message's nested object.
        if (sender_ == null) {
          Sender = new global::Com.Evlerel.Cydazo.Protocol.Common.SenderInfo();
        }
        Sender.MergeFrom(other.Sender);
      }
      if (other.MailCategory != 0) {
        MailCategory = other.MailCategory;
      }
      if (other.MailTitle.Length != 0) {
        MailTitle = other.MailTitle;
      }
      if (other.Reason.Length != 0) {
        Reason = other.Reason;
      }
      if (other.itemInfo_ != null) {
        if (itemInfo_ == null) {
          ItemInfo = new global::Com.Evlerel.Cydazo.Protocol.Common.ItemInfo();
        }
        ItemInfo.MergeFrom(other.ItemInfo);
      }
      if (other.RegisterDate != 0L) {
        RegisterDate = other.RegisterDate;
      }
      if (other.ExpireDate != 0L) {
        ExpireDate = other.ExpireDate;
      }
      if (other.Checked != 0) {
        Checked = other.Checked;
      }
    }

    /// <summary>
    /// Same tag loop as the other messages. Nested fields are read into existing instances, so a
    /// field 2 or field 6 that appears twice on the wire is combined rather than overwritten.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MailSid = input.ReadInt64();
            break;
          }
          case 18: {
            // Creating the instance only when none exists means ReadMessage merges into an
            // existing Sender, keeping values the incoming bytes leave unset.
            if (sender_ == null) {
              Sender = new global::Com.Evlerel.Cydazo.Protocol.Common.SenderInfo();
            }
            input.ReadMessage(Sender);
            break;
          }
          case 24: {
            MailCategory = input.ReadInt32();
            break;
          }
          case 34: {
            MailTitle = input.ReadString();
            break;
          }
          case 42: {
            Reason = input.ReadString();
            break;
          }
          case 50: {
            // Same on-demand creation for ItemInfo. ReadMessage then limits reading to the nested
            // length and calls ItemInfo's own parse loop.
            if (itemInfo_ == null) {
              ItemInfo = new global::Com.Evlerel.Cydazo.Protocol.Common.ItemInfo();
            }
            input.ReadMessage(ItemInfo);
            break;
          }
          case 56: {
            RegisterDate = input.ReadInt64();
            break;
          }
          case 64: {
            ExpireDate = input.ReadInt64();
            break;
          }
          case 72: {
            Checked = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
