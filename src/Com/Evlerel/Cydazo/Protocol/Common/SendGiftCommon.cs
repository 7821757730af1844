#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

#region Messages
  /// <summary>
  /// PROTOCOL_REPLY 추천인추가 답장 (Game->EM->게이트->Client)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AddGameFriendReply : pb::IMessage<AddGameFriendReply>
      , pb::IDeepCloneable<AddGameFriendReply>
  {
    /// <summary>
    /// Parsing calls this factory to get an empty instance and then merges the input into it, so
    /// every field the input lacks keeps its default.
    /// </summary>
    private static readonly pb::MessageParser<AddGameFriendReply> _parser = new pb::MessageParser<AddGameFriendReply>(() => new AddGameFriendReply());
    public static pb::MessageParser<AddGameFriendReply> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
        // Index 30 in the message list of the reflection file descriptor; the classes here take 30
        // to 33 in order. The index must match this message's place in that list, because ToString
        // and reflection read field names and types from the descriptor.
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[30]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    public AddGameFriendReply() {
    }

    /// <summary>
    /// Copy constructor behind Clone; both fields are value types, so the copy shares nothing with
    /// the source.
    /// </summary>
    public AddGameFriendReply(AddGameFriendReply other) : this() {
      retCode_ = other.retCode_;
      mailSid_ = other.mailSid_;
    }

    public AddGameFriendReply Clone() {
      return new AddGameFriendReply(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// RetOk is the zero value, which is also the proto3 default: a reply with RetOk and MailSid
      /// 0 serializes to zero bytes, and a receiver cannot tell it from an empty message.
      /// </summary>
      public enum eRetCode {
        [pbr::OriginalName("RET_OK")] RetOk = 0,
        [pbr::OriginalName("RET_FAIL")] RetFail = 1,
      }

    }

    public const int RetCodeFieldNumber = 1;
    private global::Com.Evlerel.Cydazo.Protocol.Common.AddGameFriendReply.Types.eRetCode retCode_ = 0;
    public global::Com.Evlerel.Cydazo.Protocol.Common.AddGameFriendReply.Types.eRetCode RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    public const int MailSidFieldNumber = 2;
    private long mailSid_;
    public long MailSid {
      get { return mailSid_; }
      set {
        mailSid_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AddGameFriendReply);
    }

    public bool Equals(AddGameFriendReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RetCode != other.RetCode) return false;
      if (MailSid != other.MailSid) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in each non-default field, so an all-default message hashes to 1;
      // this agrees with Equals, which compares the same fields.
      if (RetCode != 0) hash ^= RetCode.GetHashCode();
      if (MailSid != 0L) hash ^= MailSid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when it differs from its default; tag 8 is field 1 with wire
      // type 0 (varint), that is (1 << 3) | 0.
      if (RetCode != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RetCode);
      }
      if (MailSid != 0L) {
        // Tag 16 is field 2 as a varint, (2 << 3) | 0. A MailSid of 300 takes 2 varint bytes, so
        // the field costs 3 bytes with its tag.
        output.WriteRawTag(16);
        output.WriteInt64(MailSid);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RetCode != 0) {
        // Every field number in these classes is below 16, so each tag fits in one byte, which is
        // the 1 added before each value size. The total must match WriteTo byte for byte, since it
        // is used to size buffers and length prefixes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
      }
      if (MailSid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MailSid);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default values from other, so a merge cannot reset a field to zero: merging
    /// a reply whose RetCode is RetOk into one that holds RetFail leaves RetFail. A null other is
    /// ignored.
    /// </summary>
    public void MergeFrom(AddGameFriendReply other) {
      if (other == null) {
        return;
      }
      if (other.RetCode != 0) {
        RetCode = other.RetCode;
      }
      if (other.MailSid != 0L) {
        MailSid = other.MailSid;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; a scalar field that appears more than once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not handled below are skipped rather than rejected, so input carrying fields
            // this class does not define still parses.
            input.SkipLastField();
            break;
          case 8: {
            // The number is cast without a range check, so an enum value from the wire that has no
            // name here is kept as an unnamed eRetCode instead of failing.
            retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Common.AddGameFriendReply.Types.eRetCode) input.ReadEnum();
            break;
          }
          case 16: {
            MailSid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// PROTOCOL_REQUEST 골드 선물 요청 (Client->게이트->EM->MQ->Backoffice->
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SendGoldGiftRequest : pb::IMessage<SendGoldGiftRequest>
      , pb::IDeepCloneable<SendGoldGiftRequest>
  {
    private static readonly pb::MessageParser<SendGoldGiftRequest> _parser = new pb::MessageParser<SendGoldGiftRequest>(() => new SendGoldGiftRequest());
    public static pb::MessageParser<SendGoldGiftRequest> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[31]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    public SendGoldGiftRequest() {
    }

    /// <summary>
    /// receiverId_ is a string and strings are immutable, so the copy and the source may hold the
    /// same instance without affecting each other.
    /// </summary>
    public SendGoldGiftRequest(SendGoldGiftRequest other) : this() {
      giftType_ = other.giftType_;
      receiverId_ = other.receiverId_;
      giftGold_ = other.giftGold_;
    }

    public SendGoldGiftRequest Clone() {
      return new SendGoldGiftRequest(this);
    }

    public static class Types {
      /// <summary>Values of GiftType. Not in the descriptor; the lobby logs its gift type as 1.</summary>
      public enum eGiftType { GiftTypeLobby = 1 }
    }

    public const int GiftTypeFieldNumber = 1;
    private int giftType_;
    /// <summary>
    /// Carried as a plain int in this property and on the wire; eGiftType values have to be cast to
    /// and from int.
    /// </summary>
    public int GiftType {
      get { return giftType_; }
      set {
        giftType_ = value;
      }
    }

    public const int ReceiverIdFieldNumber = 2;
    private string receiverId_ = "";
    public string ReceiverId {
      get { return receiverId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so receiverId_ is never null and the
        // Length checks in the other methods need no null guard; an unset receiver is the empty
        // string.
        receiverId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GiftGoldFieldNumber = 3;
    private long giftGold_;
    public long GiftGold {
      get { return giftGold_; }
      set {
        giftGold_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SendGoldGiftRequest);
    }

    public bool Equals(SendGoldGiftRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GiftType != other.GiftType) return false;
      // The string != operator compares by ordinal value, so ids that differ only in letter case
      // are unequal.
      if (ReceiverId != other.ReceiverId) return false;
      if (GiftGold != other.GiftGold) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (GiftType != 0) hash ^= GiftType.GetHashCode();
      if (ReceiverId.Length != 0) hash ^= ReceiverId.GetHashCode();
      if (GiftGold != 0L) hash ^= GiftGold.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (GiftType != 0) {
        output.WriteRawTag(8);
        // A GiftType of 1 takes one varint byte, 2 with its tag, while a negative int32 is
        // sign-extended and takes 10 bytes.
        output.WriteInt32(GiftType);
      }
      if (ReceiverId.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): the UTF-8 byte count as a varint,
        // then the bytes themselves.
        output.WriteRawTag(18);
        output.WriteString(ReceiverId);
      }
      if (GiftGold != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(GiftGold);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (GiftType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftType);
      }
      if (ReceiverId.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes: a 5-character ASCII id
        // gives 1 + 5 = 6, and the tag byte makes 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReceiverId);
      }
      if (GiftGold != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GiftGold);
      }
      return size;
    }

    public void MergeFrom(SendGoldGiftRequest other) {
      if (other == null) {
        return;
      }
      if (other.GiftType != 0) {
        GiftType = other.GiftType;
      }
      // An empty ReceiverId in other leaves the current receiver unchanged.
      if (other.ReceiverId.Length != 0) {
        ReceiverId = other.ReceiverId;
      }
      if (other.GiftGold != 0L) {
        GiftGold = other.GiftGold;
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
            GiftType = input.ReadInt32();
            break;
          }
          case 18: {
            // Assigns through the setter, so the not-null rule also holds for parsed values.
            ReceiverId = input.ReadString();
            break;
          }
          case 24: {
            GiftGold = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// PROTOCOL_ANSWER 골드 선물 응답 (EM->MQ->Backoffice->MQ->EM)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SendGoldGiftReply : pb::IMessage<SendGoldGiftReply>
      , pb::IDeepCloneable<SendGoldGiftReply>
  {
    private static readonly pb::MessageParser<SendGoldGiftReply> _parser = new pb::MessageParser<SendGoldGiftReply>(() => new SendGoldGiftReply());
    public static pb::MessageParser<SendGoldGiftReply> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[32]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    public SendGoldGiftReply() {
    }

    public SendGoldGiftReply(SendGoldGiftReply other) : this() {
      giftType_ = other.giftType_;
      retCode_ = other.retCode_;
      giftGold_ = other.giftGold_;
      // CurrencyInfo is the only message-typed field here; it is copied through
      // UserCurrencyInfo.Clone, and null stays null, while the other fields are plain values.
      CurrencyInfo = other.currencyInfo_ != null ? other.CurrencyInfo.Clone() : null;
      maxGiftCount_ = other.maxGiftCount_;
      todaySendCount_ = other.todaySendCount_;
    }

    public SendGoldGiftReply Clone() {
      return new SendGoldGiftReply(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum eRetCode {
        /// <summary>
        /// The zero value here is RetNone and success is RetOk = 1, unlike AddGameFriendReply: a
        /// reply whose result was never set is told apart from success, and RetOk is written to the
        /// wire.
        /// </summary>
        [pbr::OriginalName("RET_NONE")] RetNone = 0,
        [pbr::OriginalName("RET_OK")] RetOk = 1,
        [pbr::OriginalName("RET_FAIL")] RetFail = 2,
        [pbr::OriginalName("RET_NO_GOLD")] RetNoGold = 3,
        [pbr::OriginalName("RET_MAX_COUNT")] RetMaxCount = 4,
        [pbr::OriginalName("RET_BLOCK_FRIEND")] RetBlockFriend = 5,
        [pbr::OriginalName("RET_ALREADY_GIFT")] RetAlreadyGift = 6,
        [pbr::OriginalName("RET_LIMIT_LEVEL")] RetLimitLevel = 7,
      }

    }

    public const int GiftTypeFieldNumber = 1;
    private int giftType_;
    public int GiftType {
      get { return giftType_; }
      set {
        giftType_ = value;
      }
    }

    public const int RetCodeFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.SendGoldGiftReply.Types.eRetCode retCode_ = 0;
    public global::Com.Evlerel.Cydazo.Protocol.Common.SendGoldGiftReply.Types.eRetCode RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    public const int GiftGoldFieldNumber = 3;
    private long giftGold_;
    public long GiftGold {
      get { return giftGold_; }
      set {
        giftGold_ = value;
      }
    }

    public const int CurrencyInfoFieldNumber = 4;
    /// <summary>
    /// Presence of the sub-message is tracked by null: null means absent, and any instance, even an
    /// empty one, counts as present in Equals, GetHashCode, WriteTo and CalculateSize.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo currencyInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo CurrencyInfo {
      get { return currencyInfo_; }
      set {
        currencyInfo_ = value;
      }
    }

    public const int MaxGiftCountFieldNumber = 5;
    private int maxGiftCount_;
    public int MaxGiftCount {
      get { return maxGiftCount_; }
      set {
        maxGiftCount_ = value;
      }
    }

    public const int TodaySendCountFieldNumber = 6;
    private int todaySendCount_;
    public int TodaySendCount {
      get { return todaySendCount_; }
      set {
        todaySendCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SendGoldGiftReply);
    }

    public bool Equals(SendGoldGiftReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GiftType != other.GiftType) return false;
      if (RetCode != other.RetCode) return false;
      if (GiftGold != other.GiftGold) return false;
      // object.Equals handles null on either side: two nulls are equal, null against an instance
      // is unequal, and otherwise it calls UserCurrencyInfo's own Equals.
      if (!object.Equals(CurrencyInfo, other.CurrencyInfo)) return false;
      if (MaxGiftCount != other.MaxGiftCount) return false;
      if (TodaySendCount != other.TodaySendCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (GiftType != 0) hash ^= GiftType.GetHashCode();
      if (RetCode != 0) hash ^= RetCode.GetHashCode();
      if (GiftGold != 0L) hash ^= GiftGold.GetHashCode();
      // XOR can cancel: with MaxGiftCount and TodaySendCount both 5, their int hashes are both 5
      // and cancel, giving the same hash as both at zero. Equals still tells such messages apart.
      if (currencyInfo_ != null) hash ^= CurrencyInfo.GetHashCode();
      if (MaxGiftCount != 0) hash ^= MaxGiftCount.GetHashCode();
      if (TodaySendCount != 0) hash ^= TodaySendCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (GiftType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GiftType);
      }
      if (RetCode != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) RetCode);
      }
      if (GiftGold != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(GiftGold);
      }
      if (currencyInfo_ != null) {
        // Tag 34 is field 4, length-delimited: WriteMessage writes the sub-message size as a
        // varint and then its body, so an empty but non-null CurrencyInfo still costs 2 bytes, its
        // tag plus a zero length.
        output.WriteRawTag(34);
        output.WriteMessage(CurrencyInfo);
      }
      if (MaxGiftCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(MaxGiftCount);
      }
      if (TodaySendCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TodaySendCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (GiftType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftType);
      }
      if (RetCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
      }
      if (GiftGold != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GiftGold);
      }
      if (currencyInfo_ != null) {
        // ComputeMessageSize includes the sub-message's length prefix, matching what WriteMessage
        // emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrencyInfo);
      }
      if (MaxGiftCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxGiftCount);
      }
      if (TodaySendCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TodaySendCount);
      }
      return size;
    }

    public void MergeFrom(SendGoldGiftReply other) {
      if (other == null) {
        return;
      }
      if (other.GiftType != 0) {
        GiftType = other.GiftType;
      }
      if (other.RetCode != 0) {
        RetCode = other.RetCode;
      }
      if (other.GiftGold != 0L) {
        GiftGold = other.GiftGold;
      }
      if (other.currencyInfo_ != null) {
        // The nested message is merged field by field rather than replaced; an empty instance is
        // created first when this side has none.
        if (currencyInfo_ == null) {
          currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
        }
        CurrencyInfo.MergeFrom(other.CurrencyInfo);
      }
      if (other.MaxGiftCount != 0) {
        MaxGiftCount = other.MaxGiftCount;
      }
      if (other.TodaySendCount != 0) {
        TodaySendCount = other.TodaySendCount;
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
            GiftType = input.ReadInt32();
            break;
          }
          case 16: {
            retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Common.SendGoldGiftReply.Types.eRetCode) input.ReadEnum();
            break;
          }
          case 24: {
            GiftGold = input.ReadInt64();
            break;
          }
          case 34: {
            // A second occurrence of field 4 in the input merges into the instance already read
            // instead of replacing it, following the same rule as MergeFrom(other).
            if (currencyInfo_ == null) {
              currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
            }
            input.ReadMessage(currencyInfo_);
            break;
          }
          case 40: {
            // Tags 40 and 48 are fields 5 and 6 as varints, (5 << 3) | 0 and (6 << 3) | 0.
            MaxGiftCount = input.ReadInt32();
            break;
          }
          case 48: {
            TodaySendCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// PROTOCOL_REQUEST 칩 선물 요청 (Client->게이트->EM->MQ->Backoffice->
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SendChipGiftRequest : pb::IMessage<SendChipGiftRequest>
      , pb::IDeepCloneable<SendChipGiftRequest>
  {
    private static readonly pb::MessageParser<SendChipGiftRequest> _parser = new pb::MessageParser<SendChipGiftRequest>(() => new SendChipGiftRequest());
    public static pb::MessageParser<SendChipGiftRequest> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[33]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    public SendChipGiftRequest() {
    }

    /// <summary>
    /// Same layout as SendGoldGiftRequest, with GiftChip in place of GiftGold at field 3. Both use
    /// tags 8, 18 and 24 with the same wire types, so the bytes of one parse as the other, with the
    /// amount landing in the other's amount field.
    /// </summary>
    public SendChipGiftRequest(SendChipGiftRequest other) : this() {
      giftType_ = other.giftType_;
      receiverId_ = other.receiverId_;
      giftChip_ = other.giftChip_;
    }

    public SendChipGiftRequest Clone() {
      return new SendChipGiftRequest(this);
    }

    /// <summary>
    /// A separate enum type from SendGoldGiftRequest.Types.eGiftType despite the equal value, so
    /// the two do not convert into each other without a cast.
    /// </summary>
    public static class Types {
      /// <summary>Values of GiftType. Not in the descriptor; the lobby logs its gift type as 1.</summary>
      public enum eGiftType { GiftTypeLobby = 1 }
    }

    public const int GiftTypeFieldNumber = 1;
    private int giftType_;
    public int GiftType {
      get { return giftType_; }
      set {
        giftType_ = value;
      }
    }

    public const int ReceiverIdFieldNumber = 2;
    private string receiverId_ = "";
    public string ReceiverId {
      get { return receiverId_; }
      set {
        receiverId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GiftChipFieldNumber = 3;
    private long giftChip_;
    /// <summary>
    /// Any long is accepted; the value is written only when nonzero, and a negative amount takes 10
    /// varint bytes.
    /// </summary>
    public long GiftChip {
      get { return giftChip_; }
      set {
        giftChip_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SendChipGiftRequest);
    }

    public bool Equals(SendChipGiftRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GiftType != other.GiftType) return false;
      if (ReceiverId != other.ReceiverId) return false;
      if (GiftChip != other.GiftChip) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (GiftType != 0) hash ^= GiftType.GetHashCode();
      if (ReceiverId.Length != 0) hash ^= ReceiverId.GetHashCode();
      if (GiftChip != 0L) hash ^= GiftChip.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field-number order, which CalculateSize mirrors term by
    /// term.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (GiftType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GiftType);
      }
      if (ReceiverId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ReceiverId);
      }
      if (GiftChip != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(GiftChip);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (GiftType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftType);
      }
      if (ReceiverId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReceiverId);
      }
      if (GiftChip != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GiftChip);
      }
      return size;
    }

    public void MergeFrom(SendChipGiftRequest other) {
      if (other == null) {
        return;
      }
      if (other.GiftType != 0) {
        GiftType = other.GiftType;
      }
      // An empty ReceiverId in other keeps the current receiver, as in the gold request.
      if (other.ReceiverId.Length != 0) {
        ReceiverId = other.ReceiverId;
      }
      if (other.GiftChip != 0L) {
        GiftChip = other.GiftChip;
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
            GiftType = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the setter, so a parsed receiver id is never null.
            ReceiverId = input.ReadString();
            break;
          }
          case 24: {
            GiftChip = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
