// Stand-in for the game server's Tienlen and Tienlen 1-vs-1 tables: first-turn draw, deal of 13, the hand's mission, turns, throws checked with PKUtil.CheckCardTienLen, result.
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Tienlen;
using Google.Protobuf;

namespace GameServer
{
	using GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType;

	static class Tienlen
	{
		public const int TurnSeconds = 20;

		class Hand
		{
			public readonly Dictionary<int, List<int>> Cards = new Dictionary<int, List<int>>();
			public List<int> Stage = new List<int>();
			public int StageSeat = -1;
			public readonly HashSet<int> Passed = new HashSet<int>();
			// The first-turn draw: seat -> the card index it picked, and the cards face down.
			public readonly Dictionary<int, SunSelectCardInfo> Drawn = new Dictionary<int, SunSelectCardInfo>();
			public List<int> DrawCards;
			// The hand's mission and the seat holding it (the last to throw its kind; the winner's for Win).
			public MissionInfo Mission = new MissionInfo { MissionType = (int)MissionType.None };
			public int MissionSeat = -1;
		}

		public static void Register()
		{
			foreach (GameType game in new[] { GameType.Tienlen, GameType.Tienlen11 })
			{
				Tables.Games[game] = new TableGame
				{
					Seats = game == GameType.Tienlen ? 4 : 2,
					RoomInfo = RoomInfo,
					PlayerAdded = (table, seat) => new AddRoomPlayerInfoToC { RoomPlayerInfo = Player(table, seat) },
					ViewerAdded = (table, user) => new AddRoomViewerInfoToC { RoomViewerInfo = new TienLenRoomViewerInfo { Nickname = user.Nickname } },
					Start = Start,
				};
				Tables.On<SelectCardToS>(game, (session, table, request) => Draw(table, table.SeatOf(session.User), request.CardIndex));
				Tables.On<ThrowCardToS>(game, (session, table, request) => Throw(table, table.SeatOf(session.User), request.ThrowCards.ToList()));
				Tables.On<ResumedGameToS>(game, (session, table, request) => Resume(table, table.SeatOf(session.User)));
			}
		}

		static TienLenRoomPlayerInfo Player(Table table, int seat)
		{
			User user = table.Seats[seat];
			// 1 player, 3 waiting for the next hand
			TienLenRoomPlayerInfo info = new TienLenRoomPlayerInfo { SeatIndex = seat, UserId = user.UserId, CydazoId = user.CydazoId, Nickname = user.Nickname, Level = 1, PlayerType = table.Playing && !table.InHand.Contains(seat) ? 3 : 1, GameMoney = user.Money, Sex = user.Sex, IsExitReserve = table.ExitReserved.Contains(seat) };
			if (table.Hand is Hand hand && hand.Cards.TryGetValue(seat, out List<int> cards))
			{
				info.HandCards.Add(cards);
				info.IsPass = hand.Passed.Contains(seat);
			}
			return info;
		}

		static IMessage RoomInfo(Table table, User user)
		{
			Hand hand = table.Hand as Hand;
			RoomInfoReply reply = new RoomInfoReply
			{
				RoomInfo = new TienLenRoomInfo
				{
					RoomId = table.RoomId,
					RoomNo = table.RoomNo,
					Password = table.Info.Password,
					RoomType = table.Info.RoomType,
					MaxPlayerCount = table.Seats.Length,
					PlayerCount = table.Seated().Count,
					RoomState = (int)(table.Playing ? eTienLenRoomState.RoomStateThrowCard : eTienLenRoomState.RoomStateWaiting),
					SeedMoney = table.Info.SeedMoney,
					RoomOwnerSeatIndex = table.Owner,
					BossSeatIndex = table.Boss,
					CurrentTurnIndex = table.Turn,
					NumViewer = table.Viewers.Count,
					MissionInfo = hand?.Mission ?? new Hand().Mission,
					MissionSeatIndex = hand?.MissionSeat ?? -1,
					BombSeatIndex = -1,
				},
				MaxThrowTimerCount = TurnSeconds,
			};
			if (table.Playing && hand != null)
			{
				reply.RoomInfo.BottomCards.Add(hand.Stage);
			}
			table.Seated().ForEach(seat => reply.RoomPlayerInfos.Add(Player(table, seat)));
			return reply;
		}

		/// <summary>
		/// The first hand at a table starts with a draw for the first turn; later hands with the last winner.
		/// </summary>
		static void Start(Table table)
		{
			Hand hand = new Hand();
			table.Hand = hand;
			if (table.HandNo == 1)
			{
				// Ten face down, as the client lays out ten slots.
				hand.DrawCards = table.Shuffle(52).Take(10).ToList();
				SelectTurnCardToC draw = new SelectTurnCardToC { MaxSelectTimerCount = 10, TimerCount = 0 };
				draw.SeatIndexes.Add(table.InHand);
				for (int i = 0; i < hand.DrawCards.Count; i++)
				{
					draw.SunCardInfos.Add(new SunSelectCardInfo { CardIndex = i, Card = -1, SelectSeatIndex = -1 });
				}
				table.StartTimer(10);
				table.Push(draw);
				// Time up: those who have not picked get the first card left.
				table.After(11, () => table.InHand.Where(seat => !hand.Drawn.ContainsKey(seat)).ToList().ForEach(seat => Draw(table, seat, Enumerable.Range(0, hand.DrawCards?.Count ?? 0).FirstOrDefault(i => hand.Drawn.Values.All(d => d.CardIndex != i)))));
				return;
			}
			Deal(table);
		}

