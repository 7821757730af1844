// Stand-in for the game server's Mau Binh tables: deal of 13 (an admin's forced natural picked first), the arranging time, arrangements kept, submits, naturals by MBNaturalCalculator, chi-by-chi money by PKHandRankingCaculator.
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;

namespace GameServer
{
	using GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType;
	using MBHand = Com.Evlerel.Cydazo.Protocol.Common.MBHand;

	static class MauBinh
	{
		public static int TotalTime = 60;

		class Hand
		{
			public readonly Dictionary<int, MBCardArrangement> Cards = new Dictionary<int, MBCardArrangement>();
			public readonly Dictionary<int, bool> Submitted = new Dictionary<int, bool>();
		}

		public static void Register()
		{
			Tables.Games[GameType.Bixa] = new TableGame
			{
				RoomInfo = RoomInfo,
				PlayerAdded = (table, seat) => new AddRoomPlayerInfoToC { RoomPlayerInfo = Player(table, seat) },
				Start = Start,
			};
			Tables.On<MBCardArangementUpdateReq>(GameType.Bixa, (session, table, request) => new MBCardArangementUpdateRes { Result = Keep(table, table.SeatOf(session.User), request.CardArrangement) ? MBCardArangementUpdateRes.Types.Result.Success : MBCardArangementUpdateRes.Types.Result.Fail });
			Tables.On<MBSubmitCardReq>(GameType.Bixa, (session, table, request) => Submit(table, table.SeatOf(session.User), request.CardArrangement, request.Bao));
		}

		public static Card Card(int card)
		{
			return new Card { CardRank = (CardRank)(card % 13 + 1), CardSuit = (CardSuit)(card / 13 + 1) };
		}

		static MBRoomPlayerInfo Player(Table table, int seat)
		{
			User user = table.Seats[seat];
			MBRoomPlayerInfo info = new MBRoomPlayerInfo { SeatIndex = seat, UserId = user.UserId, CydazoId = user.CydazoId, Nickname = user.Nickname, Level = 1, PlayerType = table.Playing && !table.InHand.Contains(seat) ? (int)PlayerState.WAITER : ePKTablePlayerType.PP_PLAYER, GameMoney = user.Money, Sex = user.Sex, IsExitReserve = table.ExitReserved.Contains(seat) };
			if (table.Hand is Hand hand && hand.Submitted.TryGetValue(seat, out bool bao))
			{
				info.IsSubmit = true;
				info.IsMb = bao;
			}
			return info;
		}

		static IMessage RoomInfo(Table table, User user)
		{
			RoomInfoReply reply = new RoomInfoReply
			{
				RoomInfo = new MBRoomInfo
				{
					RoomId = table.RoomId,
					RoomNo = table.RoomNo,
					Password = table.Info.Password,
					RoomType = table.Info.RoomType,
					SeedMoney = table.Info.SeedMoney,
					PlayerCount = table.Seated().Count,
					RoomState = table.Playing ? ePKRoomState.RS_MB_GAME : ePKRoomState.RS_MB_REST,
					RoomOwnerSeatIndex = table.Owner,
					BossSeatIndex = table.Boss,
					RemainTime = table.Playing ? (int)System.Math.Max(0, (table.TurnEnds - System.DateTime.UtcNow).TotalSeconds) : 0,
					TotalTime = TotalTime,
					MaxPlayer = table.Seats.Length,
					NumViewer = table.Viewers.Count,
				},
				TotalTime = TotalTime,
			};
			table.Seated().ForEach(seat => reply.RoomPlayerInfos.Add(Player(table, seat)));
			return reply;
		}

		static void Start(Table table)
		{
			Hand hand = new Hand();
			table.Hand = hand;
			List<int> deck = table.Shuffle(52);
			// An admin's forced natural is picked first, from the whole deck; the others take 13 each in turn.
			Dictionary<int, bool> forced = table.InHand.ToDictionary(seat => seat, seat => Moderation.TakeNatural(table.Seats[seat]));
			foreach (int seat in table.InHand.OrderBy(seat => !forced[seat]))
			{
				List<int> cards = forced[seat] ? table.Pick(deck, 13, pick => MBNaturalCalculator.GetNaturalRanking(new MBCardArrangement(pick.Select(Card).ToList())).naturalRanking != MBNaturalRanking.MbNoneRanking) : deck.Take(13).ToList();
				deck.RemoveAll(cards.Contains);
				hand.Cards[seat] = Ranked(new MBCardArrangement(cards.Select(Card).ToList()) { CydazoId = table.Seats[seat].CydazoId });
			}
			table.StartTimer(TotalTime);
			foreach (int seat in table.InHand)
			{
				StartGameToC start = new StartGameToC { PlayerCards = hand.Cards[seat], TotalTime = TotalTime };
				start.PlayingPlayers.Add(table.InHand.Select(s => table.Seats[s].CydazoId));
				table.PushTo(seat, start);
			}
			table.Push(new MBRemainTimeNoti { RemainTime = TotalTime, CanSubmit = true });
			foreach (int seat in table.InHand)
			{
				MBNaturalRanking natural = MBNaturalCalculator.GetNaturalRanking(hand.Cards[seat]).naturalRanking;
				if (natural != MBNaturalRanking.MbNoneRanking)
				{
					table.PushTo(seat, new MBNaturalNoti { CardArrangement = hand.Cards[seat], NaturalRanking = natural });
				}
			}
			// Time up: whoever has not submitted plays the arrangement they hold.
			table.After(TotalTime, () => End(table));
		}

