/*
 * Four message classes are defined here for a protobuf wire protocol. Each implements IMessage so
 * the Google.Protobuf runtime can parse, serialize, compare, copy and print it. Data comes in
 * through the static Parser or MergeFrom(CodedInputStream), which switches on each wire tag and
 * skips tags it does not know. Data goes out through CalculateSize and WriteTo, which emit only
 * fields that differ from their default. Equality, hashing and the message-to-message MergeFrom
 * follow the same default rule, so a field holding zero, an empty string, false or the zero enum
 * value behaves exactly like one that was never set.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

#region Messages
	/// <summary>
	/// Carries WithdrawGold as an int64 and PreSafeType as an enum. Neither is written to the wire
	/// when it is 0 or None.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class WarningSafeMoneyServiceExpiredToC : pb::IMessage<WarningSafeMoneyServiceExpiredToC> {
    /// <summary>
    /// The library calls this factory to create an empty instance and then fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<WarningSafeMoneyServiceExpiredToC> _parser = new pb::MessageParser<WarningSafeMoneyServiceExpiredToC>(() => new WarningSafeMoneyServiceExpiredToC());

    public const int WithdrawGoldFieldNumber = 1;
    private long withdrawGold_;

    public const int PreSafeTypeFieldNumber = 2;
    /// <summary>
    /// None is the enum's default here and is treated as unset throughout, so a None value is never
    /// written, hashed or merged.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType preSafeType_ = global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.None;

    public static pb::MessageParser<WarningSafeMoneyServiceExpiredToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
        // Index 107 picks this type from the shared file descriptor's MessageTypes list. It has to
        // stay aligned with that list, or reflection and the JSON text from ToString will describe
        // a different message.
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[107]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    public WarningSafeMoneyServiceExpiredToC() {
    }

    /// <summary>
    /// Both fields are value types, so assigning them one by one gives a fully independent copy.
    /// </summary>
    public WarningSafeMoneyServiceExpiredToC(WarningSafeMoneyServiceExpiredToC other) : this() {
        withdrawGold_ = other.withdrawGold_;
        preSafeType_ = other.preSafeType_;
    }

    public WarningSafeMoneyServiceExpiredToC Clone() {
        return new WarningSafeMoneyServiceExpiredToC(this);
    }

    public long WithdrawGold {
        get { return withdrawGold_; }
        set {
            withdrawGold_ = value;
        }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType PreSafeType {
        get { return preSafeType_; }
        set {
            preSafeType_ = value;
        }
    }

    public override bool Equals(object other) {
        return Equals(other as WarningSafeMoneyServiceExpiredToC);
    }

    /// <summary>
    /// Equality compares field values one by one, not encoded bytes, and returns early on null or
    /// on the same reference.
    /// </summary>
    public bool Equals(WarningSafeMoneyServiceExpiredToC other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        if (WithdrawGold != other.WithdrawGold) return false;
        if (PreSafeType != other.PreSafeType) return false;
        return true;
    }

    public override int GetHashCode() {
        int hash = 1;
        // Starts at 1 and XORs in only non-default fields, so an instance with every field at its
        // default hashes to 1. For example, WithdrawGold = 0 with PreSafeType = None gives 1.
        if (WithdrawGold != 0L) hash ^= WithdrawGold.GetHashCode();
        if (PreSafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.None) hash ^= PreSafeType.GetHashCode();
        return hash;
    }

    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (WithdrawGold != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt64(WithdrawGold);
      }
      if (PreSafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.None) {
        // Tag 16 is field 2 as a varint: (2 << 3) | 0 = 16. The enum is written as its int value.
        output.WriteRawTag(16);
        output.WriteEnum((int) PreSafeType);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (WithdrawGold != 0L) {
        // Each present field costs one tag byte plus its varint length. For example, WithdrawGold
        // = 300 encodes in 2 varint bytes, so this line adds 3. Any negative value takes 10 varint
        // bytes and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WithdrawGold);
      }
      if (PreSafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PreSafeType);
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-default fields of other, so a merge can never reset a field back to 0 or
    /// None. A null other leaves this instance unchanged.
    /// </summary>
    public void MergeFrom(WarningSafeMoneyServiceExpiredToC other) {
      if (other == null) {
        return;
      }
      if (other.WithdrawGold != 0L) {
        WithdrawGold = other.WithdrawGold;
      }
      if (other.PreSafeType != global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType.None) {
        PreSafeType = other.PreSafeType;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Because of this, several
      // concatenated encodings merge into one instance, and for scalar fields the later values
      // win.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, not rejected. This includes a known field number that
            // arrives with a different wire type, since its tag value then matches no case.
            input.SkipLastField();
            break;
          case 8: {
            WithdrawGold = input.ReadInt64();
            break;
          }
          case 16: {
            // The raw int is cast without a range check, so a number outside the declared enum
            // members is kept as it is.
            preSafeType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo.Types.eUpgradePackType) input.ReadEnum();
            break;
          }
        }
      }
    }
  }

	/// <summary>
	/// Carries a nested SafeMoneyInfo, a notice kind, a maintenance fee amount and charge count,
	/// and a nested UserInfoCalveFen.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class NoticeSafeMoneyUpdateToC : pb::IMessage<NoticeSafeMoneyUpdateToC> {
    private static readonly pb::MessageParser<NoticeSafeMoneyUpdateToC> _parser = new pb::MessageParser<NoticeSafeMoneyUpdateToC>(() => new NoticeSafeMoneyUpdateToC());

    #region Nested types
    /// <summary>Container for nested types declared in the NoticeSafeMoneyUpdateToC message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// MaintainFee is 0, so it doubles as the unset value. A notice of this kind writes no
      /// NoticeType field, and a reader sees MaintainFee by default.
      /// </summary>
      public enum eNoticeType {
        [pbr::OriginalName("MAINTAIN_FEE")] MaintainFee = 0,
        [pbr::OriginalName("COMPLETE_PURCHASE")] CompletePurchase = 1,
      }

    }
    #endregion

    public const int InfoFieldNumber = 1;
    /// <summary>
    /// For nested messages, null means absent. They are written whenever they are non-null, even
    /// when every field inside them is at its default.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo info_;

    public const int NoticeTypeFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.NoticeSafeMoneyUpdateToC.Types.eNoticeType noticeType_ = global::Com.Evlerel.Cydazo.Protocol.Common.NoticeSafeMoneyUpdateToC.Types.eNoticeType.MaintainFee;

    public const int MaintainFeeGoldFieldNumber = 3;
    private long maintainFeeGold_;

    public const int MaintainFeeChargeTimesFieldNumber = 4;
    private int maintainFeeChargeTimes_;

    public const int UserInfoFieldNumber = 5;
    private global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoCalveFen userInfo_;

    public static pb::MessageParser<NoticeSafeMoneyUpdateToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[108]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    public NoticeSafeMoneyUpdateToC() {
    }

    public NoticeSafeMoneyUpdateToC(NoticeSafeMoneyUpdateToC other) : this() {
        // Nested messages are deep-copied through Clone, so the copy never shares a mutable
        // sub-message with the original. A null field stays null.
        Info = other.info_ != null ? other.Info.Clone() : null;
        noticeType_ = other.noticeType_;
        maintainFeeGold_ = other.maintainFeeGold_;
        maintainFeeChargeTimes_ = other.maintainFeeChargeTimes_;
        UserInfo = other.userInfo_ != null ? other.UserInfo.Clone() : null;
    }

    public NoticeSafeMoneyUpdateToC Clone() {
        return new NoticeSafeMoneyUpdateToC(this);
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo Info {
        get { return info_; }
        set {
            info_ = value;
        }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.NoticeSafeMoneyUpdateToC.Types.eNoticeType NoticeType {
        get { return noticeType_; }
        set {
            noticeType_ = value;
        }
    }

    public long MaintainFeeGold {
        get { return maintainFeeGold_; }
        set {
            maintainFeeGold_ = value;
        }
    }

    public int MaintainFeeChargeTimes {
        get { return maintainFeeChargeTimes_; }
        set {
            maintainFeeChargeTimes_ = value;
        }
    }

    public global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoCalveFen UserInfo {
        get { return userInfo_; }
        set {
            userInfo_ = value;
        }
    }

    public override bool Equals(object other) {
        return Equals(other as NoticeSafeMoneyUpdateToC);
    }

    public bool Equals(NoticeSafeMoneyUpdateToC other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // The static object.Equals returns true when both sides are null and false when only one
        // is. Otherwise it falls through to the nested message's own Equals.
        if (!object.Equals(Info, other.Info)) return false;
        if (NoticeType != other.NoticeType) return false;
        if (MaintainFeeGold != other.MaintainFeeGold) return false;
        if (MaintainFeeChargeTimes != other.MaintainFeeChargeTimes) return false;
        if (!object.Equals(UserInfo, other.UserInfo)) return false;
        return true;
    }

    public override int GetHashCode() {
        int hash = 1;
        if (info_ != null) hash ^= Info.GetHashCode();
        // The enum is hashed only when it is not MaintainFee, which matches the rule WriteTo uses.
        if (NoticeType != global::Com.Evlerel.Cydazo.Protocol.Common.NoticeSafeMoneyUpdateToC.Types.eNoticeType.MaintainFee) hash ^= NoticeType.GetHashCode();
        if (MaintainFeeGold != 0L) hash ^= MaintainFeeGold.GetHashCode();
        if (MaintainFeeChargeTimes != 0) hash ^= MaintainFeeChargeTimes.GetHashCode();
        if (userInfo_ != null) hash ^= UserInfo.GetHashCode();
        return hash;
    }

    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (info_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. WriteMessage
        // puts the nested message's size as a varint ahead of its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Info);
      }
      if (NoticeType != global::Com.Evlerel.Cydazo.Protocol.Common.NoticeSafeMoneyUpdateToC.Types.eNoticeType.MaintainFee) {
        output.WriteRawTag(16);
        output.WriteEnum((int) NoticeType);
      }
      if (MaintainFeeGold != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(MaintainFeeGold);
      }
      if (MaintainFeeChargeTimes != 0) {
        // Tag 32 is field 4 as a varint: (4 << 3) | 0 = 32.
        output.WriteRawTag(32);
        output.WriteInt32(MaintainFeeChargeTimes);
      }
      if (userInfo_ != null) {
        // Tag 42 is field 5, length-delimited: (5 << 3) | 2 = 42.
        output.WriteRawTag(42);
        output.WriteMessage(UserInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (info_ != null) {
        // ComputeMessageSize includes the length prefix. A non-null but empty Info therefore still
        // adds 1 tag byte plus 1 length byte, which is 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (NoticeType != global::Com.Evlerel.Cydazo.Protocol.Common.NoticeSafeMoneyUpdateToC.Types.eNoticeType.MaintainFee) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NoticeType);
      }
      if (MaintainFeeGold != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaintainFeeGold);
      }
      if (MaintainFeeChargeTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaintainFeeChargeTimes);
      }
      if (userInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserInfo);
      }
      return size;
    }

    public void MergeFrom(NoticeSafeMoneyUpdateToC other) {
      if (other == null) {
        return;
      }
      // Nested messages merge recursively instead of being replaced, so an existing Info keeps any
      // fields that other.Info leaves at default. A missing target is created first so that there
      // is something to merge into.
      if (other.info_ != null) {
        if (info_ == null) {
          info_ = new global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo();
        }
        Info.MergeFrom(other.Info);
      }
      if (other.NoticeType != global::Com.Evlerel.Cydazo.Protocol.Common.NoticeSafeMoneyUpdateToC.Types.eNoticeType.MaintainFee) {
        NoticeType = other.NoticeType;
      }
      if (other.MaintainFeeGold != 0L) {
        MaintainFeeGold = other.MaintainFeeGold;
      }
      if (other.MaintainFeeChargeTimes != 0) {
        MaintainFeeChargeTimes = other.MaintainFeeChargeTimes;
      }
      if (other.userInfo_ != null) {
        if (userInfo_ == null) {
          userInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoCalveFen();
        }
        UserInfo.MergeFrom(other.UserInfo);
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
            // If field 1 appears more than once on the wire, each occurrence merges into the same
            // instance rather than replacing it. This matches MergeFrom(other).
            if (info_ == null) {
              info_ = new global::Com.Evlerel.Cydazo.Protocol.Common.SafeMoneyInfo();
            }
            input.ReadMessage(info_);
            break;
          }
          case 16: {
            // Same unchecked cast as in the other message: unknown enum numbers are kept as they
            // are.
            noticeType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.NoticeSafeMoneyUpdateToC.Types.eNoticeType) input.ReadEnum();
            break;
          }
          case 24: {
            MaintainFeeGold = input.ReadInt64();
            break;
          }
          case 32: {
            MaintainFeeChargeTimes = input.ReadInt32();
            break;
          }
          case 42: {
            if (userInfo_ == null) {
              userInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserInfoCalveFen();
            }
            input.ReadMessage(userInfo_);
            break;
          }
        }
      }
    }
  }

	/// <summary>
	/// Carries an invite: the requester's id and nickname, room id, seed money, room type, betting
	/// rule, password and channel id. All of them are optional in the default-skipping sense.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class PlayerInviteToC : pb::IMessage<PlayerInviteToC> {
    private static readonly pb::MessageParser<PlayerInviteToC> _parser = new pb::MessageParser<PlayerInviteToC>(() => new PlayerInviteToC());

    public const int ReqeustCydazoIdFieldNumber = 1;
    /// <summary>
    /// Every string field starts as the empty string, and its setter rejects null. The Length
    /// checks below therefore never meet a null.
    /// </summary>
    private string reqeustCydazoId_ = "";

    public const int ReqeustNicknameFieldNumber = 2;
    private string reqeustNickname_ = "";

    public const int RoomIdFieldNumber = 3;
    private string roomId_ = "";

    public const int SeedMoneyFieldNumber = 4;
    private long seedMoney_;

    public const int RoomTypeFieldNumber = 5;
    private int roomType_;

    public const int BettingRuleFieldNumber = 6;
    private int bettingRule_;

    public const int PasswordFieldNumber = 7;
    private string password_ = "";

    public const int ChannelIdFieldNumber = 8;
    private string channelId_ = "";

    public static pb::MessageParser<PlayerInviteToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[109]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    public PlayerInviteToC() {
    }

    public PlayerInviteToC(PlayerInviteToC other) : this() {
        reqeustCydazoId_ = other.reqeustCydazoId_;
        reqeustNickname_ = other.reqeustNickname_;
        roomId_ = other.roomId_;
        seedMoney_ = other.seedMoney_;
        roomType_ = other.roomType_;
        bettingRule_ = other.bettingRule_;
        password_ = other.password_;
        channelId_ = other.channelId_;
    }

    public PlayerInviteToC Clone() {
        return new PlayerInviteToC(this);
    }

    public string ReqeustCydazoId {
        get { return reqeustCydazoId_; }
        set {
            // CheckNotNull throws ArgumentNullException on null. This keeps the non-null invariant
            // that GetHashCode, WriteTo, CalculateSize and MergeFrom depend on.
            reqeustCydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    public string ReqeustNickname {
        get { return reqeustNickname_; }
        set {
            reqeustNickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    public string RoomId {
        get { return roomId_; }
        set {
            roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    public long SeedMoney {
        get { return seedMoney_; }
        set {
            seedMoney_ = value;
        }
    }

    public int RoomType {
        get { return roomType_; }
        set {
            roomType_ = value;
        }
    }

    public int BettingRule {
        get { return bettingRule_; }
        set {
            bettingRule_ = value;
        }
    }

    public string Password {
        get { return password_; }
        set {
            password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    public string ChannelId {
        get { return channelId_; }
        set {
            channelId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    public override bool Equals(object other) {
        return Equals(other as PlayerInviteToC);
    }

    public bool Equals(PlayerInviteToC other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        // The string inequality operator compares ordinally and case-sensitively, so ids that
        // differ only in letter case are unequal.
        if (ReqeustCydazoId != other.ReqeustCydazoId) return false;
        if (ReqeustNickname != other.ReqeustNickname) return false;
        if (RoomId != other.RoomId) return false;
        if (SeedMoney != other.SeedMoney) return false;
        if (RoomType != other.RoomType) return false;
        if (BettingRule != other.BettingRule) return false;
        if (Password != other.Password) return false;
        if (ChannelId != other.ChannelId) return false;
        return true;
    }

    public override int GetHashCode() {
        int hash = 1;
        // Empty strings are skipped like the other defaults. A string field that was never set and
        // one set to an empty string are identical here and on the wire.
        if (ReqeustCydazoId.Length != 0) hash ^= ReqeustCydazoId.GetHashCode();
        if (ReqeustNickname.Length != 0) hash ^= ReqeustNickname.GetHashCode();
        if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
        if (SeedMoney != 0L) hash ^= SeedMoney.GetHashCode();
        if (RoomType != 0) hash ^= RoomType.GetHashCode();
        if (BettingRule != 0) hash ^= BettingRule.GetHashCode();
        if (Password.Length != 0) hash ^= Password.GetHashCode();
        if (ChannelId.Length != 0) hash ^= ChannelId.GetHashCode();
        return hash;
    }

    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ReqeustCydazoId.Length != 0) {
        // Strings are length-delimited: (1 << 3) | 2 = 10, followed by a varint byte count and the
        // UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(ReqeustCydazoId);
      }
      if (ReqeustNickname.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ReqeustNickname);
      }
      if (RoomId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(RoomId);
      }
      if (SeedMoney != 0L) {
        // SeedMoney is field 4 as a varint, giving tag 32.
        output.WriteRawTag(32);
        output.WriteInt64(SeedMoney);
      }
      if (RoomType != 0) {
        // Tag 40 is (5 << 3) | 0. The BettingRule tag below, 48, is (6 << 3) | 0.
        output.WriteRawTag(40);
        output.WriteInt32(RoomType);
      }
      if (BettingRule != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(BettingRule);
      }
      if (Password.Length != 0) {
        // Tag 58 is (7 << 3) | 2: the Password field is written as a length-delimited string.
        output.WriteRawTag(58);
        output.WriteString(Password);
      }
      if (ChannelId.Length != 0) {
        // Tag 66 is (8 << 3) | 2 for ChannelId.
        output.WriteRawTag(66);
        output.WriteString(ChannelId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ReqeustCydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReqeustCydazoId);
      }
      if (ReqeustNickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReqeustNickname);
      }
      if (RoomId.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint prefix. A 5-character
        // ASCII room id adds 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (SeedMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SeedMoney);
      }
      if (RoomType != 0) {
        // A negative int32 is sign-extended to 10 varint bytes, so RoomType = -1 adds 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomType);
      }
      if (BettingRule != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BettingRule);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (ChannelId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelId);
      }
      return size;
    }

    public void MergeFrom(PlayerInviteToC other) {
      if (other == null) {
        return;
      }
      // A string field that is empty in other never overwrites a non-empty one here, so merging
      // cannot clear any field.
      if (other.ReqeustCydazoId.Length != 0) {
        ReqeustCydazoId = other.ReqeustCydazoId;
      }
      if (other.ReqeustNickname.Length != 0) {
        ReqeustNickname = other.ReqeustNickname;
      }
      if (other.RoomId.Length != 0) {
        RoomId = other.RoomId;
      }
      if (other.SeedMoney != 0L) {
        SeedMoney = other.SeedMoney;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
      if (other.BettingRule != 0) {
        BettingRule = other.BettingRule;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.ChannelId.Length != 0) {
        ChannelId = other.ChannelId;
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
            // Parsed strings go through the public setters, so the same null check applies when
            // decoding.
            ReqeustCydazoId = input.ReadString();
            break;
          }
          case 18: {
            ReqeustNickname = input.ReadString();
            break;
          }
          case 26: {
            RoomId = input.ReadString();
            break;
          }
          case 32: {
            // SeedMoney is read as a full int64. RoomType and BettingRule below are read as int32.
            SeedMoney = input.ReadInt64();
            break;
          }
          case 40: {
            RoomType = input.ReadInt32();
            break;
          }
          case 48: {
            BettingRule = input.ReadInt32();
            break;
          }
          case 58: {
            Password = input.ReadString();
            break;
          }
          case 66: {
            ChannelId = input.ReadString();
            break;
          }
        }
      }
    }
  }

	/// <summary>
	/// Request to block (IsBlock true) or unblock (IsBlock false) the friend named by
	/// FriendCydazoId.
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public sealed class UpdateFriendBlockStateRequest : pb::IMessage<UpdateFriendBlockStateRequest> {
    private static readonly pb::MessageParser<UpdateFriendBlockStateRequest> _parser = new pb::MessageParser<UpdateFriendBlockStateRequest>(() => new UpdateFriendBlockStateRequest());

    public const int FriendCydazoIdFieldNumber = 1;
    /// <summary>
    /// Starts empty and, like every string field here, cannot be set to null.
    /// </summary>
    private string friendCydazoId_ = "";

    public const int IsBlockFieldNumber = 2;
    private bool isBlock_;

    public static pb::MessageParser<UpdateFriendBlockStateRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[110]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
    }

    public UpdateFriendBlockStateRequest() {
    }

    public UpdateFriendBlockStateRequest(UpdateFriendBlockStateRequest other) : this() {
        friendCydazoId_ = other.friendCydazoId_;
        isBlock_ = other.isBlock_;
    }

    public UpdateFriendBlockStateRequest Clone() {
        return new UpdateFriendBlockStateRequest(this);
    }

    public string FriendCydazoId {
        get { return friendCydazoId_; }
        set {
            friendCydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    public bool IsBlock {
        get { return isBlock_; }
        set {
            isBlock_ = value;
        }
    }

    public override bool Equals(object other) {
        return Equals(other as UpdateFriendBlockStateRequest);
    }

    public bool Equals(UpdateFriendBlockStateRequest other) {
        if (ReferenceEquals(other, null)) {
            return false;
        }
        if (ReferenceEquals(other, this)) {
            return true;
        }
        if (FriendCydazoId != other.FriendCydazoId) return false;
        if (IsBlock != other.IsBlock) return false;
        return true;
    }

    public override int GetHashCode() {
        int hash = 1;
        if (FriendCydazoId.Length != 0) hash ^= FriendCydazoId.GetHashCode();
        // False is skipped, just as it is in WriteTo, so an unblock request hashes the same as one
        // that never set IsBlock.
        if (IsBlock != false) hash ^= IsBlock.GetHashCode();
        return hash;
    }

    public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (FriendCydazoId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FriendCydazoId);
      }
      // False is not written. An unblock request goes on the wire as FriendCydazoId alone, and a
      // reader sees IsBlock false by default.
      if (IsBlock != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsBlock);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (FriendCydazoId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FriendCydazoId);
      }
      if (IsBlock != false) {
        // A true bool costs one tag byte plus one varint byte. A block request with a 6-byte ASCII
        // id totals (1 + 1 + 6) + 2 = 10 bytes.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(UpdateFriendBlockStateRequest other) {
      if (other == null) {
        return;
      }
      if (other.FriendCydazoId.Length != 0) {
        FriendCydazoId = other.FriendCydazoId;
      }
      // Merging cannot turn IsBlock from true back to false, because false is the default and is
      // ignored. To unblock an existing instance, set IsBlock directly.
      if (other.IsBlock != false) {
        IsBlock = other.IsBlock;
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
            FriendCydazoId = input.ReadString();
            break;
          }
          case 16: {
            // ReadBool treats any nonzero varint as true.
            IsBlock = input.ReadBool();
            break;
          }
        }
      }
    }
  }

#endregion

}
