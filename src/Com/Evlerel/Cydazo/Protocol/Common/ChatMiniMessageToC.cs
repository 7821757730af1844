/*
 * Carries one chat line for a mini-game as a protobuf message: nickname, text, an image flag and
 * image name, a time string, a game id and a MiniGameType service id. Values come in through the
 * property setters or through MergeFrom, from another instance or from a CodedInputStream. They go
 * out through WriteTo, whose byte count CalculateSize predicts, and both skip any field left at
 * its default (empty string, false or MiniGameType.None). Equals, GetHashCode and Clone all work
 * over the same seven fields, and Descriptor ties the type to entry 62 of the
 * OverUnderMiniGameProtoReflection file descriptor.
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
  /// 일반적 채팅 메세지 불타기나 그밖의 미니게임에서 사용
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChatMiniMessageToC : pb::IMessage<ChatMiniMessageToC> {
    /// <summary>
    /// One parser instance serves every caller; its factory makes an empty message, which parsing
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ChatMiniMessageToC> _parser = new pb::MessageParser<ChatMiniMessageToC>(() => new ChatMiniMessageToC());
    public static pb::MessageParser<ChatMiniMessageToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 62 is this message's position in that file descriptor's message list, so the number
      // must move if messages are added or reordered ahead of it in the schema.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[62]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChatMiniMessageToC() {
    }

    /// <summary>
    /// Copying references is enough here because .NET strings are immutable and the enum and bool
    /// are value types, so the copy shares no mutable state with the source.
    /// </summary>
    public ChatMiniMessageToC(ChatMiniMessageToC other) : this() {
      nickname_ = other.nickname_;
      message_ = other.message_;
      serviceId_ = other.serviceId_;
      isImage_ = other.isImage_;
      imageName_ = other.imageName_;
      datetime_ = other.datetime_;
      gameid_ = other.gameid_;
    }

    public ChatMiniMessageToC Clone() {
      return new ChatMiniMessageToC(this);
    }

    /// <summary>Field number for the "Nickname" field.</summary>
    public const int NicknameFieldNumber = 1;
    /// <summary>
    /// The empty string is the unset value. It is the default, WriteTo never writes it, and the
    /// setters refuse null, so the Length checks elsewhere never meet a null.
    /// </summary>
    private string nickname_ = "";
    /// <summary>
    /// 닉네임
    /// </summary>
    public string Nickname {
      get { return nickname_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps every string field of
        // this message non-null.
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Message" field.</summary>
    public const int MessageFieldNumber = 2;
    private string message_ = "";
    /// <summary>
    /// 메세지
    /// </summary>
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serviceId" field.</summary>
    public const int ServiceIdFieldNumber = 3;
    /// <summary>
    /// None is the default and counts as unset, so WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all pass over it.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None;
    /// <summary>
    /// 서비스 아이디(미니게임 타입으로)
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    /// <summary>Field number for the "IsImage" field.</summary>
    public const int IsImageFieldNumber = 4;
    private bool isImage_;
    /// <summary>
    /// 이미지메세지인가?
    /// </summary>
    public bool IsImage {
      get { return isImage_; }
      set {
        isImage_ = value;
      }
    }

    /// <summary>Field number for the "ImageName" field.</summary>
    public const int ImageNameFieldNumber = 5;
    private string imageName_ = "";
    /// <summary>
    /// 이미지 이름
    /// </summary>
    public string ImageName {
      get { return imageName_; }
      set {
        imageName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Datetime" field.</summary>
    public const int DatetimeFieldNumber = 6;
    private string datetime_ = "";
    /// <summary>
    /// 메세지 시간
    /// </summary>
    public string Datetime {
      get { return datetime_; }
      set {
        datetime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Gameid" field.</summary>
    public const int GameidFieldNumber = 7;
    private string gameid_ = "";
    /// <summary>
    /// 게임 아이디
    /// </summary>
    public string Gameid {
      get { return gameid_; }
      set {
        gameid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as cast turns null or any object of another type into null, which the typed overload
    /// then rejects.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as ChatMiniMessageToC);
    }

    public bool Equals(ChatMiniMessageToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Nickname != other.Nickname) return false;
      if (Message != other.Message) return false;
      if (ServiceId != other.ServiceId) return false;
      if (IsImage != other.IsImage) return false;
      if (ImageName != other.ImageName) return false;
      if (Datetime != other.Datetime) return false;
      if (Gameid != other.Gameid) return false;
      return true;
    }

    public override int GetHashCode() {
      // The hash is seeded with 1 and XORs in only non-default fields, so messages that Equals
      // calls equal always share a hash. Equal field hashes can cancel: Nickname and Message both
      // "a" give back 1, which a hash may do.
      int hash = 1;
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) hash ^= ServiceId.GetHashCode();
      if (IsImage != false) hash ^= IsImage.GetHashCode();
      if (ImageName.Length != 0) hash ^= ImageName.GetHashCode();
      if (Datetime.Length != 0) hash ^= Datetime.GetHashCode();
      if (Gameid.Length != 0) hash ^= Gameid.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order, each as a one-byte tag and then its value. The tag
    /// is the field number shifted left three bits plus the wire type. Nickname is 1&lt;&lt;3|2 =
    /// 10 (length-delimited), ServiceId is 3&lt;&lt;3|0 = 24 (varint), and Gameid is 7&lt;&lt;3|2 =
    /// 58.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Nickname.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Nickname);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        output.WriteRawTag(24);
        output.WriteEnum((int) ServiceId);
      }
      if (IsImage != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsImage);
      }
      if (ImageName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ImageName);
      }
      if (Datetime.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Datetime);
      }
      if (Gameid.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Gameid);
      }
    }

    /// <summary>
    /// The result must match WriteTo byte for byte. Each present field costs one tag byte, since
    /// every field number here is below 16, plus its encoded value. For example, Nickname "abc"
    /// adds 1 + (1 length byte + 3 UTF-8 bytes) = 5, and IsImage true adds 1 + 1 = 2.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      if (IsImage != false) {
        size += 1 + 1;
      }
      if (ImageName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ImageName);
      }
      if (Datetime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Datetime);
      }
      if (Gameid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Gameid);
      }
      return size;
    }

    /// <summary>
    /// Only fields holding a non-default value in other are copied, so a merge can set a field but
    /// never clear it back to empty, false or None. A null other is ignored.
    /// </summary>
    public void MergeFrom(ChatMiniMessageToC other) {
      if (other == null) {
        return;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.None) {
        ServiceId = other.ServiceId;
      }
      if (other.IsImage != false) {
        IsImage = other.IsImage;
      }
      if (other.ImageName.Length != 0) {
        ImageName = other.ImageName;
      }
      if (other.Datetime.Length != 0) {
        Datetime = other.Datetime;
      }
      if (other.Gameid.Length != 0) {
        Gameid = other.Gameid;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. A field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is skipped and dropped, including a known field number with an
            // unexpected wire type, so it will not come back out of a later WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            Nickname = input.ReadString();
            break;
          }
          case 18: {
            Message = input.ReadString();
            break;
          }
          case 24: {
            // The number is cast without a range check, so a value outside MiniGameType is kept as
            // that raw number rather than rejected.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 32: {
            IsImage = input.ReadBool();
            break;
          }
          case 42: {
            ImageName = input.ReadString();
            break;
          }
          case 50: {
            Datetime = input.ReadString();
            break;
          }
          case 58: {
            Gameid = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
