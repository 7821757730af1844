// Stand-in for the game server's rewards: free gold, missions, VIP, leaderboards, gift codes, lucky money, play time, login bonus.
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;

namespace GameServer
{
	public static class Rewards
	{
		// Settings.
		public static int StartLevel = 1;
		public static long FreeGold = 5000;
		public static int FreeGoldPerDay = 3;
		public static int FreeGoldWaitSeconds = 300;
		public static int PlaySeconds = 3 * 3600;
		/// <summary>
		/// Gift code -> gold.
		/// </summary>
		public static readonly Dictionary<string, long> GiftCodes = new Dictionary<string, long>();
		/// <summary>
		/// The VIP points each level needs (none, Silver, Gold); points come from purchases, which stay unpaid here.
		/// </summary>
		public static readonly long[] VipLevelPoints = { 0, 1000, 5000 };
		/// <summary>
		/// The daily missions: id, requirement (gold held, the client's requirement type 6), reward.
		/// </summary>
		static readonly (int Id, long Requirement, long Reward)[] Missions = { (1, 1, 1000), (2, 50000, 2000), (3, 100000, 3000), (4, 100000000, 5000) };

		class State
		{
			public int Level = StartLevel;
			public int FreeGoldCount;
			public long VipPoint;
			public DateTime FreeGoldNext;
			public DateTime? Started;
			public DateTime BonusDay;
			public readonly HashSet<int> Claimed = new HashSet<int>();
			public readonly HashSet<string> Redeemed = new HashSet<string>();
		}

		class LuckyMoney
		{
			public User Owner;
			public long Money;
			public int Shares;
			public readonly HashSet<string> Grabbed = new HashSet<string>();
		}

		static readonly Dictionary<User, State> States = new Dictionary<User, State>();
		/// <summary>
		/// The lucky money given out on each server, one running at a time per giver.
		/// </summary>
		static readonly Dictionary<Server, List<LuckyMoney>> Lucky = new Dictionary<Server, List<LuckyMoney>>();

		static State Of(User user)
		{
			lock (States)
			{
				if (!States.TryGetValue(user, out State state))
				{
					States[user] = state = new State();
				}
				return state;
			}
		}

		public static int Level(User user)
		{
			return Of(user).Level;
		}

		public static void SetLevel(User user, int level)
		{
			Of(user).Level = level;
		}

		public static void SetVipPoint(User user, long point)
		{
			Of(user).VipPoint = point;
		}

		/// <summary>
		/// The operator's typed lines: "gold|level|vip|chip NICKNAME VALUE" set that account's gold, level,
		/// VIP points or chips and push what its client shows of the change; "giftcode CODE GOLD" adds a
		/// gift code. False for any other line.
		/// </summary>
		public static bool Command(Server server, string line)
		{
			string[] words = line.Split(' ');
			if (words.Length != 3 || !long.TryParse(words[2], out long value))
			{
				return false;
			}
			if (words[0] == "giftcode")
			{
				GiftCodes[words[1]] = value;
				return true;
			}
			User user = server.Users.All().Find(u => u.Nickname == words[1]);
			IMessage push = null;
			switch (user == null ? "" : words[0])
			{
				case "gold":
					lock (server.Users)
					{
						user.Money = value;
					}
					push = new UserCurrencyInfoReply { UserCurrencyInfo = Social.Currency(user) };
					break;
				case "level":
					SetLevel(user, (int)value);
					push = new UserInfoReply { UserInfo = Login.UserInfo(user) };
					break;
				case "vip":
					int old = VipLevel(user);
					SetVipPoint(user, value);
					int level = VipLevel(user);
					push = level > old ? new UpGradeVipReply { NewVipLevel = level } : level < old ? new DownGradeVipReply { NewVipLevel = level } : null;
					break;
				case "chip":
					lock (server.Users)
					{
						user.Chip = value;
					}
					push = new UserCurrencyInfoReply { UserCurrencyInfo = Social.Currency(user) };
					break;
				default:
					return false;
			}
			if (push != null)
			{
				user.Session?.Push(push);
			}
			return true;
		}