		static IMessage Draw(Table table, int seat, int cardIndex)
		{
			Hand hand = table.Hand as Hand;
			if (hand?.DrawCards == null || seat < 0 || hand.Drawn.ContainsKey(seat) || cardIndex < 0 || cardIndex >= hand.DrawCards.Count || hand.Drawn.Values.Any(d => d.CardIndex == cardIndex))
			{
				return new SelectCardToC { RetCode = SelectCardToC.Types.eRetCode.RetFail };
			}
			SunSelectCardInfo info = new SunSelectCardInfo { CardIndex = cardIndex, Card = hand.DrawCards[cardIndex], SelectSeatIndex = seat };
			hand.Drawn[seat] = info;
			table.Push(new SelectCardToC { RetCode = SelectCardToC.Types.eRetCode.RetOk, SelectInfo = info });
			if (hand.Drawn.Count == table.InHand.Count)
			{
				// The highest card by the Tien Len order leads.
				SunSelectCardInfo best = hand.Drawn.Values.Aggregate((a, b) => PKUtil.SortTienlenCard(new CardData(a.Card), new CardData(b.Card)) > 0 ? a : b);
				table.Boss = best.SelectSeatIndex;
				SelectTurnCardResultToC result = new SelectTurnCardResultToC { BossSeatIndex = table.Boss };
				result.SelectSunCardInfos.Add(hand.Drawn.Values);
				table.Push(result);
				hand.DrawCards = null;
				Deal(table);
			}
			return null;
		}

		static void Deal(Table table)
		{
			Hand hand = (Hand)table.Hand;
			List<int> deck = table.Shuffle(52);
			for (int i = 0; i < table.InHand.Count; i++)
			{
				hand.Cards[table.InHand[i]] = deck.Skip(i * 13).Take(13).ToList();
			}
			hand.Mission = new MissionInfo { MissionType = table.Random.Next((int)MissionType.Win, (int)MissionType.Straight7 + 1), Multiple = table.Random.Next(2, 4) };
			foreach (int receiver in table.InHand)
			{
				// Each player sees their own cards; the others' face down.
				StartGameToC start = new StartGameToC { RoomOwnerSeatIndex = table.Owner, BossSeatIndex = table.Boss, SeedMoney = table.Info.SeedMoney, MissionInfo = hand.Mission };
				foreach (int seat in table.InHand)
				{
					StartInfo info = new StartInfo { SeatIndex = seat, GameMoney = table.Seats[seat].Money };
					info.Cards.Add(seat == receiver ? hand.Cards[seat] : Enumerable.Repeat(-1, 13));
					start.StartInfos.Add(info);
				}
				table.PushTo(receiver, start);
			}
			NoticeTurn(table, table.Boss);
		}

		static void NoticeTurn(Table table, int seat)
		{
			table.Turn = seat;
			table.StartTimer(TurnSeconds);
			// TimerCount: the seconds of the turn already gone (the client counts down the rest)
			table.Push(new NoticeTurnToC { TurnSeatIndex = seat, TimerCount = 0 });
		}

		/// <summary>
		/// No cards: a pass (a leader timing out throws their lowest card).
		/// </summary>
		static IMessage Throw(Table table, int seat, List<int> cards)
		{
			Hand hand = table.Hand as Hand;
			if (!table.Playing || hand == null || seat != table.Turn)
			{
				return null;
			}
			List<int> own = hand.Cards[seat];
			if (cards.Count == 0 && hand.Stage.Count == 0)
			{
				cards = new List<int> { own.OrderBy(c => c, Comparer<int>.Create((a, b) => PKUtil.SortTienlenCard(new CardData(a), new CardData(b)))).First() };
			}
			TurnResultToC result = new TurnResultToC { TurnSeatIndex = seat, MissionCompleter = -1 };
			if (cards.Count > 0)
			{
				if (!cards.All(own.Contains) || cards.Distinct().Count() != cards.Count || !PKUtil.CheckCardTienLen(CardData.ConvertCardList(hand.Stage), CardData.ConvertCardList(cards)))
				{
					table.PushTo(seat, new TurnResultToC { RetCode = TurnResultToC.Types.eRetCode.RetFail, TurnSeatIndex = seat });
					return null;
				}
				own.RemoveAll(cards.Contains);
				hand.Stage = cards;
				hand.StageSeat = seat;
				result.ThrowCards.Add(cards);
				MissionType mission = (MissionType)hand.Mission.MissionType;
				if (mission == MissionOf(cards) || (mission == MissionType.Win && own.Count == 0))
				{
					hand.MissionSeat = result.MissionCompleter = seat;
				}
			}
			else
			{
				hand.Passed.Add(seat);
			}
			if (own.Count == 0)
			{
				table.Push(result);
				End(table, seat);
				return null;
			}
			int next = table.Next(seat, s => !hand.Passed.Contains(s) && hand.Cards[s].Count > 0);
			if (next == hand.StageSeat || next < 0)
			{
				// Everyone else passed: the round ends and its last thrower leads.
				result.IsRoundEnd = true;
				hand.Passed.Clear();
				hand.Stage = new List<int>();
				next = hand.StageSeat;
			}
			table.Push(result);
			NoticeTurn(table, next);
			return null;
		}

