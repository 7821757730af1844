/*
 * Defines five protobuf message types for the BJ game: a game-start notice, a hand description
 * shared by dealer and players, a per-player money result, an open-card settlement notice, and a
 * next-turn notice. Each type has the same structure: a static parser and descriptor, a
 * deep-copying Clone, property accessors over private fields, value-based Equals and GetHashCode,
 * and paired WriteTo and CalculateSize for encoding, plus MergeFrom overloads for decoding or
 * combining. BJStartGameNoti and BJOpenCardResultNoti embed BJPlayerHandInfo, and the open-card
 * notice also embeds BJPlayerResult; each nested type is decoded through its own Parser. Fields
 * holding their default value are never written, and the raw tags hard-coded in WriteTo, MergeFrom
 * and the codecs must agree with the field numbers.
 */
using Google.Protobuf.Collections;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
using Google.Protobuf.WellKnownTypes;
// Generated code do not modify!
namespace Com.Evlerel.Vn.Casino.Protocol
{
	/// <summary>
	///     BJ 게임에서 사용
	///     모든 플레이어에 전송
	///     게임 시작 정보
	/// </summary>
	[DebuggerNonUserCodeAttribute()]
	public sealed class BJStartGameNoti : IMessage<BJStartGameNoti>
	{
		/// <summary>
		/// Shared parser whose factory builds an empty instance and fills it through
		/// MergeFrom(CodedInputStream).
		/// </summary>
		public static Google.Protobuf.MessageParser<BJStartGameNoti> Parser
		{
			get
			{
				return _parser;
			}
		}
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
		{
			get
			{
				// Index 9 picks this message from the file descriptor's MessageTypes list. It must
				// match the message's position in the schema, or reflection and JSON output will
				// describe the wrong type.
				return Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[9];
			}

		}

		Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}

		}

		private static readonly MessageParser<BJStartGameNoti> _parser = new MessageParser<BJStartGameNoti>(() => new BJStartGameNoti());
		public BJStartGameNoti()
		{
		}

		/// <summary>
		/// Makes a deep copy. The bet list is cloned along with its message elements, and the hand
		/// info is cloned rather than shared, so editing the copy leaves the source unchanged. A
		/// null hand info stays null.
		/// </summary>
		public BJStartGameNoti(BJStartGameNoti other) : this()
		{
			dealerID_ = other.dealerID_;
			betMoneys_ = other.betMoneys_.Clone();
			revealCardDuration_ = other.revealCardDuration_;
			MyHandInfo = other.myHandInfo_ != null ? other.MyHandInfo.Clone() : null;
		}

		public BJStartGameNoti Clone()
		{
			return new BJStartGameNoti(this);
		}

		public const int DealerIDFieldNumber = 1;
		/// <summary>
		/// The empty string counts as unset: WriteTo, CalculateSize, GetHashCode and MergeFrom all
		/// skip it.
		/// </summary>
		private string dealerID_ = "";
		public string DealerID
		{
			get
			{
				return dealerID_;
			}
			set
			{
				// Null is rejected with an ArgumentNullException; assign an empty string to clear
				// the value.
				dealerID_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int BetMoneysFieldNumber = 2;
		/// <summary>
		/// Tag 18 is (2 &lt;&lt; 3) | 2, the length-delimited wire type, so each bet entry is
		/// written as its own embedded message under this tag.
		/// </summary>
		private static readonly FieldCodec<BJPlayerBetMoney> _repeated_betMoneys_codec
		= FieldCodec.ForMessage(18, Com.Evlerel.Vn.Casino.Protocol.BJPlayerBetMoney.Parser);
		/// <summary>
		/// The list can be changed through BetMoneys but never replaced, so it is never null when
		/// Equals, WriteTo or MergeFrom use it.
		/// </summary>
		private readonly RepeatedField<BJPlayerBetMoney> betMoneys_ = new RepeatedField<BJPlayerBetMoney>();
		public RepeatedField<BJPlayerBetMoney> BetMoneys
		{
			get
			{
				return betMoneys_;
			}
		}

		public const int RevealCardDurationFieldNumber = 3;
		/// <summary>
		/// Zero is treated as absent and is not written to the wire.
		/// </summary>
		private int revealCardDuration_;
		public int RevealCardDuration
		{
			get
			{
				return revealCardDuration_;
			}
			set
			{
				revealCardDuration_ = value;
			}
		}

		public const int MyHandInfoFieldNumber = 4;
		/// <summary>
		/// Null means no hand info. The setter accepts null, and field 4 is written only while this
		/// is set.
		/// </summary>
		private Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo myHandInfo_;
		public Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo MyHandInfo
		{
			get
			{
				return myHandInfo_;
			}
			set
			{
				myHandInfo_ = value;
			}
		}

		public override bool Equals(object other)
		{
			return Equals(other as BJStartGameNoti);
		}

		/// <summary>
		/// Compares fields in declaration order and returns at the first difference. The list is
		/// compared element by element and in order. The hand info uses its own Equals, and two
		/// nulls count as equal.
		/// </summary>
		public bool Equals(BJStartGameNoti other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}

			if (ReferenceEquals(other, this))
			{
				return true;
			}

			if (DealerID != other.DealerID)
			{
				return false;
			}

			if (!betMoneys_.Equals(other.betMoneys_))
			{
				return false;
			}

			if (RevealCardDuration != other.RevealCardDuration)
			{
				return false;
			}

			if (!object.Equals(MyHandInfo, other.MyHandInfo))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// XORs the hashes of non-default fields onto a seed of 1, so instances that Equals reports
		/// equal get the same hash. For example, with only RevealCardDuration = 5 set, the hash is
		/// 1 ^ 5 = 4, XORed with the empty list's hash.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 1;
			if (DealerID.Length != 0)
			{
				hash ^= DealerID.GetHashCode();
			}

			hash ^= betMoneys_.GetHashCode();
			if (RevealCardDuration != 0)
			{
				hash ^= RevealCardDuration.GetHashCode();
			}

			if (myHandInfo_ != null)
			{
				hash ^= MyHandInfo.GetHashCode();
			}

			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		/// <summary>
		/// Writes fields in ascending field-number order, each after its one-byte tag; for example,
		/// 24 = (3 &lt;&lt; 3) | 0 for the varint duration. The nested hand info is prefixed with
		/// its CalculateSize result, so the two methods must stay in step.
		/// </summary>
		public void WriteTo(Google.Protobuf.CodedOutputStream output)
		{
			if (DealerID.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(DealerID);
			}

			betMoneys_.WriteTo(output, _repeated_betMoneys_codec);
			if (RevealCardDuration != 0)
			{
				output.WriteRawTag(24);
				output.WriteInt32(RevealCardDuration);
			}

			if (myHandInfo_ != null)
			{
				output.WriteRawTag(34);
				output.WriteMessage(MyHandInfo);
			}
		}

		public int CalculateSize()
		{
			int size = 0;
			if (DealerID.Length != 0)
			{
				// The leading 1 is the tag byte. ComputeStringSize adds the length prefix and the
				// UTF-8 bytes, so "ab" costs 1 + 1 + 2 = 4 bytes.
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(DealerID);
			}

			size += betMoneys_.CalculateSize(_repeated_betMoneys_codec);
			if (RevealCardDuration != 0)
			{
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(RevealCardDuration);
			}

			if (myHandInfo_ != null)
			{
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(MyHandInfo);
			}

			return size;
		}

		/// <summary>
		/// Combines another instance into this one. Scalars are overwritten only when the source
		/// holds a non-default value, the bet list is appended to, and the hand info is merged
		/// recursively. A null source is ignored, and a merge can never reset a field to empty or
		/// zero.
		/// </summary>
		public void MergeFrom(BJStartGameNoti other)
		{
			if (other == null)
			{
				return;
			}

			if (other.DealerID.Length != 0)
			{
				DealerID = other.DealerID;
			}

			betMoneys_.Add(other.betMoneys_);
			if (other.RevealCardDuration != 0)
			{
				RevealCardDuration = other.RevealCardDuration;
			}

			if (other.myHandInfo_ != null)
			{
				if (myHandInfo_ == null)
				{
					// Creates an empty target before merging, so the source's hand info object is
					// never adopted and later changes to it do not reach this instance.
					myHandInfo_ = new Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo();
				}

				MyHandInfo.MergeFrom(other.MyHandInfo);
			}
		}

		/// <summary>
		/// Reads tags until ReadTag returns 0 at the end of the input or the current length limit.
		/// Dispatch uses the full tag, so both the field number and the wire type must match.
		/// Unrecognised tags are skipped rather than rejected.
		/// </summary>
		public void MergeFrom(Google.Protobuf.CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						input.SkipLastField();
						break;
					case 10:
						{
							// If tag 10 appears again, the new value replaces the earlier one, so
							// the last occurrence wins.
							DealerID = input.ReadString();
						}

						break;
					case 18:
						{
							// Each occurrence appends one entry, so entries scattered through the
							// stream build up in order.
							betMoneys_.AddEntriesFrom(input, _repeated_betMoneys_codec);
						}

						break;
					case 24:
						{
							RevealCardDuration = input.ReadInt32();
						}

						break;
					case 34:
						{
							// If field 4 appears more than once, later occurrences merge into the
							// same instance instead of replacing it.
							if (myHandInfo_ == null)
							{
								myHandInfo_ = new Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo();
							}

							input.ReadMessage(myHandInfo_);
						}

						break;
				}
			}
		}
	}

	/// <summary>
	///     딜러와 플레이어가 공통으로 사용하는 손패 정보
	/// </summary>
	[DebuggerNonUserCodeAttribute()]
	public sealed class BJPlayerHandInfo : IMessage<BJPlayerHandInfo>
	{
		public static Google.Protobuf.MessageParser<BJPlayerHandInfo> Parser
		{
			get
			{
				return _parser;
			}
		}
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
		{
			get
			{
				// Index 10 in the file descriptor's message list; it must stay aligned with the
				// schema order.
				return Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[10];
			}

		}

		Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}

		}

		private static readonly MessageParser<BJPlayerHandInfo> _parser = new MessageParser<BJPlayerHandInfo>(() => new BJPlayerHandInfo());
		public BJPlayerHandInfo()
		{
		}

		/// <summary>
		/// Copies the player ID, rank and card count, and clones both lists, so the copy shares no
		/// list with its source.
		/// </summary>
		public BJPlayerHandInfo(BJPlayerHandInfo other) : this()
		{
			playerID_ = other.playerID_;
			cards_ = other.cards_.Clone();
			handRank_ = other.handRank_;
			points_ = other.points_.Clone();
			cardCount_ = other.cardCount_;
		}

		public BJPlayerHandInfo Clone()
		{
			return new BJPlayerHandInfo(this);
		}

		public const int PlayerIDFieldNumber = 1;
		private string playerID_ = "";
		public string PlayerID
		{
			get
			{
				return playerID_;
			}
			set
			{
				playerID_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int CardsFieldNumber = 2;
		/// <summary>
		/// Tag 18 is field 2, length-delimited; each card is written as a separate embedded message
		/// decoded by Card.Parser.
		/// </summary>
		private static readonly FieldCodec<Com.Evlerel.Vn.Casino.Protocol.Card> _repeated_cards_codec
		= FieldCodec.ForMessage(18, Com.Evlerel.Vn.Casino.Protocol.Card.Parser);
		private readonly RepeatedField<Com.Evlerel.Vn.Casino.Protocol.Card> cards_ = new RepeatedField<Com.Evlerel.Vn.Casino.Protocol.Card>();
		public RepeatedField<Com.Evlerel.Vn.Casino.Protocol.Card> Cards
		{
			get
			{
				return cards_;
			}
		}

		public const int HandRankFieldNumber = 3;
		/// <summary>
		/// The zero enum value is the default and is not serialized. Any other integer is written
		/// as-is, even one BJHandRank does not name.
		/// </summary>
		private Com.Evlerel.Vn.Casino.Protocol.BJHandRank handRank_;
		public Com.Evlerel.Vn.Casino.Protocol.BJHandRank HandRank
		{
			get
			{
				return handRank_;
			}
			set
			{
				handRank_ = value;
			}
		}

		public const int PointsFieldNumber = 4;
		/// <summary>
		/// Tag 34 is (4 &lt;&lt; 3) | 2, so points are written packed: one length-delimited block
		/// of varints. For example, points 7 and 17 encode as bytes 34, 2, 7, 17.
		/// </summary>
		private static readonly FieldCodec<int> _repeated_points_codec
		= FieldCodec.ForInt32(34);
		private readonly RepeatedField<int> points_ = new RepeatedField<int>();
		public RepeatedField<int> Points
		{
			get
			{
				return points_;
			}
		}

		public const int CardCountFieldNumber = 5;
		/// <summary>
		/// Nothing here ties this value to the number of entries in Cards; each is set and encoded
		/// on its own.
		/// </summary>
		private int cardCount_;
		public int CardCount
		{
			get
			{
				return cardCount_;
			}
			set
			{
				cardCount_ = value;
			}
		}

		public override bool Equals(object other)
		{
			return Equals(other as BJPlayerHandInfo);
		}

		public bool Equals(BJPlayerHandInfo other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}

			if (ReferenceEquals(other, this))
			{
				return true;
			}

			if (PlayerID != other.PlayerID)
			{
				return false;
			}

			if (!cards_.Equals(other.cards_))
			{
				return false;
			}

			if (HandRank != other.HandRank)
			{
				return false;
			}

			if (!points_.Equals(other.points_))
			{
				return false;
			}

			if (CardCount != other.CardCount)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// HandRank is left out of the hash while it is 0, matching how WriteTo omits it.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 1;
			if (PlayerID.Length != 0)
			{
				hash ^= PlayerID.GetHashCode();
			}

			hash ^= cards_.GetHashCode();
			if (HandRank != 0)
			{
				hash ^= HandRank.GetHashCode();
			}

			hash ^= points_.GetHashCode();
			if (CardCount != 0)
			{
				hash ^= CardCount.GetHashCode();
			}

			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(Google.Protobuf.CodedOutputStream output)
		{
			if (PlayerID.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(PlayerID);
			}

			// Each list writes itself through its codec, and an empty list writes nothing.
			cards_.WriteTo(output, _repeated_cards_codec);
			if (HandRank != 0)
			{
				output.WriteRawTag(24);
				output.WriteEnum((int)HandRank);
			}

			points_.WriteTo(output, _repeated_points_codec);
			if (CardCount != 0)
			{
				output.WriteRawTag(40);
				output.WriteInt32(CardCount);
			}
		}

		public int CalculateSize()
		{
			int size = 0;
			if (PlayerID.Length != 0)
			{
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(PlayerID);
			}

			size += cards_.CalculateSize(_repeated_cards_codec);
			if (HandRank != 0)
			{
				// ComputeEnumSize sizes the value as an int32 varint, so ranks 1 to 127 cost one
				// byte after the tag.
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int)HandRank);
			}

			size += points_.CalculateSize(_repeated_points_codec);
			if (CardCount != 0)
			{
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(CardCount);
			}

			return size;
		}

		/// <summary>
		/// Both lists are appended. Merging a hand with two cards into one with three leaves five
		/// cards, while CardCount is simply overwritten when the source's value is non-zero.
		/// </summary>
		public void MergeFrom(BJPlayerHandInfo other)
		{
			if (other == null)
			{
				return;
			}

			if (other.PlayerID.Length != 0)
			{
				PlayerID = other.PlayerID;
			}

			cards_.Add(other.cards_);
			if (other.HandRank != 0)
			{
				HandRank = other.HandRank;
			}

			points_.Add(other.points_);
			if (other.CardCount != 0)
			{
				CardCount = other.CardCount;
			}
		}

		public void MergeFrom(Google.Protobuf.CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						input.SkipLastField();
						break;
					case 10:
						{
							PlayerID = input.ReadString();
						}

						break;
					case 18:
						{
							cards_.AddEntriesFrom(input, _repeated_cards_codec);
						}

						break;
					case 24:
						{
							// The raw integer is cast without a range check, so an undefined rank
							// value is kept rather than dropped.
							handRank_ = (Com.Evlerel.Vn.Casino.Protocol.BJHandRank)input.ReadEnum();
						}

						break;
					// Tag 32 is the unpacked varint form of field 4 and 34 the packed form.
					// Accepting both lets either encoding be read, and AddEntriesFrom handles
					// whichever one arrives.
					case 32:
					case 34:
						{
							points_.AddEntriesFrom(input, _repeated_points_codec);
						}
						break;
					case 40:
						{
							CardCount = input.ReadInt32();
						}

						break;
				}
			}
		}
	}

	/// <summary>
	/// Per-player settlement holding an ID and two signed 64-bit amounts. It has no nested or
	/// repeated fields, so copying, merging and decoding only touch three scalars.
	/// </summary>
	[DebuggerNonUserCodeAttribute()]
	public sealed class BJPlayerResult : IMessage<BJPlayerResult>
	{
		public static Google.Protobuf.MessageParser<BJPlayerResult> Parser
		{
			get
			{
				return _parser;
			}
		}
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
		{
			get
			{
				return Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[11];
			}

		}

		Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}

		}

		private static readonly MessageParser<BJPlayerResult> _parser = new MessageParser<BJPlayerResult>(() => new BJPlayerResult());
		public BJPlayerResult()
		{
		}

		public BJPlayerResult(BJPlayerResult other) : this()
		{
			playerID_ = other.playerID_;
			changeAmount_ = other.changeAmount_;
			remainMoney_ = other.remainMoney_;
		}

		public BJPlayerResult Clone()
		{
			return new BJPlayerResult(this);
		}

		public const int PlayerIDFieldNumber = 1;
		private string playerID_ = "";
		public string PlayerID
		{
			get
			{
				return playerID_;
			}
			set
			{
				playerID_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int ChangeAmountFieldNumber = 2;
		/// <summary>
		/// Signed 64-bit value. Int64 varints sign-extend, so any negative value takes 10 bytes; -1
		/// costs 11 bytes with its tag.
		/// </summary>
		private long changeAmount_;
		public long ChangeAmount
		{
			get
			{
				return changeAmount_;
			}
			set
			{
				changeAmount_ = value;
			}
		}

		public const int RemainMoneyFieldNumber = 3;
		private long remainMoney_;
		public long RemainMoney
		{
			get
			{
				return remainMoney_;
			}
			set
			{
				remainMoney_ = value;
			}
		}

		public override bool Equals(object other)
		{
			return Equals(other as BJPlayerResult);
		}

		public bool Equals(BJPlayerResult other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}

			if (ReferenceEquals(other, this))
			{
				return true;
			}

			if (PlayerID != other.PlayerID)
			{
				return false;
			}

			if (ChangeAmount != other.ChangeAmount)
			{
				return false;
			}

			if (RemainMoney != other.RemainMoney)
			{
				return false;
			}

			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (PlayerID.Length != 0)
			{
				hash ^= PlayerID.GetHashCode();
			}

			// 0L is the default and is left out of the hash, just as it is left out of the
			// encoding.
			if (ChangeAmount != 0L)
			{
				hash ^= ChangeAmount.GetHashCode();
			}

			if (RemainMoney != 0L)
			{
				hash ^= RemainMoney.GetHashCode();
			}

			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		/// <summary>
		/// Tags 10, 16 and 24 are fields 1 to 3, with wire types length-delimited, varint and
		/// varint.
		/// </summary>
		public void WriteTo(Google.Protobuf.CodedOutputStream output)
		{
			if (PlayerID.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(PlayerID);
			}

			if (ChangeAmount != 0L)
			{
				output.WriteRawTag(16);
				output.WriteInt64(ChangeAmount);
			}

			if (RemainMoney != 0L)
			{
				output.WriteRawTag(24);
				output.WriteInt64(RemainMoney);
			}
		}

		public int CalculateSize()
		{
			int size = 0;
			if (PlayerID.Length != 0)
			{
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(PlayerID);
			}

			if (ChangeAmount != 0L)
			{
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(ChangeAmount);
			}

			if (RemainMoney != 0L)
			{
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(RemainMoney);
			}

			return size;
		}

		/// <summary>
		/// Merging only overwrites. A source whose ChangeAmount is zero leaves this instance's
		/// amount unchanged rather than zeroing it.
		/// </summary>
		public void MergeFrom(BJPlayerResult other)
		{
			if (other == null)
			{
				return;
			}

			if (other.PlayerID.Length != 0)
			{
				PlayerID = other.PlayerID;
			}

			if (other.ChangeAmount != 0L)
			{
				ChangeAmount = other.ChangeAmount;
			}

			if (other.RemainMoney != 0L)
			{
				RemainMoney = other.RemainMoney;
			}
		}

		/// <summary>
		/// Each scalar tag overwrites the field, so a repeated field in the stream keeps its last
		/// value.
		/// </summary>
		public void MergeFrom(Google.Protobuf.CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						input.SkipLastField();
						break;
					case 10:
						{
							PlayerID = input.ReadString();
						}

						break;
					case 16:
						{
							ChangeAmount = input.ReadInt64();
						}

						break;
					case 24:
						{
							RemainMoney = input.ReadInt64();
						}

						break;
				}
			}
		}
	}

	/// <summary>
	///     BJ 게임에서 사용
	///     모든 플레이어에 전송
	///     오픈된 카드 정보 정산 시 사용
	/// </summary>
	[DebuggerNonUserCodeAttribute()]
	public sealed class BJOpenCardResultNoti : IMessage<BJOpenCardResultNoti>
	{
		public static Google.Protobuf.MessageParser<BJOpenCardResultNoti> Parser
		{
			get
			{
				return _parser;
			}
		}
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
		{
			get
			{
				// Index 12 in the file descriptor's message list.
				return Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[12];
			}

		}

		Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}

		}

		private static readonly MessageParser<BJOpenCardResultNoti> _parser = new MessageParser<BJOpenCardResultNoti>(() => new BJOpenCardResultNoti());
		public BJOpenCardResultNoti()
		{
		}

		/// <summary>
		/// Both lists are cloned, including their message elements.
		/// </summary>
		public BJOpenCardResultNoti(BJOpenCardResultNoti other) : this()
		{
			playerHandInfos_ = other.playerHandInfos_.Clone();
			playerResults_ = other.playerResults_.Clone();
		}

		public BJOpenCardResultNoti Clone()
		{
			return new BJOpenCardResultNoti(this);
		}

		/// <summary>
		/// Field numbers here are 3 and 4, so the tags are 26 = (3 &lt;&lt; 3) | 2 and 34 = (4
		/// &lt;&lt; 3) | 2. Tags 10 and 18 fall to the default branch when decoding.
		/// </summary>
		public const int PlayerHandInfosFieldNumber = 3;
		private static readonly FieldCodec<Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo> _repeated_playerHandInfos_codec
		= FieldCodec.ForMessage(26, Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo.Parser);
		/// <summary>
		/// Each hand info is read as an embedded message through BJPlayerHandInfo.Parser.
		/// </summary>
		private readonly RepeatedField<Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo> playerHandInfos_ = new RepeatedField<Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo>();
		public RepeatedField<Com.Evlerel.Vn.Casino.Protocol.BJPlayerHandInfo> PlayerHandInfos
		{
			get
			{
				return playerHandInfos_;
			}
		}

		public const int PlayerResultsFieldNumber = 4;
		private static readonly FieldCodec<Com.Evlerel.Vn.Casino.Protocol.BJPlayerResult> _repeated_playerResults_codec
		= FieldCodec.ForMessage(34, Com.Evlerel.Vn.Casino.Protocol.BJPlayerResult.Parser);
		/// <summary>
		/// Results are read through BJPlayerResult.Parser, one embedded message per entry.
		/// </summary>
		private readonly RepeatedField<Com.Evlerel.Vn.Casino.Protocol.BJPlayerResult> playerResults_ = new RepeatedField<Com.Evlerel.Vn.Casino.Protocol.BJPlayerResult>();
		public RepeatedField<Com.Evlerel.Vn.Casino.Protocol.BJPlayerResult> PlayerResults
		{
			get
			{
				return playerResults_;
			}
		}

		public override bool Equals(object other)
		{
			return Equals(other as BJOpenCardResultNoti);
		}

		public bool Equals(BJOpenCardResultNoti other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}

			if (ReferenceEquals(other, this))
			{
				return true;
			}

			if (!playerHandInfos_.Equals(other.playerHandInfos_))
			{
				return false;
			}

			if (!playerResults_.Equals(other.playerResults_))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Both lists are hashed without a default check, since an empty list still has a fixed
		/// hash.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 1;
			hash ^= playerHandInfos_.GetHashCode();
			hash ^= playerResults_.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		/// <summary>
		/// Writes every hand info before any result. The encoding does not pair a hand with a
		/// result by position; decoding sorts entries by tag alone.
		/// </summary>
		public void WriteTo(Google.Protobuf.CodedOutputStream output)
		{
			playerHandInfos_.WriteTo(output, _repeated_playerHandInfos_codec);
			playerResults_.WriteTo(output, _repeated_playerResults_codec);
		}

		public int CalculateSize()
		{
			int size = 0;
			size += playerHandInfos_.CalculateSize(_repeated_playerHandInfos_codec);
			size += playerResults_.CalculateSize(_repeated_playerResults_codec);
			return size;
		}

		/// <summary>
		/// Both lists are appended, so merging the same notice twice duplicates every entry.
		/// </summary>
		public void MergeFrom(BJOpenCardResultNoti other)
		{
			if (other == null)
			{
				return;
			}

			playerHandInfos_.Add(other.playerHandInfos_);
			playerResults_.Add(other.playerResults_);
		}

		/// <summary>
		/// Entries for the two lists may arrive interleaved; each is appended to its own list in
		/// arrival order.
		/// </summary>
		public void MergeFrom(Google.Protobuf.CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						input.SkipLastField();
						break;
					case 26:
						{
							playerHandInfos_.AddEntriesFrom(input, _repeated_playerHandInfos_codec);
						}

						break;
					case 34:
						{
							playerResults_.AddEntriesFrom(input, _repeated_playerResults_codec);
						}

						break;
				}
			}
		}
	}

	/// <summary>
	///     BJ 게임에서 사용
	///     모든 플레이어에 전송
	///     다음 차례 사람 알려준다, 무슨 행동할 수 있는지 추가해준다
	/// </summary>
	[DebuggerNonUserCodeAttribute()]
	public sealed class BJPlayerNextTurnNoti : IMessage<BJPlayerNextTurnNoti>
	{
		public static Google.Protobuf.MessageParser<BJPlayerNextTurnNoti> Parser
		{
			get
			{
				return _parser;
			}
		}
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
		{
			get
			{
				// Index 13 in the file descriptor's message list.
				return Com.Evlerel.Vn.Casino.Protocol.BjProtoReflection.Descriptor.MessageTypes[13];
			}

		}

		Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}

		}

		private static readonly MessageParser<BJPlayerNextTurnNoti> _parser = new MessageParser<BJPlayerNextTurnNoti>(() => new BJPlayerNextTurnNoti());
		public BJPlayerNextTurnNoti()
		{
		}

		public BJPlayerNextTurnNoti(BJPlayerNextTurnNoti other) : this()
		{
			playerID_ = other.playerID_;
			// Cloning the enum list copies the values, so the copy's actions can change
			// independently.
			possibleActions_ = other.possibleActions_.Clone();
			turnDuration_ = other.turnDuration_;
		}

		public BJPlayerNextTurnNoti Clone()
		{
			return new BJPlayerNextTurnNoti(this);
		}

		public const int PlayerIDFieldNumber = 1;
		private string playerID_ = "";
		public string PlayerID
		{
			get
			{
				return playerID_;
			}
			set
			{
				playerID_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int PossibleActionsFieldNumber = 2;
		/// <summary>
		/// Enum codec under tag 18, so actions are written packed as varints of their integer
		/// values. The two lambdas convert between BJAction and int.
		/// </summary>
		private static readonly FieldCodec<Com.Evlerel.Vn.Casino.Protocol.BJAction> _repeated_possibleActions_codec
		= FieldCodec.ForEnum(18, x => (int) x, x => (Com.Evlerel.Vn.Casino.Protocol.BJAction) x);
		private readonly RepeatedField<Com.Evlerel.Vn.Casino.Protocol.BJAction> possibleActions_ = new RepeatedField<Com.Evlerel.Vn.Casino.Protocol.BJAction>();
		public RepeatedField<Com.Evlerel.Vn.Casino.Protocol.BJAction> PossibleActions
		{
			get
			{
				return possibleActions_;
			}
		}

		public const int TurnDurationFieldNumber = 3;
		/// <summary>
		/// Zero is the default and is neither hashed nor written.
		/// </summary>
		private int turnDuration_;
		public int TurnDuration
		{
			get
			{
				return turnDuration_;
			}
			set
			{
				turnDuration_ = value;
			}
		}

		public override bool Equals(object other)
		{
			return Equals(other as BJPlayerNextTurnNoti);
		}

		public bool Equals(BJPlayerNextTurnNoti other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}

			if (ReferenceEquals(other, this))
			{
				return true;
			}

			if (PlayerID != other.PlayerID)
			{
				return false;
			}

			// Order matters: the same actions in a different order compare unequal.
			if (!possibleActions_.Equals(other.possibleActions_))
			{
				return false;
			}

			if (TurnDuration != other.TurnDuration)
			{
				return false;
			}

			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (PlayerID.Length != 0)
			{
				hash ^= PlayerID.GetHashCode();
			}

			hash ^= possibleActions_.GetHashCode();
			if (TurnDuration != 0)
			{
				hash ^= TurnDuration.GetHashCode();
			}

			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(Google.Protobuf.CodedOutputStream output)
		{
			if (PlayerID.Length != 0)
			{
				output.WriteRawTag(10);
				output.WriteString(PlayerID);
			}

			// An empty action list writes nothing, and a reader then sees no possible actions.
			possibleActions_.WriteTo(output, _repeated_possibleActions_codec);
			if (TurnDuration != 0)
			{
				output.WriteRawTag(24);
				output.WriteInt32(TurnDuration);
			}
		}

		public int CalculateSize()
		{
			int size = 0;
			if (PlayerID.Length != 0)
			{
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(PlayerID);
			}

			size += possibleActions_.CalculateSize(_repeated_possibleActions_codec);
			if (TurnDuration != 0)
			{
				size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(TurnDuration);
			}

			return size;
		}

		public void MergeFrom(BJPlayerNextTurnNoti other)
		{
			if (other == null)
			{
				return;
			}

			if (other.PlayerID.Length != 0)
			{
				PlayerID = other.PlayerID;
			}

			// Actions are appended, so merging can repeat an action that is already listed.
			possibleActions_.Add(other.possibleActions_);
			if (other.TurnDuration != 0)
			{
				TurnDuration = other.TurnDuration;
			}
		}

		public void MergeFrom(Google.Protobuf.CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						input.SkipLastField();
						break;
					case 10:
						{
							PlayerID = input.ReadString();
						}

						break;
					// Tag 16, the unpacked varint form, is accepted as well as the packed tag 18,
					// so either encoding of the action list decodes.
					case 16:
					case 18:
						{
							possibleActions_.AddEntriesFrom(input, _repeated_possibleActions_codec);
						}
						break;
					case 24:
						{
							TurnDuration = input.ReadInt32();
						}

						break;
				}
			}
		}
	}
}