		/// <summary>
		/// The level the VIP points reach; an account of the --vips setting is at least Silver.
		/// </summary>
		public static int VipLevel(User user)
		{
			return Math.Max(VipLevelPoints.Count(p => Of(user).VipPoint >= p) - 1, user.Session?.Server.Users.Vips.Contains(user.UserId) == true ? 1 : 0);
		}

		static List<LuckyMoney> Running(Server server)
		{
			if (!Lucky.TryGetValue(server, out List<LuckyMoney> all))
			{
				Lucky[server] = all = new List<LuckyMoney>();
			}
			all.RemoveAll(lucky => lucky.Shares == 0);
			return all;
		}

		public static void Register()
		{
			Session.On<FreeGoldToS>((session, request) =>
			{
				User user = session.User;
				State state = Of(user);
				DateTime now = DateTime.UtcNow;
				FreeGoldToC reply = new FreeGoldToC { ServerTime = now.Ticks / TimeSpan.TicksPerMillisecond };
				lock (state)
				{
					if (state.FreeGoldCount >= FreeGoldPerDay)
					{
						reply.RetCode = (int)FreeGoldToC.Types.eRetCode.RetDeny;
					}
					else if (now < state.FreeGoldNext)
					{
						reply.RetCode = (int)FreeGoldToC.Types.eRetCode.RetEarlyRequest;
					}
					else
					{
						state.FreeGoldCount++;
						state.FreeGoldNext = now.AddSeconds(FreeGoldWaitSeconds);
						lock (session.Server.Users)
						{
							user.Money += FreeGold;
						}
						reply.RetCode = (int)FreeGoldToC.Types.eRetCode.RetOk;
						reply.GameMoney = FreeGold;
					}
					reply.RemainCount = FreeGoldPerDay - state.FreeGoldCount;
					reply.NextTime = state.FreeGoldNext.Ticks / TimeSpan.TicksPerMillisecond;
				}
				reply.CurrencyInfo = Social.Currency(user);
				return reply;
			});
			Session.On<LoadCydazoMissionRequest>((session, request) =>
			{
				LoadCydazoMissionResponse reply = new LoadCydazoMissionResponse { LoadMissionDaily = request.LoadMissionDaily, LoadMissionLegacy = request.LoadMissionLegacy, TimeDailyQuestReset = (long)(DateTime.UtcNow.Date.AddDays(1) - DateTime.UtcNow).TotalSeconds };
				if (request.LoadMissionDaily)
				{
					reply.MissionDaily.Add(Missions.Select(m => Mission(session.User, m.Id)));
				}
				return reply;
			});
			Session.On<GetCompleteCydazoMissionCountRequest>((session, request) => new GetCompleteCydazoMissionCountResponse { CompletedDailyMissions = Missions.Count(m => Mission(session.User, m.Id).Status == (int)LobbyMission.MissionStatus.MISSION_STATUS_COMPLETED) });
			Session.On<ClaimCydazoMissionBonusRequest>((session, request) =>
			{
				ClaimCydazoMissionBonusResponse reply = new ClaimCydazoMissionBonusResponse { ClaimedMission = new CydazoMissionInfo(), NextMission = new CydazoMissionInfo() };
				long gold = Claim(session.User, request.Id, out eClaimCydazoMissionBonusRetCode result);
				reply.Result = result;
				reply.ReceivedGold = gold;
				if (result == eClaimCydazoMissionBonusRetCode.RetOk)
				{
					reply.ClaimedMission = Mission(session.User, request.Id);
				}
				reply.CurrencyInfo = new UserCurrencyInfoReply { UserCurrencyInfo = Social.Currency(session.User) };
				return reply;
			});
			Session.On<ClaimMultiCydazoMissionBonusRequest>((session, request) =>
			{
				ClaimMultiCydazoMissionBonusResponse reply = new ClaimMultiCydazoMissionBonusResponse();
				foreach (int id in request.Ids)
				{
					reply.ReceivedGold += Claim(session.User, id, out eClaimCydazoMissionBonusRetCode result);
					reply.Result.Add(result);
					reply.Ids.Add(id);
					reply.ClaimedMissions.Add(result == eClaimCydazoMissionBonusRetCode.RetOk ? Mission(session.User, id) : new CydazoMissionInfo());
					reply.NextMissions.Add(new CydazoMissionInfo());
				}
				reply.CurrencyInfo = new UserCurrencyInfoReply { UserCurrencyInfo = Social.Currency(session.User) };
				return reply;
			});
			Session.On<UserVipInfoRequest>((session, request) =>
			{
				int level = VipLevel(session.User);
				long point = Of(session.User).VipPoint;
				return new UserVipInfoReply { CurentVipLevel = level, CurentVipPoint = point, RemainVipPoint = level + 1 < VipLevelPoints.Length ? VipLevelPoints[level + 1] - point : 0 };
			});
			Session.On<VipTypeInfoRequest>((session, request) => new VipTypeInfoReply { VipType = VipLevel(session.User) });
			Session.On<TopRankLobbyToS>((session, request) =>
			{
				// the level board ranks by level, every other by the gold held; rows number level 3
				// and gold won 2, the requests the other way round (PopupTopRankItem.Set)
				bool byLevel = request.Type == (int)TopRankFilter_Type.Level;
				Func<User, long> value = u => byLevel ? Level(u) : u.Money;
				int type = byLevel ? 3 : request.Type == (int)TopRankFilter_Type.Gold_Win ? 2 : request.Type;
				List<User> users = session.Server.Users.All().OrderByDescending(value).ToList();
				TopRankLobbyToC reply = new TopRankLobbyToC { YourRank = users.IndexOf(session.User) + 1, Time = DateTime.UtcNow.ToString("yyyy-MM-dd") };
				int limit = request.Limit > 0 ? request.Limit : request.Size > 0 ? request.Size : users.Count;
				reply.WinUserList.Add(users.Take(limit).Select((u, i) => new LatestWinUserLobby { Nickname = u.Nickname, ValueRank = value(u), Index = i + 1, Type = type }));
				return reply;
			});
			Session.On<RedeemRequest>((session, request) =>
			{
				State state = Of(session.User);
				RedeemReply reply = new RedeemReply { Res = RedeemReply.Types.eRes.Error };
				lock (state)
				{
					if (!GiftCodes.TryGetValue(request.Code ?? "", out long gold))
					{
						reply.Message = RedeemReply.Types.eType.WrongCode;
					}
					else if (!state.Redeemed.Add(request.Code))
					{
						reply.Message = RedeemReply.Types.eType.Duplicate;
					}
					else
					{
						lock (session.Server.Users)
						{
							session.User.Money += gold;
						}
						reply.Res = RedeemReply.Types.eRes.Success;
						reply.GoldReward = gold;
					}
				}
				reply.UserCurrencyInfo = Social.Currency(session.User);
				return reply;
			});
			Session.On<TanLocRequest>((session, request) =>
			{
				User user = session.User;
				lock (session.Server.Users)
				{
					if (request.Money <= 0 || request.Num <= 0 || request.Money > user.Money || Running(session.Server).Any(lucky => lucky.Owner == user))
					{
						return new TanLocReply { IsSuccess = false, CurrentMoney = user.Money };
					}
					user.Money -= request.Money;
					Running(session.Server).Add(new LuckyMoney { Owner = user, Money = request.Money, Shares = request.Num });
				}
				foreach (User other in session.Server.Users.All())
				{
					other.Session?.Push(new RutLocInfoToC { HasEvent = true });
				}
				return new TanLocReply { IsSuccess = true, CurrentMoney = user.Money };
			});
			Session.On<RutLocInfoToS>((session, request) =>
			{
				lock (session.Server.Users)
				{
					return new RutLocInfoToC { HasEvent = Running(session.Server).Count > 0 };
				}
			});
			Session.On<RutLocRequest>((session, request) =>
			{
				User user = session.User;
				lock (session.Server.Users)
				{
					List<LuckyMoney> running = Running(session.Server);
					RutLocReply reply = new RutLocReply { InEvent = running.Count > 0 };
					// the oldest the user did not give out and has no share of yet
					LuckyMoney lucky = running.FirstOrDefault(l => l.Owner != user && !l.Grabbed.Contains(user.CydazoId)) ?? running.FirstOrDefault();
					if (lucky == null)
					{
						return reply;
					}
					reply.Nickname = lucky.Owner.Nickname;
					reply.CydazoId = lucky.Owner.CydazoId;
					if (lucky.Owner == user)
					{
						reply.IsOwner = true;
					}
					else if (!lucky.Grabbed.Add(user.CydazoId))
					{
						// one share each
						reply.NearTime = true;
					}
					else
					{
						long share = lucky.Money / lucky.Shares;
						lucky.Money -= share;
						lucky.Shares--;
						user.Money += share;
						reply.Money = share;
						reply.IsValid = true;
						// the new balance, as a push (the reply carries none)
						session.Push(new UserCurrencyInfoReply { UserCurrencyInfo = Social.Currency(user) });
					}
					return reply;
				}
			});
			// the lobby's refresh after lucky money or a game: the balance
			Session.On<UserInfoRefreshRequest>((session, request) => new UserCurrencyInfoReply { UserCurrencyInfo = Social.Currency(session.User) });
			Session.On<GetTimeRemainRequest>((session, request) =>
			{
				State state = Of(session.User);
				lock (state)
				{
					state.Started ??= DateTime.UtcNow;
					return new GetTimeRemainReply { RemainTime = Math.Max(0, PlaySeconds - (long)(DateTime.UtcNow - state.Started.Value).TotalSeconds) };
				}
			});
			Session.On<GetEventLoginBonusInfoReq>((session, request) =>
			{
				State state = Of(session.User);
				lock (state)
				{
					// the popup once a day
					bool first = state.BonusDay != DateTime.UtcNow.Date;
					state.BonusDay = DateTime.UtcNow.Date;
					return new EventLoginBonusNoti { ShowPopup = first };
				}
			});
		}

