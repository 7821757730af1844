#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  #region Messages
  ///승리금 결과
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class WinloseToC : pb::IMessage<WinloseToC>
  {
    /// <summary>
    /// The parser builds each decoded instance with the parameterless constructor and then fills it
    /// through MergeFrom(CodedInputStream), so any field absent from the bytes keeps the initial
    /// value given in its field declaration.
    /// </summary>
    private static readonly pb::MessageParser<WinloseToC> _parser = new pb::MessageParser<WinloseToC>(() => new WinloseToC());
    public static pb::MessageParser<WinloseToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The index must equal this message's position among the descriptor's messages, here 56,
      // with the following classes at 57 to 61; reflection and the JSON text from ToString take
      // field names from whatever descriptor this returns.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[56]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code that holds only an IMessage still reaches the
    /// same static descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    ///이벤트 획득 금액
    /// </summary>
    public const int TotalWinLoseMoneyFieldNumber = 1;
    /// <summary>
    /// Zero is both the initial value and the unset marker: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(other) all skip this field while it is 0.
    /// </summary>
    private long totalWinLoseMoney_;

    /// <summary>
    ///미니게임 타입
    /// </summary>
    public const int GameTypeFieldNumber = 2;
    /// <summary>
    /// MiniGameNone is the initial value and is treated as unset, so a message whose game type was
    /// never assigned carries no field 2 at all.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType gameType_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone;

    /// <summary>
    ///이벤트 발동 찬스일때
    /// </summary>
    public const int IsSpecialFieldNumber = 3;
    /// <summary>
    /// False is never sent on the wire; only true produces field 3.
    /// </summary>
    private bool isSpecial_;

    public WinloseToC() {
    }

    /// <summary>
    /// All three fields are value types, so the copy shares nothing with the source.
    /// </summary>
    public WinloseToC(WinloseToC other) : this() {
      totalWinLoseMoney_ = other.totalWinLoseMoney_;
      gameType_ = other.gameType_;
      isSpecial_ = other.isSpecial_;
    }

    public WinloseToC Clone() {
      return new WinloseToC(this);
    }

    /// <summary>
    ///이벤트 획득 금액
    /// </summary>
    public long TotalWinLoseMoney {
      get { return totalWinLoseMoney_; }
      set {
        totalWinLoseMoney_ = value;
      }
    }

    /// <summary>
    ///미니게임 타입
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType GameType {
      get { return gameType_; }
      set {
        gameType_ = value;
      }
    }

    /// <summary>
    ///이벤트 발동 찬스일때
    /// </summary>
    public bool IsSpecial {
      get { return isSpecial_; }
      set {
        isSpecial_ = value;
      }
    }

    /// <summary>
    /// The as cast turns an object of any other type into null, which the typed overload then
    /// answers with false.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as WinloseToC);
    }

    public bool Equals(WinloseToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality compares every field, defaults included, so two freshly built instances are
      // equal.
      if (TotalWinLoseMoney != other.TotalWinLoseMoney) return false;
      if (GameType != other.GameType) return false;
      if (IsSpecial != other.IsSpecial) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1;
    /// equal messages still hash alike because a default field contributes nothing on either side.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (TotalWinLoseMoney != 0L) hash ^= TotalWinLoseMoney.GetHashCode();
      if (GameType != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) hash ^= GameType.GetHashCode();
      if (IsSpecial != false) hash ^= IsSpecial.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces diagnostic JSON text through the descriptor for logging; it is not the binary wire
    /// form.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each non-default field is written as a tag followed by its value, in field-number order; an
    /// all-default message writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (TotalWinLoseMoney != 0L) {
        // Tag 8 is (1 << 3) | 0: field 1 with wire type 0, a varint.
        output.WriteRawTag(8);
        // Int64 is not zigzag encoded, so any negative amount takes the full ten varint bytes.
        output.WriteInt64(TotalWinLoseMoney);
      }
      if (GameType != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        // Tag 16 is (2 << 3) | 0; the enum goes out as its numeric value in varint form.
        output.WriteRawTag(16);
        output.WriteEnum((int) GameType);
      }
      if (IsSpecial != false) {
        // Tag 24 is (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteBool(IsSpecial);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo: each present field costs one tag byte plus its value.
    /// Example: TotalWinLoseMoney 300 needs a two-byte varint, so 1 + 2 = 3; with IsSpecial true
    /// the total is 3 + 2 = 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (TotalWinLoseMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalWinLoseMoney);
      }
      if (GameType != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GameType);
      }
      if (IsSpecial != false) {
        // One tag byte plus one byte for the boolean value.
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// A field is overwritten only when the other message holds a non-default value, so a merge can
    /// set values but never reset one to 0, MiniGameNone or false; a null argument leaves this
    /// message unchanged.
    /// </summary>
    public void MergeFrom(WinloseToC other) {
      if (other == null) {
        return;
      }
      if (other.TotalWinLoseMoney != 0L) {
        TotalWinLoseMoney = other.TotalWinLoseMoney;
      }
      if (other.GameType != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        GameType = other.GameType;
      }
      if (other.IsSpecial != false) {
        IsSpecial = other.IsSpecial;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if the same field occurs
      // twice, the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized fields are skipped; this class keeps no store for them, so they are
            // gone if the message is written out again.
            input.SkipLastField();
            break;
          case 8: {
            TotalWinLoseMoney = input.ReadInt64();
            break;
          }
          case 16: {
            // Assigned straight to the backing field with an unchecked cast, so an enum number
            // this build does not define is kept as that raw number.
            gameType_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 24: {
            IsSpecial = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  ///라운드 승자
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class TopRankToC : pb::IMessage<TopRankToC>
  {
    private static readonly pb::MessageParser<TopRankToC> _parser = new pb::MessageParser<TopRankToC>(() => new TopRankToC());
    public static pb::MessageParser<TopRankToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 57 in the descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[57]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    ///최근 우승자들
    /// </summary>
    public const int WinUserListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, field 1 with wire type 2 (length-delimited); every list entry
    /// is written as its own tag, length and message bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.LatestWinUser> _repeated_winUserList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.LatestWinUser.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers add, remove or clear entries on this
    /// instance rather than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.LatestWinUser> winUserList_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.LatestWinUser>();

    /// <summary>
    ///상태
    /// </summary>
    public const int StatusFieldNumber = 2;
    /// <summary>
    /// NotRank is the initial and unset value: it is never sent, and a missing field 2 is read back
    /// as NotRank.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.TopRankStatus status_ = global::Com.Evlerel.Cydazo.Protocol.Common.TopRankStatus.NotRank;

    /// <summary>
    ///진행중인 미니게임 ID
    /// </summary>
    public const int ServiceIdFieldNumber = 3;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone;

    /// <summary>
    ///현재 자신의 순위. 랭킹에 들지 못할 경우 0입니다.
    /// </summary>
    public const int YourRankFieldNumber = 4;
    /// <summary>
    /// The summary says 0 means unranked; 0 is also the skipped default, so an unranked player's
    /// message carries no field 4.
    /// </summary>
    private long yourRank_;

    public TopRankToC() {
    }

    public TopRankToC(TopRankToC other) : this() {
      // The list is cloned so that adding to or removing from one message's list does not show up
      // in the other; the other fields are plain value copies.
      winUserList_ = other.winUserList_.Clone();
      status_ = other.status_;
      serviceId_ = other.serviceId_;
      yourRank_ = other.yourRank_;
    }

    public TopRankToC Clone() {
      return new TopRankToC(this);
    }

    /// <summary>
    ///최근 우승자들
    /// </summary>
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.LatestWinUser> WinUserList {
      // No setter exists; fill the list with Add or clear it with Clear.
      get { return winUserList_; }
    }

    /// <summary>
    ///상태
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.TopRankStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>
    ///진행중인 미니게임 ID
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    /// <summary>
    ///현재 자신의 순위. 랭킹에 들지 못할 경우 0입니다.
    /// </summary>
    public long YourRank {
      get { return yourRank_; }
      set {
        yourRank_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TopRankToC);
    }

    public bool Equals(TopRankToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality checks the count and then the elements in order, so the same
      // winners in a different order make the messages unequal.
      if(!winUserList_.Equals(other.winUserList_)) return false;
      if (Status != other.Status) return false;
      if (ServiceId != other.ServiceId) return false;
      if (YourRank != other.YourRank) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when empty, unlike the scalar fields below, which
      // count only when non-default.
      hash ^= winUserList_.GetHashCode();
      if (Status != global::Com.Evlerel.Cydazo.Protocol.Common.TopRankStatus.NotRank) hash ^= Status.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) hash ^= ServiceId.GetHashCode();
      if (YourRank != 0L) hash ^= YourRank.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; otherwise its entries go out first under tag 10, keeping
      // field-number order ahead of the scalar fields.
      winUserList_.WriteTo(output, _repeated_winUserList_codec);
      if (Status != global::Com.Evlerel.Cydazo.Protocol.Common.TopRankStatus.NotRank) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Status);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        output.WriteRawTag(24);
        output.WriteEnum((int) ServiceId);
      }
      if (YourRank != 0L) {
        // Tag 32 is (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt64(YourRank);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Each entry costs one tag byte, its length prefix and its own CalculateSize; one entry of 6
      // bytes adds 1 + 1 + 6 = 8.
      size += winUserList_.CalculateSize(_repeated_winUserList_codec);
      if (Status != global::Com.Evlerel.Cydazo.Protocol.Common.TopRankStatus.NotRank) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      if (YourRank != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(YourRank);
      }
      return size;
    }

    public void MergeFrom(TopRankToC other) {
      if (other == null) {
        return;
      }
      // Appends the other message's winners after the existing ones instead of replacing them, so
      // merging the same message twice repeats its entries.
      winUserList_.Add(other.winUserList_);
      if (other.Status != global::Com.Evlerel.Cydazo.Protocol.Common.TopRankStatus.NotRank) {
        Status = other.Status;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        ServiceId = other.ServiceId;
      }
      if (other.YourRank != 0L) {
        YourRank = other.YourRank;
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
            // Every occurrence of tag 10 appends, so entries spread over several places in the
            // input are gathered in arrival order.
            winUserList_.AddEntriesFrom(input, _repeated_winUserList_codec);
            break;
          }
          case 16: {
            // Unchecked cast into the backing field, as for ServiceId below, so status numbers
            // this build does not define are kept.
            status_ = (global::Com.Evlerel.Cydazo.Protocol.Common.TopRankStatus) input.ReadEnum();
            break;
          }
          case 24: {
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 32: {
            YourRank = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  ///라운드 승자
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class LatestWinUser : pb::IMessage<LatestWinUser>
  {
    private static readonly pb::MessageParser<LatestWinUser> _parser = new pb::MessageParser<LatestWinUser>(() => new LatestWinUser());
    public static pb::MessageParser<LatestWinUser> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 58 in the descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[58]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    ///닉네임
    /// </summary>
    public const int NicknameFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and the setter refuses null, so the Length checks in this class
    /// need no null test.
    /// </summary>
    private string nickname_ = "";

    /// <summary>
    ///승리 금액
    /// </summary>
    public const int WinMoneyFieldNumber = 2;
    private long winMoney_;

    public LatestWinUser() {
    }

    public LatestWinUser(LatestWinUser other) : this() {
      nickname_ = other.nickname_;
      winMoney_ = other.winMoney_;
    }

    public LatestWinUser Clone() {
      return new LatestWinUser(this);
    }

    /// <summary>
    ///닉네임
    /// </summary>
    public string Nickname {
      get { return nickname_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; assign the empty string to clear the
        // nickname.
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    ///승리 금액
    /// </summary>
    public long WinMoney {
      get { return winMoney_; }
      set {
        winMoney_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LatestWinUser);
    }

    public bool Equals(LatestWinUser other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality here compares the characters ordinally, not references.
      if (Nickname != other.Nickname) return false;
      if (WinMoney != other.WinMoney) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty nickname is the unset value and stays out of the hash, just as WriteTo leaves it
      // out of the output.
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (WinMoney != 0L) hash ^= WinMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Nickname.Length != 0) {
        // Tag 10 is (1 << 3) | 2; WriteString emits the UTF-8 byte length and then the bytes.
        output.WriteRawTag(10);
        output.WriteString(Nickname);
      }
      if (WinMoney != 0L) {
        output.WriteRawTag(16);
        // Tag 16 is (2 << 3) | 0; negative amounts cost ten bytes.
        output.WriteInt64(WinMoney);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Nickname.Length != 0) {
        // ComputeStringSize counts the length prefix plus UTF-8 bytes, not characters: a
        // two-syllable Korean nickname is 6 bytes, so 1 tag + 1 length + 6 = 8.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (WinMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WinMoney);
      }
      return size;
    }

    public void MergeFrom(LatestWinUser other) {
      if (other == null) {
        return;
      }
      // An empty nickname in the other message cannot clear this one.
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.WinMoney != 0L) {
        WinMoney = other.WinMoney;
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
            // Goes through the property, so the null check also runs while parsing; a zero-length
            // field reads as the empty string.
            Nickname = input.ReadString();
            break;
          }
          case 16: {
            WinMoney = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  ///미니게임 채팅 통신
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChatMiniMessageToS : pb::IMessage<ChatMiniMessageToS>
  {
    private static readonly pb::MessageParser<ChatMiniMessageToS> _parser = new pb::MessageParser<ChatMiniMessageToS>(() => new ChatMiniMessageToS());
    public static pb::MessageParser<ChatMiniMessageToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 59 in the descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[59]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// 메시지
    /// </summary>
    public const int MessageFieldNumber = 1;
    /// <summary>
    /// The three string fields start empty and their setters refuse null.
    /// </summary>
    private string message_ = "";

    /// <summary>
    /// 서비스 id
    /// </summary>
    public const int ServiceIdFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone;

    /// <summary>
    /// 닉네임
    /// </summary>
    public const int NicknameFieldNumber = 3;
    private string nickname_ = "";

    /// <summary>
    /// 이미지 여부
    /// </summary>
    public const int IsImageFieldNumber = 4;
    /// <summary>
    /// Only true is transmitted, as field 4.
    /// </summary>
    private bool isImage_;

    /// <summary>
    /// 이미지 파일 이름
    /// </summary>
    public const int ImageNameFieldNumber = 5;
    private string imageName_ = "";

    public ChatMiniMessageToS() {
    }

    /// <summary>
    /// Strings are immutable, so sharing the references with the source is as good as copying them.
    /// </summary>
    public ChatMiniMessageToS(ChatMiniMessageToS other) : this() {
      message_ = other.message_;
      serviceId_ = other.serviceId_;
      nickname_ = other.nickname_;
      isImage_ = other.isImage_;
      imageName_ = other.imageName_;
    }

    public ChatMiniMessageToS Clone() {
      return new ChatMiniMessageToS(this);
    }

    /// <summary>
    /// 메시지
    /// </summary>
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 서비스 id
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    /// <summary>
    /// 닉네임
    /// </summary>
    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 이미지 여부
    /// </summary>
    public bool IsImage {
      get { return isImage_; }
      set {
        isImage_ = value;
      }
    }

    /// <summary>
    /// 이미지 파일 이름
    /// </summary>
    public string ImageName {
      get { return imageName_; }
      set {
        imageName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChatMiniMessageToS);
    }

    public bool Equals(ChatMiniMessageToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All five fields take part in equality, including those at default values.
      if (Message != other.Message) return false;
      if (ServiceId != other.ServiceId) return false;
      if (Nickname != other.Nickname) return false;
      if (IsImage != other.IsImage) return false;
      if (ImageName != other.ImageName) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) hash ^= ServiceId.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (IsImage != false) hash ^= IsImage.GetHashCode();
      if (ImageName.Length != 0) hash ^= ImageName.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields go out in order 1 to 5, each only when non-default; an all-default message serializes
    /// to zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Message.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Message);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ServiceId);
      }
      if (Nickname.Length != 0) {
        // Tag 26 is (3 << 3) | 2 for the length-delimited nickname.
        output.WriteRawTag(26);
        output.WriteString(Nickname);
      }
      if (IsImage != false) {
        // Tag 32 is (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteBool(IsImage);
      }
      if (ImageName.Length != 0) {
        // Tag 42 is (5 << 3) | 2.
        output.WriteRawTag(42);
        output.WriteString(ImageName);
      }
    }

    /// <summary>
    /// Example: Message "hi" (2 UTF-8 bytes) with IsImage true gives (1 + 1 + 2) + (1 + 1) = 6.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (IsImage != false) {
        size += 1 + 1;
      }
      if (ImageName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ImageName);
      }
      return size;
    }

    /// <summary>
    /// Only non-default values carry over, so a merge can turn IsImage on but never off, and can
    /// replace a string but not empty it.
    /// </summary>
    public void MergeFrom(ChatMiniMessageToS other) {
      if (other == null) {
        return;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        ServiceId = other.ServiceId;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.IsImage != false) {
        IsImage = other.IsImage;
      }
      if (other.ImageName.Length != 0) {
        ImageName = other.ImageName;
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
            Message = input.ReadString();
            break;
          }
          case 16: {
            // Unchecked cast into the backing field, so game numbers this build does not define
            // are kept as they are.
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
          case 26: {
            Nickname = input.ReadString();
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
        }
      }
    }

  }

  ///채팅 목록
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChatMiniMessageListToS : pb::IMessage<ChatMiniMessageListToS>
  {
    private static readonly pb::MessageParser<ChatMiniMessageListToS> _parser = new pb::MessageParser<ChatMiniMessageListToS>(() => new ChatMiniMessageListToS());
    public static pb::MessageParser<ChatMiniMessageListToS> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 60 in the descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[60]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    ///서비스 id
    /// </summary>
    public const int ServiceIdFieldNumber = 1;
    /// <summary>
    /// The only field; while it is MiniGameNone the whole message encodes to zero bytes.
    /// </summary>
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone;

    public ChatMiniMessageListToS() {
    }

    public ChatMiniMessageListToS(ChatMiniMessageListToS other) : this() {
      serviceId_ = other.serviceId_;
    }

    public ChatMiniMessageListToS Clone() {
      return new ChatMiniMessageListToS(this);
    }

    /// <summary>
    ///서비스 id
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChatMiniMessageListToS);
    }

    public bool Equals(ChatMiniMessageListToS other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        // Tag 8 is (1 << 3) | 0: here the service id is field 1, whereas ChatMiniMessageToS
        // carries it as field 2 with tag 16.
        output.WriteRawTag(8);
        output.WriteEnum((int) ServiceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    public void MergeFrom(ChatMiniMessageListToS other) {
      if (other == null) {
        return;
      }
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        ServiceId = other.ServiceId;
      }
    }

    /// <summary>
    /// Only tag 8 is recognized; everything else is skipped and discarded.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            serviceId_ = (global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  ///채팅 리스트용
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class ChatMiniMessageListToC : pb::IMessage<ChatMiniMessageListToC>
  {
    private static readonly pb::MessageParser<ChatMiniMessageListToC> _parser = new pb::MessageParser<ChatMiniMessageListToC>(() => new ChatMiniMessageListToC());
    public static pb::MessageParser<ChatMiniMessageListToC> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 61 in the descriptor's message list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.OverUnderMiniGameProtoReflection.Descriptor.MessageTypes[61]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// 리스트
    /// </summary>
    public const int ListMessFieldNumber = 1;
    /// <summary>
    /// Entries are ChatMiniMessageToC messages, each written under tag 10 with a length prefix and
    /// decoded with that type's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ChatMiniMessageToC> _repeated_listMess_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Evlerel.Cydazo.Protocol.Common.ChatMiniMessageToC.Parser);
    /// <summary>
    /// Readonly and reached only through ListMess, so the list is filled or cleared in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChatMiniMessageToC> listMess_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChatMiniMessageToC>();

    /// <summary>
    /// 서비스 id
    /// </summary>
    public const int ServiceIdFieldNumber = 2;
    private global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType serviceId_ = global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone;

    public ChatMiniMessageListToC() {
    }

    public ChatMiniMessageListToC(ChatMiniMessageListToC other) : this() {
      // The list is cloned so the copy's entries can be added or removed without touching the
      // source's list.
      listMess_ = other.listMess_.Clone();
      serviceId_ = other.serviceId_;
    }

    public ChatMiniMessageListToC Clone() {
      return new ChatMiniMessageListToC(this);
    }

    /// <summary>
    /// 리스트
    /// </summary>
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChatMiniMessageToC> ListMess {
      get { return listMess_; }
    }

    /// <summary>
    /// 서비스 id
    /// </summary>
    public global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType ServiceId {
      get { return serviceId_; }
      set {
        serviceId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChatMiniMessageListToC);
    }

    public bool Equals(ChatMiniMessageListToC other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive: the same chat entries in another order make the messages unequal.
      if(!listMess_.Equals(other.listMess_)) return false;
      if (ServiceId != other.ServiceId) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= listMess_.GetHashCode();
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) hash ^= ServiceId.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // List entries are written first, then the service id as field 2 with tag 16, keeping
      // field-number order.
      listMess_.WriteTo(output, _repeated_listMess_codec);
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        output.WriteRawTag(16);
        output.WriteEnum((int) ServiceId);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Each chat entry adds one tag byte, its length prefix and its own size.
      size += listMess_.CalculateSize(_repeated_listMess_codec);
      if (ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServiceId);
      }
      return size;
    }

    public void MergeFrom(ChatMiniMessageListToC other) {
      if (other == null) {
        return;
      }
      // Appends the other list after this one rather than replacing it.
      listMess_.Add(other.listMess_);
      if (other.ServiceId != global::Com.Evlerel.Cydazo.Protocol.Common.MiniGameType.MiniGameNone) {
        ServiceId = other.ServiceId;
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
            // Each occurrence of tag 10 appends, so entries that arrive interleaved with field 2
            // are all kept, in input order.
            listMess_.AddEntriesFrom(input, _repeated_listMess_codec);
            break;
          }
          case 16: {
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
