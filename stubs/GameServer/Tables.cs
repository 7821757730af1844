// Stand-in for the game server's tables: seats, owner, ready and start, seeded deals, turn order and the messages every table answers.
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Aiocommon;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;
using Tardis;
using Tardis.Transport;

namespace GameServer
{
	using GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType;

	/// <summary>
	/// What one game does at its tables; each game's Register() fills one.
	/// </summary>
	public class TableGame
	{
		public int Seats = 4;
		public Func<Table, User, IMessage> RoomInfo;
		// The notice to the others when a player sits down (null: none).
		public Func<Table, int, IMessage> PlayerAdded;
		public Func<Table, User, IMessage> ViewerAdded;
		// After the user's create or join reply (null: nothing).
		public Func<Table, User, IMessage> Entered;
		public Action<Table> Start;
		// A seated player leaves while a hand runs.
		public Action<Table, int> Leave;
	}

	public class Table
	{
		public string RoomId;
		public int RoomNo;
		public GameType Game;
		public JoinRoomInfo Info;
		public string Channel;
		public User[] Seats;
		public readonly List<User> Viewers = new List<User>();
		public readonly HashSet<int> Ready = new HashSet<int>();
		public readonly HashSet<int> ExitReserved = new HashSet<int>();
		public int Owner;
		public int Boss;
		public bool Playing;
		// Hands started at this table.
		public int HandNo;
		// Seats dealt into the running hand.
		public readonly List<int> InHand = new List<int>();
		public int Turn = -1;
		public DateTime TurnEnds;
		public Random Random;
		// The running hand of the game.
		public object Hand;

		public TableGame Kind
		{
			get { return Tables.Games[Game]; }
		}

		public int SeatOf(User user)
		{
			return Array.IndexOf(Seats, user);
		}

		public List<int> Seated()
		{
			List<int> seats = new List<int>();
			for (int i = 0; i < Seats.Length; i++)
			{
				if (Seats[i] != null)
				{
					seats.Add(i);
				}
			}
			return seats;
		}

		/// <summary>
		/// The next seat after this one, in seat order, among those that still play.
		/// </summary>
		public int Next(int seat, Func<int, bool> plays)
		{
			for (int i = 1; i <= Seats.Length; i++)
			{
				int next = (seat + i) % Seats.Length;
				if (InHand.Contains(next) && plays(next))
				{
					return next;
				}
			}
			return -1;
		}

		/// <summary>
		/// A seeded shuffle of the cards 0 .. count - 1.
		/// </summary>
		public List<int> Shuffle(int count)
		{
			List<int> cards = new List<int>();
			for (int i = 0; i < count; i++)
			{
				cards.Add(i);
			}
			for (int i = count - 1; i > 0; i--)
			{
				int j = Random.Next(i + 1);
				(cards[i], cards[j]) = (cards[j], cards[i]);
			}
			return cards;
		}

		/// <summary>
		/// Cards of the deck drawn at random until they hold (an admin's forced hand); they leave the deck.
		/// </summary>
		public List<int> Pick(List<int> deck, int count, Func<List<int>, bool> holds)
		{
			List<int> cards;
			do
			{
				cards = Shuffle(deck.Count).GetRange(0, count).ConvertAll(i => deck[i]);
			}
			while (!holds(cards));
			deck.RemoveAll(cards.Contains);
			return cards;
		}

		public void StartTimer(int seconds)
		{
			TurnEnds = DateTime.UtcNow.AddSeconds(seconds);
		}

		/// <summary>
		/// Runs later at the table, if the same hand still runs.
		/// </summary>
		public void After(double seconds, Action action)
		{
			object hand = Hand;
			System.Threading.Tasks.Task.Delay(TimeSpan.FromSeconds(seconds)).ContinueWith(_ =>
			{
				lock (this)
				{
					if (Hand == hand && Playing)
					{
						action();
					}
				}
			});
		}

		/// <summary>
		/// To everyone at the table, viewers too.
		/// </summary>
		public void Push(IMessage message)
		{
			foreach (User user in Everyone())
			{
				user.Session?.Push(message);
			}
		}

		public void PushTo(int seat, IMessage message)
		{
			Seats[seat]?.Session?.Push(message);
		}

		public List<User> Everyone()
		{
			List<User> users = new List<User>(Viewers);
			Seated().ForEach(seat => users.Add(Seats[seat]));
			return users;
		}

		/// <summary>
		/// The end of a hand: money moves, reserved exits leave, the table waits for ready.
		/// </summary>
		public void EndHand()
		{
			Playing = false;
			Turn = -1;
			Ready.Clear();
			foreach (int seat in new List<int>(ExitReserved))
			{
				Tables.Remove(this, seat, 1);
			}
			ExitReserved.Clear();
		}

		public void Pay(int seat, long change)
		{
			Seats[seat].Money += change;
		}
	}

