// Stand-in for the game server's Xito tables: deal, card to open (and discard), betting rounds in seat order (automatic when fewer than two can bet), further cards, the last one hidden, pot to the best hand by PKHandRankingCaculator.
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.Xito;
using Google.Protobuf;
using CommonCard = Com.Evlerel.Cydazo.Protocol.Common.Card;

namespace GameServer
{
	using GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType;
	using RoomInfoReply = Com.Evlerel.Cydazo.Protocol.Xito.RoomInfoReply;
	using AddRoomPlayerInfoToC = Com.Evlerel.Cydazo.Protocol.Xito.AddRoomPlayerInfoToC;
	using AddRoomViewerInfoToC = Com.Evlerel.Cydazo.Protocol.Xito.AddRoomViewerInfoToC;
	using StartGameToC = Com.Evlerel.Cydazo.Protocol.Xito.StartGameToC;
	using SelectCardToS = Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToS;
	using SelectCardToC = Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToC;
	using GameResultToC = Com.Evlerel.Cydazo.Protocol.Xito.GameResultToC;
	using GameResultInfo = Com.Evlerel.Cydazo.Protocol.Common.GameResultInfo;
	using eRetCode = Com.Evlerel.Cydazo.Protocol.Xito.eRetCode;

	/// <summary>
	/// Runs Xito hands, keeping each hand's state in a Hand stored on table.Hand. Register installs
	/// a five-seat table game and routes card choices, bets and auto-bet answers to Open, Bet and
	/// AutoBettingDone. Start collects the seed money and deals the first cards, taking them from a
	/// forced list when Moderation sets one. When the open timer runs out, it opens a card for
	/// anyone who has not chosen. Once all have opened, the best visible hand leads each betting
	/// round. A settled round, or one auto-checked because fewer than two seats can bet, leads to
	/// NextCard, which deals another card or calls End to pay the pot.
	/// </summary>
	static class Xito
	{
		public const int OpenSeconds = 10;
		public const int BetSeconds = 15;

		class Hand
		{
			public readonly Dictionary<int, List<int>> Cards = new Dictionary<int, List<int>>();
			public readonly Dictionary<int, int> Opened = new Dictionary<int, int>();
			public readonly Dictionary<int, int> Discard = new Dictionary<int, int>();
			public readonly Dictionary<int, long> Put = new Dictionary<int, long>();
			// The cards yet to deal to a seat with an admin's forced hand.
			public readonly Dictionary<int, List<int>> Forced = new Dictionary<int, List<int>>();
			public readonly Dictionary<int, long> RoundBet = new Dictionary<int, long>();
			public readonly HashSet<int> Folded = new HashSet<int>();
			public readonly HashSet<int> Acted = new HashSet<int>();
			// Seats yet to answer the round's automatic bets.
			public readonly HashSet<int> AutoBetting = new HashSet<int>();
			public List<int> Deck;
			public long Pot;
			public long CurrentBet;
			public int Round;
			// Cards each player holds at the end, and how many come before the first bet.
			public int Total;
			public int Initial;
		}

		public static void Register()
		{
			Tables.Games[GameType.Xito] = new TableGame
			{
				Seats = 5,
				RoomInfo = RoomInfo,
				PlayerAdded = (table, seat) => new AddRoomPlayerInfoToC { RoomPlayerInfo = Player(table, seat) },
				ViewerAdded = (table, user) => new AddRoomViewerInfoToC { RoomViewerInfo = new RoomViewerInfo { Nickname = user.Nickname }, CurrentViewer = table.Viewers.Count },
				Start = Start,
			};
			Tables.On<SelectCardToS>(GameType.Xito, (session, table, request) => Open(table, table.SeatOf(session.User), request.SelectNumber, request.DiscardNumber));
			Tables.On<RegisterDiscardCardToS>(GameType.Xito, (session, table, request) => new RegisterDiscardCardToC { RetCode = eRetCode.RetOk, CurrentRegisterCardNumber = request.CardNumber, Cancel = request.Cancel });
			Tables.On<BettingToS>(GameType.Xito, (session, table, request) => Bet(table, table.SeatOf(session.User), request.IsTimeoutDie ? (int)BettingType.Die : request.SelectedButton));
			Tables.On<AutoBettingDoneToS>(GameType.Xito, (session, table, request) => AutoBettingDone(table, table.SeatOf(session.User)));
		}

