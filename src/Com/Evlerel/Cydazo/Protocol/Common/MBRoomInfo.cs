  /*
   * Holds eighteen room fields (channel, room id and number, password, type, seed money, counts,
   * state, seat indices, timers, jackpot, match number) as a protobuf message using the
   * Google.Protobuf runtime. Values live in private fields behind plain properties, and the string
   * setters reject null, so every other member can read Length without a null check. Parsing goes
   * through Parser, which builds an empty instance and fills it with MergeFrom(CodedInputStream).
   * Serializing sizes the output with CalculateSize and then emits bytes with WriteTo. Zero, empty
   * and false values count as unset: they are not written, hashed or merged, so on the wire they
   * look the same as an absent field.
   */
  using System;
  using System.Diagnostics;
  using Google.Protobuf;
  using Google.Protobuf.Reflection;

  namespace Com.Evlerel.Cydazo.Protocol.Common;

  /// <summary>
  /// Sealed message type; the IMessage, IEquatable and IDeepCloneable interfaces let generic
  /// protobuf code parse, compare and copy it, and DebuggerNonUserCode makes the debugger step over
  /// these members.
  /// </summary>
  [DebuggerNonUserCode]
  public sealed class MBRoomInfo : IMessage<MBRoomInfo>, IMessage, IEquatable<MBRoomInfo>, IDeepCloneable<MBRoomInfo>
  {
    /// <summary>
    /// Shared parser whose factory supplies a fresh empty instance for each parse; the bytes are
    /// then read into it through MergeFrom(CodedInputStream).
    /// </summary>
    public static MessageParser<MBRoomInfo> Parser { get; } = new MessageParser<MBRoomInfo>(() => new MBRoomInfo());

    public static MessageDescriptor Descriptor
    {
      get
      {
        // Index 1 is this message's position in the reflection descriptor's message list, so the
        // two must stay in the same order or reflection and JSON formatting will describe the
        // wrong message.
        return BixaRoomProtoReflection.Descriptor.MessageTypes[1];
      }
    }

    /// <summary>
    /// The explicit interface member returns the same static descriptor, so instance and type-level
    /// reflection agree.
    /// </summary>
    MessageDescriptor IMessage.Descriptor
    {
      get
      {
        return Descriptor;
      }
    }

    /// <summary>
    /// Each field-number constant feeds its wire tag as number shifted left by 3 plus the wire
    /// type; field 1 as a varint (type 0) gives tag 8, the value written in WriteTo and matched in
    /// MergeFrom.
    /// </summary>
    public const int ChannelTypeFieldNumber = 1;

    private int channelType_;

    public const int ChannelNoFieldNumber = 2;

    private int channelNo_;

    public const int RoomIdFieldNumber = 3;

    /// <summary>
    /// Strings start as empty rather than null, which keeps the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom valid on a new instance.
    /// </summary>
    private string roomId_ = "";

    public const int RoomNoFieldNumber = 4;

    private int roomNo_;

    public const int PasswordFieldNumber = 5;

    private string password_ = "";

    public const int RoomTypeFieldNumber = 6;

    private int roomType_;

    public const int SeedMoneyFieldNumber = 7;

    /// <summary>
    /// The 64-bit fields (seed money, jackpot, match number) are encoded as int64 varints, not as
    /// fixed-width values.
    /// </summary>
    private long seedMoney_;

    public const int PlayerCountFieldNumber = 8;

    private int playerCount_;

    public const int RoomStateFieldNumber = 9;

    private int roomState_;

    public const int RoomOwnerSeatIndexFieldNumber = 10;

    private int roomOwnerSeatIndex_;

    public const int BossSeatIndexFieldNumber = 11;

    private int bossSeatIndex_;

    public const int RemainTimeFieldNumber = 12;

    private int remainTime_;

    public const int TotalTimeFieldNumber = 13;

    private int totalTime_;

    public const int MaxPlayerFieldNumber = 14;

    private int maxPlayer_;

    public const int JackpotFieldNumber = 15;

    private long jackpot_;

    public const int IsShowJackpotFieldNumber = 16;

    private bool isShowJackpot_;

    public const int NumViewerFieldNumber = 17;

    private int numViewer_;

    public const int MatchNoFieldNumber = 18;

    private long matchNo_;

    public MBRoomInfo()
    {
    }

    /// <summary>
    /// Copies every field one by one; all fields are value types or immutable strings, so the copy
    /// shares no mutable state with the source.
    /// </summary>
    public MBRoomInfo(MBRoomInfo other) : this()
    {
      channelType_ = other.channelType_;
      channelNo_ = other.channelNo_;
      roomId_ = other.roomId_;
      roomNo_ = other.roomNo_;
      password_ = other.password_;
      roomType_ = other.roomType_;
      seedMoney_ = other.seedMoney_;
      playerCount_ = other.playerCount_;
      roomState_ = other.roomState_;
      roomOwnerSeatIndex_ = other.roomOwnerSeatIndex_;
      bossSeatIndex_ = other.bossSeatIndex_;
      remainTime_ = other.remainTime_;
      totalTime_ = other.totalTime_;
      maxPlayer_ = other.maxPlayer_;
      jackpot_ = other.jackpot_;
      isShowJackpot_ = other.isShowJackpot_;
      numViewer_ = other.numViewer_;
      matchNo_ = other.matchNo_;
    }

    /// <summary>
    /// Deep clone through the copy constructor; changing the clone never changes this instance.
    /// </summary>
    public MBRoomInfo Clone()
    {
      return new MBRoomInfo(this);
    }

    public int ChannelType
    {
      get
      {
        return channelType_;
      }
      set
      {
        channelType_ = value;
      }
    }

    public int ChannelNo
    {
      get
      {
        return channelNo_;
      }
      set
      {
        channelNo_ = value;
      }
    }

    public string RoomId
    {
      get
      {
        return roomId_;
      }
      set
      {
        // CheckNotNull throws ArgumentNullException on null, which keeps the never-null string
        // rule; to clear the field, assign an empty string.
        roomId_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int RoomNo
    {
      get
      {
        return roomNo_;
      }
      set
      {
        roomNo_ = value;
      }
    }

    public string Password
    {
      get
      {
        return password_;
      }
      set
      {
        // Same null guard as RoomId, so Password.Length is always safe to read.
        password_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public int RoomType
    {
      get
      {
        return roomType_;
      }
      set
      {
        roomType_ = value;
      }
    }

    public long SeedMoney
    {
      get
      {
        return seedMoney_;
      }
      set
      {
        seedMoney_ = value;
      }
    }

    public int PlayerCount
    {
      get
      {
        return playerCount_;
      }
      set
      {
        playerCount_ = value;
      }
    }

    public int RoomState
    {
      get
      {
        return roomState_;
      }
      set
      {
        roomState_ = value;
      }
    }

    public int RoomOwnerSeatIndex
    {
      get
      {
        return roomOwnerSeatIndex_;
      }
      set
      {
        roomOwnerSeatIndex_ = value;
      }
    }

    public int BossSeatIndex
    {
      get
      {
        return bossSeatIndex_;
      }
      set
      {
        bossSeatIndex_ = value;
      }
    }

    public int RemainTime
    {
      get
      {
        return remainTime_;
      }
      set
      {
        remainTime_ = value;
      }
    }

    public int TotalTime
    {
      get
      {
        return totalTime_;
      }
      set
      {
        totalTime_ = value;
      }
    }

    public int MaxPlayer
    {
      get
      {
        return maxPlayer_;
      }
      set
      {
        maxPlayer_ = value;
      }
    }

    public long Jackpot
    {
      get
      {
        return jackpot_;
      }
      set
      {
        jackpot_ = value;
      }
    }

    public bool IsShowJackpot
    {
      get
      {
        return isShowJackpot_;
      }
      set
      {
        isShowJackpot_ = value;
      }
    }

    public int NumViewer
    {
      get
      {
        return numViewer_;
      }
      set
      {
        numViewer_ = value;
      }
    }

    public long MatchNo
    {
      get
      {
        return matchNo_;
      }
      set
      {
        matchNo_ = value;
      }
    }

    public override bool Equals(object other)
    {
      return Equals(other as MBRoomInfo);
    }

    /// <summary>
    /// Null gives false and the same reference gives true; after that each of the eighteen fields
    /// is compared in field-number order, returning false at the first difference.
    /// </summary>
    public bool Equals(MBRoomInfo other)
    {
      if (other == null)
      {
        return false;
      }
      if (ReferenceEquals(other, this))
      {
        return true;
      }
      if (ChannelType != other.ChannelType)
      {
        return false;
      }
      if (ChannelNo != other.ChannelNo)
      {
        return false;
      }
      // The string != operator compares ordinally by character, so values differing only in case
      // are unequal.
      if (RoomId != other.RoomId)
      {
        return false;
      }
      if (RoomNo != other.RoomNo)
      {
        return false;
      }
      if (Password != other.Password)
      {
        return false;
      }
      if (RoomType != other.RoomType)
      {
        return false;
      }
      if (SeedMoney != other.SeedMoney)
      {
        return false;
      }
      if (PlayerCount != other.PlayerCount)
      {
        return false;
      }
      if (RoomState != other.RoomState)
      {
        return false;
      }
      if (RoomOwnerSeatIndex != other.RoomOwnerSeatIndex)
      {
        return false;
      }
      if (BossSeatIndex != other.BossSeatIndex)
      {
        return false;
      }
      if (RemainTime != other.RemainTime)
      {
        return false;
      }
      if (TotalTime != other.TotalTime)
      {
        return false;
      }
      if (MaxPlayer != other.MaxPlayer)
      {
        return false;
      }
      if (Jackpot != other.Jackpot)
      {
        return false;
      }
      if (IsShowJackpot != other.IsShowJackpot)
      {
        return false;
      }
      if (NumViewer != other.NumViewer)
      {
        return false;
      }
      if (MatchNo != other.MatchNo)
      {
        return false;
      }
      return true;
    }

    public override int GetHashCode()
    {
      // Starts at 1 and XORs in the hash of each non-default field only, so two messages that
      // Equals reports as equal always hash the same; XOR ignores order, and different messages
      // may still share a hash.
      int num = 1;
      if (ChannelType != 0)
      {
        num ^= ChannelType.GetHashCode();
      }
      if (ChannelNo != 0)
      {
        num ^= ChannelNo.GetHashCode();
      }
      if (RoomId.Length != 0)
      {
        num ^= RoomId.GetHashCode();
      }
      if (RoomNo != 0)
      {
        num ^= RoomNo.GetHashCode();
      }
      if (Password.Length != 0)
      {
        num ^= Password.GetHashCode();
      }
      if (RoomType != 0)
      {
        num ^= RoomType.GetHashCode();
      }
      if (SeedMoney != 0L)
      {
        num ^= SeedMoney.GetHashCode();
      }
      if (PlayerCount != 0)
      {
        num ^= PlayerCount.GetHashCode();
      }
      if (RoomState != 0)
      {
        num ^= RoomState.GetHashCode();
      }
      if (RoomOwnerSeatIndex != 0)
      {
        num ^= RoomOwnerSeatIndex.GetHashCode();
      }
      if (BossSeatIndex != 0)
      {
        num ^= BossSeatIndex.GetHashCode();
      }
      if (RemainTime != 0)
      {
        num ^= RemainTime.GetHashCode();
      }
      if (TotalTime != 0)
      {
        num ^= TotalTime.GetHashCode();
      }
      if (MaxPlayer != 0)
      {
        num ^= MaxPlayer.GetHashCode();
      }
      if (Jackpot != 0L)
      {
        num ^= Jackpot.GetHashCode();
      }
      // Only a true flag adds to the hash, matching the rule that false is the unset default.
      if (IsShowJackpot)
      {
        num ^= IsShowJackpot.GetHashCode();
      }
      if (NumViewer != 0)
      {
        num ^= NumViewer.GetHashCode();
      }
      if (MatchNo != 0L)
      {
        num ^= MatchNo.GetHashCode();
      }
      return num;
    }

    public override string ToString()
    {
      // Renders the message as diagnostic JSON through the descriptor, so the descriptor index
      // above also shapes this output.
      return JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order and skips each default value; every condition
    /// here must match CalculateSize or the computed length will not match the bytes written.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      if (ChannelType != 0)
      {
        output.WriteRawTag(8);
        output.WriteInt32(ChannelType);
      }
      if (ChannelNo != 0)
      {
        output.WriteRawTag(16);
        output.WriteInt32(ChannelNo);
      }
      if (RoomId.Length != 0)
      {
        // Tag 26 is field 3 with wire type 2 (length-delimited): 3 shifted left by 3 is 24, plus 2
        // gives 26; WriteString adds the UTF-8 byte length before the bytes.
        output.WriteRawTag(26);
        output.WriteString(RoomId);
      }
      if (RoomNo != 0)
      {
        output.WriteRawTag(32);
        output.WriteInt32(RoomNo);
      }
      if (Password.Length != 0)
      {
        output.WriteRawTag(42);
        output.WriteString(Password);
      }
      if (RoomType != 0)
      {
        output.WriteRawTag(48);
        output.WriteInt32(RoomType);
      }
      if (SeedMoney != 0L)
      {
        // Tag 56 is field 7 shifted left by 3 with varint type 0.
        output.WriteRawTag(56);
        output.WriteInt64(SeedMoney);
      }
      if (PlayerCount != 0)
      {
        output.WriteRawTag(64);
        output.WriteInt32(PlayerCount);
      }
      if (RoomState != 0)
      {
        output.WriteRawTag(72);
        output.WriteInt32(RoomState);
      }
      if (RoomOwnerSeatIndex != 0)
      {
        output.WriteRawTag(80);
        output.WriteInt32(RoomOwnerSeatIndex);
      }
      if (BossSeatIndex != 0)
      {
        output.WriteRawTag(88);
        output.WriteInt32(BossSeatIndex);
      }
      if (RemainTime != 0)
      {
        output.WriteRawTag(96);
        output.WriteInt32(RemainTime);
      }
      if (TotalTime != 0)
      {
        output.WriteRawTag(104);
        output.WriteInt32(TotalTime);
      }
      if (MaxPlayer != 0)
      {
        output.WriteRawTag(112);
        output.WriteInt32(MaxPlayer);
      }
      if (Jackpot != 0L)
      {
        output.WriteRawTag(120);
        output.WriteInt64(Jackpot);
      }
      if (IsShowJackpot)
      {
        // Field 16 gives tag 128, which needs two varint bytes: the low seven bits (0) with the
        // continuation bit set make 128, then 1; fields 17 and 18 follow the same pattern with
        // 136,1 and 144,1.
        output.WriteRawTag(128, 1);
        output.WriteBool(IsShowJackpot);
      }
      if (NumViewer != 0)
      {
        output.WriteRawTag(136, 1);
        output.WriteInt32(NumViewer);
      }
      if (MatchNo != 0L)
      {
        output.WriteRawTag(144, 1);
        output.WriteInt64(MatchNo);
      }
    }

    /// <summary>
    /// Sums tag size plus value size for each non-default field under exactly the conditions
    /// WriteTo uses; an empty message gives 0.
    /// </summary>
    public int CalculateSize()
    {
      int num = 0;
      if (ChannelType != 0)
      {
        // One tag byte plus the varint length of the value: ChannelType 5 adds 1 + 1 = 2, while a
        // negative int32 is sign-extended to 64 bits and takes 10 bytes, adding 11.
        num += 1 + CodedOutputStream.ComputeInt32Size(ChannelType);
      }
      if (ChannelNo != 0)
      {
        num += 1 + CodedOutputStream.ComputeInt32Size(ChannelNo);
      }
      if (RoomId.Length != 0)
      {
        num += 1 + CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (RoomNo != 0)
      {
        num += 1 + CodedOutputStream.ComputeInt32Size(RoomNo);
      }
      if (Password.Length != 0)
      {
        num += 1 + CodedOutputStream.ComputeStringSize(Password);
      }
      if (RoomType != 0)
      {
        num += 1 + CodedOutputStream.ComputeInt32Size(RoomType);
      }
      if (SeedMoney != 0L)
      {
        num += 1 + CodedOutputStream.ComputeInt64Size(SeedMoney);
      }
      if (PlayerCount != 0)
      {
        num += 1 + CodedOutputStream.ComputeInt32Size(PlayerCount);
      }
      if (RoomState != 0)
      {
        num += 1 + CodedOutputStream.ComputeInt32Size(RoomState);
      }
      if (RoomOwnerSeatIndex != 0)
      {
        num += 1 + CodedOutputStream.ComputeInt32Size(RoomOwnerSeatIndex);
      }
      if (BossSeatIndex != 0)
      {
        num += 1 + CodedOutputStream.ComputeInt32Size(BossSeatIndex);
      }
      if (RemainTime != 0)
      {
        num += 1 + CodedOutputStream.ComputeInt32Size(RemainTime);
      }
      if (TotalTime != 0)
      {
        num += 1 + CodedOutputStream.ComputeInt32Size(TotalTime);
      }
      if (MaxPlayer != 0)
      {
        num += 1 + CodedOutputStream.ComputeInt32Size(MaxPlayer);
      }
      if (Jackpot != 0L)
      {
        num += 1 + CodedOutputStream.ComputeInt64Size(Jackpot);
      }
      if (IsShowJackpot)
      {
        // Two tag bytes plus one byte for the encoded true.
        num += 3;
      }
      if (NumViewer != 0)
      {
        // Fields 16 to 18 have two-byte tags, so the fixed part here is 2 instead of 1.
        num += 2 + CodedOutputStream.ComputeInt32Size(NumViewer);
      }
      if (MatchNo != 0L)
      {
        num += 2 + CodedOutputStream.ComputeInt64Size(MatchNo);
      }
      return num;
    }

    /// <summary>
    /// Null input is ignored; otherwise only the other message's non-default values overwrite this
    /// one, so merging can never reset a field: with RoomNo 7 here and 0 in other, RoomNo stays 7.
    /// </summary>
    public void MergeFrom(MBRoomInfo other)
    {
      if (other == null)
      {
        return;
      }
      if (other.ChannelType != 0)
      {
        ChannelType = other.ChannelType;
      }
      if (other.ChannelNo != 0)
      {
        ChannelNo = other.ChannelNo;
      }
      if (other.RoomId.Length != 0)
      {
        RoomId = other.RoomId;
      }
      if (other.RoomNo != 0)
      {
        RoomNo = other.RoomNo;
      }
      if (other.Password.Length != 0)
      {
        Password = other.Password;
      }
      if (other.RoomType != 0)
      {
        RoomType = other.RoomType;
      }
      if (other.SeedMoney != 0L)
      {
        SeedMoney = other.SeedMoney;
      }
      if (other.PlayerCount != 0)
      {
        PlayerCount = other.PlayerCount;
      }
      if (other.RoomState != 0)
      {
        RoomState = other.RoomState;
      }
      if (other.RoomOwnerSeatIndex != 0)
      {
        RoomOwnerSeatIndex = other.RoomOwnerSeatIndex;
      }
      if (other.BossSeatIndex != 0)
      {
        BossSeatIndex = other.BossSeatIndex;
      }
      if (other.RemainTime != 0)
      {
        RemainTime = other.RemainTime;
      }
      if (other.TotalTime != 0)
      {
        TotalTime = other.TotalTime;
      }
      if (other.MaxPlayer != 0)
      {
        MaxPlayer = other.MaxPlayer;
      }
      if (other.Jackpot != 0L)
      {
        Jackpot = other.Jackpot;
      }
      if (other.IsShowJackpot)
      {
        IsShowJackpot = other.IsShowJackpot;
      }
      if (other.NumViewer != 0)
      {
        NumViewer = other.NumViewer;
      }
      if (other.MatchNo != 0L)
      {
        MatchNo = other.MatchNo;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input; a repeated field overwrites the
    /// earlier value, so the last occurrence wins.
    /// </summary>
    public void MergeFrom(CodedInputStream input)
    {
      uint num;
      while ((num = input.ReadTag()) != 0)
      {
        switch (num)
        {
          case 8u:
          {
            ChannelType = input.ReadInt32();
            continue;
          }
          case 16u:
          {
            ChannelNo = input.ReadInt32();
            continue;
          }
          case 26u:
          {
            // Assigning through the property keeps the not-null guard on the decoded string.
            RoomId = input.ReadString();
            continue;
          }
          case 32u:
          {
            RoomNo = input.ReadInt32();
            continue;
          }
          case 42u:
          {
            Password = input.ReadString();
            continue;
          }
          case 48u:
          {
            RoomType = input.ReadInt32();
            continue;
          }
          case 56u:
          {
            SeedMoney = input.ReadInt64();
            continue;
          }
          case 64u:
          {
            PlayerCount = input.ReadInt32();
            continue;
          }
          case 72u:
          {
            RoomState = input.ReadInt32();
            continue;
          }
          case 80u:
          {
            RoomOwnerSeatIndex = input.ReadInt32();
            continue;
          }
          case 88u:
          {
            BossSeatIndex = input.ReadInt32();
            continue;
          }
          case 96u:
          {
            RemainTime = input.ReadInt32();
            continue;
          }
          case 104u:
          {
            TotalTime = input.ReadInt32();
            continue;
          }
          case 112u:
          {
            MaxPlayer = input.ReadInt32();
            continue;
          }
          case 120u:
          {
            Jackpot = input.ReadInt64();
            continue;
          }
          // The case values are whole tag numbers rather than raw bytes, so the two-byte sequence
          // 128,1 decodes to tag 128 here.
          case 128u:
          {
            IsShowJackpot = input.ReadBool();
            continue;
          }
          case 136u:
          {
            NumViewer = input.ReadInt32();
            continue;
          }
          case 144u:
          {
            MatchNo = input.ReadInt64();
            continue;
          }
        }
        // Any tag without a case, including a known field number sent with an unexpected wire
        // type, is skipped and dropped: nothing keeps it, so WriteTo never sends it back out.
        input.SkipLastField();
      }
    }
  }