		static CydazoMissionInfo Mission(User user, int id)
		{
			var m = Missions.First(x => x.Id == id);
			long progress = Math.Min(user.Money, m.Requirement);
			LobbyMission.MissionStatus status = Of(user).Claimed.Contains(id) ? LobbyMission.MissionStatus.MISSION_STATUS_BONUS_CLAIMED : progress >= m.Requirement ? LobbyMission.MissionStatus.MISSION_STATUS_COMPLETED : LobbyMission.MissionStatus.MISSION_STATUS_IN_PROGRESS;
			CydazoMissionInfo info = new CydazoMissionInfo { Id = id, Level = 1, RequirementType = 6, RequirementValue = m.Requirement, Progress = progress, Status = (int)status, RewardGold = m.Reward, Order = id };
			info.Parameters.Add(m.Requirement);
			return info;
		}

		static long Claim(User user, int id, out eClaimCydazoMissionBonusRetCode result)
		{
			result = eClaimCydazoMissionBonusRetCode.RetFail;
			if (!Missions.Any(m => m.Id == id) || Mission(user, id).Status != (int)LobbyMission.MissionStatus.MISSION_STATUS_COMPLETED || !Of(user).Claimed.Add(id))
			{
				return 0;
			}
			long gold = Missions.First(m => m.Id == id).Reward;
			user.Money += gold;
			result = eClaimCydazoMissionBonusRetCode.RetOk;
			return gold;
		}
	}
}