		/// <summary>
		/// The card int of CardData (shape * 13 + number) as a protocol card.
		/// </summary>
		static CommonCard Card(int card)
		{
			CardData data = new CardData(card);
			CardSuit suit = data._type == CardShape.Clover ? CardSuit.Club : data._type == CardShape.Heart ? CardSuit.Heart : data._type == CardShape.Spade ? CardSuit.Spades : CardSuit.Diamond;
			return new CommonCard { CardRank = (CardRank)((int)data._number + 1), CardSuit = suit };
		}

		static CardRanking Rank(IEnumerable<int> cards)
		{
			return PKHandRankingCaculator.GetCardRank(cards.Select(Card).ToList(), true);
		}

		/// <summary>
		/// The hand's ranking and its cards as the ranking orders them (those making it first, as
		/// CardData.GetPureJocboCardList reads them), then the rest.
		/// </summary>
		static HandStrengthInfo Strength(IEnumerable<int> cards)
		{
			List<int> held = cards.ToList();
			List<CommonCard> shown = held.Select(Card).ToList();
			CardRanking rank = PKHandRankingCaculator.GetCardRank(shown, true);
			HandStrengthInfo info = new HandStrengthInfo { HandstrengthCode = (int)rank.HandRanking };
			info.HandstrengthCards.Add(rank.FiveCardSet.Select(card => held[shown.IndexOf(card)]));
			info.HandstrengthCards.Add(held.Where(card => !info.HandstrengthCards.Contains(card)));
			return info;
		}

		static bool Discarding(Table table)
		{
			return ClassStatic.ConvertXitoMode(table.Info.RoomType);
		}

		static RoomPlayerInfo Player(Table table, int seat)
		{
			User user = table.Seats[seat];
			RoomPlayerInfo info = new RoomPlayerInfo { SeatIndex = seat, UserId = user.UserId, CydazoId = user.CydazoId, Nickname = user.Nickname, Level = 1, PlayerType = (int)(table.Playing && !table.InHand.Contains(seat) ? PlayerState.WAITER : PlayerState.PLAYER), GameMoney = user.Money, Sex = user.Sex, IsExitReserve = table.ExitReserved.Contains(seat) };
			if (table.Hand is Hand hand && hand.Cards.ContainsKey(seat))
			{
				info.IsDie = hand.Folded.Contains(seat);
				info.HandCards.Add(hand.Opened.ContainsKey(seat) ? Visible(hand, seat) : new List<int>());
			}
			return info;
		}

		// The face-up cards: the opened one and those dealt after it, not the last hidden one.
		static List<int> Visible(Hand hand, int seat)
		{
			List<int> cards = hand.Cards[seat];
			List<int> visible = new List<int> { hand.Opened[seat] };
			visible.AddRange(cards.Skip(hand.Initial).Take(System.Math.Min(cards.Count, hand.Total - 1) - hand.Initial));
			return visible;
		}

		static IMessage RoomInfo(Table table, User user)
		{
			Hand hand = table.Hand as Hand;
			RoomInfoReply reply = new RoomInfoReply
			{
				RoomInfo = new XitoRoomInfo
				{
					RoomId = table.RoomId,
					RoomNo = table.RoomNo,
					Password = table.Info.Password,
					RoomType = table.Info.RoomType,
					BettingRule = table.Info.BettingRule,
					MaxPlayerCount = table.Seats.Length,
					PlayerCount = table.Seated().Count,
					RoomState = (int)(table.Playing ? eRoomState.RoomStateBetFirst + System.Math.Min(hand.Round, 3) : eRoomState.RoomStateWaiting),
					SeedMoney = table.Info.SeedMoney,
					PotMoney = hand?.Pot ?? 0,
					CallMoney = hand?.CurrentBet ?? 0,
					RoomOwnerSeatIndex = table.Owner,
					BossSeatIndex = table.Boss,
					CurrentBettingIndex = table.Turn,
					NumViewer = table.Viewers.Count,
				},
				MaxOpencardTimerCount = OpenSeconds,
				MaxBettingTimerCount = BetSeconds,
			};
			table.Seated().ForEach(seat => reply.RoomPlayerInfos.Add(Player(table, seat)));
			return reply;
		}