		/// <summary>
		/// The mission a throw meets, by its kind as PKUtil.GetTienlenJocbo tells it.
		/// </summary>
		static MissionType MissionOf(List<int> cards)
		{
			TienlenJocboCategory kind = CardData.ConvertCardList(cards).GetTienlenJocbo();
			int count = cards.Count;
			return kind == TienlenJocboCategory.OneCard ? MissionType.OneCard
				: kind == TienlenJocboCategory.Pair ? MissionType.OnePair
				: kind == TienlenJocboCategory.MultiPair && count == 3 ? MissionType.Triple
				: kind == TienlenJocboCategory.StraightPair && count == 8 ? MissionType.StraightPair4
				: kind == TienlenJocboCategory.Straight && count <= 7 ? MissionType.Straight3 + (count - 3)
				: MissionType.None;
		}

		/// <summary>
		/// A player who passed comes back into the round (the client offers it with four pairs in a row).
		/// </summary>
		static IMessage Resume(Table table, int seat)
		{
			Hand hand = table.Hand as Hand;
			if (!table.Playing || hand == null || !hand.Passed.Remove(seat))
			{
				return new ResumedGameToC { RetCode = ResumedGameToC.Types.eRetCode.RetFail, SeatIndex = seat };
			}
			table.Push(new ResumedGameToC { RetCode = ResumedGameToC.Types.eRetCode.RetOk, SeatIndex = seat });
			NoticeTurn(table, seat);
			return null;
		}

		/// <summary>
		/// The first out wins from each other player; the rest rank by cards left. A loser who threw
		/// nothing is penalised for the 13 cards, else for each 2 left (x2 each). At a 4-seat table
		/// each loser pays the seed; 1-vs-1 the loser pays the seed times the multipliers, as his penalty
		/// panel counts them: the cards left (13 for the 13), times each penalty's, times the mission's
		/// when the winner holds it (a loser's mission counts nothing there).
		/// </summary>
		static void End(Table table, int winner)
		{
			Hand hand = (Hand)table.Hand;
			GameResultToC result = new GameResultToC { BossSeatIndex = winner };
			List<int> order = table.InHand.OrderBy(s => hand.Cards[s].Count).ToList();
			long seed = table.Info.SeedMoney;
			Dictionary<int, List<PenaltyInfo>> penalties = new Dictionary<int, List<PenaltyInfo>>();
			Dictionary<int, long> changes = new Dictionary<int, long> { [winner] = 0 };
			foreach (int seat in table.InHand.Where(s => s != winner))
			{
				List<int> left = hand.Cards[seat];
				List<PenaltyInfo> list = penalties[seat] = new List<PenaltyInfo>();
				if (left.Count == 13)
				{
					list.Add(new PenaltyInfo { PenaltyScore = 1, Cards = { left } });
				}
				else
				{
					list.AddRange(left.Where(c => new CardData(c)._number == CardNumber.CARD_2).Select(c => new PenaltyInfo { PenaltyScore = 2, Cards = { c } }));
				}
				changes[seat] = table.Game == GameType.Tienlen11 ? -seed * left.Count * list.Aggregate(hand.MissionSeat == winner ? hand.Mission.Multiple : 1, (m, p) => m * p.PenaltyScore) : -seed;
				changes[winner] -= changes[seat];
			}
			// At a 4-seat table the mission's holder takes the seed times its multiple from each other player.
			foreach (int seat in table.InHand.Where(s => table.Game == GameType.Tienlen && table.InHand.Contains(hand.MissionSeat) && s != hand.MissionSeat))
			{
				changes[seat] -= seed * hand.Mission.Multiple;
				changes[hand.MissionSeat] += seed * hand.Mission.Multiple;
			}
			foreach (int seat in table.InHand)
			{
				long change = changes[seat];
				table.Pay(seat, change);
				GameResultInfo info = new GameResultInfo { SeatIndex = seat, ChangeMoney = change, ResultMoney = table.Seats[seat].Money, RoomChangeMoney = change, Level = 1, Rank = order.IndexOf(seat) + 1, IsMissionSuccess = seat == hand.MissionSeat };
				info.HandCards.Add(hand.Cards[seat]);
				if (penalties.TryGetValue(seat, out List<PenaltyInfo> list))
				{
					info.PenaltyList.Add(list);
				}
				result.GameResultInfos.Add(info);
			}
			table.Boss = winner;
			table.Push(result);
			table.EndHand();
		}
	}
}
