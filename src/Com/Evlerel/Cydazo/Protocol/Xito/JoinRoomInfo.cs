/*
 * Holds the eight scalar settings of a room-join request as a Protocol Buffers message and
 * converts them to and from the binary wire format. The Password setter rejects null, so the
 * string checks elsewhere need no null test. WriteTo, CalculateSize and both MergeFrom overloads
 * follow one rule: a field equal to its default (0, false or an empty string) is not written, not
 * counted and not copied. As a result, a default value and a missing field read back the same way.
 * CalculateSize must agree byte for byte with what WriteTo emits, because the library sizes output
 * buffers from it before writing.
 */
#pragma warning disable 1591, 0612, 0618
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Evlerel.Cydazo.Protocol.Xito {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class JoinRoomInfo : pb::IMessage<JoinRoomInfo> {
    /// <summary>
    /// The factory returns an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<JoinRoomInfo> _parser = new pb::MessageParser<JoinRoomInfo>(() => new JoinRoomInfo());

    public static pb::MessageParser<JoinRoomInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position among the top-level messages of its schema
      // file, or reflection will describe the wrong type.
      get { return global::Com.Evlerel.Cydazo.Protocol.Xito.XitoRoomProtoReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #region Fields
    public const int SeedMoneyFieldNumber = 1;
    private long seedMoney_;

    public const int RoomTypeFieldNumber = 2;
    private int roomType_;

    public const int BettingRuleFieldNumber = 3;
    private int bettingRule_;

    public const int MaxUserFieldNumber = 4;
    private int maxUser_;

    public const int PasswordFieldNumber = 5;
    private string password_ = "";

    public const int IsViewerFieldNumber = 6;
    private bool isViewer_;

    public const int EnableViewRoomFieldNumber = 7;
    private bool enableViewRoom_;

    public const int MinMoneyPlayFieldNumber = 8;
    private long minMoneyPlay_;

    #endregion

    #region Constructors

    public JoinRoomInfo() {
    }

    /// <summary>
    /// Every field is a value type or an immutable string, so copying field by field gives a fully
    /// independent copy.
    /// </summary>
    public JoinRoomInfo(JoinRoomInfo other) : this() {
      seedMoney_ = other.seedMoney_;
      roomType_ = other.roomType_;
      bettingRule_ = other.bettingRule_;
      maxUser_ = other.maxUser_;
      password_ = other.password_;
      isViewer_ = other.isViewer_;
      enableViewRoom_ = other.enableViewRoom_;
      minMoneyPlay_ = other.minMoneyPlay_;
    }

    public JoinRoomInfo Clone() {
      return new JoinRoomInfo(this);
    }

    #endregion

    #region Properties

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

    public int MaxUser {
      get { return maxUser_; }
      set {
        maxUser_ = value;
      }
    }

    public string Password {
      get { return password_; }
      set {
        // CheckNotNull throws on null. This keeps the invariant that password_, which starts as
        // "", is never null, and Equals, GetHashCode, WriteTo, CalculateSize and MergeFrom all
        // rely on it when they read Password or Password.Length.
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool IsViewer {
      get { return isViewer_; }
      set {
        isViewer_ = value;
      }
    }

    public bool EnableViewRoom {
      get { return enableViewRoom_; }
      set {
        enableViewRoom_ = value;
      }
    }

    public long MinMoneyPlay {
      get { return minMoneyPlay_; }
      set {
        minMoneyPlay_ = value;
      }
    }

    #endregion

    #region Public Methods

    public override bool Equals(object other) {
      return Equals(other as JoinRoomInfo);
    }

    public bool Equals(JoinRoomInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeedMoney != other.SeedMoney) return false;
      if (RoomType != other.RoomType) return false;
      if (BettingRule != other.BettingRule) return false;
      if (MaxUser != other.MaxUser) return false;
      // The string != operator compares contents ordinally, not references.
      if (Password != other.Password) return false;
      if (IsViewer != other.IsViewer) return false;
      if (EnableViewRoom != other.EnableViewRoom) return false;
      if (MinMoneyPlay != other.MinMoneyPlay) return false;
      return true;
    }

    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so an all-default message hashes
      // to 1. Messages that are equal under Equals always hash equally.
      int hash = 1;
      if (SeedMoney != 0L) hash ^= SeedMoney.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      if (BettingRule != 0) hash ^= BettingRule.GetHashCode();
      if (MaxUser != 0) hash ^= MaxUser.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (IsViewer != false) hash ^= IsViewer.GetHashCode();
      if (EnableViewRoom != false) hash ^= EnableViewRoom.GetHashCode();
      if (MinMoneyPlay != 0L) hash ^= MinMoneyPlay.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (SeedMoney != 0L) {
        // Each raw tag is the field number times 8 plus the wire type. Here 8 = 1<<3 | 0 (varint)
        // for SeedMoney, and further down 42 = 5<<3 | 2 marks Password as length-delimited.
        output.WriteRawTag(8);
        output.WriteInt64(SeedMoney);
      }
      if (RoomType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RoomType);
      }
      if (BettingRule != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BettingRule);
      }
      if (MaxUser != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxUser);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Password);
      }
      if (IsViewer != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsViewer);
      }
      if (EnableViewRoom != false) {
        output.WriteRawTag(56);
        output.WriteBool(EnableViewRoom);
      }
      if (MinMoneyPlay != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(MinMoneyPlay);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (SeedMoney != 0L) {
        // One byte covers the tag because every field number here is below 16. ComputeInt64Size
        // returns the varint length, for example 1 byte for 100 but 10 bytes for any negative
        // value.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SeedMoney);
      }
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoomType);
      }
      if (BettingRule != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BettingRule);
      }
      if (MaxUser != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxUser);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (IsViewer != false) {
        // A bool is encoded as a single varint byte, so its size is fixed at one tag byte plus one
        // value byte.
        size += 1 + 1;
      }
      if (EnableViewRoom != false) {
        size += 1 + 1;
      }
      if (MinMoneyPlay != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MinMoneyPlay);
      }
      return size;
    }

    public void MergeFrom(JoinRoomInfo other) {
      if (other == null) {
        return;
      }
      // Default values in other are skipped, so a merge can never reset a field. For example,
      // merging an other with SeedMoney 0 into this with SeedMoney 500 leaves 500.
      if (other.SeedMoney != 0L) {
        SeedMoney = other.SeedMoney;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
      if (other.BettingRule != 0) {
        BettingRule = other.BettingRule;
      }
      if (other.MaxUser != 0) {
        MaxUser = other.MaxUser;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.IsViewer != false) {
        IsViewer = other.IsViewer;
      }
      if (other.EnableViewRoom != false) {
        EnableViewRoom = other.EnableViewRoom;
      }
      if (other.MinMoneyPlay != 0L) {
        MinMoneyPlay = other.MinMoneyPlay;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more
      // than once, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, not kept. This includes a known field number
            // that arrives with an unexpected wire type, such as tag 9 for field 1.
            input.SkipLastField();
            break;
          case 8: {
            SeedMoney = input.ReadInt64();
            break;
          }
          case 16: {
            RoomType = input.ReadInt32();
            break;
          }
          case 24: {
            BettingRule = input.ReadInt32();
            break;
          }
          case 32: {
            MaxUser = input.ReadInt32();
            break;
          }
          case 42: {
            Password = input.ReadString();
            break;
          }
          case 48: {
            IsViewer = input.ReadBool();
            break;
          }
          case 56: {
            EnableViewRoom = input.ReadBool();
            break;
          }
          case 64: {
            MinMoneyPlay = input.ReadInt64();
            break;
          }
        }
      }
    }

    #endregion
  }
}

#endregion Designer generated code
