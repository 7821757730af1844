/*
 * Defines two protobuf messages: AuthInfo, with two strings, and NewMailAlarmTopic, with three
 * strings and an int32. Also defines the static class that builds the file descriptor both types
 * point to. That descriptor is built once, in a static constructor, from an embedded serialized
 * schema. Each message's Descriptor property then picks its entry by index: 0 for AuthInfo, 1 for
 * NewMailAlarmTopic. Both messages follow the same cycle: null-rejecting setters, WriteTo and
 * CalculateSize that skip default-valued fields, MergeFrom from a stream or from another instance,
 * and value-based Equals, GetHashCode and Clone.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>Holder for reflection information generated from CydazoServerProto.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class CydazoServerProtoReflection {

    #region Descriptor
    /// <summary>File descriptor for CydazoServerProto.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this field, and the runtime runs that constructor before
    /// the first access to any static member, so callers never see a null Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The GeneratedClrTypeInfo entries must follow the message order of the serialized schema,
    /// because MessageTypes[0] and [1] are looked up by position. Each name array must list the C#
    /// property names in field order, so reflection can bind field to property.
    /// </summary>
    static CydazoServerProtoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdPbmdhbWVTZXJ2ZXJQcm90by5wcm90bxIhY29tLm5obmVudC5vbmdhbWUu",
            "cHJvdG9jb2wuY29tbW9uIjIKCEF1dGhJbmZvEhEKCWF1dGhfaW5mbxgBIAEo",
            "CRITCgtkZXZpY2VfaW5mbxgCIAEoCSJvChFOZXdNYWlsQWxhcm1Ub3BpYxIR",
            "CglzZW5kZXJfaWQYASABKAkSFwoPc2VuZGVyX25pY2tuYW1lGAIgASgJEhMK",
            "C3JlY2VpdmVyX2lkGAMgASgJEhkKEW5vdGlmaWNhdGlvbl90eXBlGAQgASgF",
            "YgZwcm90bzM="));
      // The empty dependency array means this schema uses no types from other files. The null
      // first argument to the outer GeneratedClrTypeInfo means the file declares no enum types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.AuthInfo), global::Com.Evlerel.Cydazo.Protocol.Common.AuthInfo.Parser, new[]{ "AuthInfo_", "DeviceInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Evlerel.Cydazo.Protocol.Common.NewMailAlarmTopic), global::Com.Evlerel.Cydazo.Protocol.Common.NewMailAlarmTopic.Parser, new[]{ "SenderId", "SenderNickname", "ReceiverId", "NotificationType" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 새로운 서버에 입장시킬 때 사용되는 자료구조
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class AuthInfo : pb::IMessage<AuthInfo> {
    private static readonly pb::MessageParser<AuthInfo> _parser = new pb::MessageParser<AuthInfo>(() => new AuthInfo());
    public static pb::MessageParser<AuthInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in this file's message list; reading it forces CydazoServerProtoReflection's
      // static constructor to run first.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoServerProtoReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AuthInfo() {
    }

    /// <summary>
    /// There are only two immutable strings to copy, so the clone is independent of its source.
    /// </summary>
    public AuthInfo(AuthInfo other) : this() {
      authInfo_ = other.authInfo_;
      deviceInfo_ = other.deviceInfo_;
    }

    public AuthInfo Clone() {
      return new AuthInfo(this);
    }

    /// <summary>Field number for the "AuthInfo" field.</summary>
    public const int AuthInfo_FieldNumber = 1;
    private string authInfo_ = "";
    /// <summary>
    /// The trailing underscore exists because C# forbids a member with the same name as its
    /// enclosing type; AuthInfo_FieldNumber follows the same naming.
    /// </summary>
    public string AuthInfo_ {
      get { return authInfo_; }
      set {
        authInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceInfo" field.</summary>
    public const int DeviceInfoFieldNumber = 2;
    private string deviceInfo_ = "";
    public string DeviceInfo {
      get { return deviceInfo_; }
      set {
        deviceInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AuthInfo);
    }

    public bool Equals(AuthInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value with ordinal equality, so two separately parsed messages carrying
      // the same text are equal.
      if (AuthInfo_ != other.AuthInfo_) return false;
      if (DeviceInfo != other.DeviceInfo) return false;
      return true;
    }

    public override int GetHashCode() {
      // An all-empty AuthInfo hashes to exactly 1, the seed, which every other all-empty AuthInfo
      // shares as Equals requires.
      int hash = 1;
      if (AuthInfo_.Length != 0) hash ^= AuthInfo_.GetHashCode();
      if (DeviceInfo.Length != 0) hash ^= DeviceInfo.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 10 and 18 are fields 1 and 2 with wire type 2 (length-delimited). An empty string
    /// writes nothing, so an all-empty AuthInfo serializes to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (AuthInfo_.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AuthInfo_);
      }
      if (DeviceInfo.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(DeviceInfo);
      }
    }

    /// <summary>
    /// Example: an AuthInfo_ of 200 ASCII characters costs 1 tag byte + 2 length bytes (200 needs
    /// two varint bytes) + 200 content bytes = 203.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (AuthInfo_.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AuthInfo_);
      }
      if (DeviceInfo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceInfo);
      }
      return size;
    }

    /// <summary>
    /// Non-empty strings in other replace the current ones, and empty strings in other leave the
    /// current ones as they are.
    /// </summary>
    public void MergeFrom(AuthInfo other) {
      if (other == null) {
        return;
      }
      if (other.AuthInfo_.Length != 0) {
        AuthInfo_ = other.AuthInfo_;
      }
      if (other.DeviceInfo.Length != 0) {
        DeviceInfo = other.DeviceInfo;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // If tag 10 or 18 appears more than once, the last occurrence wins. Unlisted tags are
      // skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            AuthInfo_ = input.ReadString();
            break;
          }
          case 18: {
            DeviceInfo = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 알림판 브로드캐스팅
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class NewMailAlarmTopic : pb::IMessage<NewMailAlarmTopic> {
    private static readonly pb::MessageParser<NewMailAlarmTopic> _parser = new pb::MessageParser<NewMailAlarmTopic>(() => new NewMailAlarmTopic());
    public static pb::MessageParser<NewMailAlarmTopic> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoServerProtoReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NewMailAlarmTopic() {
    }

    public NewMailAlarmTopic(NewMailAlarmTopic other) : this() {
      senderId_ = other.senderId_;
      senderNickname_ = other.senderNickname_;
      receiverId_ = other.receiverId_;
      notificationType_ = other.notificationType_;
    }

    public NewMailAlarmTopic Clone() {
      return new NewMailAlarmTopic(this);
    }

    /// <summary>Field number for the "SenderId" field.</summary>
    public const int SenderIdFieldNumber = 1;
    private string senderId_ = "";
    public string SenderId {
      get { return senderId_; }
      set {
        senderId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SenderNickname" field.</summary>
    public const int SenderNicknameFieldNumber = 2;
    private string senderNickname_ = "";
    public string SenderNickname {
      get { return senderNickname_; }
      set {
        senderNickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ReceiverId" field.</summary>
    public const int ReceiverIdFieldNumber = 3;
    private string receiverId_ = "";
    public string ReceiverId {
      get { return receiverId_; }
      set {
        receiverId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "NotificationType" field.</summary>
    public const int NotificationTypeFieldNumber = 4;
    /// <summary>
    /// Zero is the unset value for this int32, so a notification type of 0 is never sent and cannot
    /// be told apart from an absent field.
    /// </summary>
    private int notificationType_;
    public int NotificationType {
      get { return notificationType_; }
      set {
        notificationType_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NewMailAlarmTopic);
    }

    public bool Equals(NewMailAlarmTopic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SenderId != other.SenderId) return false;
      if (SenderNickname != other.SenderNickname) return false;
      if (ReceiverId != other.ReceiverId) return false;
      if (NotificationType != other.NotificationType) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SenderId.Length != 0) hash ^= SenderId.GetHashCode();
      if (SenderNickname.Length != 0) hash ^= SenderNickname.GetHashCode();
      if (ReceiverId.Length != 0) hash ^= ReceiverId.GetHashCode();
      // The int is XORed in only when non-zero, matching how WriteTo and MergeFrom treat 0 as
      // absent.
      if (NotificationType != 0) hash ^= NotificationType.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// ReceiverId uses tag 26 = 3&lt;&lt;3|2 (length-delimited), and NotificationType uses tag 32 =
    /// 4&lt;&lt;3|0 (varint).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SenderId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SenderId);
      }
      if (SenderNickname.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SenderNickname);
      }
      if (ReceiverId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ReceiverId);
      }
      if (NotificationType != 0) {
        output.WriteRawTag(32);
        // WriteInt32 sign-extends negative numbers, so any negative NotificationType takes ten
        // bytes on the wire, while values 1 to 127 take one.
        output.WriteInt32(NotificationType);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SenderId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderId);
      }
      if (SenderNickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderNickname);
      }
      if (ReceiverId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReceiverId);
      }
      if (NotificationType != 0) {
        // ComputeInt32Size mirrors that rule: -1 gives a field size of 1 + 10 = 11, while 5 gives
        // 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NotificationType);
      }
      return size;
    }

    public void MergeFrom(NewMailAlarmTopic other) {
      if (other == null) {
        return;
      }
      if (other.SenderId.Length != 0) {
        SenderId = other.SenderId;
      }
      if (other.SenderNickname.Length != 0) {
        SenderNickname = other.SenderNickname;
      }
      if (other.ReceiverId.Length != 0) {
        ReceiverId = other.ReceiverId;
      }
      // Only non-zero values are copied, so a merge cannot reset NotificationType to 0.
      if (other.NotificationType != 0) {
        NotificationType = other.NotificationType;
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
            SenderId = input.ReadString();
            break;
          }
          case 18: {
            SenderNickname = input.ReadString();
            break;
          }
          case 26: {
            ReceiverId = input.ReadString();
            break;
          }
          case 32: {
            NotificationType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
