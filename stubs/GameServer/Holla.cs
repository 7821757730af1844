// Stand-in for the game server's Holla tables: room state after the join, deal of 10 to the starter and 9 to the others, turns, draws, discards, steals and lay-offs checked with RummyCalculator, the end by points.
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Holla;
using Google.Protobuf;

namespace GameServer
{
	using GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType;

	static class Holla
	{
		public const int TurnSeconds = 20;
		// Discards each player makes before the hand ends.
		public const int Rounds = 4;

		class Hand
		{
			public readonly Dictionary<int, List<RummyCard>> Cards = new Dictionary<int, List<RummyCard>>();
			public readonly Dictionary<int, List<RummyCard>> Discards = new Dictionary<int, List<RummyCard>>();
			public readonly Dictionary<int, List<RummyMeld>> Laid = new Dictionary<int, List<RummyMeld>>();
			public List<int> Deck;
			public int Starter;
			// The player on turn has drawn or taken a card and must discard.
			public bool Took;
			public int LastDiscarder = -1;
		}

		public static void Register()
		{
			Tables.Games[GameType.Holla] = new TableGame
			{
				RoomInfo = RoomState,
				PlayerAdded = (table, seat) => new RummyPlayerJoinNoti { RummyPlayerInfo = Player(table, seat) },
				Entered = (table, user) => new RummyRoomStateNoti { RoomInfo = State(table) },
				Start = Start,
			};
			Tables.On<RummyGetRoomStateReq>(GameType.Holla, (session, table, request) => table.Kind.RoomInfo(table, session.User));
			Tables.On<RummyStartGameReq>(GameType.Holla, (session, table, request) => new RummyStartGameRes { Result = Tables.StartHand(table, session.User) ? RummyStartGameRes.Types.Result.Success : RummyStartGameRes.Types.Result.Error });
			Tables.On<RummyUserDrawCardReq>(GameType.Holla, (session, table, request) => new RummyUserDrawCardRes { Result = Draw(table, table.SeatOf(session.User)) ? RummyUserDrawCardRes.Types.Result.Success : RummyUserDrawCardRes.Types.Result.Error });
			Tables.On<RummyUserDiscardReq>(GameType.Holla, (session, table, request) => new RummyUserDiscardRes { Result = Discard(table, table.SeatOf(session.User), request.Card) ? RummyUserDiscardRes.Types.Result.Success : RummyUserDiscardRes.Types.Result.Error });
			Tables.On<RummyUserStealCardReq>(GameType.Holla, (session, table, request) => new RummyUserStealCardRes { Result = Steal(table, table.SeatOf(session.User), request.ListCardTobeMeld.ToList()) ? RummyUserStealCardRes.Types.Result.Success : RummyUserStealCardRes.Types.Result.RummyInvalid });
			Tables.On<RummyUserLayDownReq>(GameType.Holla, (session, table, request) => new RummyUserLayDownRes { Result = LayDown(table, table.SeatOf(session.User), request.Melds.ToList()) ? RummyUserLayDownRes.Types.Result.Success : RummyUserLayDownRes.Types.Result.Error });
			Tables.On<RummyUserLayOffReq>(GameType.Holla, (session, table, request) => new RummyUserLayOffRes { Result = LayOff(table, table.SeatOf(session.User), request.Cards.ToList()) ? RummyUserLayOffRes.Types.Result.Success : RummyUserLayOffRes.Types.Result.LayoffInvalid });
			Tables.On<RummyUserRummyReq>(GameType.Holla, (session, table, request) => new RummyUserRummyRes { Result = Rummy(table, table.SeatOf(session.User), request.RummyCheck.ToList(), request.CardsLayOff.ToList()) ? RummyUserRummyRes.Types.Result.Success : RummyUserRummyRes.Types.Result.Error });
			Tables.On<RummyEditMeldReq>(GameType.Holla, (session, table, request) =>
			{
				// The hand keeps its cards; the edited meld must still be one.
				RummyEditMeldRes reply = new RummyEditMeldRes { Result = RummyCalculator.IsARummy(request.Cards.ToList()) ? RummyEditMeldRes.Types.Result.Success : RummyEditMeldRes.Types.Result.Error };
				reply.Cards.Add(request.Cards);
				// the stolen card the client rebuilds the meld around
				reply.CardChange = request.Cards.FirstOrDefault(c => c.IsStolenCard);
				return reply;
			});
		}