		static MBCardArrangement Ranked(MBCardArrangement cards)
		{
			foreach (MBHand part in new[] { cards.BottomHand, cards.MiddleHand, cards.TopHand })
			{
				part.HandRanking = PKHandRankingCaculator.GetCardRank(part.Cards.ToList(), false).HandRanking;
			}
			return cards;
		}

		/// <summary>
		/// A new arrangement of the same 13 cards, kept for the end.
		/// </summary>
		static bool Keep(Table table, int seat, MBCardArrangement cards)
		{
			if (!(table.Hand is Hand hand) || !table.Playing || !hand.Cards.TryGetValue(seat, out MBCardArrangement held) || hand.Submitted.ContainsKey(seat) || cards == null || cards.CountCards() != 13
				|| !cards.GetListCard().All(c => held.GetListCard().Any(h => h.CardRank == c.CardRank && h.CardSuit == c.CardSuit)))
			{
				return false;
			}
			hand.Cards[seat] = Ranked(new MBCardArrangement(cards.GetListCard()) { CydazoId = held.CydazoId });
			return true;
		}

		/// <summary>
		/// Bao: the player declares a natural; refused if the cards hold none.
		/// </summary>
		static IMessage Submit(Table table, int seat, MBCardArrangement cards, bool bao)
		{
			MBSubmitCardRes fail = new MBSubmitCardRes { Result = MBSubmitCardRes.Types.Result.Fail };
			Hand hand = table.Hand as Hand;
			if (hand == null || !table.Playing || hand.Submitted.ContainsKey(seat) || (cards != null && cards.CountCards() > 0 && !Keep(table, seat, cards)))
			{
				return fail;
			}
			MBNaturalRanking natural = bao ? MBNaturalCalculator.GetNaturalRanking(hand.Cards[seat]).naturalRanking : MBNaturalRanking.MbNoneRanking;
			if (bao && natural == MBNaturalRanking.MbNoneRanking)
			{
				return fail;
			}
			hand.Submitted[seat] = bao;
			string id = table.Seats[seat].CydazoId;
			table.Push(new MBSubmitCardUpdateNoti { CydazoId = id, IsMb = bao, NaturalRanking = natural });
			if (hand.Submitted.Count == table.InHand.Count)
			{
				table.After(0.5, () => End(table));
			}
			return new MBSubmitCardRes { Result = MBSubmitCardRes.Types.Result.Success, IsMb = bao, NaturalRanking = natural, CydazoId = id };
		}

		/// <summary>
		/// Each pair of players compares hand by hand: the better hand wins the seed from the other;
		/// a declared natural wins all three.
		/// </summary>
		static void End(Table table)
		{
			Hand hand = (Hand)table.Hand;
			long seed = table.Info.SeedMoney;
			Dictionary<int, long[]> chi = table.InHand.ToDictionary(s => s, s => new long[3]);
			foreach (int a in table.InHand)
			{
				foreach (int b in table.InHand.Where(b => b != a))
				{
					MBHand[] handsA = { hand.Cards[a].BottomHand, hand.Cards[a].MiddleHand, hand.Cards[a].TopHand };
					MBHand[] handsB = { hand.Cards[b].BottomHand, hand.Cards[b].MiddleHand, hand.Cards[b].TopHand };
					bool baoA = hand.Submitted.GetValueOrDefault(a);
					bool baoB = hand.Submitted.GetValueOrDefault(b);
					for (int i = 0; i < 3; i++)
					{
						int compare = baoA != baoB ? (baoA ? 1 : -1) : PKHandRankingCaculator.GetCardRank(handsA[i].Cards.ToList(), false).CompareTo(PKHandRankingCaculator.GetCardRank(handsB[i].Cards.ToList(), false));
						chi[a][i] += System.Math.Sign(compare) * seed;
					}
				}
			}
			MBEndGameNoti end = new MBEndGameNoti();
			foreach (int seat in table.InHand)
			{
				long[] money = chi[seat];
				long change = money.Sum();
				table.Pay(seat, change);
				end.PlayerResult.Add(new MBPlayerResult
				{
					CydazoId = table.Seats[seat].CydazoId,
					CardArrangement = hand.Cards[seat],
					BottomHand = money[0],
					MiddleHand = money[1],
					TopHand = money[2],
					ChangeAmount = change,
					RemainStack = table.Seats[seat].Money,
					Domination = money.All(m => m > 0) ? Domination.Win : money.All(m => m < 0) ? Domination.Lose : Domination.Normal,
					NaturalRanking = hand.Submitted.GetValueOrDefault(seat) ? MBNaturalCalculator.GetNaturalRanking(hand.Cards[seat]).naturalRanking : MBNaturalRanking.MbNoneRanking,
					Level = 1,
				});
			}
			table.Push(end);
			table.EndHand();
		}
	}
}