	public static class Tables
	{
		public static readonly Dictionary<GameType, TableGame> Games = new Dictionary<GameType, TableGame>();
		public static readonly Dictionary<string, Table> ById = new Dictionary<string, Table>();
		// The seed of the first table's shuffles; each table adds its number.
		public static int Seed = 1;
		static readonly Dictionary<string, Dictionary<GameType, Func<Session, Table, Packet, IMessage>>> _byGame = new Dictionary<string, Dictionary<GameType, Func<Session, Table, Packet, IMessage>>>();
		static int _rooms;

		public static void Register()
		{
			On<AIORoomInfoRequest>((session, table, request) => table.Kind.RoomInfo(table, session.User));
			On<AIOReadyGameToS>((session, table, request) =>
			{
				int seat = table.SeatOf(session.User);
				if (seat >= 0)
				{
					table.Ready.Add(seat);
					OfferStart(table);
				}
				return null;
			});
			On<AIOStartGameToS>((session, table, request) =>
			{
				StartHand(table, session.User);
				return null;
			});
			On<ExitRoomToS>((session, table, request) =>
			{
				int seat = table.SeatOf(session.User);
				if (seat < 0)
				{
					table.Viewers.Remove(session.User);
					PutOut(table, session.User);
				}
				else if (table.Playing && table.InHand.Contains(seat))
				{
					// 2 reserve exit, 3 cancel it
					bool reserve = table.ExitReserved.Add(seat);
					if (!reserve)
					{
						table.ExitReserved.Remove(seat);
					}
					table.Push(new ExitRoomToC { SeatIndex = seat, ExitType = reserve ? 2 : 3, RoomOwnerSeatIndex = table.Owner, BossSeatIndex = table.Boss });
				}
				else
				{
					Remove(table, seat, 1);
				}
				return null;
			});
			On<ChatMessageToS>((session, table, request) =>
			{
				table.Push(new ChatMessageToC { SeatIndex = table.SeatOf(session.User), Message = request.Message, Username = session.User.Nickname });
				return null;
			});
			On<EmoticonToS>((session, table, request) =>
			{
				table.Push(new EmoticonToC { SeatIndex = table.SeatOf(session.User), EmoticonType = request.EmoticonType });
				return null;
			});
			On<ExpressFeelingToS>((session, table, request) =>
			{
				int seat = table.SeatOf(session.User);
				table.Push(new ExpressFeelingToC { FromSeatIndex = seat, ToSeatIndex = request.ToSeatIndex, FeelingType = request.FeelingType, IsViewer = seat < 0 });
				return null;
			});
			// A VIP (or an admin) puts a player of the table out: the player is told and leaves now,
			// or at the hand's end (exit reserved); 4: put out.
			On<AIOKickOutToS>((session, table, request) =>
			{
				int seat = Array.FindIndex(table.Seats, user => user != null && user != session.User && user.CydazoId == request.CydazoIdTarget);
				if (seat < 0 || Rewards.VipLevel(session.User) == 0 && !Moderation.IsAdmin(session.User))
				{
					return null;
				}
				table.PushTo(seat, new AIOKickOutToC());
				if (table.Playing && table.InHand.Contains(seat))
				{
					table.ExitReserved.Add(seat);
					table.Push(new ExitRoomToC { SeatIndex = seat, ExitType = 2, RoomOwnerSeatIndex = table.Owner, BossSeatIndex = table.Boss });
				}
				else
				{
					Remove(table, seat, 4);
				}
				return null;
			});
			// The table's time left in 1/60 s, as RemainTimeView reads it (shown as mm:ss).
			On<AIOGetTimeRemainRequest>((session, table, request) => new AIOGetTimeRemainReply { RemainTime = Math.Max(0, (long)(table.TurnEnds - DateTime.UtcNow).TotalSeconds) * 60 });
			Session.On<ChannelUserListToS>((session, request) =>
			{
				// The users of the channel who sit at no table, to invite.
				ChannelUserListToC reply = new ChannelUserListToC();
				lock (Lobby.Channels)
				{
					if (Lobby.Channels.TryGetValue(Find(session.User)?.Channel ?? session.User.Location, out List<User> users))
					{
						foreach (User user in users)
						{
							if (Find(user) == null && reply.UserInfos.Count < Math.Max(request.Size, 1))
							{
								reply.UserInfos.Add(new ChannelUserInfo { UserId = user.UserId, CydazoId = user.CydazoId, Nickname = user.Nickname, GameMoney = user.Money, Sex = user.Sex });
							}
						}
					}
				}
				return reply;
			});
		}

		/// <summary>
		/// A table message of every game, answered at the user's table.
		/// </summary>
		public static void On<T>(Func<Session, Table, T, IMessage> answer) where T : IMessage, new()
		{
			foreach (GameType game in Enum.GetValues<GameType>())
			{
				On(game, answer);
			}
		}

