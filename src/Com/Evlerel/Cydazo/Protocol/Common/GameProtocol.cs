/*
 * Defines protocol-buffer message classes that implement Google.Protobuf's IMessage contract for a
 * set of gift, free-gold, disconnect and app-entry messages. They share one pattern. WriteTo emits
 * only fields that differ from their default, and CalculateSize predicts exactly that byte count.
 * MergeFrom(CodedInputStream) reads tags until the input ends, while MergeFrom(message) overlays
 * only non-default fields. Each static Parser builds an empty instance and fills it through
 * MergeFrom, and Descriptor fetches the schema by index from the shared reflection descriptor. Two
 * messages nest a UserCurrencyInfo sub-message, which is deep-cloned on copy and merged rather
 * than replaced.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>
  /// SendChipGiftReply carries six fields numbered 1 to 6. A field left at 0, RetNone or null is
  /// never sent, so a receiver cannot tell an absent field from one holding its default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SendChipGiftReply : pb::IMessage<SendChipGiftReply> {
    /// <summary>
    /// The factory gives every parse a fresh empty instance, which MergeFrom(CodedInputStream) then
    /// fills; parsed messages therefore never share state.
    /// </summary>
    private static readonly pb::MessageParser<SendChipGiftReply> _parser = new pb::MessageParser<SendChipGiftReply>(() => new SendChipGiftReply());
    public static pb::MessageParser<SendChipGiftReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 34 must match this message's position in the reflection descriptor's message list; a
      // mismatch would make reflection and JSON output describe a different message.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[34]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SendChipGiftReply() {
    }

    public SendChipGiftReply(SendChipGiftReply other) : this() {
      giftType_ = other.giftType_;
      retCode_ = other.retCode_;
      giftChip_ = other.giftChip_;
      // The sub-message is cloned rather than shared, so editing the copy's CurrencyInfo leaves
      // the original untouched; a null source stays null.
      CurrencyInfo = other.currencyInfo_ != null ? other.CurrencyInfo.Clone() : null;
      maxGiftCount_ = other.maxGiftCount_;
      todaySendCount_ = other.todaySendCount_;
    }

    public SendChipGiftReply Clone() {
      return new SendChipGiftReply(this);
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
    /// <summary>
    /// Starts at RetNone (0), the value that WriteTo, CalculateSize, MergeFrom and GetHashCode all
    /// treat as unset.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.SendChipGiftReply.Types.eRetCode retCode_ = global::Com.Evlerel.Cydazo.Protocol.Common.SendChipGiftReply.Types.eRetCode.RetNone;
    public global::Com.Evlerel.Cydazo.Protocol.Common.SendChipGiftReply.Types.eRetCode RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    public const int GiftChipFieldNumber = 3;
    private long giftChip_;
    public long GiftChip {
      get { return giftChip_; }
      set {
        giftChip_ = value;
      }
    }

    public const int CurrencyInfoFieldNumber = 4;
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
      return Equals(other as SendChipGiftReply);
    }

    public bool Equals(SendChipGiftReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GiftType != other.GiftType) return false;
      if (RetCode != other.RetCode) return false;
      if (GiftChip != other.GiftChip) return false;
      // object.Equals copes with null on either side and otherwise uses UserCurrencyInfo's own
      // Equals, so sub-messages compare by content, not by reference.
      if (!object.Equals(CurrencyInfo, other.CurrencyInfo)) return false;
      if (MaxGiftCount != other.MaxGiftCount) return false;
      if (TodaySendCount != other.TodaySendCount) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Equals compares the same
      // fields, so equal messages hash alike, and an all-default message hashes to 1.
      int hash = 1;
      if (GiftType != 0) hash ^= GiftType.GetHashCode();
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.SendChipGiftReply.Types.eRetCode.RetNone) hash ^= RetCode.GetHashCode();
      if (GiftChip != 0L) hash ^= GiftChip.GetHashCode();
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
        // Each tag byte is (field number << 3) | wire type: 8, 16, 24, 40 and 48 are fields 1, 2,
        // 3, 5 and 6 as varints, and 34 is field 4 length-delimited. Fields are written in
        // field-number order.
        output.WriteRawTag(8);
        output.WriteInt32(GiftType);
      }
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.SendChipGiftReply.Types.eRetCode.RetNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) RetCode);
      }
      if (GiftChip != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(GiftChip);
      }
      if (currencyInfo_ != null) {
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
        // The leading 1 is the tag byte, since every field number is below 16. For example,
        // GiftType = 5 adds 1 + 1 = 2 bytes, while a negative GiftType takes a 10-byte varint and
        // adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftType);
      }
      if (RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.SendChipGiftReply.Types.eRetCode.RetNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
      }
      if (GiftChip != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GiftChip);
      }
      if (currencyInfo_ != null) {
        // ComputeMessageSize counts the sub-message's length prefix plus its body, matching what
        // WriteMessage emits.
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

    /// <summary>
    /// Copies only fields that differ from their default, so a merge can never reset a field here
    /// back to 0 or RetNone. A null argument is ignored.
    /// </summary>
    public void MergeFrom(SendChipGiftReply other) {
      if (other == null) {
        return;
      }
      if (other.GiftType != 0) {
        GiftType = other.GiftType;
      }
      if (other.RetCode != global::Com.Evlerel.Cydazo.Protocol.Common.SendChipGiftReply.Types.eRetCode.RetNone) {
        RetCode = other.RetCode;
      }
      if (other.GiftChip != 0L) {
        GiftChip = other.GiftChip;
      }
      if (other.currencyInfo_ != null) {
        // An existing sub-message is merged into field by field instead of being replaced; an
        // empty one is created first if none exists.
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
      // ReadTag returns 0 at the end of input, which ends the loop. If a scalar tag appears twice,
      // the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped, so input carrying extra fields still parses; those
            // fields are dropped rather than kept.
            input.SkipLastField();
            break;
          case 8: {
            GiftType = input.ReadInt32();
            break;
          }
          case 16: {
            // The cast accepts any number, so a value outside eRetCode's listed members survives
            // reading and is written back unchanged.
            retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Common.SendChipGiftReply.Types.eRetCode) input.ReadEnum();
            break;
          }
          case 24: {
            GiftChip = input.ReadInt64();
            break;
          }
          case 34: {
            if (currencyInfo_ == null) {
              currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
            }
            // A repeated tag 34 merges into the same sub-message instance instead of replacing it.
            input.ReadMessage(currencyInfo_);
            break;
          }
          case 40: {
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

    #region Nested types
    /// <summary>Container for nested types declared in the SendChipGiftReply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// RetNone (0) is the default value, so WriteTo never puts it on the wire.
      /// </summary>
      public enum eRetCode {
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
    #endregion

  }

  /// <summary>
  /// FreeGoldToS has no fields. It serializes to zero bytes, every instance equals every other, and
  /// its hash is always 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FreeGoldToS : pb::IMessage<FreeGoldToS> {
    private static readonly pb::MessageParser<FreeGoldToS> _parser = new pb::MessageParser<FreeGoldToS>(() => new FreeGoldToS());
    public static pb::MessageParser<FreeGoldToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[35]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FreeGoldToS() {
    }

    public FreeGoldToS(FreeGoldToS other) : this() {
    }

    public FreeGoldToS Clone() {
      return new FreeGoldToS(this);
    }

    public override bool Equals(object other) {
      return Equals(other as FreeGoldToS);
    }

    public bool Equals(FreeGoldToS other) {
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

    public void MergeFrom(FreeGoldToS other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // With no known tags, every field read here is skipped; the input is consumed to its end and
      // nothing is stored.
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
  ///무료 충전 정보 reply
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FreeGoldToC : pb::IMessage<FreeGoldToC> {
    private static readonly pb::MessageParser<FreeGoldToC> _parser = new pb::MessageParser<FreeGoldToC>(() => new FreeGoldToC());
    public static pb::MessageParser<FreeGoldToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[36]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FreeGoldToC() {
    }

    /// <summary>
    /// The five scalar fields are copied by value, and CurrencyInfo is deep-cloned so the copy owns
    /// its own sub-message.
    /// </summary>
    public FreeGoldToC(FreeGoldToC other) : this() {
      retCode_ = other.retCode_;
      gameMoney_ = other.gameMoney_;
      remainCount_ = other.remainCount_;
      nextTime_ = other.nextTime_;
      serverTime_ = other.serverTime_;
      CurrencyInfo = other.currencyInfo_ != null ? other.CurrencyInfo.Clone() : null;
    }

    public FreeGoldToC Clone() {
      return new FreeGoldToC(this);
    }

    public static class Types {
      /// <summary>Values of RetCode. Not in the descriptor; the numbers are guessed.</summary>
      public enum eRetCode { RetOk = 0, RetFail = 1, RetDeny = 2, RetEarlyRequest = 3, RetNotConfirm = 4, RetNotTimeToFree = 5 }
    }

    public const int RetCodeFieldNumber = 1;
    private int retCode_;
    /// <summary>
    /// RetCode is stored as a plain int, so any number is kept and sent as is; 0 counts as unset
    /// and is not written.
    /// </summary>
    public int RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    public const int GameMoneyFieldNumber = 2;
    private long gameMoney_;
    public long GameMoney {
      get { return gameMoney_; }
      set {
        gameMoney_ = value;
      }
    }

    public const int RemainCountFieldNumber = 3;
    private int remainCount_;
    public int RemainCount {
      get { return remainCount_; }
      set {
        remainCount_ = value;
      }
    }

    public const int NextTimeFieldNumber = 4;
    private long nextTime_;
    public long NextTime {
      get { return nextTime_; }
      set {
        nextTime_ = value;
      }
    }

    public const int ServerTimeFieldNumber = 5;
    private long serverTime_;
    public long ServerTime {
      get { return serverTime_; }
      set {
        serverTime_ = value;
      }
    }

    public const int CurrencyInfoFieldNumber = 6;
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo currencyInfo_;
    public global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo CurrencyInfo {
      get { return currencyInfo_; }
      set {
        currencyInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as FreeGoldToC);
    }

    public bool Equals(FreeGoldToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RetCode != other.RetCode) return false;
      if (GameMoney != other.GameMoney) return false;
      if (RemainCount != other.RemainCount) return false;
      if (NextTime != other.NextTime) return false;
      if (ServerTime != other.ServerTime) return false;
      if (!object.Equals(CurrencyInfo, other.CurrencyInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (RetCode != 0) hash ^= RetCode.GetHashCode();
      if (GameMoney != 0L) hash ^= GameMoney.GetHashCode();
      if (RemainCount != 0) hash ^= RemainCount.GetHashCode();
      if (NextTime != 0L) hash ^= NextTime.GetHashCode();
      if (ServerTime != 0L) hash ^= ServerTime.GetHashCode();
      if (currencyInfo_ != null) hash ^= CurrencyInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A reply whose RetCode is 0 carries no tag 8 at all and still parses back as 0.
      if (RetCode != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RetCode);
      }
      if (GameMoney != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(GameMoney);
      }
      if (RemainCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RemainCount);
      }
      if (NextTime != 0L) {
        // Tag 32 is field 4 as a varint, and tag 40 below is field 5.
        output.WriteRawTag(32);
        output.WriteInt64(NextTime);
      }
      if (ServerTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(ServerTime);
      }
      if (currencyInfo_ != null) {
        // Tag 50 is field 6 with wire type 2 (6 << 3 | 2), the length-delimited form used for
        // sub-messages.
        output.WriteRawTag(50);
        output.WriteMessage(CurrencyInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RetCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetCode);
      }
      if (GameMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GameMoney);
      }
      if (RemainCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainCount);
      }
      if (NextTime != 0L) {
        // For example, a NextTime of 1,000,000 needs a 3-byte varint, so it adds 1 + 3 = 4 bytes;
        // any negative long takes 10 bytes and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextTime);
      }
      if (ServerTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ServerTime);
      }
      if (currencyInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrencyInfo);
      }
      return size;
    }

    public void MergeFrom(FreeGoldToC other) {
      if (other == null) {
        return;
      }
      if (other.RetCode != 0) {
        RetCode = other.RetCode;
      }
      if (other.GameMoney != 0L) {
        GameMoney = other.GameMoney;
      }
      if (other.RemainCount != 0) {
        RemainCount = other.RemainCount;
      }
      if (other.NextTime != 0L) {
        NextTime = other.NextTime;
      }
      if (other.ServerTime != 0L) {
        ServerTime = other.ServerTime;
      }
      if (other.currencyInfo_ != null) {
        if (currencyInfo_ == null) {
          currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
        }
        CurrencyInfo.MergeFrom(other.CurrencyInfo);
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
          case 16: {
            GameMoney = input.ReadInt64();
            break;
          }
          case 24: {
            RemainCount = input.ReadInt32();
            break;
          }
          case 32: {
            NextTime = input.ReadInt64();
            break;
          }
          case 40: {
            ServerTime = input.ReadInt64();
            break;
          }
          case 50: {
            if (currencyInfo_ == null) {
              currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
            }
            // ReadMessage reads a length prefix and merges only that many bytes into the
            // sub-message before returning to this loop.
            input.ReadMessage(currencyInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///무료 충전 정보 reply
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FreeGoldInfoReply : pb::IMessage<FreeGoldInfoReply> {
    /// <summary>
    /// FreeGoldInfoReply holds three scalar fields and no sub-message, so Clone copies everything
    /// by value and the copy shares nothing with its source.
    /// </summary>
    private static readonly pb::MessageParser<FreeGoldInfoReply> _parser = new pb::MessageParser<FreeGoldInfoReply>(() => new FreeGoldInfoReply());
    public static pb::MessageParser<FreeGoldInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[37]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FreeGoldInfoReply() {
    }

    public FreeGoldInfoReply(FreeGoldInfoReply other) : this() {
      remainCount_ = other.remainCount_;
      nextTime_ = other.nextTime_;
      serverTime_ = other.serverTime_;
    }

    public FreeGoldInfoReply Clone() {
      return new FreeGoldInfoReply(this);
    }

    public const int RemainCountFieldNumber = 1;
    private int remainCount_;
    public int RemainCount {
      get { return remainCount_; }
      set {
        remainCount_ = value;
      }
    }

    public const int NextTimeFieldNumber = 2;
    private long nextTime_;
    public long NextTime {
      get { return nextTime_; }
      set {
        nextTime_ = value;
      }
    }

    public const int ServerTimeFieldNumber = 3;
    private long serverTime_;
    public long ServerTime {
      get { return serverTime_; }
      set {
        serverTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as FreeGoldInfoReply);
    }

    public bool Equals(FreeGoldInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RemainCount != other.RemainCount) return false;
      if (NextTime != other.NextTime) return false;
      if (ServerTime != other.ServerTime) return false;
      return true;
    }

    public override int GetHashCode() {
      // Only non-zero fields change the hash; an all-zero reply hashes to 1, the same as the
      // field-less messages.
      int hash = 1;
      if (RemainCount != 0) hash ^= RemainCount.GetHashCode();
      if (NextTime != 0L) hash ^= NextTime.GetHashCode();
      if (ServerTime != 0L) hash ^= ServerTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RemainCount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RemainCount);
      }
      if (NextTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(NextTime);
      }
      if (ServerTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(ServerTime);
      }
    }

    public int CalculateSize() {
      // Each field adds at most 11 bytes (one tag byte plus a 10-byte varint), so this message
      // never exceeds 33 bytes.
      int size = 0;
      if (RemainCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainCount);
      }
      if (NextTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(NextTime);
      }
      if (ServerTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ServerTime);
      }
      return size;
    }

    public void MergeFrom(FreeGoldInfoReply other) {
      if (other == null) {
        return;
      }
      if (other.RemainCount != 0) {
        // A zero in other leaves this field unchanged, so merging cannot clear a previously set
        // count or time.
        RemainCount = other.RemainCount;
      }
      if (other.NextTime != 0L) {
        NextTime = other.NextTime;
      }
      if (other.ServerTime != 0L) {
        ServerTime = other.ServerTime;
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
            RemainCount = input.ReadInt32();
            break;
          }
          case 16: {
            NextTime = input.ReadInt64();
            break;
          }
          case 24: {
            ServerTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// DisconnectInfoReply holds one long and one bool, both copied by value in Clone.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DisconnectInfoReply : pb::IMessage<DisconnectInfoReply> {
    private static readonly pb::MessageParser<DisconnectInfoReply> _parser = new pb::MessageParser<DisconnectInfoReply>(() => new DisconnectInfoReply());
    public static pb::MessageParser<DisconnectInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[38]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public DisconnectInfoReply() {
    }

    public DisconnectInfoReply(DisconnectInfoReply other) : this() {
      changeMoney_ = other.changeMoney_;
      isSpecial_ = other.isSpecial_;
    }

    public DisconnectInfoReply Clone() {
      return new DisconnectInfoReply(this);
    }

    public const int ChangeMoneyFieldNumber = 1;
    private long changeMoney_;
    public long ChangeMoney {
      get { return changeMoney_; }
      set {
        changeMoney_ = value;
      }
    }

    public const int IsSpecialFieldNumber = 2;
    private bool isSpecial_;
    public bool IsSpecial {
      get { return isSpecial_; }
      set {
        isSpecial_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as DisconnectInfoReply);
    }

    public bool Equals(DisconnectInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChangeMoney != other.ChangeMoney) return false;
      if (IsSpecial != other.IsSpecial) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ChangeMoney != 0L) hash ^= ChangeMoney.GetHashCode();
      // Since false is the default, only true changes the hash, is written, and is counted in the
      // size.
      if (IsSpecial != false) hash ^= IsSpecial.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ChangeMoney != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ChangeMoney);
      }
      if (IsSpecial != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsSpecial);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ChangeMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeMoney);
      }
      if (IsSpecial != false) {
        // A true bool always encodes as one tag byte plus one value byte, so the size is the
        // constant 2 rather than a computed varint size.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(DisconnectInfoReply other) {
      if (other == null) {
        return;
      }
      if (other.ChangeMoney != 0L) {
        ChangeMoney = other.ChangeMoney;
      }
      // Because false counts as unset, a merge can set IsSpecial to true but never back to false.
      if (other.IsSpecial != false) {
        IsSpecial = other.IsSpecial;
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
            ChangeMoney = input.ReadInt64();
            break;
          }
          case 16: {
            // ReadBool treats any non-zero varint as true.
            IsSpecial = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///앱 입장 알림
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class EnterAppReq : pb::IMessage<EnterAppReq> {
    /// <summary>
    /// Like FreeGoldToS, EnterAppReq has no fields; its serialized body is empty, and any two
    /// instances compare equal.
    /// </summary>
    private static readonly pb::MessageParser<EnterAppReq> _parser = new pb::MessageParser<EnterAppReq>(() => new EnterAppReq());
    public static pb::MessageParser<EnterAppReq> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[39]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EnterAppReq() {
    }

    public EnterAppReq(EnterAppReq other) : this() {
    }

    public EnterAppReq Clone() {
      return new EnterAppReq(this);
    }

    public override bool Equals(object other) {
      return Equals(other as EnterAppReq);
    }

    public bool Equals(EnterAppReq other) {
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

    /// <summary>
    /// Writes nothing, and CalculateSize agrees by returning 0, so the encoded body is empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    public void MergeFrom(EnterAppReq other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every tag is unknown here and is skipped, so extra fields in the input are read past
            // and discarded without error.
            input.SkipLastField();
            break;
        }
      }
    }

  }

}

#endregion Designer generated code
