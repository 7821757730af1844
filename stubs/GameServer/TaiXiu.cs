// Stand-in for the game server's Tai Xiu (over/under) mini game: rounds on its own clock per service, bets, seeded dice, sum 11 or more is Tai, histories, ranking, win streak (its mini chat: Chat.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;

namespace GameServer
{
	using BettingType = Com.Evlerel.Cydazo.Protocol.Common.BettingType;

	public static class TaiXiu
	{
		// Round lengths (settings: a test runs a round in seconds).
		public static int BetSeconds = 50;
		public static int RevealSeconds = 15;
		public static int Seed = 1;
		public const int Betting = 400;
		public const int Reveal = 300;
		// What one stake raise or lowering moves.
		public const long Step = 1000;
		// Game numbers run above the win-streak lengths that the bet history puts in the same field.
		public const long FirstGame = 1000;

		class Bet
		{
			public User User;
			public BettingType Choose;
			public long Money;
			public long Time;
		}

		class Service
		{
			public MiniGameType Id;
			public long GameNo;
			public int State = Betting;
			public DateTime Ends;
			public int[] Dice = new int[3];
			public Random Random;
			public readonly List<Bet> Bets = new List<Bet>();
			public readonly HashSet<User> Watchers = new HashSet<User>();
			public readonly List<GameHistoryDetail> Games = new List<GameHistoryDetail>();
			public readonly Dictionary<User, List<MyHistoryBetDetail>> History = new Dictionary<User, List<MyHistoryBetDetail>>();
			public readonly Dictionary<User, List<WinStreakHistory>> Streaks = new Dictionary<User, List<WinStreakHistory>>();
			public readonly Dictionary<User, int> Streak = new Dictionary<User, int>();
			public readonly List<LatestWinUser> Winners = new List<LatestWinUser>();
		}

		// Each server's services.
		static readonly Dictionary<(Server, MiniGameType), Service> _services = new Dictionary<(Server, MiniGameType), Service>();

		public static void Register()
		{
			Session.On<GameInfoToS>((session, request) =>
			{
				Service service = Of(session.Server, request.ServiceId);
				lock (service)
				{
					service.Watchers.Add(session.User);
					return Info(service);
				}
			});
			On<MyBettingToS>(r => r.ServiceId, (session, service, request) => Place(service, session.User, request.Choose, request.BetMoney));
			On<PlusToS>(r => r.ServiceId, (session, service, request) => new PlusToRes { Cur = (int)Change(service, session.User, Step) });
			On<MinusToS>(r => r.ServiceId, (session, service, request) => new MinusToRes { Cur = (int)Change(service, session.User, -Step) });
			On<MyCurrentBetToS>(r => r.ServiceId, (session, service, request) =>
			{
				Bet bet = service.Bets.FirstOrDefault(b => b.User == session.User);
				return new MyCurrentBetRes { Choose = bet?.Choose ?? BettingType.None, TotalBetMoney = bet?.Money ?? 0, ServiceId = service.Id };
			});
			On<MyHistoryBetToS>(r => r.ServiceId, (session, service, request) =>
			{
				MyHistoryBetToC reply = new MyHistoryBetToC { ServiceId = service.Id };
				reply.HistoryList.Add(service.History.GetValueOrDefault(session.User, new List<MyHistoryBetDetail>()));
				reply.WinStreakList.Add(service.Streaks.GetValueOrDefault(session.User, new List<WinStreakHistory>()));
				return reply;
			});
			On<GameHistoryToS>(r => r.ServiceId, (session, service, request) =>
			{
				GameHistoryRes reply = new GameHistoryRes { ServiceId = service.Id };
				reply.HistoryGame.Add(service.Games);
				return reply;
			});
			On<CurrentBetListDetailExtToS>(r => r.ServiceId, (session, service, request) =>
			{
				CurrentBetListDetailExtRes reply = new CurrentBetListDetailExtRes { ServiceId = service.Id, Pot = service.Bets.Sum(b => b.Money) };
				foreach (Bet bet in service.Bets)
				{
					(bet.Choose == BettingType.Over ? reply.BetListTai : reply.BetListXiu).Add(new CurrentBetDetail { BetTime = bet.Time, BetMoney = bet.Money, Nickname = bet.User.Nickname, BetType = bet.Choose, ServiceId = service.Id });
				}
				return reply;
			});
			On<TopRankToS>(r => r.ServiceId, (session, service, request) =>
			{
				TopRankToC reply = new TopRankToC { ServiceId = service.Id, Status = service.Winners.Count > 0 ? TopRankStatus.HasData : TopRankStatus.NoData };
				reply.WinUserList.Add(service.Winners.OrderByDescending(w => w.WinMoney).Take(10));
				return reply;
			});
			On<WinStreakToS>(r => r.ServiceId, (session, service, request) => new WinStreakReply { ServiceId = service.Id, WinStreak = service.Streak.GetValueOrDefault(session.User) });
			On<ReceivedResultToS>(r => r.ServiceId, (session, service, request) => null);
		}

