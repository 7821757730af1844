/*
 * Declares five protobuf message classes for a betting mini-game protocol: bet requests and
 * replies, a consume request and reply, and a current-bet query. Each class works the same way:
 * callers set properties, CalculateSize predicts the byte count, WriteTo emits the fields, and
 * MergeFrom(CodedInputStream) reads tags back into fields, usually reached through the static
 * Parser. A field holding its default (zero, empty string, false, or the enum's default member) is
 * skipped when writing, sizing, hashing and merging, so a default value and an absent field look
 * the same on the wire. Each Descriptor property indexes a shared reflection descriptor by
 * position.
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
  /// Bet request carrying an amount, a BettingType choice, three identifier strings, a prior
  /// balance and a MiniGameType. All seven field numbers are below 16, so every tag fits in one
  /// byte.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MyBettingToService : pb::IMessage<MyBettingToService> {
    /// <summary>
    /// The parser builds each message by calling the parameterless constructor and then merging
    /// input into it, so every parsed instance starts from the field defaults below.
    /// </summary>
    private static readonly pb::MessageParser<MyBettingToService> _parser = new pb::MessageParser<MyBettingToService>(() => new MyBettingToService());
    public static pb::MessageParser<MyBettingToService> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 21 selects this message's entry in the shared file descriptor's MessageTypes list,
      // and the reflection-based JSON output of ToString depends on that entry.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MyBettingToService() {
    }

    /// <summary>
    /// Copies backing fields directly and skips the setters' null checks, which is fine because the
    /// source's strings already passed them. Strings are immutable, so sharing them between copies
    /// is harmless.
    /// </summary>
    public MyBettingToService(MyBettingToService other) : this() {
      betMoney_ = other.betMoney_;
      choose_ = other.choose_;
      cydazoId_ = other.cydazoId_;
      username_ = other.username_;
      beforeMoney_ = other.beforeMoney_;
      userId_ = other.userId_;
      serviceId_ = other.serviceId_;
    }

    /// <summary>
    /// Every field is a value type or an immutable string, so the clone is fully independent of the
    /// original.
    /// </summary>
    public MyBettingToService Clone() {
      return new MyBettingToService(this);
    }

    /// <summary>Field number for the "betMoney" field.</summary>
    public const int BetMoneyFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written. A negative amount is still written, and as an
    /// int64 varint it takes 10 bytes.
    /// </summary>
    private long betMoney_;
    public long BetMoney {
      get { return betMoney_; }
      set {
        betMoney_ = value;
      }
    }

    /// <summary>Field number for the "choose" field.</summary>
    public const int ChooseFieldNumber = 2;
    /// <summary>
    /// BettingNone is the default, so a bet with no choice set sends no field 2 at all.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.BettingType choose_ = global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone;
    public global::Com.Evlerel.Cydazo.Protocol.Common.BettingType Choose {
      get { return choose_; }
      set {
        choose_ = value;
      }
    }

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 3;
    /// <summary>
    /// Strings start as "" rather than null, so the Length checks in hashing, writing and merging
    /// can never dereference null.
    /// </summary>
    private string cydazoId_ = "";
    public string CydazoId {
      get { return cydazoId_; }
      set {
        // CheckNotNull throws on null. An empty string is accepted and then counts as unset, so it
        // is neither written nor merged.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 4;
    private string username_ = "";
    public string Username {
      get { return username_; }
      set {
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "beforeMoney" field.</summary>
    public const int BeforeMoneyFieldNumber = 5;
    private long beforeMoney_;
    public long BeforeMoney {
      get { return beforeMoney_; }
      set {
        beforeMoney_ = value;
      }
    }

    /// <summary>Field number for the "userId" field.</summary>
    public const int UserIdFieldNumber = 6;
    private string userId_ = "";
    public string UserId {
      get { return userId_; }
      set {
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 7;
    /// <summary>
    /// Cydazo is the default member, so a message aimed at Cydazo carries no field 7.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      // The as cast turns null or any other type into null, and the typed overload then returns
      // false.
      return Equals(other as MyBettingToService);
    }

    /// <summary>
    /// The fields are compared one by one with no shortcut through the hash. The string != operator
    /// compares by value, so two separately parsed instances with the same text are equal.
    /// </summary>
    public bool Equals(MyBettingToService other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BetMoney != other.BetMoney) return false;
      if (Choose != other.Choose) return false;
      if (CydazoId != other.CydazoId) return false;
      if (Username != other.Username) return false;
      if (BeforeMoney != other.BeforeMoney) return false;
      if (UserId != other.UserId) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    /// <summary>
    /// The hash starts at 1 and XORs in the hash of each non-default field, so instances that are
    /// equal under Equals always get equal hashes. For example, only BetMoney = 5 gives 1 ^ 5 = 4,
    /// because a small positive long hashes to its own value.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (BetMoney != 0L) hash ^= BetMoney.GetHashCode();
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) hash ^= Choose.GetHashCode();
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (Username.Length != 0) hash ^= Username.GetHashCode();
      if (BeforeMoney != 0L) hash ^= BeforeMoney.GetHashCode();
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Produces JSON text through the descriptor, which is useful for logging. Because default
      // fields are omitted, an all-default message renders as {}.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field-number order. Each raw tag is (field number &lt;&lt;
    /// 3) | wire type: 8 is field 1 as a varint, and 26 is field 3 length-delimited (3 &lt;&lt; 3 |
    /// 2).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (BetMoney != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BetMoney);
      }
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) {
        // The enum is written as its underlying int. A value not defined in BettingType is still
        // written as its number.
        output.WriteRawTag(16);
        output.WriteEnum((int) Choose);
      }
      if (CydazoId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(CydazoId);
      }
      if (Username.Length != 0) {
        // 34 = 4 << 3 | 2, a length-delimited field 4.
        output.WriteRawTag(34);
        output.WriteString(Username);
      }
      if (BeforeMoney != 0L) {
        // 40 = 5 << 3 | 0, a varint field 5. BeforeMoney follows the same zero-skip rule as
        // BetMoney, so a balance of exactly 0 is not sent.
        output.WriteRawTag(40);
        output.WriteInt64(BeforeMoney);
      }
      if (UserId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(UserId);
      }
      // Cydazo is the default, so a ServiceId of Cydazo is never sent and an absent field parses
      // back as Cydazo.
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) {
        output.WriteRawTag(56);
        output.WriteEnum((int) ServiceId);
      }
    }

    /// <summary>
    /// This must apply the same conditions as WriteTo, field for field. A field added to or removed
    /// from one without the other makes the predicted size disagree with the bytes actually
    /// written.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (BetMoney != 0L) {
        // One byte for the tag plus the varint length. BetMoney 100 costs 1 + 1 = 2 bytes,
        // BetMoney 300 costs 1 + 2 = 3, and any negative value costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMoney);
      }
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Choose);
      }
      if (CydazoId.Length != 0) {
        // The string size includes its length prefix and counts UTF-8 bytes, not characters. A
        // 3-character ASCII CydazoId costs 1 tag byte, 1 length byte and 3 data bytes, 5 in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (Username.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      if (BeforeMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BeforeMoney);
      }
      if (UserId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    /// <summary>
    /// Only non-default fields from other overwrite this instance. Merging therefore cannot reset a
    /// field to zero, empty or the enum default, and a null other changes nothing.
    /// </summary>
    public void MergeFrom(MyBettingToService other) {
      if (other == null) {
        return;
      }
      if (other.BetMoney != 0L) {
        BetMoney = other.BetMoney;
      }
      if (other.Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) {
        Choose = other.Choose;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.Username.Length != 0) {
        Username = other.Username;
      }
      if (other.BeforeMoney != 0L) {
        BeforeMoney = other.BeforeMoney;
      }
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) {
        ServiceId = other.ServiceId;
      }
    }

    /// <summary>
    /// The loop reads tags until ReadTag returns 0 at end of input. Unknown tags are skipped with
    /// SkipLastField, so input carrying extra fields still parses. If a field appears twice, the
    /// last value wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A zero read here is stored as well, unlike in MergeFrom(other), because the wire did
            // name the field.
            BetMoney = input.ReadInt64();
            break;
          }
          case 16: {
            // The backing field is assigned directly with a cast. A number outside the declared
            // BettingType members is kept as-is rather than rejected.
            choose_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingType) input.ReadEnum();
            break;
          }
          case 26: {
            // This goes through the setter, so it gets the not-null check.
            CydazoId = input.ReadString();
            break;
          }
          case 34: {
            Username = input.ReadString();
            break;
          }
          case 40: {
            BeforeMoney = input.ReadInt64();
            break;
          }
          case 50: {
            UserId = input.ReadString();
            break;
          }
          case 56: {
            // Like choose_, this is stored by cast, so an unrecognised MiniGameType number
            // survives a round trip.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with two identifier strings, both length-delimited. Either one may be left empty, in
  /// which case it is omitted.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GachaConsumeToService : pb::IMessage<GachaConsumeToService> {
    /// <summary>
    /// Same factory pattern as the other parsers, so parsing starts from two empty strings.
    /// </summary>
    private static readonly pb::MessageParser<GachaConsumeToService> _parser = new pb::MessageParser<GachaConsumeToService>(() => new GachaConsumeToService());
    public static pb::MessageParser<GachaConsumeToService> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in the shared descriptor's message list belongs to this type.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GachaConsumeToService() {
    }

    /// <summary>
    /// Both fields are immutable strings, so copying the references gives an independent message.
    /// </summary>
    public GachaConsumeToService(GachaConsumeToService other) : this() {
      cydazoId_ = other.cydazoId_;
      userId_ = other.userId_;
    }

    public GachaConsumeToService Clone() {
      return new GachaConsumeToService(this);
    }

    /// <summary>Field number for the "cydazoId" field.</summary>
    public const int CydazoIdFieldNumber = 1;
    private string cydazoId_ = "";
    public string CydazoId {
      get { return cydazoId_; }
      set {
        // Null is rejected. An empty CydazoId is treated as unset and is not written.
        cydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "userId" field.</summary>
    public const int UserIdFieldNumber = 2;
    private string userId_ = "";
    public string UserId {
      get { return userId_; }
      set {
        // Same rule as CydazoId: null throws, and empty means unset.
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GachaConsumeToService);
    }

    /// <summary>
    /// Compares by string value. An instance with both strings empty equals a freshly constructed
    /// one.
    /// </summary>
    public bool Equals(GachaConsumeToService other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CydazoId != other.CydazoId) return false;
      if (UserId != other.UserId) return false;
      return true;
    }

    public override int GetHashCode() {
      // Empty strings are left out of the hash, so an all-empty instance hashes to exactly 1.
      int hash = 1;
      if (CydazoId.Length != 0) hash ^= CydazoId.GetHashCode();
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (CydazoId.Length != 0) {
        // 10 = 1 << 3 | 2, field 1 length-delimited. The next tag, 18, is field 2 with the same
        // wire type.
        output.WriteRawTag(10);
        output.WriteString(CydazoId);
      }
      if (UserId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(UserId);
      }
    }

    /// <summary>
    /// Each present string costs 1 tag byte plus its length prefix and UTF-8 bytes. For example,
    /// UserId "ab" alone gives 1 + 1 + 2 = 4.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (CydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
      }
      if (UserId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      return size;
    }

    /// <summary>
    /// An empty string in other never clears a value already held here.
    /// </summary>
    public void MergeFrom(GachaConsumeToService other) {
      if (other == null) {
        return;
      }
      if (other.CydazoId.Length != 0) {
        CydazoId = other.CydazoId;
      }
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
    }

    /// <summary>
    /// Input that is a sequence of tags 10 and 18 fills both strings. Any other tag is skipped.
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
            UserId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply with three int32 identifiers and an int64 amount, all sent as varints.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class GachaConsumeReply : pb::IMessage<GachaConsumeReply> {
    private static readonly pb::MessageParser<GachaConsumeReply> _parser = new pb::MessageParser<GachaConsumeReply>(() => new GachaConsumeReply());
    public static pb::MessageParser<GachaConsumeReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 23 in the shared descriptor's message list belongs to this type.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GachaConsumeReply() {
    }

    /// <summary>
    /// All four fields are value types, so the copy is independent of the source.
    /// </summary>
    public GachaConsumeReply(GachaConsumeReply other) : this() {
      id_ = other.id_;
      gachaId_ = other.gachaId_;
      itemId_ = other.itemId_;
      gold_ = other.gold_;
    }

    public GachaConsumeReply Clone() {
      return new GachaConsumeReply(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// As with the other numeric fields here, zero is the default and is never written, so a reply
    /// whose Id is 0 carries no field 1.
    /// </summary>
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "gachaId" field.</summary>
    public const int GachaIdFieldNumber = 2;
    private int gachaId_;
    public int GachaId {
      get { return gachaId_; }
      set {
        gachaId_ = value;
      }
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 3;
    private int itemId_;
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "gold" field.</summary>
    public const int GoldFieldNumber = 4;
    /// <summary>
    /// Gold is int64, unlike the three int32 fields, so values beyond the int32 range fit here.
    /// </summary>
    private long gold_;
    public long Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GachaConsumeReply);
    }

    public bool Equals(GachaConsumeReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Plain numeric equality on every field.
      if (Id != other.Id) return false;
      if (GachaId != other.GachaId) return false;
      if (ItemId != other.ItemId) return false;
      if (Gold != other.Gold) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // For example, Id = 3 and Gold = 0 give 1 ^ 3 = 2, and Gold adds nothing while it is zero.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (GachaId != 0) hash ^= GachaId.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Gold != 0L) hash ^= Gold.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negatives, so a negative Id takes 10 bytes rather than 5.
        output.WriteInt32(Id);
      }
      if (GachaId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GachaId);
      }
      if (ItemId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemId);
      }
      if (Gold != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Gold);
      }
    }

    /// <summary>
    /// Example: Id = 1 and Gold = 1000 give (1 + 1) + (1 + 2) = 5, since 1000 needs two 7-bit
    /// varint groups.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // For a negative int32, ComputeInt32Size reports 10, which matches the sign-extended
        // encoding that WriteTo produces.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (GachaId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GachaId);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Gold != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Gold);
      }
      return size;
    }

    /// <summary>
    /// A zero in other leaves the corresponding field here untouched.
    /// </summary>
    public void MergeFrom(GachaConsumeReply other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.GachaId != 0) {
        GachaId = other.GachaId;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Gold != 0L) {
        Gold = other.Gold;
      }
    }

    /// <summary>
    /// Reads varints for tags 8 to 32 and skips every other tag. A truncated varint makes the
    /// stream throw rather than return a partial value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            GachaId = input.ReadInt32();
            break;
          }
          case 24: {
            ItemId = input.ReadInt32();
            break;
          }
          case 32: {
            Gold = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Reply to a bet with ten fields: amounts, the chosen and resulting BettingType, a
  /// BettingStatus, totals, a waiting flag and the MiniGameType.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MyBettingReply : pb::IMessage<MyBettingReply> {
    private static readonly pb::MessageParser<MyBettingReply> _parser = new pb::MessageParser<MyBettingReply>(() => new MyBettingReply());
    public static pb::MessageParser<MyBettingReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 24 in the shared descriptor's message list belongs to this type.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[24]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MyBettingReply() {
    }

    /// <summary>
    /// Every field is a value type or an enum, so the clone shares nothing with the original.
    /// </summary>
    public MyBettingReply(MyBettingReply other) : this() {
      betMoney_ = other.betMoney_;
      choose_ = other.choose_;
      status_ = other.status_;
      refundMoney_ = other.refundMoney_;
      currentMoney_ = other.currentMoney_;
      totalOverMoney_ = other.totalOverMoney_;
      totalUnderMoney_ = other.totalUnderMoney_;
      waitting_ = other.waitting_;
      serviceId_ = other.serviceId_;
      result_ = other.result_;
    }

    public MyBettingReply Clone() {
      return new MyBettingReply(this);
    }

    /// <summary>Field number for the "betMoney" field.</summary>
    public const int BetMoneyFieldNumber = 1;
    private long betMoney_;
    public long BetMoney {
      get { return betMoney_; }
      set {
        betMoney_ = value;
      }
    }

    /// <summary>Field number for the "choose" field.</summary>
    public const int ChooseFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.BettingType choose_ = global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone;
    public global::Com.Evlerel.Cydazo.Protocol.Common.BettingType Choose {
      get { return choose_; }
      set {
        choose_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 3;
    /// <summary>
    /// Success is the default member. A Success status is therefore never written, and a reply with
    /// no field 3, including an empty reply, reads back as Success.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.BettingStatus status_ = global::Com.Evlerel.Cydazo.Protocol.Common.BettingStatus.Success;
    public global::Com.Evlerel.Cydazo.Protocol.Common.BettingStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "refundMoney" field.</summary>
    public const int RefundMoneyFieldNumber = 4;
    /// <summary>
    /// RefundMoney, CurrentMoney and the two totals follow the zero-skip rule. A genuine zero
    /// balance or total is sent as an absent field and parses back as 0.
    /// </summary>
    private long refundMoney_;
    public long RefundMoney {
      get { return refundMoney_; }
      set {
        refundMoney_ = value;
      }
    }

    /// <summary>Field number for the "currentMoney" field.</summary>
    public const int CurrentMoneyFieldNumber = 5;
    private long currentMoney_;
    public long CurrentMoney {
      get { return currentMoney_; }
      set {
        currentMoney_ = value;
      }
    }

    /// <summary>Field number for the "totalOverMoney" field.</summary>
    public const int TotalOverMoneyFieldNumber = 6;
    private long totalOverMoney_;
    public long TotalOverMoney {
      get { return totalOverMoney_; }
      set {
        totalOverMoney_ = value;
      }
    }

    /// <summary>Field number for the "totalUnderMoney" field.</summary>
    public const int TotalUnderMoneyFieldNumber = 7;
    private long totalUnderMoney_;
    public long TotalUnderMoney {
      get { return totalUnderMoney_; }
      set {
        totalUnderMoney_ = value;
      }
    }

    /// <summary>Field number for the "waitting" field.</summary>
    public const int WaittingFieldNumber = 8;
    /// <summary>
    /// False is the default and is not written. Only true puts field 8 on the wire.
    /// </summary>
    private bool waitting_;
    public bool Waitting {
      get { return waitting_; }
      set {
        waitting_ = value;
      }
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 9;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 10;
    /// <summary>
    /// Result uses the same enum and default as Choose, so an unset Result is BettingNone and is
    /// not written.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.BettingType result_ = global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone;
    public global::Com.Evlerel.Cydazo.Protocol.Common.BettingType Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MyBettingReply);
    }

    /// <summary>
    /// All ten fields must match, including the enums by numeric value.
    /// </summary>
    public bool Equals(MyBettingReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BetMoney != other.BetMoney) return false;
      if (Choose != other.Choose) return false;
      if (Status != other.Status) return false;
      if (RefundMoney != other.RefundMoney) return false;
      if (CurrentMoney != other.CurrentMoney) return false;
      if (TotalOverMoney != other.TotalOverMoney) return false;
      if (TotalUnderMoney != other.TotalUnderMoney) return false;
      if (Waitting != other.Waitting) return false;
      if (ServiceId != other.ServiceId) return false;
      if (Result != other.Result) return false;
      return true;
    }

    /// <summary>
    /// A true Waitting contributes true.GetHashCode(), which is 1. So a message with only Waitting
    /// set hashes to 1 ^ 1 = 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (BetMoney != 0L) hash ^= BetMoney.GetHashCode();
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) hash ^= Choose.GetHashCode();
      if (Status != global::Com.Evlerel.Cydazo.Protocol.Common.BettingStatus.Success) hash ^= Status.GetHashCode();
      if (RefundMoney != 0L) hash ^= RefundMoney.GetHashCode();
      if (CurrentMoney != 0L) hash ^= CurrentMoney.GetHashCode();
      if (TotalOverMoney != 0L) hash ^= TotalOverMoney.GetHashCode();
      if (TotalUnderMoney != 0L) hash ^= TotalUnderMoney.GetHashCode();
      if (Waitting != false) hash ^= Waitting.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) hash ^= ServiceId.GetHashCode();
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) hash ^= Result.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags rise in steps of 8, from 8 to 80, because fields 1 to 10 all use varint wire type 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (BetMoney != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BetMoney);
      }
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Choose);
      }
      if (Status != global::Com.Evlerel.Cydazo.Protocol.Common.BettingStatus.Success) {
        // This is written only when the status differs from Success, so readers must treat a
        // missing field 3 as Success.
        output.WriteRawTag(24);
        output.WriteEnum((int) Status);
      }
      if (RefundMoney != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(RefundMoney);
      }
      if (CurrentMoney != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(CurrentMoney);
      }
      if (TotalOverMoney != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(TotalOverMoney);
      }
      if (TotalUnderMoney != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(TotalUnderMoney);
      }
      if (Waitting != false) {
        // 64 = 8 << 3 | 0. WriteBool then emits a single byte, 1.
        output.WriteRawTag(64);
        output.WriteBool(Waitting);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) {
        output.WriteRawTag(72);
        output.WriteEnum((int) ServiceId);
      }
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) {
        // 80 = 10 << 3 | 0. Field 10 still gets a one-byte tag, because field numbers up to 15 fit
        // in one byte.
        output.WriteRawTag(80);
        output.WriteEnum((int) Result);
      }
    }

    /// <summary>
    /// Every condition here mirrors the matching one in WriteTo. Changing a default in one place
    /// without the other breaks the agreement between size and output.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (BetMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetMoney);
      }
      if (Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Choose);
      }
      if (Status != global::Com.Evlerel.Cydazo.Protocol.Common.BettingStatus.Success) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (RefundMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RefundMoney);
      }
      if (CurrentMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CurrentMoney);
      }
      if (TotalOverMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalOverMoney);
      }
      if (TotalUnderMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalUnderMoney);
      }
      if (Waitting != false) {
        // One tag byte plus one data byte, because a true bool always encodes as the single byte
        // 1.
        size += 1 + 1;
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      return size;
    }

    /// <summary>
    /// Merging cannot clear Waitting, reset Status to Success, or set any amount back to zero,
    /// because default values in other are ignored.
    /// </summary>
    public void MergeFrom(MyBettingReply other) {
      if (other == null) {
        return;
      }
      if (other.BetMoney != 0L) {
        BetMoney = other.BetMoney;
      }
      if (other.Choose != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) {
        Choose = other.Choose;
      }
      if (other.Status != global::Com.Evlerel.Cydazo.Protocol.Common.BettingStatus.Success) {
        Status = other.Status;
      }
      if (other.RefundMoney != 0L) {
        RefundMoney = other.RefundMoney;
      }
      if (other.CurrentMoney != 0L) {
        CurrentMoney = other.CurrentMoney;
      }
      if (other.TotalOverMoney != 0L) {
        TotalOverMoney = other.TotalOverMoney;
      }
      if (other.TotalUnderMoney != 0L) {
        TotalUnderMoney = other.TotalUnderMoney;
      }
      if (other.Waitting != false) {
        Waitting = other.Waitting;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) {
        ServiceId = other.ServiceId;
      }
      if (other.Result != global::Com.Evlerel.Cydazo.Protocol.Common.BettingType.BettingNone) {
        Result = other.Result;
      }
    }

    /// <summary>
    /// Reads tags until end of input, storing varints by tag and skipping unknown ones. Later
    /// occurrences overwrite earlier ones.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BetMoney = input.ReadInt64();
            break;
          }
          case 16: {
            choose_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingType) input.ReadEnum();
            break;
          }
          case 24: {
            // The BettingStatus cast accepts any number, so a status value not among the declared
            // members is preserved rather than mapped to Success.
            status_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingStatus) input.ReadEnum();
            break;
          }
          case 32: {
            RefundMoney = input.ReadInt64();
            break;
          }
          case 40: {
            CurrentMoney = input.ReadInt64();
            break;
          }
          case 48: {
            TotalOverMoney = input.ReadInt64();
            break;
          }
          case 56: {
            TotalUnderMoney = input.ReadInt64();
            break;
          }
          case 64: {
            // ReadBool treats any non-zero varint as true.
            Waitting = input.ReadBool();
            break;
          }
          case 72: {
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 80: {
            // Stored by cast, like Choose, so any BettingType number is kept.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Common.BettingType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Query for the current bet, carrying only the mini-game. For Cydazo the encoded message is
  /// empty.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class MyCurrentBetToS : pb::IMessage<MyCurrentBetToS> {
    /// <summary>
    /// Parsing starts from a fresh instance with ServiceId set to Cydazo.
    /// </summary>
    private static readonly pb::MessageParser<MyCurrentBetToS> _parser = new pb::MessageParser<MyCurrentBetToS>(() => new MyCurrentBetToS());
    public static pb::MessageParser<MyCurrentBetToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 25 in the shared descriptor's message list belongs to this type.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[25]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MyCurrentBetToS() {
    }

    public MyCurrentBetToS(MyCurrentBetToS other) : this() {
      // The only field is an enum value, so copying it gives an independent instance.
      serviceId_ = other.serviceId_;
    }

    public MyCurrentBetToS Clone() {
      return new MyCurrentBetToS(this);
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo;
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MyCurrentBetToS);
    }

    public bool Equals(MyCurrentBetToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their ServiceId numbers match.
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Any Cydazo instance hashes to 1. Other services hash to 1 XOR the enum's own hash.
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // With ServiceId left at Cydazo this message serializes to zero bytes. An empty payload
      // still parses to a valid instance whose ServiceId is Cydazo.
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
    }

    /// <summary>
    /// The result is 0 for Cydazo. Any other member with a numeric value below 128 costs 1 + 1 = 2
    /// bytes, and a negative member costs 1 + 10 = 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    /// <summary>
    /// Merging from a Cydazo instance keeps the current ServiceId instead of resetting it, and a
    /// null other is ignored.
    /// </summary>
    public void MergeFrom(MyCurrentBetToS other) {
      if (other == null) {
        return;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.Cydazo) {
        ServiceId = other.ServiceId;
      }
    }

    /// <summary>
    /// An empty input leaves ServiceId at Cydazo.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Tag 8 is field 1 as a varint. The value is cast straight into the backing field, so
            // unrecognised numbers are kept.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