		static void Start(Table table)
		{
			bool seven = table.Info.RoomType % 2 == 1;
			Hand hand = new Hand { Total = seven ? 7 : 5, Initial = (seven ? 3 : 2) + (Discarding(table) ? 1 : 0), Deck = table.Shuffle(52) };
			table.Hand = hand;
			foreach (int seat in table.InHand)
			{
				int kind = Moderation.TakeXitoHand(table.Seats[seat]);
				if (kind > 0)
				{
					// All its cards; in discard mode one more, the last of the first ones, to throw away.
					HandRanking ranking = new[] { HandRanking.TwoPairs, HandRanking.ThreeAKind, HandRanking.Straight, HandRanking.Flush, HandRanking.FullHouse }[kind - 1];
					List<int> cards = table.Pick(hand.Deck, hand.Total, pick => Rank(pick).HandRanking == ranking);
					if (Discarding(table))
					{
						cards.Insert(hand.Initial - 1, hand.Deck[0]);
						hand.Deck.RemoveAt(0);
					}
					hand.Forced[seat] = cards;
				}
			}
			long seed = table.Info.SeedMoney;
			StartGameToC start = new StartGameToC { RoomOwnerSeatIndex = table.Owner, BossSeatIndex = table.Boss, SeedMoney = seed };
			foreach (int seat in table.InHand)
			{
				hand.Cards[seat] = Draw(hand, seat, hand.Initial);
				hand.Put[seat] = seed;
				hand.Pot += seed;
				table.Pay(seat, -seed);
				start.StartInfos.Add(new StartInfo { SeatIndex = seat, GameMoney = table.Seats[seat].Money });
			}
			start.PotMoney = hand.Pot;
			table.Push(start);
			table.StartTimer(OpenSeconds);
			foreach (int seat in table.InHand)
			{
				OpenCardToC open = new OpenCardToC { TimerCount = 0 };
				open.Cards.Add(hand.Cards[seat]);
				table.PushTo(seat, open);
			}
			// Time up: those who have not chosen show their first card (and throw away the last).
			table.After(OpenSeconds + 1, () => table.InHand.Where(seat => !hand.Opened.ContainsKey(seat)).ToList().ForEach(seat => Open(table, seat, hand.Cards[seat][0], hand.Cards[seat].Last())));
		}

		static List<int> Draw(Hand hand, int seat, int count)
		{
			List<int> from = hand.Forced.GetValueOrDefault(seat, hand.Deck);
			List<int> cards = from.Take(count).ToList();
			from.RemoveRange(0, count);
			return cards;
		}

		/// <summary>
		/// The card to show (and in discard mode the card to throw away); when all have chosen, the
		/// best shown card bets first.
		/// </summary>
		static IMessage Open(Table table, int seat, int open, int discard)
		{
			Hand hand = table.Hand as Hand;
			if (hand == null || !hand.Cards.TryGetValue(seat, out List<int> cards) || hand.Opened.ContainsKey(seat) || !cards.Contains(open) || (Discarding(table) && (!cards.Contains(discard) || discard == open)))
			{
				return new SelectCardToC { RetCode = eRetCode.RetFail, SeatIndex = seat };
			}
			if (Discarding(table))
			{
				hand.Discard[seat] = discard;
				cards.Remove(discard);
				hand.Initial = cards.Count;
			}
			// The opened card goes first; the rest stay hidden.
			cards.Remove(open);
			cards.Insert(0, open);
			hand.Opened[seat] = open;
			table.Push(new SelectCardToC { RetCode = eRetCode.RetOk, SeatIndex = seat });
			if (hand.Opened.Count == table.InHand.Count)
			{
				table.Boss = BestShown(table, hand);
				foreach (int receiver in table.InHand)
				{
					OpenCardResultToC result = new OpenCardResultToC { BossSeatIndex = table.Boss, HandstrengthInfo = Strength(hand.Cards[receiver]), DiscardedCard = hand.Discard.GetValueOrDefault(receiver, -1) };
					table.InHand.ForEach(s => result.OpenCardInfos.Add(Shown(hand, s, receiver)));
					result.Cards.Add(hand.Cards[receiver]);
					table.PushTo(receiver, result);
				}
				OpenCardResultToC watch = new OpenCardResultToC { BossSeatIndex = table.Boss, DiscardedCard = -1 };
				table.InHand.ForEach(s => watch.OpenCardInfos.Add(Shown(hand, s, -1)));
				table.Viewers.ForEach(v => v.Session?.Push(watch));
				StartRound(table, hand);
			}
			return null;
		}

		/// <summary>
		/// A seat's cards as the receiver sees them: all of its own; of the others the opened one
		/// (first) and the rest face down (-1).
		/// </summary>
		static PairOfIndexAndCard Shown(Hand hand, int seat, int receiver)
		{
			PairOfIndexAndCard shown = new PairOfIndexAndCard { SeatIndex = seat, CardNum = hand.Opened[seat] };
			shown.Cards.Add(hand.Cards[seat].Select((card, i) => seat == receiver || i == 0 ? card : -1));
			return shown;
		}

