/*
 * Defines nine protocol buffer message classes that carry return codes, a nested SettingInfo,
 * invitation counts and an invitation result with its state info. Each class works the same way:
 * its static parser builds an empty instance and fills it through MergeFrom(CodedInputStream),
 * while CalculateSize and WriteTo emit only fields that differ from their zero, None or null
 * default. The tag and size logic of each field appears in both methods and must stay in step,
 * because a writer of a nested message takes its length prefix from CalculateSize. All classes get
 * their type metadata from one shared descriptor in CydazoGameProtoReflection, looked up by a
 * fixed index.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>
  ///*
  /// @brief 귓속말 전체 끄기 수신 거부값 업데이트
  /// @msc 0.S.Comment.CommentUpdateToC
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class CommentUpdateToC : pb::IMessage<CommentUpdateToC>
      , pb::IDeepCloneable<CommentUpdateToC>
  {
    /// <summary>
    /// One parser per class, shared by every caller; its factory lambda makes a fresh
    /// CommentUpdateToC for each parse, so parsed results never share state with one another.
    /// </summary>
    private static readonly pb::MessageParser<CommentUpdateToC> _parser = new pb::MessageParser<CommentUpdateToC>(() => new CommentUpdateToC());
    public static pb::MessageParser<CommentUpdateToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The index must match this type's position in the descriptor's message list, or reflection
      // and JSON formatting would describe a different message.
      get { return CydazoGameProtoReflection.Descriptor.MessageTypes[86]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CommentUpdateToC() {
    }

    /// <summary>
    /// Copies the single int field; with no reference fields, the copy is fully independent of the
    /// source.
    /// </summary>
    public CommentUpdateToC(CommentUpdateToC other) : this() {
      retCode_ = other.retCode_;
    }

    public CommentUpdateToC Clone() {
      return new CommentUpdateToC(this);
    }

    /// <summary>Field number for the "ret_code" field.</summary>
    public const int RetCodeFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "absent" value: a message whose RetCode is 0 writes nothing
    /// and reads back as 0.
    /// </summary>
    private int retCode_;

    public int RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    /// <summary>
    /// The "as" cast turns an object of any other type into null, which the typed overload then
    /// reports as not equal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as CommentUpdateToC);
    }

    public bool Equals(CommentUpdateToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on the value of RetCode; two instances with the same code are equal
      // even when they were built from different byte streams.
      if (RetCode != other.RetCode) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Int32.GetHashCode returns the value itself, so RetCode 5 gives 1 ^ 5 = 4, while RetCode 1
      // gives 1 ^ 1 = 0, the same hash an empty EnterFacebookFriendInvitationRequest would never
      // reach, since that one is always 1.
      if (RetCode != 0) hash ^= RetCode.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Skipping zero keeps the default off the wire; RetCode 5 is written as the two bytes 08 05.
      if (RetCode != 0) {
        // Tag 8 is field number 1 shifted left by three, ORed with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(RetCode);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RetCode != 0) {
        // One byte for the tag plus the varint length: RetCode 5 gives 1 + 1 = 2, RetCode 300
        // gives 1 + 2 = 3, and any negative RetCode is encoded in ten varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetCode);
      }
      return size;
    }

    public void MergeFrom(CommentUpdateToC other) {
      if (other == null) {
        return;
      }
      // A zero in the source cannot overwrite a value already set here: merging RetCode 0 into an
      // instance holding 3 leaves 3.
      if (other.RetCode != 0) {
        RetCode = other.RetCode;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Fields with other tags, such as ones added to the message later, are read past and
            // dropped, so they are lost if this instance is written out again.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            RetCode = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///*
  /// @brief 홈화면-설정 정보
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SettingInfoReply : pb::IMessage<SettingInfoReply>
      , pb::IDeepCloneable<SettingInfoReply>
  {
    private static readonly pb::MessageParser<SettingInfoReply> _parser = new pb::MessageParser<SettingInfoReply>(() => new SettingInfoReply());
    public static pb::MessageParser<SettingInfoReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return CydazoGameProtoReflection.Descriptor.MessageTypes[87]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SettingInfoReply() {
    }

    public SettingInfoReply(SettingInfoReply other) : this() {
      // The nested message is copied through its Clone instead of assigning the reference; a null
      // source field stays null.
      SettingInfo = other.settingInfo_ != null ? other.SettingInfo.Clone() : null;
    }

    public SettingInfoReply Clone() {
      return new SettingInfoReply(this);
    }

    /// <summary>Field number for the "SettingInfo" field.</summary>
    public const int SettingInfoFieldNumber = 1;
    /// <summary>
    /// Null here means the field is absent; the setter below accepts null and then WriteTo emits
    /// nothing for it.
    /// </summary>
    private Com.Evlerel.Cydazo.Protocol.Common.SettingInfo settingInfo_;

    public Com.Evlerel.Cydazo.Protocol.Common.SettingInfo SettingInfo {
      get { return settingInfo_; }
      set {
        settingInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SettingInfoReply);
    }

    public bool Equals(SettingInfoReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // SettingInfo's own Equals.
      if (!object.Equals(SettingInfo, other.SettingInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The hash folds in the nested message's hash only when it is present, matching the null
      // rule in Equals.
      if (settingInfo_ != null) hash ^= SettingInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (settingInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage writes the nested
        // size as a varint before the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(SettingInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (settingInfo_ != null) {
        // ComputeMessageSize already counts the length prefix: a nested message of 3 bytes gives 1
        // + 1 + 3 = 5, and an empty but non-null SettingInfo still costs 2 bytes, tag and zero
        // length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SettingInfo);
      }
      return size;
    }

    public void MergeFrom(SettingInfoReply other) {
      if (other == null) {
        return;
      }
      // Merging combines the two nested messages field by field instead of replacing this one,
      // creating an empty target first when none exists.
      if (other.settingInfo_ != null) {
        if (settingInfo_ == null) {
          settingInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.SettingInfo();
        }
        SettingInfo.MergeFrom(other.SettingInfo);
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
            // A repeated occurrence of field 1 is merged into the instance already read rather
            // than replacing it, following the rule for embedded messages.
            if (settingInfo_ == null) {
              settingInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.SettingInfo();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes,
            // so the nested loop stops at the right place.
            input.ReadMessage(settingInfo_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///*
  /// @brief 홈화면-설정 업데이트
  /// @msc 0.S.Common.SettingUpdateToS
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SettingUpdateToS : pb::IMessage<SettingUpdateToS>
      , pb::IDeepCloneable<SettingUpdateToS>
  {
    /// <summary>
    /// Same shared-parser pattern as the other classes; ParseFrom on it returns a new
    /// SettingUpdateToS each time.
    /// </summary>
    private static readonly pb::MessageParser<SettingUpdateToS> _parser = new pb::MessageParser<SettingUpdateToS>(() => new SettingUpdateToS());
    public static pb::MessageParser<SettingUpdateToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 88 follows the other messages of this group in the shared descriptor list.
      get { return CydazoGameProtoReflection.Descriptor.MessageTypes[88]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SettingUpdateToS() {
    }

    public SettingUpdateToS(SettingUpdateToS other) : this() {
      // Each copy gets its own nested SettingInfo, so editing the copy's settings does not touch
      // the source.
      SettingInfo = other.settingInfo_ != null ? other.SettingInfo.Clone() : null;
    }

    public SettingUpdateToS Clone() {
      return new SettingUpdateToS(this);
    }

    /// <summary>Field number for the "SettingInfo" field.</summary>
    public const int SettingInfoFieldNumber = 1;
    private Com.Evlerel.Cydazo.Protocol.Common.SettingInfo settingInfo_;

    public Com.Evlerel.Cydazo.Protocol.Common.SettingInfo SettingInfo {
      get { return settingInfo_; }
      set {
        // The reference is stored as given, not copied: later changes the caller makes to that
        // SettingInfo object show up in this message and in what it writes.
        settingInfo_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SettingUpdateToS);
    }

    public bool Equals(SettingUpdateToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes down into the nested message, so two instances holding different but equal
      // SettingInfo objects are equal.
      if (!object.Equals(SettingInfo, other.SettingInfo)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (settingInfo_ != null) hash ^= SettingInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An unset SettingInfo produces an empty message of zero bytes, which reads back with
      // SettingInfo still null.
      if (settingInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SettingInfo);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (settingInfo_ != null) {
        // Must match WriteTo exactly; a size larger or smaller than the bytes written would
        // corrupt the length prefix of any message that embeds this one.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SettingInfo);
      }
      return size;
    }

    public void MergeFrom(SettingUpdateToS other) {
      if (other == null) {
        return;
      }
      if (other.settingInfo_ != null) {
        // When a target exists it is changed in place, so a SettingInfo previously assigned
        // through the setter is modified by this merge.
        if (settingInfo_ == null) {
          settingInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.SettingInfo();
        }
        SettingInfo.MergeFrom(other.SettingInfo);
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
            // Parsing into an instance that already holds a SettingInfo merges the new fields into
            // that same object.
            if (settingInfo_ == null) {
              settingInfo_ = new global::Com.Evlerel.Cydazo.Protocol.Common.SettingInfo();
            }
            input.ReadMessage(settingInfo_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds a single int RetCode with the same field number, tag and wire layout as
  /// CommentUpdateToC, so the bytes of one parse as the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SettingUpdateToC : pb::IMessage<SettingUpdateToC>
      , pb::IDeepCloneable<SettingUpdateToC>
  {
    private static readonly pb::MessageParser<SettingUpdateToC> _parser = new pb::MessageParser<SettingUpdateToC>(() => new SettingUpdateToC());
    public static pb::MessageParser<SettingUpdateToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 89 selects this type's entry; it is read on each access rather than cached in the
      // class.
      get { return CydazoGameProtoReflection.Descriptor.MessageTypes[89]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SettingUpdateToC() {
    }

    public SettingUpdateToC(SettingUpdateToC other) : this() {
      // Plain value copy of the one field.
      retCode_ = other.retCode_;
    }

    public SettingUpdateToC Clone() {
      return new SettingUpdateToC(this);
    }

    /// <summary>Field number for the "ret_code" field.</summary>
    public const int RetCodeFieldNumber = 1;
    private int retCode_;

    public int RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SettingUpdateToC);
    }

    public bool Equals(SettingUpdateToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // No other state takes part in equality; an instance read from empty input equals a new one.
      if (RetCode != other.RetCode) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Hash starts at 1 so that the default instance still hashes to a fixed non-zero value.
      if (RetCode != 0) hash ^= RetCode.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A RetCode of 0 writes no bytes at all, so a receiver cannot tell 0 from a missing field.
      if (RetCode != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RetCode);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RetCode != 0) {
        // Example: RetCode 2 gives 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetCode);
      }
      return size;
    }

    public void MergeFrom(SettingUpdateToC other) {
      if (other == null) {
        return;
      }
      // Only a non-zero source value replaces the current one.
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
          // The varint is read as a 32-bit int; a larger value sent on the wire for this field is
          // truncated to its low 32 bits.
          case 8: {
            RetCode = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///*
  /// @brief 페이스북 친구 초대 요청
  /// @msc 0.S.Common.FacebookFriendInvitationCompleteRequest
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FacebookFriendInvitationCompleteRequest : pb::IMessage<FacebookFriendInvitationCompleteRequest>
      , pb::IDeepCloneable<FacebookFriendInvitationCompleteRequest>
  {
    /// <summary>
    /// Parser entry point for this request type; each parse starts from an InvitationCount of 0.
    /// </summary>
    private static readonly pb::MessageParser<FacebookFriendInvitationCompleteRequest> _parser = new pb::MessageParser<FacebookFriendInvitationCompleteRequest>(() => new FacebookFriendInvitationCompleteRequest());
    public static pb::MessageParser<FacebookFriendInvitationCompleteRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return CydazoGameProtoReflection.Descriptor.MessageTypes[90]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FacebookFriendInvitationCompleteRequest() {
    }

    public FacebookFriendInvitationCompleteRequest(FacebookFriendInvitationCompleteRequest other) : this() {
      // The only state is one int, so the copy shares nothing with the source.
      invitationCount_ = other.invitationCount_;
    }

    public FacebookFriendInvitationCompleteRequest Clone() {
      return new FacebookFriendInvitationCompleteRequest(this);
    }

    /// <summary>Field number for the "invitation_count" field.</summary>
    public const int InvitationCountFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is treated as "not sent" by WriteTo, CalculateSize and MergeFrom
    /// alike.
    /// </summary>
    private int invitationCount_;

    public int InvitationCount {
      get { return invitationCount_; }
      set {
        invitationCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as FacebookFriendInvitationCompleteRequest);
    }

    public bool Equals(FacebookFriendInvitationCompleteRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two requests are equal exactly when their counts match.
      if (InvitationCount != other.InvitationCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (InvitationCount != 0) hash ^= InvitationCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Count 3 is written as 08 03; a count of 0 writes nothing.
      if (InvitationCount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(InvitationCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (InvitationCount != 0) {
        // Count 3 gives 2 bytes; a negative count takes 11, since int32 varints are sign-extended
        // to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InvitationCount);
      }
      return size;
    }

    public void MergeFrom(FacebookFriendInvitationCompleteRequest other) {
      if (other == null) {
        return;
      }
      // Merging a request with count 0 leaves the existing count unchanged.
      if (other.InvitationCount != 0) {
        InvitationCount = other.InvitationCount;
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
            // Last occurrence of field 1 wins.
            InvitationCount = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///*
  /// @brief 페이스북 친구 초대 응답
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FacebookFriendInvitationCompleteReply : pb::IMessage<FacebookFriendInvitationCompleteReply>
      , pb::IDeepCloneable<FacebookFriendInvitationCompleteReply>
  {
    private static readonly pb::MessageParser<FacebookFriendInvitationCompleteReply> _parser = new pb::MessageParser<FacebookFriendInvitationCompleteReply>(() => new FacebookFriendInvitationCompleteReply());
    public static pb::MessageParser<FacebookFriendInvitationCompleteReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return CydazoGameProtoReflection.Descriptor.MessageTypes[91]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public FacebookFriendInvitationCompleteReply() {
    }

    public FacebookFriendInvitationCompleteReply(FacebookFriendInvitationCompleteReply other) : this() {
      // Copies the total count by value.
      totalInvitationCount_ = other.totalInvitationCount_;
    }

    public FacebookFriendInvitationCompleteReply Clone() {
      return new FacebookFriendInvitationCompleteReply(this);
    }

    /// <summary>Field number for the "total_invitation_count" field.</summary>
    public const int TotalInvitationCountFieldNumber = 1;
    /// <summary>
    /// Field 1 holds an int total; like the other counters, 0 is indistinguishable from absent.
    /// </summary>
    private int totalInvitationCount_;

    public int TotalInvitationCount {
      get { return totalInvitationCount_; }
      set {
        totalInvitationCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as FacebookFriendInvitationCompleteReply);
    }

    public bool Equals(FacebookFriendInvitationCompleteReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TotalInvitationCount != other.TotalInvitationCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Total 1 hashes to 1 ^ 1 = 0; total 0 keeps the starting hash of 1.
      if (TotalInvitationCount != 0) hash ^= TotalInvitationCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (TotalInvitationCount != 0) {
        // Same tag 8 as the request's count: field 1, varint.
        output.WriteRawTag(8);
        output.WriteInt32(TotalInvitationCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (TotalInvitationCount != 0) {
        // Total 127 still fits in one varint byte, giving 2; total 128 needs two, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalInvitationCount);
      }
      return size;
    }

    public void MergeFrom(FacebookFriendInvitationCompleteReply other) {
      if (other == null) {
        return;
      }
      // A zero total in the source never clears a non-zero total here.
      if (other.TotalInvitationCount != 0) {
        TotalInvitationCount = other.TotalInvitationCount;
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
            // The read value replaces any earlier one without summing.
            TotalInvitationCount = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///*
  /// @brief 페이스북 친구 초대받기 요청
  /// @msc 0.S.Common.EnterFacebookFriendInvitationRequest
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class EnterFacebookFriendInvitationRequest : pb::IMessage<EnterFacebookFriendInvitationRequest>
      , pb::IDeepCloneable<EnterFacebookFriendInvitationRequest>
  {
    private static readonly pb::MessageParser<EnterFacebookFriendInvitationRequest> _parser = new pb::MessageParser<EnterFacebookFriendInvitationRequest>(() => new EnterFacebookFriendInvitationRequest());
    public static pb::MessageParser<EnterFacebookFriendInvitationRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return CydazoGameProtoReflection.Descriptor.MessageTypes[92]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EnterFacebookFriendInvitationRequest() {
    }

    /// <summary>
    /// Nothing to copy: this message has no fields.
    /// </summary>
    public EnterFacebookFriendInvitationRequest(EnterFacebookFriendInvitationRequest other) : this() {
    }

    public EnterFacebookFriendInvitationRequest Clone() {
      return new EnterFacebookFriendInvitationRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as EnterFacebookFriendInvitationRequest);
    }

    public bool Equals(EnterFacebookFriendInvitationRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, every pair of non-null instances is equal.
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Always 1, consistent with all instances being equal.
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes, so the serialized form is always empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      // Always 0, matching the empty output of WriteTo.
      return size;
    }

    public void MergeFrom(EnterFacebookFriendInvitationRequest other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag is skipped, so any input that is well-formed parses to the same empty instance.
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
  ///*
  /// @brief 페이스북 친구 초대받기 응답
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class EnterFacebookFriendInvitationReply : pb::IMessage<EnterFacebookFriendInvitationReply>
      , pb::IDeepCloneable<EnterFacebookFriendInvitationReply>
  {
    private static readonly pb::MessageParser<EnterFacebookFriendInvitationReply> _parser = new pb::MessageParser<EnterFacebookFriendInvitationReply>(() => new EnterFacebookFriendInvitationReply());
    public static pb::MessageParser<EnterFacebookFriendInvitationReply> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return CydazoGameProtoReflection.Descriptor.MessageTypes[93]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EnterFacebookFriendInvitationReply() {
    }

    public EnterFacebookFriendInvitationReply(EnterFacebookFriendInvitationReply other) : this() {
      // Copies the enum result and the count by value, and the nested info through its Clone.
      result_ = other.result_;
      Info = other.info_ != null ? other.Info.Clone() : null;
      todayInvitationCount_ = other.todayInvitationCount_;
    }

    public EnterFacebookFriendInvitationReply Clone() {
      return new EnterFacebookFriendInvitationReply(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Starts at None, the zero member, which is the value the serializer treats as absent.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.EnterFacebookFriendInvitationReply.Types.eResult result_ = global::Com.Evlerel.Cydazo.Protocol.Common.EnterFacebookFriendInvitationReply.Types.eResult.None;

    public global::Com.Evlerel.Cydazo.Protocol.Common.EnterFacebookFriendInvitationReply.Types.eResult Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 2;
    /// <summary>
    /// Null means no state info was sent.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.FacebookFriendInvitationStateInfo info_;

    public global::Com.Evlerel.Cydazo.Protocol.Common.FacebookFriendInvitationStateInfo Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    /// <summary>Field number for the "today_invitation_count" field.</summary>
    public const int TodayInvitationCountFieldNumber = 3;
    private int todayInvitationCount_;

    public int TodayInvitationCount {
      get { return todayInvitationCount_; }
      set {
        todayInvitationCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as EnterFacebookFriendInvitationReply);
    }

    public bool Equals(EnterFacebookFriendInvitationReply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match; the nested info is compared through object.Equals, which
      // handles a null on either side.
      if (Result != other.Result) return false;
      if (!object.Equals(Info, other.Info)) return false;
      if (TodayInvitationCount != other.TodayInvitationCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each present field is XORed into the hash; equal field hashes cancel, so hash collisions
      // are possible but Equals still decides.
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.EnterFacebookFriendInvitationReply.Types.eResult.None) hash ^= Result.GetHashCode();
      if (info_ != null) hash ^= Info.GetHashCode();
      if (TodayInvitationCount != 0) hash ^= TodayInvitationCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order: Result with tag 8, then info with tag
      // 18 (field 2, length-delimited), then the count with tag 24 (field 3, varint).
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.EnterFacebookFriendInvitationReply.Types.eResult.None) {
        output.WriteRawTag(8);
        // The enum goes out as its int value; Success with no info and a count of 2 writes 08 01
        // 18 02.
        output.WriteEnum((int) Result);
      }
      if (info_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Info);
      }
      if (TodayInvitationCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TodayInvitationCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Result != global::Com.Evlerel.Cydazo.Protocol.Common.EnterFacebookFriendInvitationReply.Types.eResult.None) {
        // The same example sizes as 2 for the result plus 2 for the count, 4 in all, matching the
        // four bytes written.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Result);
      }
      if (info_ != null) {
        // Includes the tag byte, the length prefix and the nested bytes of the info message.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (TodayInvitationCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TodayInvitationCount);
      }
      return size;
    }

    public void MergeFrom(EnterFacebookFriendInvitationReply other) {
      if (other == null) {
        return;
      }
      // Result None in the source leaves the current result unchanged, so a merge cannot reset a
      // result to None.
      if (other.Result != global::Com.Evlerel.Cydazo.Protocol.Common.EnterFacebookFriendInvitationReply.Types.eResult.None) {
        Result = other.Result;
      }
      // Nested info is merged in place, created empty first if this instance has none.
      if (other.info_ != null) {
        if (info_ == null) {
          info_ = new global::Com.Evlerel.Cydazo.Protocol.Common.FacebookFriendInvitationStateInfo();
        }
        Info.MergeFrom(other.Info);
      }
      if (other.TodayInvitationCount != 0) {
        TodayInvitationCount = other.TodayInvitationCount;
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
            // The cast accepts any int, so a number outside the listed members is kept as that raw
            // value and written back unchanged.
            result_ = (global::Com.Evlerel.Cydazo.Protocol.Common.EnterFacebookFriendInvitationReply.Types.eResult) input.ReadEnum();
            break;
          }
          case 18: {
            if (info_ == null) {
              info_ = new global::Com.Evlerel.Cydazo.Protocol.Common.FacebookFriendInvitationStateInfo();
            }
            // A second field 2 merges into the info already read.
            input.ReadMessage(info_);
            break;
          }
          case 24: {
            // Stores the raw count; no range check is applied here.
            TodayInvitationCount = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the EnterFacebookFriendInvitationReply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// None is 0, the default, and is never written on the wire; Success and Error are sent as 1
      /// and 2.
      /// </summary>
      public enum eResult {
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("SUCCESS")] Success = 1,
        [pbr::OriginalName("ERROR")] Error = 2,
      }

    }
    #endregion

  }

  /// <summary>
  ///*
  /// @brief 페이스북 친구 초대받기 보상 수령 요청
  /// @msc 0.S.Common.RecvFacebookFriendInvitationRewardRequest
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class RecvFacebookFriendInvitationRewardRequest : pb::IMessage<RecvFacebookFriendInvitationRewardRequest>
      , pb::IDeepCloneable<RecvFacebookFriendInvitationRewardRequest>
  {
    private static readonly pb::MessageParser<RecvFacebookFriendInvitationRewardRequest> _parser = new pb::MessageParser<RecvFacebookFriendInvitationRewardRequest>(() => new RecvFacebookFriendInvitationRewardRequest());
    /// <summary>
    /// Static parser for the reward request; each call yields a new instance.
    /// </summary>
    public static pb::MessageParser<RecvFacebookFriendInvitationRewardRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 94 comes right after the invitation reply's entry in the shared descriptor list.
      get { return CydazoGameProtoReflection.Descriptor.MessageTypes[94]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RecvFacebookFriendInvitationRewardRequest() {
    }

    public RecvFacebookFriendInvitationRewardRequest(RecvFacebookFriendInvitationRewardRequest other) : this() {
      // Value copy of the count.
      invitationCount_ = other.invitationCount_;
    }

    public RecvFacebookFriendInvitationRewardRequest Clone() {
      return new RecvFacebookFriendInvitationRewardRequest(this);
    }

    /// <summary>Field number for the "invitation_count" field.</summary>
    public const int InvitationCountFieldNumber = 1;
    /// <summary>
    /// Zero means not sent, as with the other counters in this group.
    /// </summary>
    private int invitationCount_;

    public int InvitationCount {
      get { return invitationCount_; }
      set {
        invitationCount_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RecvFacebookFriendInvitationRewardRequest);
    }

    public bool Equals(RecvFacebookFriendInvitationRewardRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by count only.
      if (InvitationCount != other.InvitationCount) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Count 1 gives 1 ^ 1 = 0, count 4 gives 1 ^ 4 = 5.
      if (InvitationCount != 0) hash ^= InvitationCount.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Count 4 is written as 08 04; a zero count writes nothing.
      if (InvitationCount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(InvitationCount);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (InvitationCount != 0) {
        // Must agree with WriteTo: 2 bytes for small non-negative counts, 11 for any negative one.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InvitationCount);
      }
      return size;
    }

    public void MergeFrom(RecvFacebookFriendInvitationRewardRequest other) {
      if (other == null) {
        return;
      }
      // A source count of 0 does not replace the current count.
      if (other.InvitationCount != 0) {
        InvitationCount = other.InvitationCount;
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
            // Repeated occurrences overwrite; tags other than 8 fall to the skipping default.
            InvitationCount = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
