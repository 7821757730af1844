/*
 * Defines seven Protocol Buffers message classes for emotes, text chat, voice chat and a table
 * invite. Every class follows one pattern. A static parser creates an empty instance and fills it
 * through MergeFrom(CodedInputStream). WriteTo and CalculateSize walk the same fields in ascending
 * field-number order. Equals, GetHashCode and MergeFrom(other) share the proto3 rule that a zero,
 * false or empty value counts as absent. Descriptor looks up each class by index in the shared
 * reflection descriptor, so each index must match that message's position in its message list.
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
  /// Message carrying a target seat and a feeling code as two int32 varints. Both default to 0, and
  /// a 0 is never put on the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ExpressFeelingToS : pb::IMessage<ExpressFeelingToS> {
    /// <summary>
    /// Shared parser whose factory returns a blank instance, which the parser then fills through
    /// MergeFrom(CodedInputStream), so parsing always yields a fresh object.
    /// </summary>
    private static readonly pb::MessageParser<ExpressFeelingToS> _parser = new pb::MessageParser<ExpressFeelingToS>(() => new ExpressFeelingToS());
    public static pb::MessageParser<ExpressFeelingToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 125 must equal this message's position in the descriptor's message list; the other
      // classes here take 126 through 131 in the same order they appear.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[125]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ExpressFeelingToS() {
    }

    /// <summary>
    /// Both fields are ints, so field-by-field assignment gives a copy that shares nothing with the
    /// original; Clone relies on this constructor.
    /// </summary>
    public ExpressFeelingToS(ExpressFeelingToS other) : this() {
      toSeatIndex_ = other.toSeatIndex_;
      feelingType_ = other.feelingType_;
    }

    public ExpressFeelingToS Clone() {
      return new ExpressFeelingToS(this);
    }

    /// <summary>Field number for the "to_seat_index" field.</summary>
    public const int ToSeatIndexFieldNumber = 1;
    private int toSeatIndex_;
    /// <summary>
    /// No range check is made, so any int32, including a negative one, is accepted and serialized.
    /// </summary>
    public int ToSeatIndex {
      get { return toSeatIndex_; }
      set {
        toSeatIndex_ = value;
      }
    }

    /// <summary>Field number for the "feeling_type" field.</summary>
    public const int FeelingTypeFieldNumber = 2;
    private int feelingType_;
    public int FeelingType {
      get { return feelingType_; }
      set {
        feelingType_ = value;
      }
    }

    public override bool Equals(object other) {
      // A non-ExpressFeelingToS argument becomes null through the as cast and therefore compares
      // unequal.
      return Equals(other as ExpressFeelingToS);
    }

    public bool Equals(ExpressFeelingToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value, so two separately parsed messages with the same seat and
      // feeling are equal.
      if (ToSeatIndex != other.ToSeatIndex) return false;
      if (FeelingType != other.FeelingType) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields, matching the default-skipping in WriteTo. An
      // all-zero message hashes to 1, and equal values cancel: seat 4 and feeling 4 give 1 ^ 4 ^ 4
      // = 1.
      int hash = 1;
      if (ToSeatIndex != 0) hash ^= ToSeatIndex.GetHashCode();
      if (FeelingType != 0) hash ^= FeelingType.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message as diagnostic JSON, for logging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0, field 1 as a varint. A seat of 0 is omitted, so the receiver cannot
      // tell 0 from unset.
      if (ToSeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ToSeatIndex);
      }
      if (FeelingType != 0) {
        // Tag 16 is (2 << 3) | 0, marking field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(FeelingType);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ToSeatIndex != 0) {
        // One tag byte plus the varint length. A seat of 3 costs 1 + 1 = 2 bytes, while a negative
        // int32 is sign-extended to 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ToSeatIndex);
      }
      if (FeelingType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FeelingType);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-default fields from other, so merging a message whose feeling is 0 keeps
    /// this instance's feeling; a null other changes nothing.
    /// </summary>
    public void MergeFrom(ExpressFeelingToS other) {
      if (other == null) {
        return;
      }
      if (other.ToSeatIndex != 0) {
        ToSeatIndex = other.ToSeatIndex;
      }
      if (other.FeelingType != 0) {
        FeelingType = other.FeelingType;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A tag seen twice overwrites the
      // earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including a known field number sent with another wire type, are
            // skipped without error rather than rejected.
            input.SkipLastField();
            break;
          case 8: {
            ToSeatIndex = input.ReadInt32();
            break;
          }
          case 16: {
            FeelingType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// <protocol_direction>받은 쪽</protocol_direction>
  /// Game : 감정 표현 서버-&gt;클라
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ExpressFeelingToC : pb::IMessage<ExpressFeelingToC> {
    /// <summary>
    /// Parser for the four-field emote message that adds a sender seat and a viewer flag to the
    /// target seat and feeling.
    /// </summary>
    private static readonly pb::MessageParser<ExpressFeelingToC> _parser = new pb::MessageParser<ExpressFeelingToC>(() => new ExpressFeelingToC());
    public static pb::MessageParser<ExpressFeelingToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 126, directly after ExpressFeelingToS.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[126]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ExpressFeelingToC() {
    }

    /// <summary>
    /// All four fields are value types, so the copy is independent of the original.
    /// </summary>
    public ExpressFeelingToC(ExpressFeelingToC other) : this() {
      fromSeatIndex_ = other.fromSeatIndex_;
      toSeatIndex_ = other.toSeatIndex_;
      feelingType_ = other.feelingType_;
      isViewer_ = other.isViewer_;
    }

    public ExpressFeelingToC Clone() {
      return new ExpressFeelingToC(this);
    }

    /// <summary>Field number for the "from_seat_index" field.</summary>
    public const int FromSeatIndexFieldNumber = 1;
    private int fromSeatIndex_;
    public int FromSeatIndex {
      get { return fromSeatIndex_; }
      set {
        fromSeatIndex_ = value;
      }
    }

    /// <summary>Field number for the "to_seat_index" field.</summary>
    public const int ToSeatIndexFieldNumber = 2;
    private int toSeatIndex_;
    public int ToSeatIndex {
      get { return toSeatIndex_; }
      set {
        toSeatIndex_ = value;
      }
    }

    /// <summary>Field number for the "feeling_type" field.</summary>
    public const int FeelingTypeFieldNumber = 3;
    private int feelingType_;
    public int FeelingType {
      get { return feelingType_; }
      set {
        feelingType_ = value;
      }
    }

    /// <summary>Field number for the "is_viewer" field.</summary>
    public const int IsViewerFieldNumber = 4;
    private bool isViewer_;
    /// <summary>
    /// False is the default and is not written, so only a true flag travels on the wire.
    /// </summary>
    public bool IsViewer {
      get { return isViewer_; }
      set {
        isViewer_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ExpressFeelingToC);
    }

    public bool Equals(ExpressFeelingToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FromSeatIndex != other.FromSeatIndex) return false;
      if (ToSeatIndex != other.ToSeatIndex) return false;
      if (FeelingType != other.FeelingType) return false;
      if (IsViewer != other.IsViewer) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (FromSeatIndex != 0) hash ^= FromSeatIndex.GetHashCode();
      if (ToSeatIndex != 0) hash ^= ToSeatIndex.GetHashCode();
      if (FeelingType != 0) hash ^= FeelingType.GetHashCode();
      // True hashes to 1, so a set IsViewer flips the lowest bit of the hash.
      if (IsViewer != false) hash ^= IsViewer.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order 1 to 4, the same order CalculateSize counts them;
    /// the reader accepts them in any order.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (FromSeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(FromSeatIndex);
      }
      if (ToSeatIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ToSeatIndex);
      }
      if (FeelingType != 0) {
        // Tag 24 is (3 << 3) | 0, field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(FeelingType);
      }
      if (IsViewer != false) {
        // Tag 32 is (4 << 3) | 0, field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteBool(IsViewer);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (FromSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FromSeatIndex);
      }
      if (ToSeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ToSeatIndex);
      }
      if (FeelingType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FeelingType);
      }
      if (IsViewer != false) {
        // A bool always costs one tag byte plus one value byte, so a true flag adds exactly 2.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(ExpressFeelingToC other) {
      if (other == null) {
        return;
      }
      if (other.FromSeatIndex != 0) {
        FromSeatIndex = other.FromSeatIndex;
      }
      if (other.ToSeatIndex != 0) {
        ToSeatIndex = other.ToSeatIndex;
      }
      if (other.FeelingType != 0) {
        FeelingType = other.FeelingType;
      }
      // A false IsViewer in other never clears a true flag here; merging can set the flag but not
      // unset it.
      if (other.IsViewer != false) {
        IsViewer = other.IsViewer;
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
            FromSeatIndex = input.ReadInt32();
            break;
          }
          case 16: {
            ToSeatIndex = input.ReadInt32();
            break;
          }
          case 24: {
            FeelingType = input.ReadInt32();
            break;
          }
          case 32: {
            // ReadBool treats any non-zero varint as true.
            IsViewer = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// <protocol_direction>보낸 쪽</protocol_direction>
  /// Game : Cydazo Chat(Text) 클라-&gt;서버
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChatMessageToS : pb::IMessage<ChatMessageToS> {
    /// <summary>
    /// Parser for the single-string text chat message.
    /// </summary>
    private static readonly pb::MessageParser<ChatMessageToS> _parser = new pb::MessageParser<ChatMessageToS>(() => new ChatMessageToS());
    public static pb::MessageParser<ChatMessageToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[127]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChatMessageToS() {
    }

    public ChatMessageToS(ChatMessageToS other) : this() {
      // Strings are immutable, so copying the reference is enough for an independent copy.
      message_ = other.message_;
    }

    public ChatMessageToS Clone() {
      return new ChatMessageToS(this);
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 1;
    /// <summary>
    /// Defaults to the empty string rather than null, so the Length checks below never meet null.
    /// </summary>
    private string message_ = "";
    public string Message {
      get { return message_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, keeping the non-null invariant that
        // WriteTo, CalculateSize and GetHashCode rely on; assign "" to clear the text.
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChatMessageToS);
    }

    public bool Equals(ChatMessageToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String == compares contents ordinally, not references.
      if (Message != other.Message) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is (1 << 3) | 2, field 1 as a length-delimited value. An empty message writes no
      // bytes at all.
      if (Message.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Message);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Message.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. "hi" gives 1 + 2 = 3,
        // or 4 with the tag; characters outside ASCII take more than one byte each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      return size;
    }

    public void MergeFrom(ChatMessageToS other) {
      if (other == null) {
        return;
      }
      // An empty Message in other leaves this one unchanged.
      if (other.Message.Length != 0) {
        Message = other.Message;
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
            // ReadString decodes the length-prefixed bytes as UTF-8.
            Message = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// <protocol_direction>보낸 쪽</protocol_direction>
  /// Game : Cydazo Chatting(Voice) 클라-&gt;서버
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class VoiceChatMessageToS : pb::IMessage<VoiceChatMessageToS> {
    /// <summary>
    /// Parser for the message whose only field is a list of byte chunks.
    /// </summary>
    private static readonly pb::MessageParser<VoiceChatMessageToS> _parser = new pb::MessageParser<VoiceChatMessageToS>(() => new VoiceChatMessageToS());
    public static pb::MessageParser<VoiceChatMessageToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[128]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public VoiceChatMessageToS() {
    }

    public VoiceChatMessageToS(VoiceChatMessageToS other) : this() {
      // Cloning gives the copy its own list, so adding to or clearing one message's Data does not
      // touch the other. The ByteString items are immutable and may be shared.
      data_ = other.data_.Clone();
    }

    public VoiceChatMessageToS Clone() {
      return new VoiceChatMessageToS(this);
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10. Each ByteString is written as its own tag, length and bytes,
    /// because bytes fields are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<pb::ByteString> _repeated_data_codec
        = pb::FieldCodec.ForBytes(10);
    /// <summary>
    /// The field is readonly and Data has no setter, so callers fill the list through Data and
    /// never replace it; the list is never null.
    /// </summary>
    private readonly pbc::RepeatedField<pb::ByteString> data_ = new pbc::RepeatedField<pb::ByteString>();
    public pbc::RepeatedField<pb::ByteString> Data {
      get { return data_; }
    }

    public override bool Equals(object other) {
      return Equals(other as VoiceChatMessageToS);
    }

    public bool Equals(VoiceChatMessageToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and each element in order, so the same chunks in
      // another order make the messages unequal.
      if(!data_.Equals(other.data_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even for an empty list, unlike the defaulted scalar
      // fields.
      hash ^= data_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; three chunks write tag 10 three times.
      data_.WriteTo(output, _repeated_data_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // Each element costs one tag byte, its length varint and its bytes. A 200-byte chunk gives 1
      // + 2 + 200 = 203.
      size += data_.CalculateSize(_repeated_data_codec);
      return size;
    }

    public void MergeFrom(VoiceChatMessageToS other) {
      if (other == null) {
        return;
      }
      // Appends other's chunks after the existing ones instead of replacing them, so merging the
      // same message twice duplicates its chunks.
      data_.Add(other.data_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Appends the chunks found at tag 10 in the order they appear on the wire.
            data_.AddEntriesFrom(input, _repeated_data_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// <protocol_direction>받은 쪽</protocol_direction>
  /// Game : Cydazo Chat(Text) 서버-&gt;클라
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChatMessageToC : pb::IMessage<ChatMessageToC> {
    /// <summary>
    /// Parser for the text chat message that carries a seat, the text and a username.
    /// </summary>
    private static readonly pb::MessageParser<ChatMessageToC> _parser = new pb::MessageParser<ChatMessageToC>(() => new ChatMessageToC());
    public static pb::MessageParser<ChatMessageToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[129]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChatMessageToC() {
    }

    public ChatMessageToC(ChatMessageToC other) : this() {
      // The seat is copied by value and the strings by reference, which is enough because strings
      // are immutable.
      seatIndex_ = other.seatIndex_;
      message_ = other.message_;
      username_ = other.username_;
    }

    public ChatMessageToC Clone() {
      return new ChatMessageToC(this);
    }

    /// <summary>Field number for the "seatIndex" field.</summary>
    public const int SeatIndexFieldNumber = 1;
    private int seatIndex_;
    /// <summary>
    /// A seat of 0 cannot be told apart from unset on the wire, because WriteTo skips it.
    /// </summary>
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        seatIndex_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 2;
    private string message_ = "";
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "username" field.</summary>
    public const int UsernameFieldNumber = 3;
    /// <summary>
    /// Defaults to "" and, like Message, rejects null in its setter.
    /// </summary>
    private string username_ = "";
    public string Username {
      get { return username_; }
      set {
        username_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChatMessageToC);
    }

    public bool Equals(ChatMessageToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatIndex != other.SeatIndex) return false;
      if (Message != other.Message) return false;
      if (Username != other.Username) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields enter the hash, so an all-default message hashes to 1, consistent
      // with Equals.
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (Username.Length != 0) hash ^= Username.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 18 and 26 are fields 1, 2 and 3. The seat is a varint (wire type 0); the message and
    /// username are length-delimited strings (wire type 2).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatIndex);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
      if (Username.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Username);
      }
    }

    public int CalculateSize() {
      // Seat 5, message "ok" and username "ab" give (1 + 1) + (1 + 1 + 2) + (1 + 1 + 2) = 10
      // bytes.
      int size = 0;
      if (SeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (Username.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Username);
      }
      return size;
    }

    public void MergeFrom(ChatMessageToC other) {
      if (other == null) {
        return;
      }
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
      }
      // Empty strings in other never overwrite non-empty ones here.
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.Username.Length != 0) {
        Username = other.Username;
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
            // Reading each field in its own case lets the three fields arrive in any order.
            SeatIndex = input.ReadInt32();
            break;
          }
          case 18: {
            Message = input.ReadString();
            break;
          }
          case 26: {
            Username = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// <protocol_direction>받은 쪽</protocol_direction>
  /// Game : Cydazo Chatting(Voice) 서버-&gt;클라
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class VoiceChatMessageToC : pb::IMessage<VoiceChatMessageToC> {
    /// <summary>
    /// Parser for the voice chat message that pairs a seat with a list of byte chunks.
    /// </summary>
    private static readonly pb::MessageParser<VoiceChatMessageToC> _parser = new pb::MessageParser<VoiceChatMessageToC>(() => new VoiceChatMessageToC());
    public static pb::MessageParser<VoiceChatMessageToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[130]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public VoiceChatMessageToC() {
    }

    public VoiceChatMessageToC(VoiceChatMessageToC other) : this() {
      // The seat is copied by value and the chunk list is cloned, so the copy owns a separate
      // list.
      seatIndex_ = other.seatIndex_;
      data_ = other.data_.Clone();
    }

    public VoiceChatMessageToC Clone() {
      return new VoiceChatMessageToC(this);
    }

    /// <summary>Field number for the "seatIndex" field.</summary>
    public const int SeatIndexFieldNumber = 1;
    private int seatIndex_;
    public int SeatIndex {
      get { return seatIndex_; }
      set {
        seatIndex_ = value;
      }
    }

    /// <summary>Field number for the "data" field.</summary>
    public const int DataFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2 because data is field 2 here, unlike tag 10 in
    /// VoiceChatMessageToS, so the two codecs are not interchangeable.
    /// </summary>
    private static readonly pb::FieldCodec<pb::ByteString> _repeated_data_codec
        = pb::FieldCodec.ForBytes(18);
    private readonly pbc::RepeatedField<pb::ByteString> data_ = new pbc::RepeatedField<pb::ByteString>();
    public pbc::RepeatedField<pb::ByteString> Data {
      get { return data_; }
    }

    public override bool Equals(object other) {
      return Equals(other as VoiceChatMessageToC);
    }

    public bool Equals(VoiceChatMessageToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeatIndex != other.SeatIndex) return false;
      // Equality needs the same seat and the same chunks in the same order.
      if(!data_.Equals(other.data_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SeatIndex != 0) hash ^= SeatIndex.GetHashCode();
      hash ^= data_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (SeatIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeatIndex);
      }
      // The seat is written first, then every chunk. Seat 0 with an empty list produces zero
      // bytes.
      data_.WriteTo(output, _repeated_data_codec);
    }

    public int CalculateSize() {
      int size = 0;
      if (SeatIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
      }
      // Chunk sizes are added after the optional seat, counting each element's tag, length prefix
      // and bytes.
      size += data_.CalculateSize(_repeated_data_codec);
      return size;
    }

    public void MergeFrom(VoiceChatMessageToC other) {
      if (other == null) {
        return;
      }
      if (other.SeatIndex != 0) {
        SeatIndex = other.SeatIndex;
      }
      // The seat is taken only when non-zero, while chunks are always appended after the existing
      // ones.
      data_.Add(other.data_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SeatIndex = input.ReadInt32();
            break;
          }
          case 18: {
            // Appends chunks in wire order, so seat and chunks may arrive interleaved without
            // changing the result.
            data_.AddEntriesFrom(input, _repeated_data_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// <protocol_direction>보낸 쪽</protocol_direction>
  /// Game : 자신의 테이블로 초대(Cydazo 전체)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class PlayerInviteToS : pb::IMessage<PlayerInviteToS> {
    /// <summary>
    /// Parser for the invite message, which holds two strings naming the invited player.
    /// </summary>
    private static readonly pb::MessageParser<PlayerInviteToS> _parser = new pb::MessageParser<PlayerInviteToS>(() => new PlayerInviteToS());
    public static pb::MessageParser<PlayerInviteToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoGameProtoReflection.Descriptor.MessageTypes[131]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PlayerInviteToS() {
    }

    public PlayerInviteToS(PlayerInviteToS other) : this() {
      // Both fields are immutable strings, so copying the references gives an independent copy.
      otherCydazoId_ = other.otherCydazoId_;
      otherNickname_ = other.otherNickname_;
    }

    public PlayerInviteToS Clone() {
      return new PlayerInviteToS(this);
    }

    /// <summary>Field number for the "other_cydazoId" field.</summary>
    public const int OtherCydazoIdFieldNumber = 1;
    /// <summary>
    /// The ID and nickname both default to empty and stay non-null through CheckNotNull in their
    /// setters.
    /// </summary>
    private string otherCydazoId_ = "";
    public string OtherCydazoId {
      get { return otherCydazoId_; }
      set {
        otherCydazoId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "other_nickname" field.</summary>
    public const int OtherNicknameFieldNumber = 2;
    private string otherNickname_ = "";
    public string OtherNickname {
      get { return otherNickname_; }
      set {
        otherNickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PlayerInviteToS);
    }

    public bool Equals(PlayerInviteToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The invite matches another only when both the ID and the nickname are equal by content.
      if (OtherCydazoId != other.OtherCydazoId) return false;
      if (OtherNickname != other.OtherNickname) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (OtherCydazoId.Length != 0) hash ^= OtherCydazoId.GetHashCode();
      if (OtherNickname.Length != 0) hash ^= OtherNickname.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 10 and 18 mark fields 1 and 2 as length-delimited strings; an empty ID or nickname is
      // left out entirely.
      if (OtherCydazoId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(OtherCydazoId);
      }
      if (OtherNickname.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(OtherNickname);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (OtherCydazoId.Length != 0) {
        // Each non-empty string adds one tag byte, a length varint and its UTF-8 bytes. A
        // 10-character ASCII ID costs 1 + 1 + 10 = 12.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OtherCydazoId);
      }
      if (OtherNickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OtherNickname);
      }
      return size;
    }

    public void MergeFrom(PlayerInviteToS other) {
      if (other == null) {
        return;
      }
      // Only non-empty strings in other replace this instance's values; a null other changes
      // nothing.
      if (other.OtherCydazoId.Length != 0) {
        OtherCydazoId = other.OtherCydazoId;
      }
      if (other.OtherNickname.Length != 0) {
        OtherNickname = other.OtherNickname;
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
            // A repeated tag 10 or 18 overwrites the earlier string, so the last occurrence wins.
            OtherCydazoId = input.ReadString();
            break;
          }
          case 18: {
            OtherNickname = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