		static int BestShown(Table table, Hand hand)
		{
			List<int> live = table.InHand.Where(s => !hand.Folded.Contains(s)).ToList();
			return live.Aggregate((a, b) => Rank(Visible(hand, a)).CompareTo(Rank(Visible(hand, b))) >= 0 ? a : b);
		}

		static bool CanAct(Table table, Hand hand, int seat)
		{
			return !hand.Folded.Contains(seat) && table.Seats[seat].Money > 0;
		}

		static void StartRound(Table table, Hand hand)
		{
			hand.RoundBet.Clear();
			hand.Acted.Clear();
			hand.CurrentBet = 0;
			if (table.InHand.Count(s => CanAct(table, hand, s)) < 2)
			{
				// Nobody left to bet against: each live seat checks automatically (all-in when it has
				// nothing left); the next card comes once the players have shown it.
				List<int> live = table.InHand.Where(s => !hand.Folded.Contains(s)).ToList();
				AutoBettingToC auto = new AutoBettingToC { BossSeatIndex = table.Boss, MatchNo = table.HandNo };
				live.ForEach(s => auto.AutobettingInfo.Add(new AutoBettingInfo { SeatIndex = s, BettingType = (int)BettingType.Check, TotalBettingMoney = hand.Put[s], PotMoney = hand.Pot, GameMoney = table.Seats[s].Money }));
				hand.AutoBetting.UnionWith(live);
				table.Push(auto);
				// Time up: the next card comes without the missing answers.
				int round = hand.Round;
				table.After(BetSeconds, () =>
				{
					if (hand.Round == round && hand.AutoBetting.Count > 0)
					{
						hand.AutoBetting.Clear();
						NextCard(table, hand);
					}
				});
				return;
			}
			int first = CanAct(table, hand, table.Boss) ? table.Boss : table.Next(table.Boss, s => CanAct(table, hand, s));
			PrepareBet(table, hand, first);
		}

		static IMessage AutoBettingDone(Table table, int seat)
		{
			if (table.Hand is Hand hand && hand.AutoBetting.Remove(seat) && hand.AutoBetting.Count == 0)
			{
				NextCard(table, hand);
			}
			return null;
		}

		/// <summary>
		/// The amounts of the bet buttons: call what is owed, then raise by a quarter or half of the
		/// pot, or double the call; never more than the player has.
		/// </summary>
		static Dictionary<BettingType, long> Buttons(Table table, Hand hand, int seat)
		{
			long money = table.Seats[seat].Money;
			long toCall = hand.CurrentBet - hand.RoundBet.GetValueOrDefault(seat);
			long pot = hand.Pot + toCall;
			Dictionary<BettingType, long> buttons = new Dictionary<BettingType, long> { [BettingType.Die] = 0 };
			buttons[toCall == 0 ? BettingType.Check : BettingType.Call] = System.Math.Min(toCall, money);
			buttons[BettingType.Quarter] = toCall + pot / 4;
			buttons[BettingType.Half] = toCall + pot / 2;
			buttons[BettingType.Double] = toCall + System.Math.Max(toCall, table.Info.SeedMoney);
			buttons[BettingType.Allin] = money;
			foreach (BettingType type in buttons.Keys.ToList())
			{
				if (type != BettingType.Allin && buttons[type] >= money && type != BettingType.Die && type != BettingType.Check && type != BettingType.Call)
				{
					buttons.Remove(type);
				}
			}
			return buttons;
		}

		static void PrepareBet(Table table, Hand hand, int seat)
		{
			table.Turn = seat;
			table.StartTimer(BetSeconds);
			PrepareBettingToC prepare = new PrepareBettingToC { SeatIndex = seat, BossSeatIndex = table.Boss, CallMoney = hand.CurrentBet - hand.RoundBet.GetValueOrDefault(seat), TimerCount = 0, MatchNo = table.HandNo };
			foreach (KeyValuePair<BettingType, long> button in Buttons(table, hand, seat))
			{
				prepare.BettingInfos.Add(new BettingInfo { BettingType = (int)button.Key, BettingMoney = button.Value });
			}
			table.Push(prepare);
		}