		static RummyCard Card(int card)
		{
			return new RummyCard { Card = MauBinh.Card(card) };
		}

		static bool Same(RummyCard a, RummyCard b)
		{
			return a.Card.CardRank == b.Card.CardRank && a.Card.CardSuit == b.Card.CardSuit;
		}

		/// <summary>
		/// Takes the cards out of the hand; false (and the hand kept) if one is not there.
		/// </summary>
		static bool Take(List<RummyCard> hand, IEnumerable<RummyCard> cards)
		{
			List<RummyCard> left = new List<RummyCard>(hand);
			foreach (RummyCard card in cards)
			{
				RummyCard held = left.FirstOrDefault(c => Same(c, card));
				if (held == null)
				{
					return false;
				}
				left.Remove(held);
			}
			hand.Clear();
			hand.AddRange(left);
			return true;
		}

		static string Id(Table table, int seat)
		{
			return table.Seats[seat].CydazoId;
		}

		static RummyPlayerInfo Player(Table table, int seat)
		{
			User user = table.Seats[seat];
			Hand hand = table.Hand as Hand;
			bool inHand = table.Playing && table.InHand.Contains(seat);
			RummyPlayerInfo info = new RummyPlayerInfo { PlayerID = user.CydazoId, UserID = user.UserId, Nickname = user.Nickname, SeatPosition = seat, Money = user.Money, Level = 1, Sex = user.Sex, PlayerState = !inHand ? RummyPlayerState.Wait : table.Turn != seat ? RummyPlayerState.PlayGame : hand.Took ? RummyPlayerState.Discard : RummyPlayerState.DrawCard };
			if (inHand)
			{
				info.HandCardCount = hand.Cards[seat].Count;
				info.DiscardedCards.Add(hand.Discards[seat]);
				info.LaidDownMeld.Add(hand.Laid[seat]);
			}
			return info;
		}

		/// <summary>
		/// The room with the asker's own hand.
		/// </summary>
		static IMessage RoomState(Table table, User user)
		{
			int seat = table.SeatOf(user);
			RummyPlayerHandInfo mine = new RummyPlayerHandInfo { PlayerID = user.CydazoId };
			if (table.Hand is Hand hand && hand.Cards.TryGetValue(seat, out List<RummyCard> cards))
			{
				mine.Cards.Add(cards);
			}
			return new RummyGetRoomStateRes { RoomState = State(table), HandInfo = mine, Result = RummyGetRoomStateRes.Types.Result.Success };
		}

		static RummyRoomStateInfo State(Table table)
		{
			RummyRoomStateInfo state = new RummyRoomStateInfo
			{
				DrawCardDuration = TurnSeconds,
				DiscardCardDuration = TurnSeconds,
				Stake = table.Info.SeedMoney,
				GameState = table.Playing ? RummyGameState.Playing : RummyGameState.Waiting,
				RoomType = table.Info.RoomType,
				RoomId = table.RoomId,
				RoomNo = table.RoomNo,
				Password = table.Info.Password,
				RemainDeckCard = (table.Hand as Hand)?.Deck.Count ?? 0,
				OwnerIndex = table.Owner,
				NumViewer = table.Viewers.Count,
				MissionSeat = -1,
			};
			table.Seated().ForEach(seat => state.RummyPlayerInfo.Add(Player(table, seat)));
			return state;
		}

		static void Start(Table table)
		{
			Hand hand = new Hand { Deck = table.Shuffle(52), Starter = table.Owner };
			table.Hand = hand;
			foreach (int seat in table.InHand)
			{
				int count = seat == hand.Starter ? 10 : 9;
				hand.Cards[seat] = hand.Deck.Take(count).Select(Card).ToList();
				hand.Deck.RemoveRange(0, count);
				hand.Discards[seat] = new List<RummyCard>();
				hand.Laid[seat] = new List<RummyMeld>();
				RummyGameStartedNoti started = new RummyGameStartedNoti { StarterID = Id(table, hand.Starter) };
				started.MyCards.Add(hand.Cards[seat]);
				table.PushTo(seat, started);
			}
			// The deck keeps players x rounds - 1 cards, as the client counts it (RummyGameManager.StartGame).
			hand.Deck.RemoveRange(table.InHand.Count * Rounds - 1, hand.Deck.Count - (table.InHand.Count * Rounds - 1));
			// The starter holds 10 and begins by discarding.
			hand.Took = true;
			NextTurn(table, hand, hand.Starter);
		}