		/// <summary>
		/// A table message of one game. Games share some short names (SelectCardToS, ...): the user's
		/// table picks the game.
		/// </summary>
		public static void On<T>(GameType game, Func<Session, Table, T, IMessage> answer) where T : IMessage, new()
		{
			string name = typeof(T).Name;
			if (!_byGame.TryGetValue(name, out Dictionary<GameType, Func<Session, Table, Packet, IMessage>> games))
			{
				_byGame[name] = games = new Dictionary<GameType, Func<Session, Table, Packet, IMessage>>();
				Session.Messages[name] = (session, packet) =>
				{
					Table table = Find(session.User);
					if (table == null || !games.TryGetValue(table.Game, out Func<Session, Table, Packet, IMessage> byGame))
					{
						Console.WriteLine("[tables] no table answers " + name);
						return null;
					}
					lock (table)
					{
						return byGame(session, table, packet);
					}
				};
			}
			games[game] = (session, table, packet) =>
			{
				T message = new T();
				message.MergeFrom(packet.GetBytes());
				return answer(session, table, message);
			};
		}

		public static Table Find(User user)
		{
			lock (ById)
			{
				foreach (Table table in ById.Values)
				{
					if (table.SeatOf(user) >= 0 || table.Viewers.Contains(user))
					{
						return table;
					}
				}
				return null;
			}
		}

		public static Table Create(User user, JoinRoomInfo info)
		{
			lock (ById)
			{
				int number = ++_rooms;
				Table table = new Table
				{
					RoomId = "room" + number,
					RoomNo = number,
					Game = info.GameType,
					Info = info,
					Channel = user.Location,
					Random = new Random(Seed + number),
				};
				table.Seats = new User[info.MaxUser > 0 ? Math.Min(info.MaxUser, Games[info.GameType].Seats) : Games[info.GameType].Seats];
				table.Seats[0] = user;
				ById[table.RoomId] = table;
				return table;
			}
		}

		/// <summary>
		/// Seats a player (or adds a viewer) and tells the others. False: no free seat.
		/// </summary>
		public static bool Join(Table table, User user, bool viewer)
		{
			lock (table)
			{
				int seat = Array.IndexOf(table.Seats, null);
				if (viewer)
				{
					table.Viewers.Add(user);
				}
				else if (seat < 0)
				{
					return false;
				}
				else
				{
					table.Seats[seat] = user;
				}
				IMessage added = viewer ? table.Kind.ViewerAdded?.Invoke(table, user) : table.Kind.PlayerAdded?.Invoke(table, seat);
				if (added != null)
				{
					foreach (User other in table.Everyone())
					{
						if (other != user)
						{
							other.Session?.Push(added);
						}
					}
				}
				return true;
			}
		}

		/// <summary>
		/// The owner starts a hand with everyone seated, if two sit and none plays.
		/// </summary>
		public static bool StartHand(Table table, User user)
		{
			if (table.SeatOf(user) != table.Owner || table.Playing || table.Seated().Count < 2)
			{
				return false;
			}
			table.Playing = true;
			table.HandNo++;
			table.InHand.Clear();
			table.InHand.AddRange(table.Seated());
			table.Kind.Start(table);
			return true;
		}

		/// <summary>
		/// The owner may start once two sit and are ready (the owner counts as ready).
		/// </summary>
		public static void OfferStart(Table table)
		{
			if (!table.Playing && table.Seated().Count >= 2 && table.Seated().TrueForAll(seat => seat == table.Owner || table.Ready.Contains(seat)))
			{
				table.PushTo(table.Owner, new AIOBossCanStartGameNoti());
			}
		}

		/// <summary>
		/// A viewer leaves the table: the session's forced leave takes him back to the lobby.
		/// </summary>
		static void PutOut(Table table, User viewer)
		{
			viewer.Session?.Write(new Frame(UserCommands.ForceLeaveRoom.ToString(), table.RoomId).With(new Payload()));
		}

		/// <summary>
		/// A player leaves the seat (exitType 1 left, 4 put out: no money, a kick); the owner passes on; an empty table closes and puts its viewers out.
		/// </summary>
		public static void Remove(Table table, int seat, int exitType)
		{
			User user = table.Seats[seat];
			if (table.Playing && table.InHand.Contains(seat))
			{
				table.Kind.Leave?.Invoke(table, seat);
			}
			List<int> others = table.Seated().FindAll(s => s != seat);
			if (table.Owner == seat && others.Count > 0)
			{
				table.Owner = others[0];
			}
			if (table.Boss == seat && others.Count > 0)
			{
				table.Boss = others[0];
			}
			table.Push(new ExitRoomToC { SeatIndex = seat, ExitType = exitType, RoomOwnerSeatIndex = table.Owner, BossSeatIndex = table.Boss });
			table.Seats[seat] = null;
			table.Ready.Remove(seat);
			table.InHand.Remove(seat);
			if (table.Seated().Count == 0)
			{
				table.Viewers.ForEach(viewer => PutOut(table, viewer));
				lock (ById)
				{
					ById.Remove(table.RoomId);
				}
			}
			else
			{
				OfferStart(table);
			}
		}
	}
}
