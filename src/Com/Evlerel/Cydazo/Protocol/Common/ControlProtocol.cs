/*
 * Protocol buffer message classes for a mail exchange: listing mail, claiming mail items by id,
 * sending a mail, deleting mail by id, and a request that carries one mail id for adding a game
 * friend. Every class has the same lifecycle. A static parser builds an empty instance and fills
 * it through MergeFrom(CodedInputStream). CalculateSize and WriteTo produce the binary form, and
 * Clone, Equals and GetHashCode work on field values. Each Descriptor property picks its entry
 * from the shared reflection descriptor by a fixed index from 22 to 29. Scalar fields left at
 * their default value are not written, hashed or merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class MailBoxReply : pb::IMessage<MailBoxReply> {
      /// <summary>
      /// The factory returns a fresh empty MailBoxReply for every parse, so separate ParseFrom
      /// calls never share a list.
      /// </summary>
      private static readonly pb::MessageParser<MailBoxReply> _parser = new pb::MessageParser<MailBoxReply>(() => new MailBoxReply());
      public static pb::MessageParser<MailBoxReply> Parser { get { return _parser; } }
      public static pbr::MessageDescriptor Descriptor {
        // Index 22 selects this message's entry in the shared descriptor's message list.
        // ToString's JSON output depends on it to find field names.
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[22]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      /// <summary>
      /// Because the field is readonly, the list object stays the same for the life of the
      /// instance. Callers change its contents through MailInfos and cannot swap the list.
      /// </summary>
      private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MailInfo> mailInfos_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MailInfo>();
      public MailBoxReply() {
      }

      public MailBoxReply(MailBoxReply other) : this() {
        // RepeatedField.Clone copies the list and deep-clones message elements, so changing the
        // copy's mails leaves this instance's mails unchanged.
        mailInfos_ = other.mailInfos_.Clone();
      }

      public MailBoxReply Clone() {
        return new MailBoxReply(this);
      }

      /// <summary>Field number for the "mailInfos" field.</summary>
      public const int MailInfosFieldNumber = 1;
      public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.MailInfo> MailInfos {
        get { return mailInfos_; }
      }

      public override bool Equals(object other) {
        return Equals(other as MailBoxReply);
      }

      public bool Equals(MailBoxReply other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // RepeatedField equality checks the count and then each element in order. The same mails
        // in a different order compare unequal.
        if(!mailInfos_.Equals(other.mailInfos_)) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        // The hash starts at 1 and is XORed with the list hash. Lists that compare equal hash the
        // same, which keeps it consistent with Equals.
        hash ^= mailInfos_.GetHashCode();
        return hash;
      }

      public override string ToString() {
        // ToDiagnosticString renders the message as JSON through its descriptor, for logging and
        // debugging.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        // Each MailInfo is written as tag 10, a length prefix and its body. An empty list writes
        // nothing.
        mailInfos_.WriteTo(output, _repeated_mailInfos_codec);
      }

      public int CalculateSize() {
        int size = 0;
        // The codec counts the tag, the length prefix and the body of every element. For one mail
        // whose body is 20 bytes the result is 1 + 1 + 20 = 22, and an empty list gives 0.
        size += mailInfos_.CalculateSize(_repeated_mailInfos_codec);
        return size;
      }

      public void MergeFrom(MailBoxReply other) {
        if (other == null) {
          return;
        }
        // Entries from other are appended after the existing ones rather than replacing them, so
        // merging the same reply twice doubles the list.
        mailInfos_.Add(other.mailInfos_);
      }

      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at the end of the input, or at the limit of an enclosing message. That
        // return value ends the loop.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unrecognised fields are skipped and not stored, so writing the message out again
              // drops them.
              input.SkipLastField();
              break;
            // Tag 10 is field 1 shifted left by three, ORed with wire type 2 (length-delimited): 1
            // << 3 | 2 = 10.
            case 10: {
              // Each occurrence of tag 10 adds one more MailInfo. Entries spread through the
              // stream therefore accumulate in order.
              mailInfos_.AddEntriesFrom(input, _repeated_mailInfos_codec);
              break;
            }
          }
        }
      }

      /// <summary>
      /// A single codec holds both the tag and MailInfo.Parser. WriteTo, CalculateSize and
      /// MergeFrom all use it, so they cannot disagree on the encoding.
      /// </summary>
      private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.MailInfo> _repeated_mailInfos_codec
          = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.MailInfo.Parser);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class ReceiveMailItemRequest : pb::IMessage<ReceiveMailItemRequest> {
      private static readonly pb::MessageParser<ReceiveMailItemRequest> _parser = new pb::MessageParser<ReceiveMailItemRequest>(() => new ReceiveMailItemRequest());
      public static pb::MessageParser<ReceiveMailItemRequest> Parser { get { return _parser; } }
      public static pbr::MessageDescriptor Descriptor {
        // Index 23 in the shared descriptor's message list.
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[23]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      /// <summary>
      /// Holds the 64-bit ids of the mails whose items are being claimed. The list starts empty,
      /// never null.
      /// </summary>
      private readonly pbc::RepeatedField<long> mailSids_ = new pbc::RepeatedField<long>();
      public ReceiveMailItemRequest() {
      }

      public ReceiveMailItemRequest(ReceiveMailItemRequest other) : this() {
        mailSids_ = other.mailSids_.Clone();
      }

      public ReceiveMailItemRequest Clone() {
        return new ReceiveMailItemRequest(this);
      }

      /// <summary>Field number for the "mailSids" field.</summary>
      public const int MailSidsFieldNumber = 1;
      public pbc::RepeatedField<long> MailSids {
        get { return mailSids_; }
      }

      public override bool Equals(object other) {
        return Equals(other as ReceiveMailItemRequest);
      }

      public bool Equals(ReceiveMailItemRequest other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Comparison is order-sensitive: ids {1, 2} and {2, 1} are unequal.
        if(!mailSids_.Equals(other.mailSids_)) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        hash ^= mailSids_.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        // With tag 10 the ids are written packed, as one length-delimited block. For ids [1, 300]
        // the output is tag 10, length 3, then one byte for 1 and two bytes for 300.
        mailSids_.WriteTo(output, _repeated_mailSids_codec);
      }

      public int CalculateSize() {
        int size = 0;
        // For the ids [1, 300] the size is 1 + 1 + 3 = 5 bytes. An empty list gives 0, and WriteTo
        // then writes nothing.
        size += mailSids_.CalculateSize(_repeated_mailSids_codec);
        return size;
      }

      public void MergeFrom(ReceiveMailItemRequest other) {
        if (other == null) {
          return;
        }
        mailSids_.Add(other.mailSids_);
      }

      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            // Tag 8 is field 1 as a single varint (unpacked). Tag 10 is the packed block.
            // AddEntriesFrom reads one value for tag 8 and every value in the block for tag 10, so
            // both encodings are accepted.
            case 8:
            case 10: {
              mailSids_.AddEntriesFrom(input, _repeated_mailSids_codec);
              break;
            }
          }
        }
      }

      /// <summary>
      /// int64 values are not zigzag-encoded, so a negative id takes ten bytes while small positive
      /// ids take one or two.
      /// </summary>
      private static readonly pb::FieldCodec<long> _repeated_mailSids_codec
          = pb::FieldCodec.ForInt64(10);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class ReceiveMailItemReply : pb::IMessage<ReceiveMailItemReply> {
      private static readonly pb::MessageParser<ReceiveMailItemReply> _parser = new pb::MessageParser<ReceiveMailItemReply>(() => new ReceiveMailItemReply());
      public static pb::MessageParser<ReceiveMailItemReply> Parser { get { return _parser; } }
      public static pbr::MessageDescriptor Descriptor {
        // Index 24 in the shared descriptor's message list.
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[24]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      private readonly pbc::RepeatedField<long> mailSids_ = new pbc::RepeatedField<long>();
      public ReceiveMailItemReply() {
      }

      public ReceiveMailItemReply(ReceiveMailItemReply other) : this() {
        // The ids are copied into a new list, so adding ids to the clone leaves the source
        // unchanged.
        mailSids_ = other.mailSids_.Clone();
        // A present CurrencyInfo is deep-cloned and an absent one stays null, so the clone never
        // shares the nested object with the source.
        CurrencyInfo = other.currencyInfo_ != null ? other.CurrencyInfo.Clone() : null;
      }

      public ReceiveMailItemReply Clone() {
        return new ReceiveMailItemReply(this);
      }

      /// <summary>Field number for the "mailSids" field.</summary>
      public const int MailSidsFieldNumber = 1;
      public pbc::RepeatedField<long> MailSids {
        get { return mailSids_; }
      }

      /// <summary>Field number for the "currencyInfo" field.</summary>
      public const int CurrencyInfoFieldNumber = 2;
      /// <summary>
      /// Null means the field is absent. Unlike the scalar fields, this field can tell "not sent"
      /// apart from "sent but empty".
      /// </summary>
      private global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo currencyInfo_;
      public global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo CurrencyInfo {
        get { return currencyInfo_; }
        set {
          // The setter accepts null, which clears the field so that WriteTo omits it.
          currencyInfo_ = value;
        }
      }

      public override bool Equals(object other) {
        return Equals(other as ReceiveMailItemReply);
      }

      public bool Equals(ReceiveMailItemReply other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if(!mailSids_.Equals(other.mailSids_)) return false;
        // object.Equals treats two nulls as equal and null against an instance as unequal.
        // Otherwise it compares the two UserCurrencyInfo values.
        if (!object.Equals(CurrencyInfo, other.CurrencyInfo)) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        hash ^= mailSids_.GetHashCode();
        // When the currency is absent only the ids affect the hash, which matches Equals treating
        // two nulls as equal.
        if (currencyInfo_ != null) hash ^= CurrencyInfo.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        mailSids_.WriteTo(output, _repeated_mailSids_codec);
        // The currency is written after the ids with tag 18 (field 2, wire type 2). An empty but
        // non-null UserCurrencyInfo still writes tag 18 followed by a zero length.
        if (currencyInfo_ != null) {
          output.WriteRawTag(18);
          output.WriteMessage(CurrencyInfo);
        }
      }

      public int CalculateSize() {
        int size = 0;
        size += mailSids_.CalculateSize(_repeated_mailSids_codec);
        if (currencyInfo_ != null) {
          // ComputeMessageSize includes the length prefix. A 5-byte currency body adds 1 + 1 + 5 =
          // 7 bytes.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrencyInfo);
        }
        return size;
      }

      public void MergeFrom(ReceiveMailItemReply other) {
        if (other == null) {
          return;
        }
        mailSids_.Add(other.mailSids_);
        // The nested message is merged, not replaced. Fields that other has set override this
        // instance's values, and the rest are kept.
        if (other.currencyInfo_ != null) {
          if (currencyInfo_ == null) {
            // An empty target is created first, so the incoming currency has an object to merge
            // into.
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
            case 8:
            case 10: {
              mailSids_.AddEntriesFrom(input, _repeated_mailSids_codec);
              break;
            }
            case 18: {
              // If tag 18 appears more than once, later occurrences merge into the same object
              // rather than replacing it.
              if (currencyInfo_ == null) {
                currencyInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo();
              }
              // ReadMessage reads the length prefix and limits the input to that many bytes while
              // it merges into currencyInfo_. Reading then resumes after the nested body.
              input.ReadMessage(currencyInfo_);
              break;
            }
          }
        }
      }

      /// <summary>
      /// Same packed int64 codec as in ReceiveMailItemRequest, so ids are encoded the same way in
      /// the request and the reply.
      /// </summary>
      private static readonly pb::FieldCodec<long> _repeated_mailSids_codec
          = pb::FieldCodec.ForInt64(10);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class SendMailRequest : pb::IMessage<SendMailRequest> {
      private static readonly pb::MessageParser<SendMailRequest> _parser = new pb::MessageParser<SendMailRequest>(() => new SendMailRequest());
      public static pb::MessageParser<SendMailRequest> Parser { get { return _parser; } }
      public static pbr::MessageDescriptor Descriptor {
        // Index 25 in the shared descriptor's message list.
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[25]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      public SendMailRequest() {
      }

      public SendMailRequest(SendMailRequest other) : this() {
        // Strings are immutable in .NET, so copying the references gives the clone fully
        // independent values.
        receiverId_ = other.receiverId_;
        mailCategory_ = other.mailCategory_;
        mailMessage_ = other.mailMessage_;
      }

      public SendMailRequest Clone() {
        return new SendMailRequest(this);
      }

      /// <summary>Field number for the "receiverId" field.</summary>
      public const int ReceiverIdFieldNumber = 1;
      /// <summary>
      /// Starts as an empty string, and the setter throws ArgumentNullException on null. The Length
      /// checks below therefore never meet null.
      /// </summary>
      private string receiverId_ = "";
      public string ReceiverId {
        get { return receiverId_; }
        set {
          receiverId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "mailCategory" field.</summary>
      public const int MailCategoryFieldNumber = 2;
      /// <summary>
      /// A signed int32. A negative category is written as a ten-byte varint.
      /// </summary>
      private int mailCategory_;
      public int MailCategory {
        get { return mailCategory_; }
        set {
          mailCategory_ = value;
        }
      }

      /// <summary>Field number for the "mailMessage" field.</summary>
      public const int MailMessageFieldNumber = 3;
      private string mailMessage_ = "";
      public string MailMessage {
        get { return mailMessage_; }
        set {
          mailMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      public override bool Equals(object other) {
        return Equals(other as SendMailRequest);
      }

      public bool Equals(SendMailRequest other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // String == compares the characters ordinally, so values that differ only in letter case
        // are unequal.
        if (ReceiverId != other.ReceiverId) return false;
        if (MailCategory != other.MailCategory) return false;
        if (MailMessage != other.MailMessage) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        // Fields at their default add nothing to the hash. An all-default message hashes to 1.
        if (ReceiverId.Length != 0) hash ^= ReceiverId.GetHashCode();
        if (MailCategory != 0) hash ^= MailCategory.GetHashCode();
        if (MailMessage.Length != 0) hash ^= MailMessage.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        // Fields are written in field-number order, each only when it is non-default. An
        // all-default request serializes to zero bytes.
        if (ReceiverId.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(ReceiverId);
        }
        if (MailCategory != 0) {
          // Tag 16 is field 2 with wire type 0 (varint): 2 << 3 | 0.
          output.WriteRawTag(16);
          output.WriteInt32(MailCategory);
        }
        if (MailMessage.Length != 0) {
          // Tag 26 is field 3 with wire type 2: 3 << 3 | 2.
          output.WriteRawTag(26);
          output.WriteString(MailMessage);
        }
      }

      public int CalculateSize() {
        int size = 0;
        if (ReceiverId.Length != 0) {
          // ComputeStringSize counts the UTF-8 bytes plus their length prefix. For "abc" the field
          // takes 1 + 1 + 3 = 5 bytes.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(ReceiverId);
        }
        if (MailCategory != 0) {
          // A category of 5 adds 1 + 1 = 2 bytes. A category of -1 adds 1 + 10 = 11.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailCategory);
        }
        if (MailMessage.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(MailMessage);
        }
        return size;
      }

      public void MergeFrom(SendMailRequest other) {
        if (other == null) {
          return;
        }
        // Only non-default values overwrite, so merging can never reset a field here to empty or
        // zero.
        if (other.ReceiverId.Length != 0) {
          ReceiverId = other.ReceiverId;
        }
        if (other.MailCategory != 0) {
          MailCategory = other.MailCategory;
        }
        if (other.MailMessage.Length != 0) {
          MailMessage = other.MailMessage;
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
              // The value goes through the setter, and ReadString returns a non-null string. If
              // the tag repeats, the last value wins.
              ReceiverId = input.ReadString();
              break;
            }
            case 16: {
              // Read as a varint int32. Like the strings, a later occurrence replaces an earlier
              // one.
              MailCategory = input.ReadInt32();
              break;
            }
            case 26: {
              MailMessage = input.ReadString();
              break;
            }
          }
        }
      }

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class SendMailReply : pb::IMessage<SendMailReply> {
      private static readonly pb::MessageParser<SendMailReply> _parser = new pb::MessageParser<SendMailReply>(() => new SendMailReply());
      public static pb::MessageParser<SendMailReply> Parser { get { return _parser; } }
      public static pbr::MessageDescriptor Descriptor {
        // Index 26 in the shared descriptor's message list.
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[26]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      public SendMailReply() {
      }

      public SendMailReply(SendMailReply other) : this() {
        retCode_ = other.retCode_;
      }

      public SendMailReply Clone() {
        return new SendMailReply(this);
      }

      /// <summary>Container for nested types declared in the SendMailReply message type.</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static partial class Types {
        /// <summary>
        /// RetOk is 0 and is also the field default, so a success reply has an empty body on the
        /// wire.
        /// </summary>
        public enum eRetCode {
          [pbr::OriginalName("RET_OK")] RetOk = 0,
          /// <summary>
          /// 전달할 수 없음
          /// </summary>
          [pbr::OriginalName("RET_FAIL")] RetFail = 1,
          /// <summary>
          /// 이미 요청되어 있음
          /// </summary>
          [pbr::OriginalName("RET_ALREADY_REQUEST")] RetAlreadyRequest = 2,
          /// <summary>
          /// 상대방이 쪽지 거부함
          /// </summary>
          [pbr::OriginalName("RET_MESSAGE_BLOCK_USER")] RetMessageBlockUser = 3,
          [pbr::OriginalName("RET_BLOCK")] RetBlock = 4,
          [pbr::OriginalName("RET_MT")] RetMt = 5,
        }

      }

      /// <summary>Field number for the "retCode" field.</summary>
      public const int RetCodeFieldNumber = 1;
      /// <summary>
      /// Starts at 0, which is RetOk.
      /// </summary>
      private global::Com.Evlerel.Cydazo.Protocol.Common.SendMailReply.Types.eRetCode retCode_ = 0;
      public global::Com.Evlerel.Cydazo.Protocol.Common.SendMailReply.Types.eRetCode RetCode {
        get { return retCode_; }
        set {
          retCode_ = value;
        }
      }

      public override bool Equals(object other) {
        return Equals(other as SendMailReply);
      }

      public bool Equals(SendMailReply other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (RetCode != other.RetCode) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        // RetOk adds nothing, so a success reply hashes to 1.
        if (RetCode != 0) hash ^= RetCode.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        if (RetCode != 0) {
          // Tag 8 is field 1 as a varint. The enum is written as its int32 value.
          output.WriteRawTag(8);
          output.WriteEnum((int) RetCode);
        }
      }

      public int CalculateSize() {
        int size = 0;
        if (RetCode != 0) {
          // RetFail (1) adds 1 + 1 = 2 bytes.
          size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RetCode);
        }
        return size;
      }

      public void MergeFrom(SendMailReply other) {
        if (other == null) {
          return;
        }
        // A RetOk in other is treated as unset, so it cannot overwrite a failure code already
        // stored here.
        if (other.RetCode != 0) {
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
              // The cast accepts any int. A number not listed in eRetCode is kept as a raw value,
              // so code that switches on RetCode needs a default branch.
              retCode_ = (global::Com.Evlerel.Cydazo.Protocol.Common.SendMailReply.Types.eRetCode) input.ReadEnum();
              break;
            }
          }
        }
      }

    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class DeleteMailRequest : pb::IMessage<DeleteMailRequest> {
      private static readonly pb::MessageParser<DeleteMailRequest> _parser = new pb::MessageParser<DeleteMailRequest>(() => new DeleteMailRequest());
      public static pb::MessageParser<DeleteMailRequest> Parser { get { return _parser; } }
      public static pbr::MessageDescriptor Descriptor {
        // Index 27 in the shared descriptor's message list.
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[27]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      private readonly pbc::RepeatedField<long> mailSids_ = new pbc::RepeatedField<long>();
      public DeleteMailRequest() {
      }

      public DeleteMailRequest(DeleteMailRequest other) : this() {
        // The ids are copied into a new list, so the clone and the source can change
        // independently.
        mailSids_ = other.mailSids_.Clone();
      }

      public DeleteMailRequest Clone() {
        return new DeleteMailRequest(this);
      }

      /// <summary>Field number for the "mailSids" field.</summary>
      public const int MailSidsFieldNumber = 1;
      public pbc::RepeatedField<long> MailSids {
        get { return mailSids_; }
      }

      public override bool Equals(object other) {
        return Equals(other as DeleteMailRequest);
      }

      public bool Equals(DeleteMailRequest other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // The ids are compared one by one in order.
        if(!mailSids_.Equals(other.mailSids_)) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        hash ^= mailSids_.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        // The ids are written packed under tag 10, the same way as in the other id lists here.
        mailSids_.WriteTo(output, _repeated_mailSids_codec);
      }

      public int CalculateSize() {
        int size = 0;
        size += mailSids_.CalculateSize(_repeated_mailSids_codec);
        return size;
      }

      public void MergeFrom(DeleteMailRequest other) {
        if (other == null) {
          return;
        }
        // Ids from other are appended, and duplicates are not removed.
        mailSids_.Add(other.mailSids_);
      }

      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            // Both the unpacked (8) and the packed (10) encodings of field 1 are read into the
            // same list.
            case 8:
            case 10: {
              mailSids_.AddEntriesFrom(input, _repeated_mailSids_codec);
              break;
            }
          }
        }
      }

      private static readonly pb::FieldCodec<long> _repeated_mailSids_codec
          = pb::FieldCodec.ForInt64(10);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class DeleteMailReply : pb::IMessage<DeleteMailReply> {
      private static readonly pb::MessageParser<DeleteMailReply> _parser = new pb::MessageParser<DeleteMailReply>(() => new DeleteMailReply());
      public static pb::MessageParser<DeleteMailReply> Parser { get { return _parser; } }
      public static pbr::MessageDescriptor Descriptor {
        // Index 28 in the shared descriptor's message list.
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[28]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      private readonly pbc::RepeatedField<long> mailSids_ = new pbc::RepeatedField<long>();
      public DeleteMailReply() {
      }

      public DeleteMailReply(DeleteMailReply other) : this() {
        mailSids_ = other.mailSids_.Clone();
      }

      public DeleteMailReply Clone() {
        return new DeleteMailReply(this);
      }

      /// <summary>Field number for the "mailSids" field.</summary>
      public const int MailSidsFieldNumber = 1;
      public pbc::RepeatedField<long> MailSids {
        get { return mailSids_; }
      }

      public override bool Equals(object other) {
        return Equals(other as DeleteMailReply);
      }

      public bool Equals(DeleteMailReply other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // The ids are compared in order, so a reply listing the same ids in a different order is
        // unequal.
        if(!mailSids_.Equals(other.mailSids_)) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        hash ^= mailSids_.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        // An empty id list writes nothing, leaving the reply with an empty body.
        mailSids_.WriteTo(output, _repeated_mailSids_codec);
      }

      public int CalculateSize() {
        int size = 0;
        size += mailSids_.CalculateSize(_repeated_mailSids_codec);
        return size;
      }

      public void MergeFrom(DeleteMailReply other) {
        if (other == null) {
          return;
        }
        // Appends the ids from other after the existing ones.
        mailSids_.Add(other.mailSids_);
      }

      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            // Accepts packed and unpacked ids alike. Values accumulate across repeated occurrences
            // of the tag.
            case 8:
            case 10: {
              mailSids_.AddEntriesFrom(input, _repeated_mailSids_codec);
              break;
            }
          }
        }
      }

      private static readonly pb::FieldCodec<long> _repeated_mailSids_codec
          = pb::FieldCodec.ForInt64(10);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed partial class AddGameFriendRequest : pb::IMessage<AddGameFriendRequest> {
      private static readonly pb::MessageParser<AddGameFriendRequest> _parser = new pb::MessageParser<AddGameFriendRequest>(() => new AddGameFriendRequest());
      public static pb::MessageParser<AddGameFriendRequest> Parser { get { return _parser; } }
      public static pbr::MessageDescriptor Descriptor {
        // Index 29 in the shared descriptor's message list.
        get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[29]; }
      }

      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      public AddGameFriendRequest() {
      }

      public AddGameFriendRequest(AddGameFriendRequest other) : this() {
        mailSid_ = other.mailSid_;
      }

      public AddGameFriendRequest Clone() {
        return new AddGameFriendRequest(this);
      }

      /// <summary>Field number for the "mailSid" field.</summary>
      public const int MailSidFieldNumber = 1;
      /// <summary>
      /// A single mail id. The default 0 is indistinguishable from "not sent", because 0 is never
      /// written.
      /// </summary>
      private long mailSid_;
      public long MailSid {
        get { return mailSid_; }
        set {
          mailSid_ = value;
        }
      }

      public override bool Equals(object other) {
        return Equals(other as AddGameFriendRequest);
      }

      public bool Equals(AddGameFriendRequest other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (MailSid != other.MailSid) return false;
        return true;
      }

      public override int GetHashCode() {
        int hash = 1;
        // An id of 0 leaves the hash at 1.
        if (MailSid != 0L) hash ^= MailSid.GetHashCode();
        return hash;
      }

      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      public void WriteTo(pb::CodedOutputStream output) {
        if (MailSid != 0L) {
          output.WriteRawTag(8);
          // Tag 8 is field 1 as a varint. A negative id takes ten bytes.
          output.WriteInt64(MailSid);
        }
      }

      public int CalculateSize() {
        int size = 0;
        if (MailSid != 0L) {
          // An id of 300 adds 1 + 2 = 3 bytes, and an id of 1 adds 2.
          size += 1 + pb::CodedOutputStream.ComputeInt64Size(MailSid);
        }
        return size;
      }

      public void MergeFrom(AddGameFriendRequest other) {
        if (other == null) {
          return;
        }
        // An id of 0 in other is treated as unset and leaves this id unchanged.
        if (other.MailSid != 0L) {
          MailSid = other.MailSid;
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
              // If tag 8 repeats, the last value read wins.
              MailSid = input.ReadInt64();
              break;
            }
          }
        }
      }

    }

}

#endregion Designer generated code
