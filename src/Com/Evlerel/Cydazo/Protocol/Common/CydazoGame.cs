/*
 * Defines five protobuf message types for the SafeMoney calls: UpdateSafeMoneyRequest,
 * UpdateSafeMoneyAutoRequest (which adds an IsTx flag), a shared UpdateSafeMoneyReply with a
 * return code, echoed values and two optional sub-messages, and UpdateSafeMoneyPasswordRequest
 * with its reply. Each type works the same way. Parser builds an empty instance and
 * MergeFrom(CodedInputStream) fills it tag by tag. CalculateSize and WriteTo test and emit the
 * same fields in the same order. A field at its default value (0, false, empty string, None or
 * null) is not written and not merged, so a receiver cannot tell an explicit zero from an absent
 * field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Com.Evlerel.Cydazo.Protocol.Common {

    /// <summary>
    ///     안전 전환
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class UpdateSafeMoneyRequest : pb::IMessage<UpdateSafeMoneyRequest> {
        /// <summary>
        /// There is one parser per type. Its factory returns a fresh empty instance that parsing
        /// then fills through MergeFrom, so parsed messages do not share state with each other.
        /// </summary>
        private static readonly pb::MessageParser<UpdateSafeMoneyRequest> _parser = new pb::MessageParser<UpdateSafeMoneyRequest>(() => new UpdateSafeMoneyRequest());
        public static pb::MessageParser<UpdateSafeMoneyRequest> Parser => _parser;

        /// <summary>
        /// Index 102 must match this message's position in CydazoGameProtoReflection's MessageTypes
        /// list. The following types use 103 to 106 in the same order, so reordering the schema
        /// means updating every index.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor => CydazoGameProtoReflection.Descriptor.MessageTypes[102];

        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        public UpdateSafeMoneyRequest() {
        }

        /// <summary>
        /// Copies the backing fields directly and bypasses the setters. Both fields are value
        /// types, so the copy does not change when the source does.
        /// </summary>
        public UpdateSafeMoneyRequest(UpdateSafeMoneyRequest other) : this() {
            safeType_ = other.safeType_;
            changeMoney_ = other.changeMoney_;
        }

        public UpdateSafeMoneyRequest Clone() {
            return new UpdateSafeMoneyRequest(this);
        }

        /// <summary>Field number for the "safe_type" field.</summary>
        public const int SafeTypeFieldNumber = 1;
        /// <summary>
        /// This field has no range check: any int, including a negative one, is stored and
        /// serialized as given.
        /// </summary>
        private int safeType_;

        public int SafeType {
            get { return safeType_; }
            set {
                safeType_ = value;
            }
        }

        /// <summary>Field number for the "change_money" field.</summary>
        public const int ChangeMoneyFieldNumber = 2;
        private long changeMoney_;

        public long ChangeMoney {
            get { return changeMoney_; }
            set {
                changeMoney_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as UpdateSafeMoneyRequest);
        }

        /// <summary>
        /// Returns false on null and true on the same reference before comparing fields.
        /// Equals(object) routes here through "as", so an object of another type arrives as null
        /// and compares unequal.
        /// </summary>
        public bool Equals(UpdateSafeMoneyRequest other) {
            if (other == null) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (SafeType != other.SafeType) return false;
            if (ChangeMoney != other.ChangeMoney) return false;
            return true;
        }

        public override int GetHashCode() {
            // Starts from 1 and XORs in the hash of each non-default field. An empty message
            // hashes to 1, and two messages that Equals accepts always produce the same hash,
            // because both methods look at the same fields.
            int hash = 1;
            if (SafeType != 0) hash ^= SafeType.GetHashCode();
            if (ChangeMoney != 0L) hash ^= ChangeMoney.GetHashCode();
            return hash;
        }

        public override string ToString() {
            // Produces the JSON diagnostic form of the message, so every set field appears in the
            // text.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(pb::CodedOutputStream output) {
            if (SafeType != 0) {
                // Tag 8 is (field 1 << 3) | wire type 0 (varint). Because zero values are skipped,
                // a default instance writes zero bytes.
                output.WriteRawTag(8);
                output.WriteInt32(SafeType);
            }
            if (ChangeMoney != 0L) {
                // Tag 16 is (2 << 3) | 0: field 2 as a varint holding the 64-bit amount, which may
                // be negative.
                output.WriteRawTag(16);
                output.WriteInt64(ChangeMoney);
            }
        }

        public int CalculateSize() {
            int size = 0;
            if (SafeType != 0) {
                // Each set field costs one tag byte plus its varint length. SafeType 5 costs 1 + 1
                // = 2 bytes. A negative int32 such as -1 is sign-extended to ten varint bytes, so
                // it costs 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(SafeType);
            }
            if (ChangeMoney != 0L) {
                // ChangeMoney 300 needs a two-byte varint, so it costs 1 + 2 = 3 bytes. This total
                // must equal what WriteTo emits, because both methods use the same conditions.
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeMoney);
            }
            return size;
        }

        /// <summary>
        /// A null argument is ignored. Only non-default values overwrite this instance, so merging
        /// a message whose ChangeMoney is 0 leaves the current ChangeMoney in place instead of
        /// clearing it.
        /// </summary>
        public void MergeFrom(UpdateSafeMoneyRequest other) {
            if (other == null) {
                return;
            }
            if (other.SafeType != 0) {
                SafeType = other.SafeType;
            }
            if (other.ChangeMoney != 0L) {
                ChangeMoney = other.ChangeMoney;
            }
        }

        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop. If a scalar field
            // appears twice in the stream, the later value overwrites the earlier one.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Unrecognised tags are skipped and discarded, so they are not carried
                        // over if this message is written out again.
                        input.SkipLastField();
                        break;
                    case 8: {
                        SafeType = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        ChangeMoney = input.ReadInt64();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    ///     자동전환 설정
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class UpdateSafeMoneyAutoRequest : pb::IMessage<UpdateSafeMoneyAutoRequest> {
        private static readonly pb::MessageParser<UpdateSafeMoneyAutoRequest> _parser = new pb::MessageParser<UpdateSafeMoneyAutoRequest>(() => new UpdateSafeMoneyAutoRequest());
        public static pb::MessageParser<UpdateSafeMoneyAutoRequest> Parser => _parser;

        public static pbr::MessageDescriptor Descriptor => CydazoGameProtoReflection.Descriptor.MessageTypes[103];

        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        public UpdateSafeMoneyAutoRequest() {
        }

        /// <summary>
        /// Copies the three value-type fields, so the clone does not change when the source does.
        /// </summary>
        public UpdateSafeMoneyAutoRequest(UpdateSafeMoneyAutoRequest other) : this() {
            safeType_ = other.safeType_;
            changeMoney_ = other.changeMoney_;
            isTx_ = other.isTx_;
        }

        public UpdateSafeMoneyAutoRequest Clone() {
            return new UpdateSafeMoneyAutoRequest(this);
        }

        /// <summary>Field number for the "safe_type" field.</summary>
        public const int SafeTypeFieldNumber = 1;
        private int safeType_;

        public int SafeType {
            get { return safeType_; }
            set {
                safeType_ = value;
            }
        }

        /// <summary>Field number for the "change_money" field.</summary>
        public const int ChangeMoneyFieldNumber = 2;
        private long changeMoney_;

        public long ChangeMoney {
            get { return changeMoney_; }
            set {
                changeMoney_ = value;
            }
        }

        /// <summary>Field number for the "is_tx" field.</summary>
        public const int IsTxFieldNumber = 3;
        /// <summary>
        /// Its default is false. Only true is written or merged, so a receiver sees false both when
        /// the sender set false and when the sender left the flag unset.
        /// </summary>
        private bool isTx_;

        public bool IsTx {
            get { return isTx_; }
            set {
                isTx_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as UpdateSafeMoneyAutoRequest);
        }

        public bool Equals(UpdateSafeMoneyAutoRequest other) {
            if (other == null) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (SafeType != other.SafeType) return false;
            if (ChangeMoney != other.ChangeMoney) return false;
            if (IsTx != other.IsTx) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            if (SafeType != 0) hash ^= SafeType.GetHashCode();
            if (ChangeMoney != 0L) hash ^= ChangeMoney.GetHashCode();
            // A bool's own hash is used only when IsTx is true, which keeps an empty message at
            // hash 1.
            if (IsTx != false) hash ^= IsTx.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(pb::CodedOutputStream output) {
            if (SafeType != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(SafeType);
            }
            if (ChangeMoney != 0L) {
                output.WriteRawTag(16);
                output.WriteInt64(ChangeMoney);
            }
            if (IsTx != false) {
                // Tag 24 is (3 << 3) | 0. The bool goes out as a single varint byte, and only when
                // it is true.
                output.WriteRawTag(24);
                output.WriteBool(IsTx);
            }
        }

        public int CalculateSize() {
            int size = 0;
            if (SafeType != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(SafeType);
            }
            if (ChangeMoney != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeMoney);
            }
            if (IsTx != false) {
                // The size is a fixed 1 + 1: one tag byte and one value byte for true, the only
                // value that is ever written.
                size += 1 + 1;
            }
            return size;
        }

        public void MergeFrom(UpdateSafeMoneyAutoRequest other) {
            if (other == null) {
                return;
            }
            if (other.SafeType != 0) {
                SafeType = other.SafeType;
            }
            if (other.ChangeMoney != 0L) {
                ChangeMoney = other.ChangeMoney;
            }
            // A merge cannot turn IsTx back to false, because a false source looks the same as an
            // unset one.
            if (other.IsTx != false) {
                IsTx = other.IsTx;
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
                        SafeType = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        ChangeMoney = input.ReadInt64();
                        break;
                    }
                    case 24: {
                        // ReadBool treats any nonzero varint as true.
                        IsTx = input.ReadBool();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    ///     안전/자동전환 응답
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class UpdateSafeMoneyReply : pb::IMessage<UpdateSafeMoneyReply> {
        private static readonly pb::MessageParser<UpdateSafeMoneyReply> _parser = new pb::MessageParser<UpdateSafeMoneyReply>(() => new UpdateSafeMoneyReply());
        public static pb::MessageParser<UpdateSafeMoneyReply> Parser => _parser;

        /// <summary>
        /// Index 104 in the descriptor's MessageTypes list follows the two request types.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor => CydazoGameProtoReflection.Descriptor.MessageTypes[104];

        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        public UpdateSafeMoneyReply() {
        }

        public UpdateSafeMoneyReply(UpdateSafeMoneyReply other) : this() {
            retCode_ = other.retCode_;
            safeType_ = other.safeType_;
            changeMoney_ = other.changeMoney_;
            // Each non-null sub-message is replaced with the result of its Clone() call rather
            // than copied by reference; a null sub-message stays null in the copy.
            UserCurrencyInfo = other.userCurrencyInfo_ != null ? other.UserCurrencyInfo.Clone() : null;
            SafeMoneyInfo = other.safeMoneyInfo_ != null ? other.SafeMoneyInfo.Clone() : null;
        }

        public UpdateSafeMoneyReply Clone() {
            return new UpdateSafeMoneyReply(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static class Types {
            /// <summary>
            /// None (0) is the default and is not written to the wire. Because MergeFrom casts the
            /// read integer without checking it, a code outside these names keeps its numeric value
            /// through a parse-and-write round trip.
            /// </summary>
            public enum eRetCode {
                [pbr::OriginalName("NONE")] None = 0,
                [pbr::OriginalName("RET_OK")] RetOk = 1,
                [pbr::OriginalName("RET_FAIL")] RetFail = 2,
                [pbr::OriginalName("RET_NOT_ENOUGH")] RetNotEnough = 3,
                [pbr::OriginalName("RET_MAX_USE_COUNT")] RetMaxUseCount = 4,
                [pbr::OriginalName("RET_MAX_GOLD_BALANCE_ALLOW")] RetMaxGoldBalanceAllow = 5,
            }

        }
        /// <summary>Field number for the "ret_code" field.</summary>
        public const int RetCodeFieldNumber = 1;
        /// <summary>
        /// Starts at None, so a reply that no one has assigned a code to serializes without field
        /// 1.
        /// </summary>
        private UpdateSafeMoneyReply.Types.eRetCode retCode_ = UpdateSafeMoneyReply.Types.eRetCode.None;

        public UpdateSafeMoneyReply.Types.eRetCode RetCode {
            get { return retCode_; }
            set {
                retCode_ = value;
            }
        }

        /// <summary>Field number for the "safe_type" field.</summary>
        public const int SafeTypeFieldNumber = 2;
        private int safeType_;

        public int SafeType {
            get { return safeType_; }
            set {
                safeType_ = value;
            }
        }

        /// <summary>Field number for the "change_money" field.</summary>
        public const int ChangeMoneyFieldNumber = 3;
        private long changeMoney_;

        public long ChangeMoney {
            get { return changeMoney_; }
            set {
                changeMoney_ = value;
            }
        }

        /// <summary>Field number for the "user_currency_info" field.</summary>
        public const int UserCurrencyInfoFieldNumber = 4;
        /// <summary>
        /// Null means the sub-message is absent. Unlike the string setters in the password request,
        /// this setter accepts null, which clears the field.
        /// </summary>
        private UserCurrencyInfo userCurrencyInfo_;

        public UserCurrencyInfo UserCurrencyInfo {
            get { return userCurrencyInfo_; }
            set {
                userCurrencyInfo_ = value;
            }
        }

        /// <summary>Field number for the "safe_money_info" field.</summary>
        public const int SafeMoneyInfoFieldNumber = 5;
        private SafeMoneyInfo safeMoneyInfo_;

        public SafeMoneyInfo SafeMoneyInfo {
            get { return safeMoneyInfo_; }
            set {
                safeMoneyInfo_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as UpdateSafeMoneyReply);
        }

        public bool Equals(UpdateSafeMoneyReply other) {
            if (other == null) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (RetCode != other.RetCode) return false;
            if (SafeType != other.SafeType) return false;
            if (ChangeMoney != other.ChangeMoney) return false;
            // object.Equals treats null on both sides as equal and null on one side as unequal.
            // Otherwise it defers to the nested type's own Equals, so sub-messages are compared by
            // content.
            if (!object.Equals(UserCurrencyInfo, other.UserCurrencyInfo)) return false;
            if (!object.Equals(SafeMoneyInfo, other.SafeMoneyInfo)) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            if (RetCode != UpdateSafeMoneyReply.Types.eRetCode.None) hash ^= RetCode.GetHashCode();
            if (SafeType != 0) hash ^= SafeType.GetHashCode();
            if (ChangeMoney != 0L) hash ^= ChangeMoney.GetHashCode();
            if (userCurrencyInfo_ != null) hash ^= UserCurrencyInfo.GetHashCode();
            if (safeMoneyInfo_ != null) hash ^= SafeMoneyInfo.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(pb::CodedOutputStream output) {
            if (RetCode != UpdateSafeMoneyReply.Types.eRetCode.None) {
                output.WriteRawTag(8);
                // The enum goes out as its int value in varint form; codes 1 to 5 each take one
                // byte.
                output.WriteEnum((int) RetCode);
            }
            if (SafeType != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(SafeType);
            }
            if (ChangeMoney != 0L) {
                output.WriteRawTag(24);
                output.WriteInt64(ChangeMoney);
            }
            if (userCurrencyInfo_ != null) {
                // Tag 34 is (4 << 3) | 2, a length-delimited field. WriteMessage writes the
                // sub-message's length followed by its bytes.
                output.WriteRawTag(34);
                output.WriteMessage(UserCurrencyInfo);
            }
            if (safeMoneyInfo_ != null) {
                // Tag 42 is (5 << 3) | 2, the same length-delimited form used for field 5.
                output.WriteRawTag(42);
                output.WriteMessage(SafeMoneyInfo);
            }
        }

        public int CalculateSize() {
            int size = 0;
            if (RetCode != UpdateSafeMoneyReply.Types.eRetCode.None) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
            }
            if (SafeType != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(SafeType);
            }
            if (ChangeMoney != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeMoney);
            }
            if (userCurrencyInfo_ != null) {
                // ComputeMessageSize already includes the length prefix and the nested body, so
                // the added 1 covers only this field's tag byte.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserCurrencyInfo);
            }
            if (safeMoneyInfo_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(SafeMoneyInfo);
            }
            return size;
        }

        public void MergeFrom(UpdateSafeMoneyReply other) {
            if (other == null) {
                return;
            }
            if (other.RetCode != UpdateSafeMoneyReply.Types.eRetCode.None) {
                RetCode = other.RetCode;
            }
            if (other.SafeType != 0) {
                SafeType = other.SafeType;
            }
            if (other.ChangeMoney != 0L) {
                ChangeMoney = other.ChangeMoney;
            }
            // When other carries a sub-message, it is merged field by field into this one, and an
            // empty instance is created first if needed. This instance never takes over other's
            // reference, so later changes to other do not show up here.
            if (other.userCurrencyInfo_ != null) {
                if (userCurrencyInfo_ == null) {
                    UserCurrencyInfo = new UserCurrencyInfo();
                }
                UserCurrencyInfo.MergeFrom(other.UserCurrencyInfo);
            }
            if (other.safeMoneyInfo_ != null) {
                if (safeMoneyInfo_ == null) {
                    SafeMoneyInfo = new SafeMoneyInfo();
                }
                SafeMoneyInfo.MergeFrom(other.SafeMoneyInfo);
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
                        // The integer is cast straight to eRetCode, so an unknown value is kept as
                        // a number instead of being rejected.
                        RetCode = (global::Com.Evlerel.Cydazo.Protocol.Common.UpdateSafeMoneyReply.Types.eRetCode) input.ReadEnum();
                        break;
                    }
                    case 16: {
                        SafeType = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        ChangeMoney = input.ReadInt64();
                        break;
                    }
                    case 34: {
                        // If field 4 appears more than once, the later occurrence merges into the
                        // instance already built instead of replacing it. Each occurrence's nested
                        // fields are combined in that instance.
                        if (userCurrencyInfo_ == null) {
                            UserCurrencyInfo = new UserCurrencyInfo();
                        }
                        input.ReadMessage(UserCurrencyInfo);
                        break;
                    }
                    case 42: {
                        if (safeMoneyInfo_ == null) {
                            SafeMoneyInfo = new SafeMoneyInfo();
                        }
                        input.ReadMessage(SafeMoneyInfo);
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    ///     안전 비밀번호 변경 요청
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class UpdateSafeMoneyPasswordRequest : pb::IMessage<UpdateSafeMoneyPasswordRequest> {
        private static readonly pb::MessageParser<UpdateSafeMoneyPasswordRequest> _parser = new pb::MessageParser<UpdateSafeMoneyPasswordRequest>(() => new UpdateSafeMoneyPasswordRequest());
        public static pb::MessageParser<UpdateSafeMoneyPasswordRequest> Parser => _parser;

        /// <summary>
        /// Index 105 places this request right after the reply in the descriptor's list.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor => CydazoGameProtoReflection.Descriptor.MessageTypes[105];

        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        public UpdateSafeMoneyPasswordRequest() {
        }

        /// <summary>
        /// Strings are immutable, so copying the references gives a copy whose values cannot change
        /// through the source.
        /// </summary>
        public UpdateSafeMoneyPasswordRequest(UpdateSafeMoneyPasswordRequest other) : this() {
            currentPassword_ = other.currentPassword_;
            newPassword_ = other.newPassword_;
            newPasswordCheck_ = other.newPasswordCheck_;
        }

        public UpdateSafeMoneyPasswordRequest Clone() {
            return new UpdateSafeMoneyPasswordRequest(this);
        }

        /// <summary>Field number for the "current_password" field.</summary>
        public const int CurrentPasswordFieldNumber = 1;
        /// <summary>
        /// Starts as an empty string, not null, and the setter refuses null. The Length checks
        /// below rely on this to avoid a null dereference.
        /// </summary>
        private string currentPassword_ = "";

        public string CurrentPassword {
            get { return currentPassword_; }
            set {
                // CheckNotNull throws ArgumentNullException for null, so an empty string is the
                // only way to express "not set".
                currentPassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "new_password" field.</summary>
        public const int NewPasswordFieldNumber = 2;
        private string newPassword_ = "";

        public string NewPassword {
            get { return newPassword_; }
            set {
                newPassword_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "new_password_check" field.</summary>
        public const int NewPasswordCheckFieldNumber = 3;
        private string newPasswordCheck_ = "";

        public string NewPasswordCheck {
            get { return newPasswordCheck_; }
            set {
                newPasswordCheck_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public override bool Equals(object other) {
            return Equals(other as UpdateSafeMoneyPasswordRequest);
        }

        public bool Equals(UpdateSafeMoneyPasswordRequest other) {
            if (other == null) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // String != is an ordinal comparison, so values that differ only in case or
            // normalization count as different.
            if (CurrentPassword != other.CurrentPassword) return false;
            if (NewPassword != other.NewPassword) return false;
            if (NewPasswordCheck != other.NewPasswordCheck) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            // Empty strings are left out of the hash, matching WriteTo, which also skips them.
            if (CurrentPassword.Length != 0) hash ^= CurrentPassword.GetHashCode();
            if (NewPassword.Length != 0) hash ^= NewPassword.GetHashCode();
            if (NewPasswordCheck.Length != 0) hash ^= NewPasswordCheck.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(pb::CodedOutputStream output) {
            if (CurrentPassword.Length != 0) {
                // Tag 10 is (1 << 3) | 2. WriteString writes the UTF-8 byte length followed by the
                // bytes.
                output.WriteRawTag(10);
                output.WriteString(CurrentPassword);
            }
            if (NewPassword.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(NewPassword);
            }
            if (NewPasswordCheck.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(NewPasswordCheck);
            }
        }

        public int CalculateSize() {
            int size = 0;
            if (CurrentPassword.Length != 0) {
                // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For "ab" that
                // is 1 + 2 = 3, and with the tag byte the total is 4.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(CurrentPassword);
            }
            if (NewPassword.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(NewPassword);
            }
            if (NewPasswordCheck.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(NewPasswordCheck);
            }
            return size;
        }

        public void MergeFrom(UpdateSafeMoneyPasswordRequest other) {
            if (other == null) {
                return;
            }
            // An empty source string does not clear the value already held here; only non-empty
            // strings overwrite it.
            if (other.CurrentPassword.Length != 0) {
                CurrentPassword = other.CurrentPassword;
            }
            if (other.NewPassword.Length != 0) {
                NewPassword = other.NewPassword;
            }
            if (other.NewPasswordCheck.Length != 0) {
                NewPasswordCheck = other.NewPasswordCheck;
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
                        // ReadString decodes the length-delimited bytes as UTF-8. Tags 18 and 26
                        // below are fields 2 and 3 in the same length-delimited form.
                        CurrentPassword = input.ReadString();
                        break;
                    }
                    case 18: {
                        NewPassword = input.ReadString();
                        break;
                    }
                    case 26: {
                        NewPasswordCheck = input.ReadString();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    ///     안전 비밀번호 변경
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class UpdateSafeMoneyPasswordReply : pb::IMessage<UpdateSafeMoneyPasswordReply> {
        private static readonly pb::MessageParser<UpdateSafeMoneyPasswordReply> _parser = new pb::MessageParser<UpdateSafeMoneyPasswordReply>(() => new UpdateSafeMoneyPasswordReply());
        public static pb::MessageParser<UpdateSafeMoneyPasswordReply> Parser => _parser;

        /// <summary>
        /// Index 106 is the last of the five types defined here.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor => CydazoGameProtoReflection.Descriptor.MessageTypes[106];

        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        public UpdateSafeMoneyPasswordReply() {
        }

        public UpdateSafeMoneyPasswordReply(UpdateSafeMoneyPasswordReply other) : this() {
            retCode_ = other.retCode_;
        }

        public UpdateSafeMoneyPasswordReply Clone() {
            return new UpdateSafeMoneyPasswordReply(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static class Types {
            /// <summary>
            /// None is the unwritten default, as in the other reply's enum. The numbers 3 to 5 mean
            /// different things here than in UpdateSafeMoneyReply.Types.eRetCode, so code from one
            /// enum must not be read as the other.
            /// </summary>
            public enum eRetCode {
                [pbr::OriginalName("NONE")] None = 0,
                [pbr::OriginalName("RET_OK")] RetOk = 1,
                [pbr::OriginalName("RET_FAIL")] RetFail = 2,
                [pbr::OriginalName("RET_PASSWORD_WRONG")] RetPasswordWrong = 3,
                [pbr::OriginalName("RET_NEW_PASSWORD_DIFF")] RetNewPasswordDiff = 4,
                [pbr::OriginalName("RET_NEW_PASSWORD_SAME")] RetNewPasswordSame = 5,
            }

        }
        /// <summary>Field number for the "ret_code" field.</summary>
        public const int RetCodeFieldNumber = 1;
        private UpdateSafeMoneyPasswordReply.Types.eRetCode retCode_ = UpdateSafeMoneyPasswordReply.Types.eRetCode.None;

        public UpdateSafeMoneyPasswordReply.Types.eRetCode RetCode {
            get { return retCode_; }
            set {
                retCode_ = value;
            }
        }

        public override bool Equals(object other) {
            return Equals(other as UpdateSafeMoneyPasswordReply);
        }

        public bool Equals(UpdateSafeMoneyPasswordReply other) {
            if (other == null) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // RetCode is the only field, so two replies are equal exactly when their codes match.
            if (RetCode != other.RetCode) return false;
            return true;
        }

        public override int GetHashCode() {
            int hash = 1;
            if (RetCode != UpdateSafeMoneyPasswordReply.Types.eRetCode.None) hash ^= RetCode.GetHashCode();
            return hash;
        }

        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(pb::CodedOutputStream output) {
            if (RetCode != UpdateSafeMoneyPasswordReply.Types.eRetCode.None) {
                output.WriteRawTag(8);
                output.WriteEnum((int) RetCode);
            }
        }

        public int CalculateSize() {
            int size = 0;
            if (RetCode != UpdateSafeMoneyPasswordReply.Types.eRetCode.None) {
                // Any named non-None code fits in one varint byte, so a reply with a code set is 2
                // bytes long and one left at None is 0 bytes.
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
            }
            return size;
        }

        public void MergeFrom(UpdateSafeMoneyPasswordReply other) {
            if (other == null) {
                return;
            }
            // A source reply still at None leaves this reply's code unchanged.
            if (other.RetCode != UpdateSafeMoneyPasswordReply.Types.eRetCode.None) {
                RetCode = other.RetCode;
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
                        // As in the other reply, the cast does not check the value, so an unknown
                        // code survives as its integer.
                        RetCode = (global::Com.Evlerel.Cydazo.Protocol.Common.UpdateSafeMoneyPasswordReply.Types.eRetCode) input.ReadEnum();
                        break;
                    }
                }
            }
        }

    }

}

#endregion Messages

#endregion Designer generated code