		static void On<T>(Func<T, MiniGameType> serviceId, Func<Session, Service, T, IMessage> answer) where T : IMessage, new()
		{
			Session.On<T>((session, request) =>
			{
				Service service = Of(session.Server, serviceId(request));
				lock (service)
				{
					service.Watchers.Add(session.User);
					return answer(session, service, request);
				}
			});
		}

		/// <summary>
		/// The service's rounds start with its first watcher.
		/// </summary>
		static Service Of(Server server, MiniGameType id)
		{
			lock (_services)
			{
				if (!_services.TryGetValue((server, id), out Service service))
				{
					_services[(server, id)] = service = new Service { Id = id, GameNo = FirstGame, Random = new Random(Seed + (int)id), Ends = DateTime.UtcNow.AddSeconds(BetSeconds) };
					new Thread(() => Run(service)) { IsBackground = true }.Start();
				}
				return service;
			}
		}

		static void Run(Service service)
		{
			while (true)
			{
				TimeSpan left = service.Ends - DateTime.UtcNow;
				if (left > TimeSpan.Zero)
				{
					Thread.Sleep(left);
				}
				lock (service)
				{
					if (service.State == Betting)
					{
						Roll(service);
					}
					else
					{
						service.State = Betting;
						service.GameNo++;
						service.Bets.Clear();
						service.Ends = DateTime.UtcNow.AddSeconds(BetSeconds);
						Push(service, Info(service));
					}
				}
			}
		}

		static GameInfoToC Info(Service service)
		{
			GameInfoToC info = new GameInfoToC
			{
				GameNo = service.GameNo,
				TimeCount = Math.Max(0, (int)Math.Ceiling((service.Ends - DateTime.UtcNow).TotalSeconds)),
				CurrentState = service.State,
				ServiceId = service.Id,
				TotalOverPlayer = service.Bets.Count(b => b.Choose == BettingType.Over),
				TotalUnderPlayer = service.Bets.Count(b => b.Choose == BettingType.Under),
				TotalOverMoney = service.Bets.Where(b => b.Choose == BettingType.Over).Sum(b => b.Money),
				TotalUnderMoney = service.Bets.Where(b => b.Choose == BettingType.Under).Sum(b => b.Money),
			};
			if (service.State == Reveal)
			{
				info.Dice1 = service.Dice[0];
				info.Dice2 = service.Dice[1];
				info.Dice3 = service.Dice[2];
			}
			return info;
		}

		static void Push(Service service, IMessage message)
		{
			foreach (User user in service.Watchers)
			{
				user.Session?.Push(message);
			}
		}

