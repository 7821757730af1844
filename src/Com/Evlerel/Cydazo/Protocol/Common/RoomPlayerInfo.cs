/*
 * Defines three protobuf messages for a room: one player's full seat state, one viewer's nickname,
 * and one seat's starting money. Each class follows the same pattern. Private backing fields
 * default to zero or empty, and a static parser builds an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize must emit and count exactly the same
 * bytes, and Equals, GetHashCode, Clone and MergeFrom all work field by field. Fields holding
 * their default value are never written, so a decoded message cannot tell an absent field from a
 * zero or empty one.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;

namespace Com.Evlerel.Cydazo.Protocol.Common
{
    /// <summary>
    /// Carries 25 fields numbered 1 to 25: one repeated int list of hand cards, one nested
    /// HandStrengthInfo message, and the rest scalars, strings and one enum.
    /// </summary>
    [DebuggerNonUserCode]
    public sealed class RoomPlayerInfo : IMessage<RoomPlayerInfo>, IMessage, IEquatable<RoomPlayerInfo>, IDeepCloneable<RoomPlayerInfo>
    {
		/// <summary>
		/// Field numbers combine with a wire type into the tag bytes used by WriteTo and MergeFrom:
		/// tag = number * 8 + wire type, so field 1 as a varint gives tag 8.
		/// </summary>
		public const int SeatIndexFieldNumber = 1;

		private int seatIndex_;

		public static pb::MessageParser<RoomPlayerInfo> Parser
		{
			get
			{
				return _parser;
			}
		}

		public static pb::Reflection.MessageDescriptor Descriptor
		{
			get
			{
				// Position 24 is the value of WinFieldNumber used as an index into the common
				// proto file's message list; RoomViewerInfo and StartInfo use 25 and 26.
				return CydazoCommonProtoReflection.Descriptor.MessageTypes[WinFieldNumber];
			}
		}

		pb::Reflection.MessageDescriptor pb::IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}
		}

		public RoomPlayerInfo()
		{
		}

		/// <summary>
		/// Strings are immutable, so sharing them is enough, while the card list and the nested
		/// message are cloned so later edits to one copy do not reach the other.
		/// </summary>
		public RoomPlayerInfo(RoomPlayerInfo other) : this()
		{
			seatIndex_ = other.seatIndex_;
			userId_ = other.userId_;
			cydazoId_ = other.cydazoId_;
			nickname_ = other.nickname_;
			photoPath_ = other.photoPath_;
			level_ = other.level_;
			playerType_ = other.playerType_;
			gameMoney_ = other.gameMoney_;
			isDie_ = other.isDie_;
			isExitReserve_ = other.isExitReserve_;
			changeMoney_ = other.changeMoney_;
			roomChangeMoney_ = other.roomChangeMoney_;
			bettingType_ = other.bettingType_;
			sex_ = other.sex_;
			deviceType_ = other.deviceType_;
			handCards_ = other.handCards_.Clone();
			// A null hand-strength message stays null in the copy rather than becoming an empty
			// instance, which keeps Equals and WriteTo treating it as absent.
			HandstrengthInfo = ((other.handstrengthInfo_ != null) ? other.HandstrengthInfo.Clone() : null);
			isDisconnect_ = other.isDisconnect_;
			vipType_ = other.vipType_;
			classType_ = other.classType_;
			cashMoney_ = other.cashMoney_;
			isC_ = other.isC_;
			gem_ = other.gem_;
			win_ = other.win_;
			lose_ = other.lose_;
		}

		public RoomPlayerInfo Clone()
		{
			return new RoomPlayerInfo(this);
		}

		public int SeatIndex
		{
			get
			{
				return seatIndex_;
			}
			set
			{
				seatIndex_ = value;
			}
		}

		public const int UserIdFieldNumber = 2;

		/// <summary>
		/// Strings start empty instead of null, and every string setter rejects null through
		/// ProtoPreconditions, so the Length checks in WriteTo, CalculateSize and GetHashCode never
		/// meet null.
		/// </summary>
		private string userId_ = "";
		public string UserId
		{
			get
			{
				return userId_;
			}
			set
			{
				userId_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int CydazoIdFieldNumber = 3;

		private string cydazoId_ = "";
		public string CydazoId
		{
			get
			{
				return cydazoId_;
			}
			set
			{
				cydazoId_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int NicknameFieldNumber = 4;

		private string nickname_ = "";
		public string Nickname
		{
			get
			{
				return nickname_;
			}
			set
			{
				nickname_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		private string photoPath_ = "";
		public string PhotoPath
		{
			get
			{
				return photoPath_;
			}
			set
			{
				photoPath_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int PhotoPathFieldNumber = 5;

		public const int LevelFieldNumber = 6;

		private float level_;

		public float Level
		{
			get
			{
				return level_;
			}
			set
			{
				level_ = value;
			}
		}

		public const int PlayerTypeFieldNumber = 7;

		private int playerType_;

		public int PlayerType
		{
			get
			{
				return playerType_;
			}
			set
			{
				playerType_ = value;
			}
		}

		public const int GameMoneyFieldNumber = 8;

		private long gameMoney_;

		public long GameMoney
		{
			get
			{
				return gameMoney_;
			}
			set
			{
				gameMoney_ = value;
			}
		}

		public const int IsDieFieldNumber = 9;

		private bool isDie_;

		public bool IsDie
		{
			get
			{
				return isDie_;
			}
			set
			{
				isDie_ = value;
			}
		}

		public const int IsExitReserveFieldNumber = 10;

		private bool isExitReserve_;

		public bool IsExitReserve
		{
			get
			{
				return isExitReserve_;
			}
			set
			{
				isExitReserve_ = value;
			}
		}

		public const int ChangeMoneyFieldNumber = 11;

		private long changeMoney_;

		public long ChangeMoney
		{
			get
			{
				return changeMoney_;
			}
			set
			{
				changeMoney_ = value;
			}
		}

		public const int RoomChangeMoneyFieldNumber = 12;

		private long roomChangeMoney_;

		public long RoomChangeMoney
		{
			get
			{
				return roomChangeMoney_;
			}
			set
			{
				roomChangeMoney_ = value;
			}
		}

		public const int BettingTypeFieldNumber = 13;

		private int bettingType_;

		public int BettingType
		{
			get
			{
				return bettingType_;
			}
			set
			{
				bettingType_ = value;
			}
		}

		public const int SexFieldNumber = 14;

		private int sex_;

		public int Sex
		{
			get
			{
				return sex_;
			}
			set
			{
				sex_ = value;
			}
		}

		public const int DeviceTypeFieldNumber = 15;

		/// <summary>
		/// Zero is the enum's default, so a device type of zero is neither written nor hashed.
		/// </summary>
		private DeviceInfo.Types.DeviceType deviceType_;

		public DeviceInfo.Types.DeviceType DeviceType
		{
			get
			{
				return deviceType_;
			}
			set
			{
				deviceType_ = value;
			}
		}

		public const int HandCardsFieldNumber = 16;

		/// <summary>
		/// Codec for field 16 in packed form: tag 130 is 16 * 8 + 2 (length-delimited), so all
		/// cards go out as one length-prefixed block of varints.
		/// </summary>
		private static readonly pb::FieldCodec<int> _repeated_handCards_codec = pb::FieldCodec.ForInt32(130u);

		/// <summary>
		/// The list has no setter; callers change it in place, and MergeFrom appends to it rather
		/// than replacing it.
		/// </summary>
		private readonly RepeatedField<int> handCards_ = new RepeatedField<int>();

		public RepeatedField<int> HandCards
		{
			get
			{
				return handCards_;
			}
		}

		public const int HandstrengthInfoFieldNumber = 17;

		/// <summary>
		/// Null means the field is absent: it is skipped when writing, sizing and hashing.
		/// </summary>
		private HandStrengthInfo handstrengthInfo_;

		public HandStrengthInfo HandstrengthInfo
		{
			get
			{
				return handstrengthInfo_;
			}
			set
			{
				handstrengthInfo_ = value;
			}
		}

		public const int IsDisconnectFieldNumber = 18;

		private bool isDisconnect_;

		public bool IsDisconnect
		{
			get
			{
				return isDisconnect_;
			}
			set
			{
				isDisconnect_ = value;
			}
		}

		public const int VipTypeFieldNumber = 19;

		private int vipType_;

		public int VipType
		{
			get
			{
				return vipType_;
			}
			set
			{
				vipType_ = value;
			}
		}

		public const int ClassTypeFieldNumber = 20;

		private string classType_ = "";
		public string ClassType
		{
			get
			{
				return classType_;
			}
			set
			{
				classType_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int CashMoneyFieldNumber = 21;

		private long cashMoney_;

		public long CashMoney
		{
			get
			{
				return cashMoney_;
			}
			set
			{
				cashMoney_ = value;
			}
		}

		public const int IsCFieldNumber = 22;

		private bool isC_;

		public bool IsC
		{
			get
			{
				return isC_;
			}
			set
			{
				isC_ = value;
			}
		}

		public const int GemFieldNumber = 23;

		private long gem_;

		public long Gem
		{
			get
			{
				return gem_;
			}
			set
			{
				gem_ = value;
			}
		}

		public const int WinFieldNumber = 24;

		private int win_;

		public int Win
		{
			get
			{
				return win_;
			}
			set
			{
				win_ = value;
			}
		}

		public const int LoseFieldNumber = 25;

		private int lose_;

		public int Lose
		{
			get
			{
				return lose_;
			}
			set
			{
				lose_ = value;
			}
		}

		/// <summary>
		/// The 'as' cast gives null for any other type, which the typed overload turns into false.
		/// </summary>
		public override bool Equals(object other)
		{
			return Equals(other as RoomPlayerInfo);
		}

		/// <summary>
		/// Compares fields in number order and returns at the first difference; cards compare
		/// element by element in order, and object.Equals lets two absent hand-strength messages
		/// count as equal.
		/// </summary>
		public bool Equals(RoomPlayerInfo other)
		{
			if (other == null)
			{
				return false;
			}
			if (other == this)
			{
				return true;
			}
			if (SeatIndex != other.SeatIndex)
			{
				return false;
			}
			if (UserId != other.UserId)
			{
				return false;
			}
			if (CydazoId != other.CydazoId)
			{
				return false;
			}
			if (Nickname != other.Nickname)
			{
				return false;
			}
			if (PhotoPath != other.PhotoPath)
			{
				return false;
			}
			if (Level != other.Level)
			{
				return false;
			}
			if (PlayerType != other.PlayerType)
			{
				return false;
			}
			if (GameMoney != other.GameMoney)
			{
				return false;
			}
			if (IsDie != other.IsDie)
			{
				return false;
			}
			if (IsExitReserve != other.IsExitReserve)
			{
				return false;
			}
			if (ChangeMoney != other.ChangeMoney)
			{
				return false;
			}
			if (RoomChangeMoney != other.RoomChangeMoney)
			{
				return false;
			}
			if (BettingType != other.BettingType)
			{
				return false;
			}
			if (Sex != other.Sex)
			{
				return false;
			}
			if (DeviceType != other.DeviceType)
			{
				return false;
			}
			if (!handCards_.Equals(other.handCards_))
			{
				return false;
			}
			if (!object.Equals(HandstrengthInfo, other.HandstrengthInfo))
			{
				return false;
			}
			if (IsDisconnect != other.IsDisconnect)
			{
				return false;
			}
			if (VipType != other.VipType)
			{
				return false;
			}
			if (ClassType != other.ClassType)
			{
				return false;
			}
			if (CashMoney != other.CashMoney)
			{
				return false;
			}
			if (IsC != other.IsC)
			{
				return false;
			}
			if (Gem != other.Gem)
			{
				return false;
			}
			if (Win != other.Win)
			{
				return false;
			}
			if (Lose != other.Lose)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Starts at 1 and XORs in the hash of each non-default field, skipping defaults exactly as
		/// WriteTo does; with only SeatIndex 3 set, the scalar part is 1 ^ 3 = 2, before the card
		/// list's hash is mixed in.
		/// </summary>
		public override int GetHashCode()
		{
			int num = 1;
			if (SeatIndex != 0)
			{
				num ^= SeatIndex.GetHashCode();
			}
			if (UserId.Length != 0)
			{
				num ^= UserId.GetHashCode();
			}
			if (CydazoId.Length != 0)
			{
				num ^= CydazoId.GetHashCode();
			}
			if (Nickname.Length != 0)
			{
				num ^= Nickname.GetHashCode();
			}
			if (PhotoPath.Length != 0)
			{
				num ^= PhotoPath.GetHashCode();
			}
			if (Level != 0f)
			{
				num ^= Level.GetHashCode();
			}
			if (PlayerType != 0)
			{
				num ^= PlayerType.GetHashCode();
			}
			if (GameMoney != 0L)
			{
				num ^= GameMoney.GetHashCode();
			}
			if (IsDie)
			{
				num ^= IsDie.GetHashCode();
			}
			if (IsExitReserve)
			{
				num ^= IsExitReserve.GetHashCode();
			}
			if (ChangeMoney != 0L)
			{
				num ^= ChangeMoney.GetHashCode();
			}
			if (RoomChangeMoney != 0L)
			{
				num ^= RoomChangeMoney.GetHashCode();
			}
			if (BettingType != 0)
			{
				num ^= BettingType.GetHashCode();
			}
			if (Sex != 0)
			{
				num ^= Sex.GetHashCode();
			}
			if (DeviceType != 0)
			{
				num ^= DeviceType.GetHashCode();
			}
			// The card list is mixed in unconditionally, including when it is empty.
			num ^= handCards_.GetHashCode();
			if (handstrengthInfo_ != null)
			{
				num ^= HandstrengthInfo.GetHashCode();
			}
			if (IsDisconnect)
			{
				num ^= IsDisconnect.GetHashCode();
			}
			if (VipType != 0)
			{
				num ^= VipType.GetHashCode();
			}
			if (ClassType.Length != 0)
			{
				num ^= ClassType.GetHashCode();
			}
			if (CashMoney != 0L)
			{
				num ^= CashMoney.GetHashCode();
			}
			if (IsC)
			{
				num ^= IsC.GetHashCode();
			}
			if (Gem != 0L)
			{
				num ^= Gem.GetHashCode();
			}
			if (Win != 0)
			{
				num ^= Win.GetHashCode();
			}
			if (Lose != 0)
			{
				num ^= Lose.GetHashCode();
			}
			return num;
		}

		/// <summary>
		/// Gives a JSON rendering for logs and debugging, not the wire format.
		/// </summary>
		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		/// <summary>
		/// Writes fields in ascending number order as tag bytes followed by the value, skipping
		/// defaults; any change here needs the matching change in CalculateSize and in the parser's
		/// case labels.
		/// </summary>
		public void WriteTo(pb::CodedOutputStream output)
		{
			if (SeatIndex != 0)
			{
				output.WriteRawTag(8);
				output.WriteInt32(SeatIndex);
			}
			if (UserId.Length != 0)
			{
				// The constant's value is 18, which is also field 2 as a length-delimited string
				// (2 * 8 + 2), the tag the parser's case 18 expects.
				output.WriteRawTag(IsDisconnectFieldNumber);
				output.WriteString(UserId);
			}
			if (CydazoId.Length != 0)
			{
				output.WriteRawTag(26);
				output.WriteString(CydazoId);
			}
			if (Nickname.Length != 0)
			{
				output.WriteRawTag(34);
				output.WriteString(Nickname);
			}
			if (PhotoPath.Length != 0)
			{
				output.WriteRawTag(42);
				output.WriteString(PhotoPath);
			}
			if (Level != 0f)
			{
				// Tag 53 is 6 * 8 + 5; wire type 5 is fixed 32-bit, so the float always takes 4
				// bytes.
				output.WriteRawTag(53);
				output.WriteFloat(Level);
			}
			if (PlayerType != 0)
			{
				output.WriteRawTag(56);
				output.WriteInt32(PlayerType);
			}
			if (GameMoney != 0L)
			{
				output.WriteRawTag(64);
				output.WriteInt64(GameMoney);
			}
			if (IsDie)
			{
				output.WriteRawTag(72);
				output.WriteBool(IsDie);
			}
			if (IsExitReserve)
			{
				output.WriteRawTag(80);
				output.WriteBool(IsExitReserve);
			}
			if (ChangeMoney != 0L)
			{
				output.WriteRawTag(88);
				output.WriteInt64(ChangeMoney);
			}
			if (RoomChangeMoney != 0L)
			{
				output.WriteRawTag(96);
				output.WriteInt64(RoomChangeMoney);
			}
			if (BettingType != 0)
			{
				output.WriteRawTag(104);
				output.WriteInt32(BettingType);
			}
			if (Sex != 0)
			{
				output.WriteRawTag(112);
				output.WriteInt32(Sex);
			}
			if (DeviceType != 0)
			{
				output.WriteRawTag(120);
				output.WriteEnum((int)DeviceType);
			}
			// Writes nothing for an empty list; otherwise it writes tag 130, the byte length, then
			// one varint per card.
			handCards_.WriteTo(output, _repeated_handCards_codec);
			if (handstrengthInfo_ != null)
			{
				// Fields 16 and above need a two-byte tag varint: 17 * 8 + 2 = 138 is written as
				// the bytes 138 and 1.
				output.WriteRawTag(138, 1);
				// The nested message is written with its byte length in front of its contents.
				output.WriteMessage(HandstrengthInfo);
			}
			if (IsDisconnect)
			{
				output.WriteRawTag(144, 1);
				output.WriteBool(IsDisconnect);
			}
			if (VipType != 0)
			{
				output.WriteRawTag(152, 1);
				output.WriteInt32(VipType);
			}
			if (ClassType.Length != 0)
			{
				output.WriteRawTag(162, 1);
				output.WriteString(ClassType);
			}
			if (CashMoney != 0L)
			{
				output.WriteRawTag(168, 1);
				output.WriteInt64(CashMoney);
			}
			if (IsC)
			{
				output.WriteRawTag(176, 1);
				output.WriteBool(IsC);
			}
			if (Gem != 0L)
			{
				output.WriteRawTag(184, 1);
				output.WriteInt64(Gem);
			}
			if (Win != 0)
			{
				output.WriteRawTag(192, 1);
				output.WriteInt32(Win);
			}
			if (Lose != 0)
			{
				output.WriteRawTag(200, 1);
				output.WriteInt32(Lose);
			}
		}

		/// <summary>
		/// Sums one tag byte for fields 1 to 15 or two for fields 16 to 25, plus the value's
		/// encoded length; for example, GameMoney 300 is a two-byte varint, adding 1 + 2 = 3, while
		/// any negative int needs a 10-byte varint.
		/// </summary>
		public int CalculateSize()
		{
			int num = 0;
			if (SeatIndex != 0)
			{
				num += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
			}
			if (UserId.Length != 0)
			{
				num += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
			}
			if (CydazoId.Length != 0)
			{
				num += 1 + pb::CodedOutputStream.ComputeStringSize(CydazoId);
			}
			if (Nickname.Length != 0)
			{
				num += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
			}
			if (PhotoPath.Length != 0)
			{
				num += 1 + pb::CodedOutputStream.ComputeStringSize(PhotoPath);
			}
			if (Level != 0f)
			{
				// 1 tag byte plus the 4 fixed bytes of the float.
				num += 5;
			}
			if (PlayerType != 0)
			{
				num += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerType);
			}
			if (GameMoney != 0L)
			{
				num += 1 + pb::CodedOutputStream.ComputeInt64Size(GameMoney);
			}
			if (IsDie)
			{
				// A true bool costs one tag byte and one value byte.
				num += 2;
			}
			if (IsExitReserve)
			{
				num += 2;
			}
			if (ChangeMoney != 0L)
			{
				num += 1 + pb::CodedOutputStream.ComputeInt64Size(ChangeMoney);
			}
			if (RoomChangeMoney != 0L)
			{
				num += 1 + pb::CodedOutputStream.ComputeInt64Size(RoomChangeMoney);
			}
			if (BettingType != 0)
			{
				num += 1 + pb::CodedOutputStream.ComputeInt32Size(BettingType);
			}
			if (Sex != 0)
			{
				num += 1 + pb::CodedOutputStream.ComputeInt32Size(Sex);
			}
			if (DeviceType != 0)
			{
				num += 1 + pb::CodedOutputStream.ComputeEnumSize((int)DeviceType);
			}
			// An empty list adds 0; otherwise the codec counts its tag, length prefix and packed
			// varints.
			num += handCards_.CalculateSize(_repeated_handCards_codec);
			if (handstrengthInfo_ != null)
			{
				// The message size already includes its own length prefix, so only the two tag
				// bytes are added.
				num += 2 + pb::CodedOutputStream.ComputeMessageSize(HandstrengthInfo);
			}
			if (IsDisconnect)
			{
				// The two-byte tag plus the one-byte bool.
				num += 3;
			}
			if (VipType != 0)
			{
				num += 2 + pb::CodedOutputStream.ComputeInt32Size(VipType);
			}
			if (ClassType.Length != 0)
			{
				num += 2 + pb::CodedOutputStream.ComputeStringSize(ClassType);
			}
			if (CashMoney != 0L)
			{
				num += 2 + pb::CodedOutputStream.ComputeInt64Size(CashMoney);
			}
			if (IsC)
			{
				num += 3;
			}
			if (Gem != 0L)
			{
				num += 2 + pb::CodedOutputStream.ComputeInt64Size(Gem);
			}
			if (Win != 0)
			{
				num += 2 + pb::CodedOutputStream.ComputeInt32Size(Win);
			}
			if (Lose != 0)
			{
				num += 2 + pb::CodedOutputStream.ComputeInt32Size(Lose);
			}
			return num;
		}

		/// <summary>
		/// Copies only fields that hold non-default values in other, so merging can set a field but
		/// never clear it: a zero seat index or false flag in other leaves this one unchanged. A
		/// null other does nothing.
		/// </summary>
		public void MergeFrom(RoomPlayerInfo other)
		{
			if (other == null)
			{
				return;
			}
			if (other.SeatIndex != 0)
			{
				SeatIndex = other.SeatIndex;
			}
			if (other.UserId.Length != 0)
			{
				UserId = other.UserId;
			}
			if (other.CydazoId.Length != 0)
			{
				CydazoId = other.CydazoId;
			}
			if (other.Nickname.Length != 0)
			{
				Nickname = other.Nickname;
			}
			if (other.PhotoPath.Length != 0)
			{
				PhotoPath = other.PhotoPath;
			}
			if (other.Level != 0f)
			{
				Level = other.Level;
			}
			if (other.PlayerType != 0)
			{
				PlayerType = other.PlayerType;
			}
			if (other.GameMoney != 0L)
			{
				GameMoney = other.GameMoney;
			}
			if (other.IsDie)
			{
				IsDie = other.IsDie;
			}
			if (other.IsExitReserve)
			{
				IsExitReserve = other.IsExitReserve;
			}
			if (other.ChangeMoney != 0L)
			{
				ChangeMoney = other.ChangeMoney;
			}
			if (other.RoomChangeMoney != 0L)
			{
				RoomChangeMoney = other.RoomChangeMoney;
			}
			if (other.BettingType != 0)
			{
				BettingType = other.BettingType;
			}
			if (other.Sex != 0)
			{
				Sex = other.Sex;
			}
			if (other.DeviceType != 0)
			{
				DeviceType = other.DeviceType;
			}
			// Appends instead of replacing: cards [1, 2] merged with [3] become [1, 2, 3].
			handCards_.Add(other.handCards_);
			if (other.handstrengthInfo_ != null)
			{
				// The nested message is merged field by field into the existing one, created empty
				// first if absent, so this side keeps values that other leaves at default.
				if (handstrengthInfo_ == null)
				{
					handstrengthInfo_ = new HandStrengthInfo();
				}
				HandstrengthInfo.MergeFrom(other.HandstrengthInfo);
			}
			if (other.IsDisconnect)
			{
				IsDisconnect = other.IsDisconnect;
			}
			if (other.VipType != 0)
			{
				VipType = other.VipType;
			}
			if (other.ClassType.Length != 0)
			{
				ClassType = other.ClassType;
			}
			if (other.CashMoney != 0L)
			{
				CashMoney = other.CashMoney;
			}
			if (other.IsC)
			{
				IsC = other.IsC;
			}
			if (other.Gem != 0L)
			{
				Gem = other.Gem;
			}
			if (other.Win != 0)
			{
				Win = other.Win;
			}
			if (other.Lose != 0)
			{
				Lose = other.Lose;
			}
		}

		/// <summary>
		/// Reads tags until ReadTag returns 0 at the end of input. It switches on the full tag, so
		/// a known field arriving with an unexpected wire type falls to default and is skipped. A
		/// scalar seen twice keeps the later value.
		/// </summary>
		public void MergeFrom(pb::CodedInputStream input)
		{
			uint num;
			while ((num = input.ReadTag()) != 0)
			{
				switch (num)
				{
				case 8u:
					SeatIndex = input.ReadInt32();
					break;
				case 18u:
					UserId = input.ReadString();
					break;
				case 26u:
					CydazoId = input.ReadString();
					break;
				case 34u:
					Nickname = input.ReadString();
					break;
				case 42u:
					PhotoPath = input.ReadString();
					break;
				case 53u:
					Level = input.ReadFloat();
					break;
				case 56u:
					PlayerType = input.ReadInt32();
					break;
				case 64u:
					GameMoney = input.ReadInt64();
					break;
				case 72u:
					IsDie = input.ReadBool();
					break;
				case 80u:
					IsExitReserve = input.ReadBool();
					break;
				case 88u:
					ChangeMoney = input.ReadInt64();
					break;
				case 96u:
					RoomChangeMoney = input.ReadInt64();
					break;
				case 104u:
					BettingType = input.ReadInt32();
					break;
				case 112u:
					Sex = input.ReadInt32();
					break;
				case 120u:
					// Assigns the backing field with a plain cast, so an integer that matches no
					// named enum member is kept as is.
					deviceType_ = (DeviceInfo.Types.DeviceType)input.ReadEnum();
					break;
				// Accepts both unpacked (128 = 16 * 8 + 0, one card per tag) and packed (130)
				// encodings; AddEntriesFrom reads whichever form the tag gives and appends.
				case 128u:
				case 130u:
					handCards_.AddEntriesFrom(input, _repeated_handCards_codec);
					break;
				case 138u:
					// A repeated field 17 merges into the same instance rather than replacing it.
					if (handstrengthInfo_ == null)
					{
						handstrengthInfo_ = new HandStrengthInfo();
					}
					input.ReadMessage(handstrengthInfo_);
					break;
				case 144u:
					IsDisconnect = input.ReadBool();
					break;
				case 152u:
					VipType = input.ReadInt32();
					break;
				case 162u:
					ClassType = input.ReadString();
					break;
				case 168u:
					CashMoney = input.ReadInt64();
					break;
				case 176u:
					IsC = input.ReadBool();
					break;
				case 184u:
					Gem = input.ReadInt64();
					break;
				case 192u:
					Win = input.ReadInt32();
					break;
				case 200u:
					Lose = input.ReadInt32();
					break;
				default:
					// Unknown fields are skipped and discarded, not kept for re-serialization.
					input.SkipLastField();
					break;
				}
			}
		}

		/// <summary>
		/// Each parse starts from a fresh empty instance produced by this factory.
		/// </summary>
		private static readonly pb::MessageParser<RoomPlayerInfo> _parser = new pb::MessageParser<RoomPlayerInfo>(() => new RoomPlayerInfo());
    }

	/// <summary>
	/// Holds a single string field, the nickname, as field 1.
	/// </summary>
	[DebuggerNonUserCode]
    public sealed class RoomViewerInfo : IMessage<RoomViewerInfo>, IMessage, IEquatable<RoomViewerInfo>, IDeepCloneable<RoomViewerInfo>
    {
		public const int NicknameFieldNumber = 1;

		public static pb::MessageParser<RoomViewerInfo> Parser
		{
			get
			{
				return _parser;
			}
		}

		public static pb::Reflection.MessageDescriptor Descriptor
		{
			get
			{
				return CydazoCommonProtoReflection.Descriptor.MessageTypes[25];
			}
		}

		pb::Reflection.MessageDescriptor pb::IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}
		}

		public RoomViewerInfo()
		{
		}

		public RoomViewerInfo(RoomViewerInfo other) : this()
		{
			nickname_ = other.nickname_;
		}

		public RoomViewerInfo Clone()
		{
			return new RoomViewerInfo(this);
		}

		private string nickname_ = "";
		public string Nickname
		{
			get
			{
				return nickname_;
			}
			set
			{
				nickname_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public override bool Equals(object other)
		{
			return Equals(other as RoomViewerInfo);
		}

		public bool Equals(RoomViewerInfo other)
		{
			if (other == null)
			{
				return false;
			}
			if (other == this)
			{
				return true;
			}
			if (Nickname != other.Nickname)
			{
				return false;
			}
			return true;
		}

		public override int GetHashCode()
		{
			int num = 1;
			if (Nickname.Length != 0)
			{
				num ^= Nickname.GetHashCode();
			}
			return num;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(pb::CodedOutputStream output)
		{
			if (Nickname.Length != 0)
			{
				// 10 is 1 * 8 + 2, field 1 as a length-delimited string.
				output.WriteRawTag(10);
				output.WriteString(Nickname);
			}
		}

		public int CalculateSize()
		{
			int num = 0;
			if (Nickname.Length != 0)
			{
				// A nickname of "abc" costs 1 tag byte, 1 length byte and 3 UTF-8 bytes, 5 in
				// total.
				num += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
			}
			return num;
		}

		public void MergeFrom(RoomViewerInfo other)
		{
			if (other == null)
			{
				return;
			}
			// An empty nickname in other leaves this one unchanged.
			if (other.Nickname.Length != 0)
			{
				Nickname = other.Nickname;
			}
		}

		public void MergeFrom(pb::CodedInputStream input)
		{
			uint num;
			while ((num = input.ReadTag()) != 0)
			{
				// Any tag other than 10 is skipped; a nickname seen twice keeps the later value.
				if (num != 10)
				{
					input.SkipLastField();
					continue;
				}
				Nickname = input.ReadString();
			}
		}

		private static readonly pb::MessageParser<RoomViewerInfo> _parser = new pb::MessageParser<RoomViewerInfo>(() => new RoomViewerInfo());
    }

	/// <summary>
	/// Holds a seat index and a game money amount as varint fields 1 and 2.
	/// </summary>
	[DebuggerNonUserCode]
    public sealed class StartInfo : IMessage<StartInfo>, IMessage, IEquatable<StartInfo>, IDeepCloneable<StartInfo>
    {
		public const int SeatIndexFieldNumber = 1;

		private int seatIndex_;

		public const int GameMoneyFieldNumber = 2;

		private long gameMoney_;

		public static pb::MessageParser<StartInfo> Parser
		{
			get
			{
				return _parser;
			}
		}

		public static pb::Reflection.MessageDescriptor Descriptor
		{
			get
			{
				return CydazoCommonProtoReflection.Descriptor.MessageTypes[26];
			}
		}

		pb::Reflection.MessageDescriptor pb::IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}
		}

		public StartInfo()
		{
		}

		public StartInfo(StartInfo other) : this()
		{
			seatIndex_ = other.seatIndex_;
			gameMoney_ = other.gameMoney_;
		}

		public StartInfo Clone()
		{
			return new StartInfo(this);
		}

		public int SeatIndex
		{
			get
			{
				return seatIndex_;
			}
			set
			{
				seatIndex_ = value;
			}
		}

		public long GameMoney
		{
			get
			{
				return gameMoney_;
			}
			set
			{
				gameMoney_ = value;
			}
		}

		public override bool Equals(object other)
		{
			return Equals(other as StartInfo);
		}

		public bool Equals(StartInfo other)
		{
			if (other == null)
			{
				return false;
			}
			if (other == this)
			{
				return true;
			}
			if (SeatIndex != other.SeatIndex)
			{
				return false;
			}
			if (GameMoney != other.GameMoney)
			{
				return false;
			}
			return true;
		}

		public override int GetHashCode()
		{
			int num = 1;
			if (SeatIndex != 0)
			{
				num ^= SeatIndex.GetHashCode();
			}
			if (GameMoney != 0L)
			{
				num ^= GameMoney.GetHashCode();
			}
			return num;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(pb::CodedOutputStream output)
		{
			if (SeatIndex != 0)
			{
				output.WriteRawTag(8);
				output.WriteInt32(SeatIndex);
			}
			if (GameMoney != 0L)
			{
				// 16 is 2 * 8 + 0, field 2 as a varint.
				output.WriteRawTag(16);
				output.WriteInt64(GameMoney);
			}
		}

		public int CalculateSize()
		{
			int num = 0;
			if (SeatIndex != 0)
			{
				num += 1 + pb::CodedOutputStream.ComputeInt32Size(SeatIndex);
			}
			if (GameMoney != 0L)
			{
				// GameMoney 300 adds 1 + 2 = 3 bytes; a negative amount takes a 10-byte varint.
				num += 1 + pb::CodedOutputStream.ComputeInt64Size(GameMoney);
			}
			return num;
		}

		/// <summary>
		/// Same rule as the other messages: zero values in other never overwrite this one.
		/// </summary>
		public void MergeFrom(StartInfo other)
		{
			if (other == null)
			{
				return;
			}
			if (other.SeatIndex != 0)
			{
				SeatIndex = other.SeatIndex;
			}
			if (other.GameMoney != 0L)
			{
				GameMoney = other.GameMoney;
			}
		}

		public void MergeFrom(pb::CodedInputStream input)
		{
			uint num;
			while ((num = input.ReadTag()) != 0)
			{
				switch (num)
				{
				case 8u:
					SeatIndex = input.ReadInt32();
					break;
				case 16u:
					GameMoney = input.ReadInt64();
					break;
				// Unknown tags are skipped, so a reader ignores any fields it does not know.
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		private static readonly pb::MessageParser<StartInfo> _parser = new pb::MessageParser<StartInfo>(() => new StartInfo());
    }
}
