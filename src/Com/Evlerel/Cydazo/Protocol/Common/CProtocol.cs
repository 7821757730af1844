/*
 * Defines seven protobuf message classes carrying lists of product or item entries, int counters,
 * bool flags, int64 amounts and one nested currency message. Each class pairs its fields with a
 * static Parser, a Descriptor taken by position from CydazoUnifiedProtoReflection, a deep-copying
 * Clone, and value-based Equals and GetHashCode. They also share a serialization trio:
 * CalculateSize predicts the byte count that WriteTo emits, and MergeFrom reads tags back from a
 * stream. Scalars at their default value of 0 or false are never written, hashed or merged, so a
 * round trip cannot tell "unset" from zero. Repeated fields are appended on merge, not replaced.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  /// <summary>
  /// Carries a repeated ShopProductInfo list at field 1 and an int ShopType at field 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ProductListInfoReply : pb::IMessage<ProductListInfoReply>
  {
    public const int ProductListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so each list element is written as
    /// its own length-delimited record, and MergeFrom must read the same tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo> _repeated_productList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo.Parser);
    /// <summary>
    /// Readonly, so callers can only edit the list in place through ProductList; only the copy
    /// constructor replaces it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo> productList_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo>();

    public const int ShopTypeFieldNumber = 2;
    private int shopType_;

    /// <summary>
    /// The factory gives each parse a fresh empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ProductListInfoReply> _parser = new pb::MessageParser<ProductListInfoReply>(() => new ProductListInfoReply());
    public static pb::MessageParser<ProductListInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position: index 1 ties this class to that slot in the unified descriptor, so
      // the two must stay aligned.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoUnifiedProtoReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ProductListInfoReply() {
    }

    /// <summary>
    /// RepeatedField.Clone copies the message elements too, so editing a product in the clone
    /// leaves the original untouched.
    /// </summary>
    public ProductListInfoReply(ProductListInfoReply other) : this() {
      productList_ = other.productList_.Clone();
      shopType_ = other.shopType_;
    }

    public ProductListInfoReply Clone() {
      return new ProductListInfoReply(this);
    }

    /// <summary>
    /// There is no setter; to replace the contents, call Clear and Add on the returned list.
    /// </summary>
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo> ProductList {
      get { return productList_; }
    }

    /// <summary>
    /// 샵 타입
    /// </summary>
    public int ShopType {
      get { return shopType_; }
      set {
        shopType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ProductListInfoReply);
    }

    /// <summary>
    /// The null and self reference checks short-circuit before any field is compared.
    /// </summary>
    public bool Equals(ProductListInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares elements pairwise in order, so the same products in a
      // different order are unequal.
      if(!productList_.Equals(other.productList_)) return false;
      if (ShopType != other.ShopType) return false;
      return true;
    }

    /// <summary>
    /// Default-valued scalars are left out of the hash so it stays consistent with Equals. For
    /// example, ShopType 5 yields 1 ^ listHash ^ 5, while ShopType 0 leaves 1 ^ listHash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      hash ^= productList_.GetHashCode();
      if (ShopType != 0) hash ^= ShopType.GetHashCode();
      return hash;
    }

    /// <summary>
    /// JsonFormatter.ToDiagnosticString produces a JSON view for logs and debugging, not the wire
    /// format.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the list first, then ShopType. A zero ShopType is omitted entirely, and readers then
    /// see the default 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      productList_.WriteTo(output, _repeated_productList_codec);
      if (ShopType != 0) {
        // 16 is field 2 with varint wire type (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteInt32(ShopType);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo. For example, ShopType 300 needs a 2-byte varint plus
    /// the 1-byte tag and adds 3, while a negative int32 takes 10 varint bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      size += productList_.CalculateSize(_repeated_productList_codec);
      if (ShopType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopType);
      }
      return size;
    }

    /// <summary>
    /// Products are appended after the existing ones. ShopType is copied only when nonzero, so a
    /// merge can never reset it to 0.
    /// </summary>
    public void MergeFrom(ProductListInfoReply other) {
      if (other == null) {
        return;
      }
      productList_.Add(other.productList_);
      if (other.ShopType != 0) {
        ShopType = other.ShopType;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input. Unknown tags are skipped, so fields this
    /// class does not know are dropped without error, and a repeated ShopType tag leaves the last
    /// value read.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Appends rather than replaces, so a list spread across several tag-10 records is
            // joined into one.
            productList_.AddEntriesFrom(input, _repeated_productList_codec);
            break;
          }
          case 16: {
            ShopType = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    #endregion

  }

  /// <summary>
  /// Carries only a repeated ItemInfo list at field 1, using the same tag-10 layout as the product
  /// list above; its descriptor sits at index 2.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class InvenItemInfoReply : pb::IMessage<InvenItemInfoReply>
  {
    public const int ItemInfoFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ItemInfo> _repeated_itemInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.ItemInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ItemInfo> itemInfo_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ItemInfo>();

    private static readonly pb::MessageParser<InvenItemInfoReply> _parser = new pb::MessageParser<InvenItemInfoReply>(() => new InvenItemInfoReply());
    public static pb::MessageParser<InvenItemInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoUnifiedProtoReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public InvenItemInfoReply() {
    }

    public InvenItemInfoReply(InvenItemInfoReply other) : this() {
      // The item list is deep-copied, so the new instance shares no ItemInfo objects with other.
      itemInfo_ = other.itemInfo_.Clone();
    }

    public InvenItemInfoReply Clone() {
      return new InvenItemInfoReply(this);
    }

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ItemInfo> ItemInfo {
      get { return itemInfo_; }
    }

    public override bool Equals(object other) {
      return Equals(other as InvenItemInfoReply);
    }

    public bool Equals(InvenItemInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Element-wise and order-sensitive, as with the product list.
      if(!itemInfo_.Equals(other.itemInfo_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= itemInfo_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      itemInfo_.WriteTo(output, _repeated_itemInfo_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // An empty list contributes nothing, so an empty message serializes to zero bytes.
      size += itemInfo_.CalculateSize(_repeated_itemInfo_codec);
      return size;
    }

    public void MergeFrom(InvenItemInfoReply other) {
      if (other == null) {
        return;
      }
      // Appends all of other's items, so merging the same source twice duplicates them.
      itemInfo_.Add(other.itemInfo_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds to the list; other tags are skipped.
            itemInfo_.AddEntriesFrom(input, _repeated_itemInfo_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    #endregion

  }

  /// <summary>
  /// Carries two int32 counters at fields 1 and 2, both varint-encoded.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MailInfoReply : pb::IMessage<MailInfoReply>
  {
    public const int NewMailCountFieldNumber = 1;
    private int newMailCount_;

    public const int NewGiftboxCountFieldNumber = 2;
    private int newGiftboxCount_;

    private static readonly pb::MessageParser<MailInfoReply> _parser = new pb::MessageParser<MailInfoReply>(() => new MailInfoReply());
    public static pb::MessageParser<MailInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoUnifiedProtoReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MailInfoReply() {
    }

    public MailInfoReply(MailInfoReply other) : this() {
      newMailCount_ = other.newMailCount_;
      newGiftboxCount_ = other.newGiftboxCount_;
    }

    public MailInfoReply Clone() {
      return new MailInfoReply(this);
    }

    public int NewMailCount {
      get { return newMailCount_; }
      set {
        newMailCount_ = value;
      }
    }

    public int NewGiftboxCount {
      get { return newGiftboxCount_; }
      set {
        newGiftboxCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MailInfoReply);
    }

    public bool Equals(MailInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NewMailCount != other.NewMailCount) return false;
      if (NewGiftboxCount != other.NewGiftboxCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each nonzero counter is XORed in. For example, counts 3 and 3 cancel each other, giving
      // hash 1, the same as an empty message; Equals still tells them apart.
      if (NewMailCount != 0) hash ^= NewMailCount.GetHashCode();
      if (NewGiftboxCount != 0) hash ^= NewGiftboxCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type. A count of 0 is not written.
      if (NewMailCount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(NewMailCount);
      }
      if (NewGiftboxCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NewGiftboxCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Each present counter costs its 1-byte tag plus its varint length; a count under 128 fits
      // in one byte, for 2 in total.
      if (NewMailCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewMailCount);
      }
      if (NewGiftboxCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewGiftboxCount);
      }
      return size;
    }

    /// <summary>
    /// Each counter is taken from other only when nonzero, so merging {3, 0} into {1, 7} gives {3,
    /// 7}.
    /// </summary>
    public void MergeFrom(MailInfoReply other) {
      if (other == null) {
        return;
      }
      if (other.NewMailCount != 0) {
        NewMailCount = other.NewMailCount;
      }
      if (other.NewGiftboxCount != 0) {
        NewGiftboxCount = other.NewGiftboxCount;
      }
    }

    /// <summary>
    /// Tag 8 fills NewMailCount and tag 16 fills NewGiftboxCount; later occurrences overwrite
    /// earlier ones.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            NewMailCount = input.ReadInt32();
            break;
          }
          case 16: {
            NewGiftboxCount = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    #endregion

  }

  /// <summary>
  /// Carries a single bool flag at field 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GoldBuyIconInfoReply : pb::IMessage<GoldBuyIconInfoReply>
  {
    public const int ShowSmsGoldFieldNumber = 1;
    private bool showSmsGold_;

    private static readonly pb::MessageParser<GoldBuyIconInfoReply> _parser = new pb::MessageParser<GoldBuyIconInfoReply>(() => new GoldBuyIconInfoReply());
    public static pb::MessageParser<GoldBuyIconInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoUnifiedProtoReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GoldBuyIconInfoReply() {
    }

    public GoldBuyIconInfoReply(GoldBuyIconInfoReply other) : this() {
      showSmsGold_ = other.showSmsGold_;
    }

    public GoldBuyIconInfoReply Clone() {
      return new GoldBuyIconInfoReply(this);
    }

    public bool ShowSmsGold {
      get { return showSmsGold_; }
      set {
        showSmsGold_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GoldBuyIconInfoReply);
    }

    public bool Equals(GoldBuyIconInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShowSmsGold != other.ShowSmsGold) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ShowSmsGold != false) hash ^= ShowSmsGold.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A false flag is not written, so an all-default message serializes to zero bytes.
      if (ShowSmsGold != false) {
        output.WriteRawTag(8);
        output.WriteBool(ShowSmsGold);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ShowSmsGold != false) {
        // A true bool always encodes as the tag byte 8 plus one varint byte, hence the fixed 1 +
        // 1.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(GoldBuyIconInfoReply other) {
      if (other == null) {
        return;
      }
      // Only true is copied, so a merge can set the flag but never clear it.
      if (other.ShowSmsGold != false) {
        ShowSmsGold = other.ShowSmsGold;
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
            ShowSmsGold = input.ReadBool();
            break;
          }
        }
      }
    }

    #region Nested types
    #endregion

  }

  /// <summary>
  /// Wraps one optional nested UserCurrencyInfo message at field 1, where null means absent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class UserCurrencyInfoReply : pb::IMessage<UserCurrencyInfoReply>
  {
    public const int UserCurrencyInfoFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo userCurrencyInfo_;

    private static readonly pb::MessageParser<UserCurrencyInfoReply> _parser = new pb::MessageParser<UserCurrencyInfoReply>(() => new UserCurrencyInfoReply());
    public static pb::MessageParser<UserCurrencyInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoUnifiedProtoReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UserCurrencyInfoReply() {
    }

    public UserCurrencyInfoReply(UserCurrencyInfoReply other) : this() {
      // A null reference stays null; otherwise the nested message is cloned so the two instances
      // do not share it.
      UserCurrencyInfo = other.userCurrencyInfo_ != null ? other.UserCurrencyInfo.Clone() : null;
    }

    public UserCurrencyInfoReply Clone() {
      return new UserCurrencyInfoReply(this);
    }

    /// <summary>
    /// Setting null removes the field, and WriteTo then emits nothing for it.
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo UserCurrencyInfo {
      get { return userCurrencyInfo_; }
      set {
        userCurrencyInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UserCurrencyInfoReply);
    }

    public bool Equals(UserCurrencyInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles either side being null, then defers to the nested message's own
      // Equals.
      if (!object.Equals(UserCurrencyInfo, other.UserCurrencyInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (userCurrencyInfo_ != null) hash ^= UserCurrencyInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (userCurrencyInfo_ != null) {
        // Tag 10 marks a length-delimited field 1, and WriteMessage prefixes the nested bytes with
        // their length.
        output.WriteRawTag(10);
        output.WriteMessage(UserCurrencyInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (userCurrencyInfo_ != null) {
        // ComputeMessageSize already includes the length prefix, so the total is tag byte + prefix
        // + body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserCurrencyInfo);
      }
      return size;
    }

    public void MergeFrom(UserCurrencyInfoReply other) {
      if (other == null) {
        return;
      }
      // A present nested message is merged field by field into ours rather than replacing the
      // reference. An empty one is created first if ours is null.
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
          case 10: {
            // Same rule while parsing: a second tag-10 record merges into the message already read
            // instead of replacing it.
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
    #endregion

  }

  /// <summary>
  /// Carries two int64 amounts at fields 1 and 2, followed by a repeated ShopProductInfo list at
  /// field 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GoldBoxInfoReply : pb::IMessage<GoldBoxInfoReply>
  {
    public const int GoldFieldNumber = 1;
    private long gold_;

    public const int MaxGoldFieldNumber = 2;
    private long maxGold_;

    public const int ProductListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2). It differs from the tag 10 in
    /// ProductListInfoReply because the list sits at a different field number.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo> _repeated_productList_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo> productList_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo>();

    private static readonly pb::MessageParser<GoldBoxInfoReply> _parser = new pb::MessageParser<GoldBoxInfoReply>(() => new GoldBoxInfoReply());
    public static pb::MessageParser<GoldBoxInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoUnifiedProtoReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GoldBoxInfoReply() {
    }

    /// <summary>
    /// Amounts are copied by value and the product list is deep-cloned.
    /// </summary>
    public GoldBoxInfoReply(GoldBoxInfoReply other) : this() {
      gold_ = other.gold_;
      maxGold_ = other.maxGold_;
      productList_ = other.productList_.Clone();
    }

    public GoldBoxInfoReply Clone() {
      return new GoldBoxInfoReply(this);
    }

    public long Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    public long MaxGold {
      get { return maxGold_; }
      set {
        maxGold_ = value;
      }
    }

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo> ProductList {
      get { return productList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as GoldBoxInfoReply);
    }

    public bool Equals(GoldBoxInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Gold != other.Gold) return false;
      if (MaxGold != other.MaxGold) return false;
      if(!productList_.Equals(other.productList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Amounts at 0 are skipped so the hash matches a message where they were never set.
      if (Gold != 0L) hash ^= Gold.GetHashCode();
      if (MaxGold != 0L) hash ^= MaxGold.GetHashCode();
      hash ^= productList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Gold != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Gold);
      }
      if (MaxGold != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(MaxGold);
      }
      // The list is written last, after both amounts, following field order.
      productList_.WriteTo(output, _repeated_productList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // For example, Gold 1000 needs a 2-byte varint plus the tag, adding 3 bytes; a negative
      // amount takes 10 varint bytes.
      if (Gold != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Gold);
      }
      if (MaxGold != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxGold);
      }
      size += productList_.CalculateSize(_repeated_productList_codec);
      return size;
    }

    /// <summary>
    /// Nonzero amounts overwrite ours and products are appended, so a merge never clears Gold or
    /// MaxGold back to 0.
    /// </summary>
    public void MergeFrom(GoldBoxInfoReply other) {
      if (other == null) {
        return;
      }
      if (other.Gold != 0L) {
        Gold = other.Gold;
      }
      if (other.MaxGold != 0L) {
        MaxGold = other.MaxGold;
      }
      productList_.Add(other.productList_);
    }

    /// <summary>
    /// Tags 8 and 16 read int64 amounts and tag 26 appends products; any other tag is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Gold = input.ReadInt64();
            break;
          }
          case 16: {
            MaxGold = input.ReadInt64();
            break;
          }
          case 26: {
            productList_.AddEntriesFrom(input, _repeated_productList_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    #endregion

  }

  /// <summary>
  /// Carries a single bool at field 1, laid out exactly like GoldBuyIconInfoReply.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class BonusBaseLevelInfo : pb::IMessage<BonusBaseLevelInfo>
  {
    public const int HasBonusBaseLevelFieldNumber = 1;
    private bool hasBonusBaseLevel_;

    private static readonly pb::MessageParser<BonusBaseLevelInfo> _parser = new pb::MessageParser<BonusBaseLevelInfo>(() => new BonusBaseLevelInfo());
    public static pb::MessageParser<BonusBaseLevelInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 is the last of the unified descriptor slots this file binds.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoUnifiedProtoReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BonusBaseLevelInfo() {
    }

    public BonusBaseLevelInfo(BonusBaseLevelInfo other) : this() {
      hasBonusBaseLevel_ = other.hasBonusBaseLevel_;
    }

    public BonusBaseLevelInfo Clone() {
      return new BonusBaseLevelInfo(this);
    }

    public bool HasBonusBaseLevel {
      get { return hasBonusBaseLevel_; }
      set {
        hasBonusBaseLevel_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BonusBaseLevelInfo);
    }

    public bool Equals(BonusBaseLevelInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HasBonusBaseLevel != other.HasBonusBaseLevel) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (HasBonusBaseLevel != false) hash ^= HasBonusBaseLevel.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (HasBonusBaseLevel != false) {
        output.WriteRawTag(8);
        output.WriteBool(HasBonusBaseLevel);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (HasBonusBaseLevel != false) {
        // Same fixed two-byte cost as any true bool at a single-byte tag.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(BonusBaseLevelInfo other) {
      if (other == null) {
        return;
      }
      // As with the other bool merge here, true can be copied in but false never overwrites.
      if (other.HasBonusBaseLevel != false) {
        HasBonusBaseLevel = other.HasBonusBaseLevel;
      }
    }

    /// <summary>
    /// Reads field 1 from tag 8; any other tag is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HasBonusBaseLevel = input.ReadBool();
            break;
          }
        }
      }
    }

    #region Nested types
    #endregion

  }

  #endregion

}
