/*
 * Defines two protobuf messages for the common protocol. ChannelRoomInfo is a room record: scalar
 * settings plus two repeated lists of nested player and user messages. GameRecord is a flat set of
 * counters and money maxima. Each type encodes itself with WriteTo, measures that output in
 * advance with CalculateSize, and decodes with MergeFrom over a CodedInputStream, which the static
 * Parser drives. Fields at their default value (zero, false, empty string, empty list) are never
 * written, so a decoded message cannot tell a default apart from a field that was absent.
 * Equality, hashing, cloning, sizing and merging each walk the same fixed field list, so a new
 * field has to be added to all of them together.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Common {

  /// <summary>
  ///&lt;p&gt;방정보
  ///&lt;/p&gt; 
  ///&lt;pre&gt;
  /// as3, cs : ChannelRoomInfo
  ///&lt;/pre&gt;
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ChannelRoomInfo : pb::IMessage<ChannelRoomInfo> {
    /// <summary>Field number for the "roomId" field.</summary>
    public const int RoomIdFieldNumber = 1;
    /// <summary>Field number for the "roomNo" field.</summary>
    public const int RoomNoFieldNumber = 2;
    /// <summary>Field number for the "password" field.</summary>
    public const int PasswordFieldNumber = 3;
    /// <summary>Field number for the "roomType" field.</summary>
    public const int RoomTypeFieldNumber = 4;
    /// <summary>Field number for the "maxPlayerCount" field.</summary>
    public const int MaxPlayerCountFieldNumber = 5;
    /// <summary>Field number for the "seedMoney" field.</summary>
    public const int SeedMoneyFieldNumber = 6;
    /// <summary>Field number for the "roomUserInfo" field.</summary>
    public const int RoomUserInfoFieldNumber = 7;
    /// <summary>Field number for the "channelUserInfo" field.</summary>
    public const int ChannelUserInfoFieldNumber = 8;
    /// <summary>Field number for the "isC" field.</summary>
    public const int IsCFieldNumber = 9;
    /// <summary>Field number for the "timeCreateRoom" field.</summary>
    public const int TimeCreateRoomFieldNumber = 10;
    /// <summary>Field number for the "numViewer" field.</summary>
    public const int NumViewerFieldNumber = 11;
    /// <summary>Field number for the "enableView" field.</summary>
    public const int EnableViewFieldNumber = 12;

    /// <summary>
    /// The parser builds each message by creating an empty instance with this factory and merging
    /// the input into it, so decoding always starts from all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<ChannelRoomInfo> _parser = new pb::MessageParser<ChannelRoomInfo>(() => new ChannelRoomInfo());
    /// <summary>
    /// Codec for the roomUserInfo list. 58 is the wire tag (7 &lt;&lt; 3) | 2, meaning field 7 with
    /// the length-delimited wire type, and it must agree with case 58 in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomPlayerInfo> _repeated_roomUserInfo_codec
        = pb::FieldCodec.ForMessage(58, global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomPlayerInfo.Parser);
    /// <summary>
    /// 66 is (8 &lt;&lt; 3) | 2 for field 8. Each list element is written as its own tagged,
    /// length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> _repeated_channelUserInfo_codec
        = pb::FieldCodec.ForMessage(66, global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo.Parser);
    /// <summary>
    /// String fields start empty rather than null, and the setters reject null, so the Length
    /// checks in the other methods never meet a null here.
    /// </summary>
    private string roomId_ = "";
    private int roomNo_;
    private string password_ = "";
    private int roomType_;
    private int maxPlayerCount_;
    private long seedMoney_;
    /// <summary>
    /// The list fields are readonly and exposed without setters, so callers change their contents
    /// in place; only the copy constructor assigns new instances.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomPlayerInfo> roomUserInfo_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomPlayerInfo>();
    private readonly pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> channelUserInfo_ = new pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo>();
    private bool isC_;
    private long timeCreateRoom_;
    private int numViewer_;
    private bool enableView_;

    public static pb::MessageParser<ChannelRoomInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position 9 in the shared file descriptor's
      // MessageTypes list; the JSON formatter behind ToString works from this descriptor.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChannelRoomInfo() {
    }

    /// <summary>
    /// Copies every field so the new message compares equal to the source under Equals.
    /// </summary>
    public ChannelRoomInfo(ChannelRoomInfo other) : this() {
      roomId_ = other.roomId_;
      roomNo_ = other.roomNo_;
      password_ = other.password_;
      roomType_ = other.roomType_;
      maxPlayerCount_ = other.maxPlayerCount_;
      seedMoney_ = other.seedMoney_;
      // Cloning the lists gives the copy its own RepeatedField instances, so adding to or removing
      // from one message's list leaves the other's list unchanged.
      roomUserInfo_ = other.roomUserInfo_.Clone();
      channelUserInfo_ = other.channelUserInfo_.Clone();
      isC_ = other.isC_;
      timeCreateRoom_ = other.timeCreateRoom_;
      numViewer_ = other.numViewer_;
      enableView_ = other.enableView_;
    }

    public ChannelRoomInfo Clone() {
      return new ChannelRoomInfo(this);
    }

    public string RoomId {
      get { return roomId_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the rule that this
        // string is at least empty.
        roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int RoomNo {
      get { return roomNo_; }
      set {
        roomNo_ = value;
      }
    }

    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    public int MaxPlayerCount {
      get { return maxPlayerCount_; }
      set {
        maxPlayerCount_ = value;
      }
    }

    public long SeedMoney {
      get { return seedMoney_; }
      set {
        seedMoney_ = value;
      }
    }

    /// <summary>
    /// No setter: the list is replaced only by clearing and refilling it, and decoding appends to
    /// it.
    /// </summary>
    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelRoomPlayerInfo> RoomUserInfo {
      get { return roomUserInfo_; }
    }

    public pbc::RepeatedField<global::Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo> ChannelUserInfo {
      get { return channelUserInfo_; }
    }

    public bool IsC {
      get { return isC_; }
      set {
        isC_ = value;
      }
    }

    public long TimeCreateRoom {
      get { return timeCreateRoom_; }
      set {
        timeCreateRoom_ = value;
      }
    }

    public int NumViewer {
      get { return numViewer_; }
      set {
        numViewer_ = value;
      }
    }

    public bool EnableView {
      get { return enableView_; }
      set {
        enableView_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChannelRoomInfo);
    }

    /// <summary>
    /// Compares every field in declaration order and returns false at the first difference; a null
    /// argument is unequal and the same reference is equal without further checks.
    /// </summary>
    public bool Equals(ChannelRoomInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RoomId != other.RoomId) return false;
      if (RoomNo != other.RoomNo) return false;
      if (Password != other.Password) return false;
      if (RoomType != other.RoomType) return false;
      if (MaxPlayerCount != other.MaxPlayerCount) return false;
      if (SeedMoney != other.SeedMoney) return false;
      // RepeatedField equality compares counts and then elements in order, so the same players
      // listed in a different order make the messages unequal.
      if(!roomUserInfo_.Equals(other.roomUserInfo_)) return false;
      if(!channelUserInfo_.Equals(other.channelUserInfo_)) return false;
      if (IsC != other.IsC) return false;
      if (TimeCreateRoom != other.TimeCreateRoom) return false;
      if (NumViewer != other.NumViewer) return false;
      if (EnableView != other.EnableView) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default scalars, matching Equals so that equal messages
      // produce equal hashes.
      int hash = 1;
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (RoomNo != 0) hash ^= RoomNo.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      if (MaxPlayerCount != 0) hash ^= MaxPlayerCount.GetHashCode();
      if (SeedMoney != 0L) hash ^= SeedMoney.GetHashCode();
      hash ^= roomUserInfo_.GetHashCode();
      hash ^= channelUserInfo_.GetHashCode();
      if (IsC != false) hash ^= IsC.GetHashCode();
      if (TimeCreateRoom != 0L) hash ^= TimeCreateRoom.GetHashCode();
      if (NumViewer != 0) hash ^= NumViewer.GetHashCode();
      if (EnableView != false) hash ^= EnableView.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Produces JSON text through the protobuf JsonFormatter, for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// Writes fields in ascending field-number order, each as a one-byte tag followed by its value.
    /// Tag 10 is (1 &lt;&lt; 3) | 2, a length-delimited string; tag 16 is (2 &lt;&lt; 3) | 0, a
    /// varint.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(RoomId);
      }
      if (RoomNo != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RoomNo);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Password);
      }
      if (RoomType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RoomType);
      }
      if (MaxPlayerCount != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(MaxPlayerCount);
      }
      if (SeedMoney != 0L) {
        output.WriteRawTag(48);
        // Int64 goes out as a varint, so a negative SeedMoney takes the full 10 bytes.
        output.WriteInt64(SeedMoney);
      }
      // An empty list writes nothing; otherwise each element goes out with tag 58 and its length,
      // in list order.
      roomUserInfo_.WriteTo(output, _repeated_roomUserInfo_codec);
      channelUserInfo_.WriteTo(output, _repeated_channelUserInfo_codec);
      // Tag 72 is (9 << 3) | 0. A false value is skipped like every other default.
      if (IsC != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsC);
      }
      if (TimeCreateRoom != 0L) {
        output.WriteRawTag(80);
        output.WriteInt64(TimeCreateRoom);
      }
      if (NumViewer != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(NumViewer);
      }
      if (EnableView != false) {
        output.WriteRawTag(96);
        output.WriteBool(EnableView);
      }
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo emits. Every branch adds 1 for a single-byte tag, which
    /// holds because all field numbers here are below 16. For example, RoomId "abc" costs 1 tag + 1
    /// length + 3 bytes = 5, and RoomNo 300 costs 1 + 2 = 3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (RoomId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (RoomNo != 0) {
        // ComputeInt32Size returns 10 for negative values, because they are sign-extended to 64
        // bits as varints.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomNo);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomType);
      }
      if (MaxPlayerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxPlayerCount);
      }
      if (SeedMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SeedMoney);
      }
      size += roomUserInfo_.CalculateSize(_repeated_roomUserInfo_codec);
      size += channelUserInfo_.CalculateSize(_repeated_channelUserInfo_codec);
      if (IsC != false) {
        // A bool is one tag byte plus one varint byte, so its size is fixed at 2 and needs no
        // compute call.
        size += 1 + 1;
      }
      if (TimeCreateRoom != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeCreateRoom);
      }
      if (NumViewer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumViewer);
      }
      if (EnableView != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Copies only the other message's non-default scalars, so merging cannot reset a field back to
    /// zero, false or empty. A null argument leaves this message unchanged.
    /// </summary>
    public void MergeFrom(ChannelRoomInfo other) {
      if (other == null) {
        return;
      }
      if (other.RoomId.Length != 0) {
        // Assigning through the property keeps the not-null check on the string.
        RoomId = other.RoomId;
      }
      if (other.RoomNo != 0) {
        RoomNo = other.RoomNo;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
      if (other.MaxPlayerCount != 0) {
        MaxPlayerCount = other.MaxPlayerCount;
      }
      if (other.SeedMoney != 0L) {
        SeedMoney = other.SeedMoney;
      }
      // Lists are appended, not replaced: merging a message with 2 room users into one that has 3
      // leaves 5.
      roomUserInfo_.Add(other.roomUserInfo_);
      channelUserInfo_.Add(other.channelUserInfo_);
      if (other.IsC != false) {
        IsC = other.IsC;
      }
      if (other.TimeCreateRoom != 0L) {
        TimeCreateRoom = other.TimeCreateRoom;
      }
      if (other.NumViewer != 0) {
        NumViewer = other.NumViewer;
      }
      if (other.EnableView != false) {
        EnableView = other.EnableView;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A scalar that appears twice keeps
    /// its last value, while list entries accumulate across repeats and across calls.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded, not kept for later writing. This includes a
            // known field number that arrives with an unexpected wire type, because its tag
            // matches no case.
            input.SkipLastField();
            break;
          case 10: {
            RoomId = input.ReadString();
            break;
          }
          case 16: {
            RoomNo = input.ReadInt32();
            break;
          }
          case 26: {
            Password = input.ReadString();
            break;
          }
          case 32: {
            RoomType = input.ReadInt32();
            break;
          }
          case 40: {
            MaxPlayerCount = input.ReadInt32();
            break;
          }
          case 48: {
            SeedMoney = input.ReadInt64();
            break;
          }
          case 58: {
            // Parses the length-prefixed entry with the codec's parser and appends it to the list
            // rather than replacing existing entries.
            roomUserInfo_.AddEntriesFrom(input, _repeated_roomUserInfo_codec);
            break;
          }
          case 66: {
            channelUserInfo_.AddEntriesFrom(input, _repeated_channelUserInfo_codec);
            break;
          }
          case 72: {
            IsC = input.ReadBool();
            break;
          }
          case 80: {
            TimeCreateRoom = input.ReadInt64();
            break;
          }
          case 88: {
            NumViewer = input.ReadInt32();
            break;
          }
          case 96: {
            EnableView = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A flat message of six numeric counters and money maxima, with no strings or lists. It follows
  /// the same default-skipping encode, decode, merge and equality rules as ChannelRoomInfo.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GameRecord : pb::IMessage<GameRecord> {
    /// <summary>Field number for the "matchCount" field.</summary>
    public const int MatchCountFieldNumber = 1;
    /// <summary>Field number for the "winCount" field.</summary>
    public const int WinCountFieldNumber = 2;
    /// <summary>Field number for the "defeatCount" field.</summary>
    public const int DefeatCountFieldNumber = 3;
    /// <summary>Field number for the "mailCount" field.</summary>
    public const int MailCountFieldNumber = 4;
    /// <summary>Field number for the "maxGameMoney" field.</summary>
    public const int MaxGameMoneyFieldNumber = 5;
    /// <summary>Field number for the "maxWinMoney" field.</summary>
    public const int MaxWinMoneyFieldNumber = 6;

    /// <summary>
    /// Same factory pattern as above: parsing starts from an all-zero GameRecord.
    /// </summary>
    private static readonly pb::MessageParser<GameRecord> _parser = new pb::MessageParser<GameRecord>(() => new GameRecord());
    private int matchCount_;
    private int winCount_;
    private int defeatCount_;
    private int mailCount_;
    private long maxGameMoney_;
    private long maxWinMoney_;

    public static pb::MessageParser<GameRecord> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 10 in the shared file descriptor's MessageTypes list.
      get { return global::Com.Evlerel.Cydazo.Protocol.Common.CydazoCommonProtoReflection.Descriptor.MessageTypes[10]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GameRecord() {
    }

    /// <summary>
    /// Every field is a value type, so this field-by-field copy is a fully independent message.
    /// </summary>
    public GameRecord(GameRecord other) : this() {
      matchCount_ = other.matchCount_;
      winCount_ = other.winCount_;
      defeatCount_ = other.defeatCount_;
      mailCount_ = other.mailCount_;
      maxGameMoney_ = other.maxGameMoney_;
      maxWinMoney_ = other.maxWinMoney_;
    }

    public GameRecord Clone() {
      return new GameRecord(this);
    }

    public int MatchCount {
      get { return matchCount_; }
      set {
        matchCount_ = value;
      }
    }

    public int WinCount {
      get { return winCount_; }
      set {
        winCount_ = value;
      }
    }

    public int DefeatCount {
      get { return defeatCount_; }
      set {
        defeatCount_ = value;
      }
    }

    public int MailCount {
      get { return mailCount_; }
      set {
        mailCount_ = value;
      }
    }

    public long MaxGameMoney {
      get { return maxGameMoney_; }
      set {
        maxGameMoney_ = value;
      }
    }

    public long MaxWinMoney {
      get { return maxWinMoney_; }
      set {
        maxWinMoney_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GameRecord);
    }

    public bool Equals(GameRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MatchCount != other.MatchCount) return false;
      if (WinCount != other.WinCount) return false;
      if (DefeatCount != other.DefeatCount) return false;
      if (MailCount != other.MailCount) return false;
      if (MaxGameMoney != other.MaxGameMoney) return false;
      if (MaxWinMoney != other.MaxWinMoney) return false;
      return true;
    }

    public override int GetHashCode() {
      // Zero fields are left out of the XOR, so a default GameRecord hashes to 1, matching how
      // Equals treats it.
      int hash = 1;
      if (MatchCount != 0) hash ^= MatchCount.GetHashCode();
      if (WinCount != 0) hash ^= WinCount.GetHashCode();
      if (DefeatCount != 0) hash ^= DefeatCount.GetHashCode();
      if (MailCount != 0) hash ^= MailCount.GetHashCode();
      if (MaxGameMoney != 0L) hash ^= MaxGameMoney.GetHashCode();
      if (MaxWinMoney != 0L) hash ^= MaxWinMoney.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// Each tag is the field number shifted left by 3 with wire type 0, for example 8 = (1 &lt;&lt;
    /// 3) | 0 for matchCount and 48 = (6 &lt;&lt; 3) | 0 for maxWinMoney; all six values are
    /// varints.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (MatchCount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MatchCount);
      }
      if (WinCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WinCount);
      }
      if (DefeatCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DefeatCount);
      }
      if (MailCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MailCount);
      }
      if (MaxGameMoney != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(MaxGameMoney);
      }
      if (MaxWinMoney != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(MaxWinMoney);
      }
    }

    /// <summary>
    /// Mirrors WriteTo branch for branch. MatchCount 5 costs 2 bytes (tag plus one varint byte).
    /// MaxGameMoney 1,000,000 costs 1 + 3 = 4, since it needs 20 bits and a varint carries 7 per
    /// byte.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MatchCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MatchCount);
      }
      if (WinCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WinCount);
      }
      if (DefeatCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DefeatCount);
      }
      if (MailCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailCount);
      }
      if (MaxGameMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxGameMoney);
      }
      if (MaxWinMoney != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MaxWinMoney);
      }
      return size;
    }

    /// <summary>
    /// A zero counter in other never overwrites this one: merging WinCount 0 onto WinCount 7 keeps
    /// 7, while merging 3 onto 7 gives 3, not 10.
    /// </summary>
    public void MergeFrom(GameRecord other) {
      if (other == null) {
        return;
      }
      if (other.MatchCount != 0) {
        MatchCount = other.MatchCount;
      }
      if (other.WinCount != 0) {
        WinCount = other.WinCount;
      }
      if (other.DefeatCount != 0) {
        DefeatCount = other.DefeatCount;
      }
      if (other.MailCount != 0) {
        MailCount = other.MailCount;
      }
      if (other.MaxGameMoney != 0L) {
        MaxGameMoney = other.MaxGameMoney;
      }
      if (other.MaxWinMoney != 0L) {
        MaxWinMoney = other.MaxWinMoney;
      }
    }

    /// <summary>
    /// Same read loop as ChannelRoomInfo, ending when ReadTag returns 0. A repeated field number
    /// leaves the last value read.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipped fields are dropped, so writing this message again omits them.
            input.SkipLastField();
            break;
          case 8: {
            MatchCount = input.ReadInt32();
            break;
          }
          case 16: {
            WinCount = input.ReadInt32();
            break;
          }
          case 24: {
            DefeatCount = input.ReadInt32();
            break;
          }
          case 32: {
            MailCount = input.ReadInt32();
            break;
          }
          case 40: {
            MaxGameMoney = input.ReadInt64();
            break;
          }
          case 48: {
            MaxWinMoney = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}
