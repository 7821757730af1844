/*
 * Defines five protocol buffer message classes for the common protocol namespace: an event record,
 * a holder of two nested enums for item and pay types, a shop item, a shop product and an
 * invitation reward record. Each class keeps its fields at proto3 defaults (empty string, zero,
 * false) until set. WriteTo emits only non-default fields in field-number order, and CalculateSize
 * repeats the same checks so its count matches the written bytes. MergeFrom(CodedInputStream)
 * reads tags until end of input and routes each to a setter, skipping unknown ones, while
 * MergeFrom(other) copies only non-default fields. Each class looks up its descriptor by position
 * in a shared reflection class, and its static Parser creates fresh instances for parsing.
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
  /// EventInfo
  ///</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class EventInfo : pb::IMessage<EventInfo> {
    /// <summary>
    /// Shared parser whose factory creates an empty EventInfo for each parse; the library then
    /// fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<EventInfo> _parser = new pb::MessageParser<EventInfo>(() => new EventInfo());
    public static pb::MessageParser<EventInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 14 of the shared file descriptor's MessageTypes list. That position has to
      // be this message's place in the list, or reflection and JSON formatting would read another
      // message's schema.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[14]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code that holds the message as IMessage reaches the
    /// same static descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EventInfo() {
    }

    /// <summary>
    /// Copies each backing field directly and skips the setter checks. Strings are immutable in
    /// .NET, so sharing the references still gives a copy that changes independently.
    /// </summary>
    public EventInfo(EventInfo other) : this() {
      eventId_ = other.eventId_;
      ival1_ = other.ival1_;
      ival2_ = other.ival2_;
      ival3_ = other.ival3_;
      sval_ = other.sval_;
      eventDate_ = other.eventDate_;
      extraData_ = other.extraData_;
    }

    public EventInfo Clone() {
      return new EventInfo(this);
    }

    /// <summary>Field number for the "event_id" field.</summary>
    public const int EventIdFieldNumber = 1;
    /// <summary>
    /// Backing fields start at proto3 defaults ("" and 0), so a new message serializes to zero
    /// bytes.
    /// </summary>
    private string eventId_ = "";
    public string EventId {
      get { return eventId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This keeps every string field
        // non-null, so the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom
        // never dereference null.
        eventId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ival1" field.</summary>
    public const int Ival1FieldNumber = 2;
    /// <summary>
    /// Long fields accept any value, including negatives. A negative int64 costs ten bytes on the
    /// wire, because it is encoded as a plain varint of its two's-complement form.
    /// </summary>
    private long ival1_;
    public long Ival1 {
      get { return ival1_; }
      set {
        ival1_ = value;
      }
    }

    /// <summary>Field number for the "ival2" field.</summary>
    public const int Ival2FieldNumber = 3;
    private long ival2_;
    public long Ival2 {
      get { return ival2_; }
      set {
        ival2_ = value;
      }
    }

    /// <summary>Field number for the "ival3" field.</summary>
    public const int Ival3FieldNumber = 4;
    private long ival3_;
    public long Ival3 {
      get { return ival3_; }
      set {
        ival3_ = value;
      }
    }

    /// <summary>Field number for the "sval" field.</summary>
    public const int SvalFieldNumber = 5;
    private string sval_ = "";
    public string Sval {
      get { return sval_; }
      set {
        sval_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "event_date" field.</summary>
    public const int EventDateFieldNumber = 6;
    /// <summary>
    /// Stored as a raw long; nothing here fixes its unit or epoch.
    /// </summary>
    private long eventDate_;
    public long EventDate {
      get { return eventDate_; }
      set {
        eventDate_ = value;
      }
    }

    /// <summary>Field number for the "extra_data" field.</summary>
    public const int ExtraDataFieldNumber = 7;
    private string extraData_ = "";
    public string ExtraData {
      get { return extraData_; }
      set {
        extraData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      // The as-cast gives null for any other type, so comparing with a non-EventInfo object falls
      // into the null check and returns false.
      return Equals(other as EventInfo);
    }

    /// <summary>
    /// Compares every field by value, with strings compared by ordinal ==. Fast paths return false
    /// for null and true for the same reference. Two separately parsed messages with the same
    /// content are therefore equal.
    /// </summary>
    public bool Equals(EventInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EventId != other.EventId) return false;
      if (Ival1 != other.Ival1) return false;
      if (Ival2 != other.Ival2) return false;
      if (Ival3 != other.Ival3) return false;
      if (Sval != other.Sval) return false;
      if (EventDate != other.EventDate) return false;
      if (ExtraData != other.ExtraData) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so an all-default message
      // hashes to 1. Equal messages have the same non-default values and so get the same hash.
      int hash = 1;
      if (EventId.Length != 0) hash ^= EventId.GetHashCode();
      if (Ival1 != 0L) hash ^= Ival1.GetHashCode();
      if (Ival2 != 0L) hash ^= Ival2.GetHashCode();
      if (Ival3 != 0L) hash ^= Ival3.GetHashCode();
      if (Sval.Length != 0) hash ^= Sval.GetHashCode();
      if (EventDate != 0L) hash ^= EventDate.GetHashCode();
      if (ExtraData.Length != 0) hash ^= ExtraData.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message as JSON text through the library formatter for logs and debugging;
      // this is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag byte followed by its value. A tag is (field number
    /// &lt;&lt; 3) | wire type: 10 is field 1 with wire type 2 (length-delimited), and 16 is field
    /// 2 with wire type 0 (varint).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (EventId.Length != 0) {
        output.WriteRawTag(10);
        // The string is written with a length prefix, so EventId "abc" produces the bytes 10, 3,
        // then the three UTF-8 bytes.
        output.WriteString(EventId);
      }
      if (Ival1 != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Ival1);
      }
      if (Ival2 != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Ival2);
      }
      if (Ival3 != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Ival3);
      }
      if (Sval.Length != 0) {
        // 42 is (5 << 3) | 2, marking Sval as a length-delimited string.
        output.WriteRawTag(42);
        output.WriteString(Sval);
      }
      if (EventDate != 0L) {
        // 48 is (6 << 3) | 0, a varint.
        output.WriteRawTag(48);
        output.WriteInt64(EventDate);
      }
      if (ExtraData.Length != 0) {
        // 58 is (7 << 3) | 2, the last field of this message.
        output.WriteRawTag(58);
        output.WriteString(ExtraData);
      }
    }

    /// <summary>
    /// Follows WriteTo's conditions exactly. Each field adds one tag byte, because field numbers up
    /// to 15 fit in one byte, plus its encoded value. If a condition changes in one method and not
    /// the other, the computed size no longer matches the written bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (EventId.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so EventId "abc" adds 1
        // + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EventId);
      }
      if (Ival1 != 0L) {
        // Ival1 = 300 encodes as the two-byte varint AC 02 and adds 1 + 2 = 3; a negative value
        // adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Ival1);
      }
      if (Ival2 != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Ival2);
      }
      if (Ival3 != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Ival3);
      }
      if (Sval.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sval);
      }
      if (EventDate != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EventDate);
      }
      if (ExtraData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExtraData);
      }
      return size;
    }

    /// <summary>
    /// Overwrites only the fields that are non-default in other, so a merge can never clear a field
    /// back to "" or 0; a null other does nothing. For example, with this.Ival1 = 5, other.Ival1 =
    /// 0 leaves 5, while other.Ival1 = 7 sets 7.
    /// </summary>
    public void MergeFrom(EventInfo other) {
      if (other == null) {
        return;
      }
      if (other.EventId.Length != 0) {
        // Goes through the setter. other's string is already non-null by the setter rule, so
        // CheckNotNull cannot throw here.
        EventId = other.EventId;
      }
      if (other.Ival1 != 0L) {
        Ival1 = other.Ival1;
      }
      if (other.Ival2 != 0L) {
        Ival2 = other.Ival2;
      }
      if (other.Ival3 != 0L) {
        Ival3 = other.Ival3;
      }
      if (other.Sval.Length != 0) {
        Sval = other.Sval;
      }
      if (other.EventDate != 0L) {
        EventDate = other.EventDate;
      }
      if (other.ExtraData.Length != 0) {
        ExtraData = other.ExtraData;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at end of input. A field that appears twice keeps its last
    /// value. Fields absent from the stream keep their current values, so parsing into a populated
    /// instance overwrites only what the stream carries.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
      default:
        // SkipLastField consumes the payload of an unrecognized tag by its wire type, which keeps
        // the loop aligned on the next tag. Unknown data is dropped, not stored. A known field
        // number sent with another wire type is also skipped, e.g. tag 18 for field 2.
        input.SkipLastField();
        break;
      case 10: {
        // ReadString decodes a length-prefixed UTF-8 string; an empty string on the wire is
        // accepted and stored as "".
        EventId = input.ReadString();
        break;
      }
      case 16: {
        Ival1 = input.ReadInt64();
        break;
      }
      case 24: {
        Ival2 = input.ReadInt64();
        break;
      }
      case 32: {
        Ival3 = input.ReadInt64();
        break;
      }
      case 42: {
        Sval = input.ReadString();
        break;
      }
      case 48: {
        EventDate = input.ReadInt64();
        break;
      }
      case 58: {
        ExtraData = input.ReadString();
        break;
      }
      }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ShopEnum : pb::IMessage<ShopEnum> {
    /// <summary>
    /// Shared parser for the field-less message; parsing always yields an empty instance.
    /// </summary>
    private static readonly pb::MessageParser<ShopEnum> _parser = new pb::MessageParser<ShopEnum>(() => new ShopEnum());
    public static pb::MessageParser<ShopEnum> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 15 of the shared descriptor's MessageTypes list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[15]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ShopEnum() {
    }

    /// <summary>
    /// There are no fields, so a copy is just a new empty instance.
    /// </summary>
    public ShopEnum(ShopEnum other) : this() {
    }

    public ShopEnum Clone() {
      return new ShopEnum(this);
    }

    #region Nested types
    /// <summary>
    /// Nests the enums under ShopEnum.Types, so callers name them as ShopEnum.Types.eItemType and
    /// ShopEnum.Types.ePayType; the message itself carries no data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum eItemType {
        /// <summary>
        /// OriginalName keeps the schema-side value name for reflection and JSON output, while the
        /// C# member drops the prefix. On the wire only the integer travels, so Gold is sent as 2.
        /// </summary>
        [pbr::OriginalName("eItemType_NONE")] None = 0,
        [pbr::OriginalName("eItemType_ONCASH")] Oncash = 1,
        [pbr::OriginalName("eItemType_GOLD")] Gold = 2,
      }

      public enum ePayType {
        /// <summary>
        /// Zero is the proto3 default for an enum, so None is what an unset value reads as.
        /// </summary>
        [pbr::OriginalName("ePayType_NONE")] None = 0,
        [pbr::OriginalName("ePayType_VND_CARD")] VndCard = 1,
        [pbr::OriginalName("ePayType_ONCASH")] Oncash = 2,
        [pbr::OriginalName("ePayType_DOLLAR_CARD")] DollarCard = 3,
        [pbr::OriginalName("ePayType_SMS")] Sms = 4,
      }

    }
    #endregion

    public override bool Equals(object other) {
      return Equals(other as ShopEnum);
    }

    /// <summary>
    /// With no fields, any two non-null instances are equal.
    /// </summary>
    public bool Equals(ShopEnum other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    public override int GetHashCode() {
      // Every instance hashes to the constant 1, which agrees with Equals.
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so a serialized ShopEnum is zero bytes; CalculateSize returns 0 to match.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(ShopEnum other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag is unknown to this message, so the loop skips all input and the instance stays
    /// unchanged.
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
  ///ShopItemInfo
  ///         </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ShopItemInfo : pb::IMessage<ShopItemInfo> {
    /// <summary>
    /// Shared parser that creates an empty ShopItemInfo for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ShopItemInfo> _parser = new pb::MessageParser<ShopItemInfo>(() => new ShopItemInfo());
    public static pb::MessageParser<ShopItemInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 16 of the shared descriptor's MessageTypes list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[16]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ShopItemInfo() {
    }

    /// <summary>
    /// Copies the four backing fields directly; the strings are immutable, so the clone is
    /// independent.
    /// </summary>
    public ShopItemInfo(ShopItemInfo other) : this() {
      productId_ = other.productId_;
      itemType_ = other.itemType_;
      count_ = other.count_;
      extraData_ = other.extraData_;
    }

    public ShopItemInfo Clone() {
      return new ShopItemInfo(this);
    }

    /// <summary>Field number for the "product_id" field.</summary>
    public const int ProductIdFieldNumber = 1;
    private string productId_ = "";
    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "item_type" field.</summary>
    public const int ItemTypeFieldNumber = 2;
    /// <summary>
    /// ItemType is a plain int and is not typed as ShopEnum.Types.eItemType. Nothing here checks it
    /// against that enum, so any int, including a negative one, is kept and sent.
    /// </summary>
    private int itemType_;
    public int ItemType {
      get { return itemType_; }
      set {
        itemType_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    /// <summary>
    /// Count is a signed long; zero is the default and is not written.
    /// </summary>
    private long count_;
    public long Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "extra_data" field.</summary>
    public const int ExtraDataFieldNumber = 4;
    private string extraData_ = "";
    public string ExtraData {
      get { return extraData_; }
      set {
        extraData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ShopItemInfo);
    }

    /// <summary>
    /// Field-by-field value comparison after the null and same-reference fast paths.
    /// </summary>
    public bool Equals(ShopItemInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProductId != other.ProductId) return false;
      if (ItemType != other.ItemType) return false;
      if (Count != other.Count) return false;
      if (ExtraData != other.ExtraData) return false;
      return true;
    }

    public override int GetHashCode() {
      // XOR of non-default field hashes, seeded with 1.
      int hash = 1;
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      if (ItemType != 0) hash ^= ItemType.GetHashCode();
      if (Count != 0L) hash ^= Count.GetHashCode();
      if (ExtraData.Length != 0) hash ^= ExtraData.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags are 10 (field 1, string), 16 (field 2, varint), 24 (field 3, varint) and 34 (field 4,
    /// string).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ProductId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProductId);
      }
      if (ItemType != 0) {
        output.WriteRawTag(16);
        // WriteInt32 sign-extends a negative value to ten bytes, so ItemType = -1 takes 1 + 10
        // bytes; ComputeInt32Size in CalculateSize counts the same.
        output.WriteInt32(ItemType);
      }
      if (Count != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Count);
      }
      if (ExtraData.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ExtraData);
      }
    }

    /// <summary>
    /// Matches WriteTo field for field. For example, ProductId "x" and Count 1 give (1 + 1 + 1) +
    /// (1 + 1) = 5 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ProductId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (ItemType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
      }
      if (Count != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Count);
      }
      if (ExtraData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExtraData);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default fields from other, so Count 0 or an empty ExtraData in other never
    /// clears this instance's value.
    /// </summary>
    public void MergeFrom(ShopItemInfo other) {
      if (other == null) {
        return;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      if (other.ItemType != 0) {
        ItemType = other.ItemType;
      }
      if (other.Count != 0L) {
        Count = other.Count;
      }
      if (other.ExtraData.Length != 0) {
        ExtraData = other.ExtraData;
      }
    }

    /// <summary>
    /// Same read loop as the other messages: known tags go to setters, and everything else is
    /// skipped until ReadTag returns 0.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
      default:
        input.SkipLastField();
        break;
      case 10: {
        ProductId = input.ReadString();
        break;
      }
      case 16: {
        // ReadInt32 reads a varint and keeps its low 32 bits, so the ten-byte form of -1 reads
        // back as -1.
        ItemType = input.ReadInt32();
        break;
      }
      case 24: {
        Count = input.ReadInt64();
        break;
      }
      case 34: {
        ExtraData = input.ReadString();
        break;
      }
      }
      }
    }

  }

  /// <summary>
  ///ShopProductInfo
  ///         </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ShopProductInfo : pb::IMessage<ShopProductInfo> {
    /// <summary>
    /// Shared parser that creates an empty ShopProductInfo for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ShopProductInfo> _parser = new pb::MessageParser<ShopProductInfo>(() => new ShopProductInfo());
    public static pb::MessageParser<ShopProductInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 17 of the shared descriptor's MessageTypes list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[17]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ShopProductInfo() {
    }

    /// <summary>
    /// Direct copy of all seven backing fields.
    /// </summary>
    public ShopProductInfo(ShopProductInfo other) : this() {
      productId_ = other.productId_;
      productName_ = other.productName_;
      payType_ = other.payType_;
      payPrice_ = other.payPrice_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      extraData_ = other.extraData_;
    }

    public ShopProductInfo Clone() {
      return new ShopProductInfo(this);
    }

    /// <summary>Field number for the "product_id" field.</summary>
    public const int ProductIdFieldNumber = 1;
    private string productId_ = "";
    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "product_name" field.</summary>
    public const int ProductNameFieldNumber = 2;
    private string productName_ = "";
    public string ProductName {
      get { return productName_; }
      set {
        productName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pay_type" field.</summary>
    public const int PayTypeFieldNumber = 3;
    /// <summary>
    /// PayType is a plain int and is not typed as ShopEnum.Types.ePayType; no range check is made
    /// here.
    /// </summary>
    private int payType_;
    public int PayType {
      get { return payType_; }
      set {
        payType_ = value;
      }
    }

    /// <summary>Field number for the "pay_price" field.</summary>
    public const int PayPriceFieldNumber = 4;
    /// <summary>
    /// PayPrice is a raw long; nothing here fixes its currency or scale.
    /// </summary>
    private long payPrice_;
    public long PayPrice {
      get { return payPrice_; }
      set {
        payPrice_ = value;
      }
    }

    /// <summary>Field number for the "start_time" field.</summary>
    public const int StartTimeFieldNumber = 5;
    /// <summary>
    /// StartTime and EndTime are independent longs. Nothing here sets their unit or checks that
    /// StartTime is not after EndTime.
    /// </summary>
    private long startTime_;
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "end_time" field.</summary>
    public const int EndTimeFieldNumber = 6;
    private long endTime_;
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "extra_data" field.</summary>
    public const int ExtraDataFieldNumber = 7;
    private string extraData_ = "";
    public string ExtraData {
      get { return extraData_; }
      set {
        extraData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ShopProductInfo);
    }

    /// <summary>
    /// Value comparison of all seven fields after the null and same-reference fast paths.
    /// </summary>
    public bool Equals(ShopProductInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProductId != other.ProductId) return false;
      if (ProductName != other.ProductName) return false;
      if (PayType != other.PayType) return false;
      if (PayPrice != other.PayPrice) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      if (ExtraData != other.ExtraData) return false;
      return true;
    }

    public override int GetHashCode() {
      // Seeded with 1 and XORed with each non-default field's hash, so it agrees with Equals.
      int hash = 1;
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      if (ProductName.Length != 0) hash ^= ProductName.GetHashCode();
      if (PayType != 0) hash ^= PayType.GetHashCode();
      if (PayPrice != 0L) hash ^= PayPrice.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (ExtraData.Length != 0) hash ^= ExtraData.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Strings use tags 10 and 18 (fields 1 and 2, wire type 2). The varint fields 3 to 6 use tags
    /// 24, 32, 40 and 48. ExtraData uses 58 (field 7, wire type 2).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ProductId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProductId);
      }
      if (ProductName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ProductName);
      }
      if (PayType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PayType);
      }
      if (PayPrice != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(PayPrice);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(EndTime);
      }
      if (ExtraData.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ExtraData);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo. For example, ProductId "p1", PayType 2 and PayPrice 1000
    /// give (1 + 1 + 2) + (1 + 1) + (1 + 2) = 9 bytes, since 1000 needs a two-byte varint.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ProductId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (ProductName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductName);
      }
      if (PayType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PayType);
      }
      if (PayPrice != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PayPrice);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (ExtraData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExtraData);
      }
      return size;
    }

    /// <summary>
    /// A zero StartTime or EndTime in other is treated as unset and leaves this instance's time
    /// unchanged.
    /// </summary>
    public void MergeFrom(ShopProductInfo other) {
      if (other == null) {
        return;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      if (other.ProductName.Length != 0) {
        ProductName = other.ProductName;
      }
      if (other.PayType != 0) {
        PayType = other.PayType;
      }
      if (other.PayPrice != 0L) {
        PayPrice = other.PayPrice;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.ExtraData.Length != 0) {
        ExtraData = other.ExtraData;
      }
    }

    /// <summary>
    /// Reads tags until end of input, sends each known tag to its setter and skips the rest.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
      default:
        input.SkipLastField();
        break;
      case 10: {
        // A repeated field 1 in the stream replaces the earlier ProductId rather than appending to
        // it.
        ProductId = input.ReadString();
        break;
      }
      case 18: {
        ProductName = input.ReadString();
        break;
      }
      case 24: {
        PayType = input.ReadInt32();
        break;
      }
      case 32: {
        PayPrice = input.ReadInt64();
        break;
      }
      case 40: {
        StartTime = input.ReadInt64();
        break;
      }
      case 48: {
        EndTime = input.ReadInt64();
        break;
      }
      case 58: {
        ExtraData = input.ReadString();
        break;
      }
      }
      }
    }

  }

  /// <summary>
  ///페이스북 초대 기반 보상 획득 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FacebookFriendInvitationRewardInfo : pb::IMessage<FacebookFriendInvitationRewardInfo> {
    /// <summary>
    /// Shared parser that creates an empty invitation reward message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<FacebookFriendInvitationRewardInfo> _parser = new pb::MessageParser<FacebookFriendInvitationRewardInfo>(() => new FacebookFriendInvitationRewardInfo());
    public static pb::MessageParser<FacebookFriendInvitationRewardInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 18 of the shared descriptor's MessageTypes list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[18]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FacebookFriendInvitationRewardInfo() {
    }

    /// <summary>
    /// Direct copy of the count, reward and completion flag.
    /// </summary>
    public FacebookFriendInvitationRewardInfo(FacebookFriendInvitationRewardInfo other) : this() {
      invitationCount_ = other.invitationCount_;
      goldReward_ = other.goldReward_;
      isRewardComplete_ = other.isRewardComplete_;
    }

    public FacebookFriendInvitationRewardInfo Clone() {
      return new FacebookFriendInvitationRewardInfo(this);
    }

    /// <summary>Field number for the "invitation_count" field.</summary>
    public const int InvitationCountFieldNumber = 1;
    /// <summary>
    /// InvitationCount is a plain int; zero is not written and reads back as zero.
    /// </summary>
    private int invitationCount_;
    public int InvitationCount {
      get { return invitationCount_; }
      set {
        invitationCount_ = value;
      }
    }

    /// <summary>Field number for the "gold_reward" field.</summary>
    public const int GoldRewardFieldNumber = 2;
    private long goldReward_;
    public long GoldReward {
      get { return goldReward_; }
      set {
        goldReward_ = value;
      }
    }

    /// <summary>Field number for the "is_reward_complete" field.</summary>
    public const int IsRewardCompleteFieldNumber = 3;
    /// <summary>
    /// The flag defaults to false, and false is never written, so an explicit false cannot be told
    /// apart from a missing field.
    /// </summary>
    private bool isRewardComplete_;
    public bool IsRewardComplete {
      get { return isRewardComplete_; }
      set {
        isRewardComplete_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as FacebookFriendInvitationRewardInfo);
    }

    /// <summary>
    /// Compares the three fields by value after the null and same-reference fast paths.
    /// </summary>
    public bool Equals(FacebookFriendInvitationRewardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (InvitationCount != other.InvitationCount) return false;
      if (GoldReward != other.GoldReward) return false;
      if (IsRewardComplete != other.IsRewardComplete) return false;
      return true;
    }

    /// <summary>
    /// Boolean.GetHashCode gives 1 for true, so a message whose only non-default field is
    /// IsRewardComplete = true hashes to 1 ^ 1 = 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (InvitationCount != 0) hash ^= InvitationCount.GetHashCode();
      if (GoldReward != 0L) hash ^= GoldReward.GetHashCode();
      if (IsRewardComplete != false) hash ^= IsRewardComplete.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// All three fields are varints: tag 8 is (1 &lt;&lt; 3) | 0, 16 is field 2 and 24 is field 3.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (InvitationCount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(InvitationCount);
      }
      if (GoldReward != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(GoldReward);
      }
      if (IsRewardComplete != false) {
        output.WriteRawTag(24);
        // true is written as the single byte 1 after tag 24.
        output.WriteBool(IsRewardComplete);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (InvitationCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InvitationCount);
      }
      if (GoldReward != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GoldReward);
      }
      if (IsRewardComplete != false) {
        // A bool takes one tag byte plus one value byte, so the size is the constant 2 and no
        // Compute method is called.
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A true flag in other sets true here, but a false in other never resets a true that is
    /// already set.
    /// </summary>
    public void MergeFrom(FacebookFriendInvitationRewardInfo other) {
      if (other == null) {
        return;
      }
      if (other.InvitationCount != 0) {
        InvitationCount = other.InvitationCount;
      }
      if (other.GoldReward != 0L) {
        GoldReward = other.GoldReward;
      }
      if (other.IsRewardComplete != false) {
        IsRewardComplete = other.IsRewardComplete;
      }
    }

    /// <summary>
    /// Same tag loop as the other messages, with three known tags.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
      default:
        input.SkipLastField();
        break;
      case 8: {
        InvitationCount = input.ReadInt32();
        break;
      }
      case 16: {
        GoldReward = input.ReadInt64();
        break;
      }
      case 24: {
        // ReadBool treats any non-zero varint as true, so a value of 2 on the wire also reads as
        // true.
        IsRewardComplete = input.ReadBool();
        break;
      }
      }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