		static void NextTurn(Table table, Hand hand, int seat)
		{
			table.Turn = seat;
			table.StartTimer(TurnSeconds);
			table.Push(new RummyPlayerNextTurnNoti { PlayerID = Id(table, seat), RemainTurnDuration = TurnSeconds, StarterID = Id(table, hand.Starter), PlayerState = hand.Took ? RummyPlayerState.Discard : RummyPlayerState.DrawCard });
		}

		static bool OnTurn(Table table, int seat, out Hand hand)
		{
			hand = table.Hand as Hand;
			return table.Playing && hand != null && seat >= 0 && seat == table.Turn;
		}

		static bool Draw(Table table, int seat)
		{
			if (!OnTurn(table, seat, out Hand hand) || hand.Took || hand.Deck.Count == 0)
			{
				return false;
			}
			RummyCard card = Card(hand.Deck[0]);
			hand.Deck.RemoveAt(0);
			hand.Cards[seat].Add(card);
			hand.Took = true;
			// The drawer sees the card; the others that a card was drawn.
			foreach (User user in table.Everyone())
			{
				user.Session?.Push(new RummyPlayerDrawCardNoti { PlayerID = Id(table, seat), NewCardDraw = user == table.Seats[seat] ? card : new RummyCard { Card = new Com.Evlerel.Cydazo.Protocol.Common.Card { IsFaceDown = true } } });
			}
			// The same player's turn goes on in the discard state.
			NextTurn(table, hand, seat);
			return true;
		}

		static bool Discard(Table table, int seat, RummyCard card)
		{
			if (!OnTurn(table, seat, out Hand hand) || !hand.Took || card?.Card == null || !Take(hand.Cards[seat], new[] { card }))
			{
				return false;
			}
			RummyCard thrown = new RummyCard { Card = card.Card.Clone() };
			hand.Discards[seat].Add(thrown);
			hand.LastDiscarder = seat;
			hand.Took = false;
			table.Push(new RummyPlayerDiscardNoti { PlayerDiscardID = Id(table, seat), DiscardedCard = thrown });
			if (table.InHand.All(s => hand.Discards[s].Count >= Rounds) || hand.Deck.Count == 0)
			{
				End(table, hand, -1);
			}
			else
			{
				NextTurn(table, hand, table.Next(seat, s => true));
			}
			return true;
		}

		/// <summary>
		/// Takes the last discard into a meld with the given cards of the hand; the thief pays nothing,
		/// the player who threw it pays the stake.
		/// </summary>
		static bool Steal(Table table, int seat, List<RummyCard> meldCards)
		{
			if (!OnTurn(table, seat, out Hand hand) || hand.Took || hand.LastDiscarder < 0 || hand.Discards[hand.LastDiscarder].Count == 0)
			{
				return false;
			}
			int owner = hand.LastDiscarder;
			RummyCard stolen = hand.Discards[owner].Last();
			List<RummyCard> held = new List<RummyCard>(hand.Cards[seat]);
			if (!Take(held, meldCards) || RummyCalculator.GetRummyType(new List<RummyCard>(meldCards) { stolen }) == RummyType.None)
			{
				return false;
			}
			hand.Discards[owner].RemoveAt(hand.Discards[owner].Count - 1);
			RummyCard taken = new RummyCard { Card = stolen.Card.Clone(), IsStolenCard = true };
			hand.Cards[seat].Add(taken);
			hand.Took = true;
			table.Push(new RummyPlayerStealCardNoti { StolenCardOwnerID = Id(table, owner), StolenCard = taken, ThiefID = Id(table, seat), StarterId = Id(table, hand.Starter) });
			long stake = table.Info.SeedMoney;
			table.Pay(seat, stake);
			table.Pay(owner, -stake);
			RummyMoneyChangeNoti money = new RummyMoneyChangeNoti();
			money.MoneyChangePlayers.Add(new RummyMoneyChangeInfo { PlayerID = Id(table, seat), ChangeAmount = (int)stake, RemainMoney = table.Seats[seat].Money, RummyMoneyChangeType = RummyMoneyChangeType.StealCard });
			money.MoneyChangePlayers.Add(new RummyMoneyChangeInfo { PlayerID = Id(table, owner), ChangeAmount = (int)-stake, RemainMoney = table.Seats[owner].Money, RummyMoneyChangeType = RummyMoneyChangeType.StealCard });
			table.Push(money);
			return true;
		}