		static IMessage Place(Service service, User user, BettingType choose, long money)
		{
			MyBettingReply reply = new MyBettingReply { Choose = choose, ServiceId = service.Id, Status = BettingStatus.Ok };
			Bet bet = service.Bets.FirstOrDefault(b => b.User == user);
			if (service.State != Betting || (choose != BettingType.Over && choose != BettingType.Under) || money <= 0)
			{
				reply.Status = BettingStatus.Fail;
			}
			else if (money > user.Money)
			{
				reply.Status = BettingStatus.NotEnoughtMoney;
			}
			else if (bet != null && bet.Choose != choose)
			{
				// One side a round.
				reply.Status = BettingStatus.Setted;
			}
			if (reply.Status == BettingStatus.Ok)
			{
				if (bet == null)
				{
					service.Bets.Add(bet = new Bet { User = user, Choose = choose, Time = DateTimeOffset.UtcNow.ToUnixTimeSeconds() });
				}
				bet.Money += money;
				user.Money -= money;
				OtherUserBettingToC other = new OtherUserBettingToC { BetMoney = money, Choose = choose, Nickname = user.Nickname, ServiceId = service.Id, BetTime = bet.Time };
				GameInfoToC totals = Info(service);
				other.TotalOverPlayer = totals.TotalOverPlayer;
				other.TotalUnderPlayer = totals.TotalUnderPlayer;
				other.TotalOverMoney = totals.TotalOverMoney;
				other.TotalUnderMoney = totals.TotalUnderMoney;
				foreach (User watcher in service.Watchers.Where(w => w != user))
				{
					watcher.Session?.Push(other);
				}
			}
			reply.BetMoney = bet?.Choose == choose ? bet.Money : 0;
			reply.CurrentMoney = user.Money;
			reply.TotalOverMoney = service.Bets.Where(b => b.Choose == BettingType.Over).Sum(b => b.Money);
			reply.TotalUnderMoney = service.Bets.Where(b => b.Choose == BettingType.Under).Sum(b => b.Money);
			return reply;
		}

		/// <summary>
		/// Raises or lowers the round's bet by a step; the bet after it.
		/// </summary>
		static long Change(Service service, User user, long step)
		{
			Bet bet = service.Bets.FirstOrDefault(b => b.User == user);
			if (service.State == Betting && bet != null && bet.Money + step > 0 && user.Money - step >= 0)
			{
				bet.Money += step;
				user.Money -= step;
			}
			return bet?.Money ?? 0;
		}

		/// <summary>
		/// The dice: 11 or more is Tai (over); winners get twice their bet back.
		/// </summary>
		static void Roll(Service service)
		{
			for (int i = 0; i < 3; i++)
			{
				service.Dice[i] = service.Random.Next(1, 7);
			}
			BettingType result = service.Dice.Sum() >= 11 ? BettingType.Over : BettingType.Under;
			service.State = Reveal;
			service.Ends = DateTime.UtcNow.AddSeconds(RevealSeconds);
			service.Games.Insert(0, new GameHistoryDetail { Dice1 = service.Dice[0], Dice2 = service.Dice[1], Dice3 = service.Dice[2] });
			Push(service, Info(service));
			foreach (User user in service.Watchers)
			{
				Bet bet = service.Bets.FirstOrDefault(b => b.User == user);
				long change = bet == null ? 0 : bet.Choose == result ? bet.Money : -bet.Money;
				if (bet != null)
				{
					user.Money += change > 0 ? 2 * bet.Money : 0;
					Record(service, user, bet, change);
				}
				user.Session?.Push(new OverUnderResult { GameNo = service.GameNo, ChangeMoney = change, CydazoId = user.CydazoId, CurrentMoney = user.Money, TotalWinLoseMoney = change, TotalActualBetMoney = bet?.Money ?? 0, ServiceId = service.Id, Result = result.ToString() });
			}
		}

		static void Record(Service service, User user, Bet bet, long change)
		{
			if (!service.History.TryGetValue(user, out List<MyHistoryBetDetail> history))
			{
				service.History[user] = history = new List<MyHistoryBetDetail>();
			}
			history.Insert(0, new MyHistoryBetDetail { ChangeMoney = change, Choose = bet.Choose, Result = change > 0 ? BettingResult.Win : BettingResult.Lose, BetTime = bet.Time, GameNo = service.GameNo, TotalWinLose = change, ServiceId = service.Id });
			int streak = change > 0 ? service.Streak.GetValueOrDefault(user) + 1 : 0;
			if (change <= 0 && service.Streak.GetValueOrDefault(user) > 1)
			{
				// A streak that ends goes into the history, at its last game.
				service.Streaks.TryAdd(user, new List<WinStreakHistory>());
				service.Streaks[user].Insert(0, new WinStreakHistory { CydazoId = user.CydazoId, WinStreak = service.Streak[user], GameNo = service.GameNo - 1, LogDate = bet.Time });
			}
			service.Streak[user] = streak;
			if (change > 0)
			{
				service.Winners.Add(new LatestWinUser { Nickname = user.Nickname, WinMoney = change });
				user.Session?.Push(new WinStreakToC { ServiceId = service.Id, WinStreak = streak });
			}
		}
	}
}