		static IMessage Bet(Table table, int seat, int button)
		{
			Hand hand = table.Hand as Hand;
			Dictionary<BettingType, long> buttons = hand == null || seat != table.Turn ? null : Buttons(table, hand, seat);
			if (buttons == null || !buttons.TryGetValue((BettingType)button, out long amount))
			{
				return new BettingResultToC { RetCode = 1, SeatIndex = seat };
			}
			BettingType type = (BettingType)button;
			long toCall = System.Math.Min(hand.CurrentBet - hand.RoundBet.GetValueOrDefault(seat), amount);
			if (type == BettingType.Die)
			{
				hand.Folded.Add(seat);
				amount = toCall = 0;
			}
			table.Pay(seat, -amount);
			hand.Pot += amount;
			hand.Put[seat] += amount;
			hand.RoundBet[seat] = hand.RoundBet.GetValueOrDefault(seat) + amount;
			if (hand.RoundBet[seat] > hand.CurrentBet)
			{
				// A raise: the others act again.
				hand.CurrentBet = hand.RoundBet[seat];
				hand.Acted.Clear();
			}
			hand.Acted.Add(seat);
			int next = table.Next(seat, s => CanAct(table, hand, s));
			table.Push(new BettingResultToC { SeatIndex = seat, BettingType = button, CallMoney = toCall, BettingMoney = amount - toCall, TotalBettingMoney = hand.Put[seat], PotMoney = hand.Pot, GameMoney = table.Seats[seat].Money, NextCallMoney = next < 0 ? 0 : hand.CurrentBet - hand.RoundBet.GetValueOrDefault(next) });
			if (table.InHand.Count(s => !hand.Folded.Contains(s)) == 1)
			{
				End(table, hand, true);
			}
			else if (next < 0 || (hand.Acted.Contains(next) && hand.RoundBet.GetValueOrDefault(next) == hand.CurrentBet))
			{
				NextCard(table, hand);
			}
			else
			{
				PrepareBet(table, hand, next);
			}
			return null;
		}

		/// <summary>
		/// One more card each, face up, the last one face down; or the result when all are dealt.
		/// </summary>
		static void NextCard(Table table, Hand hand)
		{
			List<int> live = table.InHand.Where(s => !hand.Folded.Contains(s)).ToList();
			if (hand.Cards[live[0]].Count >= hand.Total)
			{
				End(table, hand, false);
				return;
			}
			hand.Round++;
			int state = (int)eRoomState.RoomStateBetFirst + System.Math.Min(hand.Round, 3);
			live.ForEach(s => hand.Cards[s].AddRange(Draw(hand, s, 1)));
			if (hand.Cards[live[0]].Count < hand.Total)
			{
				foreach (User user in table.Everyone())
				{
					int receiver = table.SeatOf(user);
					DealCardToC deal = new DealCardToC { RoomState = state, HandstrengthInfo = live.Contains(receiver) ? Strength(hand.Cards[receiver]) : null };
					live.ForEach(s => deal.DealCardInfos.Add(new PairOfIndexAndCard { SeatIndex = s, CardNum = hand.Cards[s].Last() }));
					user.Session?.Push(deal);
				}
			}
			else
			{
				foreach (User user in table.Everyone())
				{
					int receiver = table.SeatOf(user);
					DealHiddenCardToC deal = new DealHiddenCardToC { RoomState = state, CardNumber = live.Contains(receiver) ? hand.Cards[receiver].Last() : -1, HandstrengthInfo = live.Contains(receiver) ? Strength(hand.Cards[receiver]) : null };
					deal.SeatIndexList.Add(live);
					deal.CardNumberList.Add(live.Select(s => s == receiver ? hand.Cards[s].Last() : -1));
					user.Session?.Push(deal);
				}
			}
			table.Boss = BestShown(table, hand);
			StartRound(table, hand);
		}

		static void End(Table table, Hand hand, bool giveUp)
		{
			List<int> live = table.InHand.Where(s => !hand.Folded.Contains(s)).ToList();
			int winner = live.Aggregate((a, b) => Rank(hand.Cards[a]).CompareTo(Rank(hand.Cards[b])) >= 0 ? a : b);
			table.Pay(winner, hand.Pot);
			GameResultToC result = new GameResultToC { WinnerIndex = winner, PotMoney = hand.Pot, IsGiveUp = giveUp };
			foreach (int seat in table.InHand)
			{
				long change = (seat == winner ? hand.Pot : 0) - hand.Put[seat];
				GameResultInfo info = new GameResultInfo { SeatIndex = seat, IsDie = hand.Folded.Contains(seat), ResultMoney = table.Seats[seat].Money, ChangeMoney = change, RoomChangeMoney = change, Level = 1 };
				if (!giveUp && !info.IsDie)
				{
					info.Cards.Add(hand.Cards[seat]);
					info.HandstrengthInfo = Strength(hand.Cards[seat]);
				}
				result.GameResultInfos.Add(info);
			}
			table.Boss = winner;
			table.Push(result);
			table.EndHand();
		}
	}
}