		static bool LayDown(Table table, int seat, List<RummyMeld> melds)
		{
			if (!OnTurn(table, seat, out Hand hand) || melds.Count == 0 || melds.Any(m => RummyCalculator.GetRummyType(m.RummyCards.ToList()) == RummyType.None) || !Take(hand.Cards[seat], melds.SelectMany(m => m.RummyCards)))
			{
				return false;
			}
			hand.Laid[seat].AddRange(melds);
			RummyPlayerLayDownNoti notice = new RummyPlayerLayDownNoti { PlayerLayDownID = Id(table, seat) };
			notice.RummyMelds.Add(melds);
			table.Push(notice);
			return true;
		}

		/// <summary>
		/// Each card onto a laid meld that it extends.
		/// </summary>
		static bool LayOff(Table table, int seat, List<RummyCard> cards)
		{
			if (!OnTurn(table, seat, out Hand hand) || cards.Count == 0)
			{
				return false;
			}
			List<RummyMeld> laid = table.InHand.SelectMany(s => hand.Laid[s]).ToList();
			List<RummyMeld> targets = cards.Select(c => laid.FirstOrDefault(m => RummyCalculator.IsCanMakeRummyWith(c, m.RummyCards.ToList()))).ToList();
			if (targets.Contains(null) || !Take(hand.Cards[seat], cards))
			{
				return false;
			}
			for (int i = 0; i < cards.Count; i++)
			{
				targets[i].RummyCards.Add(cards[i]);
			}
			RummyPlayerLayOffNoti notice = new RummyPlayerLayOffNoti();
			notice.Cards.Add(cards);
			table.Push(notice);
			return true;
		}

		/// <summary>
		/// Holla: every card of the hand in the declared melds and lay-offs ends the hand at once.
		/// </summary>
		static bool Rummy(Table table, int seat, List<RummyMeld> melds, List<RummyCard> layOff)
		{
			if (!OnTurn(table, seat, out Hand hand) || melds.Any(m => !RummyCalculator.IsARummy(m.RummyCards.ToList())))
			{
				return false;
			}
			List<RummyCard> held = new List<RummyCard>(hand.Cards[seat]);
			if (!Take(held, melds.SelectMany(m => m.RummyCards).Concat(layOff)) || held.Count > 1)
			{
				return false;
			}
			RummyPlayerRummyNoti notice = new RummyPlayerRummyNoti { PlayerID = Id(table, seat) };
			notice.RummyMelds.Add(melds);
			notice.CardsLayOff.Add(layOff);
			table.Push(notice);
			hand.Laid[seat].AddRange(melds);
			hand.Cards[seat] = held;
			End(table, hand, seat);
			return true;
		}

		/// <summary>
		/// The fewest points left in hand wins (a Holla wins outright); a player with no meld laid is
		/// burned; each other player pays the winner the stake.
		/// </summary>
		static void End(Table table, Hand hand, int holla)
		{
			Dictionary<int, int> points = table.InHand.ToDictionary(s => s, s => hand.Laid[s].Count == 0 ? int.MaxValue : hand.Cards[s].Sum(RummyClientUtils.GetCardRankOrder));
			List<int> order = table.InHand.OrderBy(s => s == holla ? -1 : points[s]).ToList();
			int winner = order[0];
			long stake = table.Info.SeedMoney;
			RummyGameEndNoti end = new RummyGameEndNoti();
			foreach (int seat in order)
			{
				long change = seat == winner ? stake * (order.Count - 1) : -stake;
				table.Pay(seat, change);
				RummyPlayerResult result = new RummyPlayerResult
				{
					PlayerID = Id(table, seat),
					ChangeAmount = change,
					RemainMoney = table.Seats[seat].Money,
					ResultType = seat == holla ? RummyPlayerResultType.Rummy : points[seat] == int.MaxValue ? RummyPlayerResultType.Burned : RummyPlayerResultType.Point,
					Level = 1,
					Rank = order.IndexOf(seat) + 1,
				};
				result.Melds.Add(hand.Laid[seat]);
				result.RemainCard.Add(hand.Cards[seat]);
				end.PlayerResults.Add(result);
			}
			table.Owner = winner;
			table.Push(end);
			table.EndHand();
		}
	}
}
