// Stand-in for the game server's lobbies and channels: entering and leaving them, where the user is, who is there.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf.Reflection;

namespace GameServer
{
	public static class Lobby
	{
		/// <summary>
		/// The stakes of every channel, and the money a room of each stake asks of its creator.
		/// </summary>
		public static readonly long[] SeedMoney = { 1000, 5000, 10000, 50000, 100000 };
		public static readonly Dictionary<string, List<User>> Channels = new Dictionary<string, List<User>>();

		public static void Register()
		{
			Session.On<EnterLobbyReq>((session, request) =>
			{
				// The lobby of a game: its protocol name (XITO, TIENLEN_1_1, ...)
				string game = request.GameType.GetType().GetField(request.GameType.ToString()).GetCustomAttribute<OriginalNameAttribute>().Name;
				session.User.Location = game + ":LOBBY";
				// A relogin to the lobby asks for the lobby before the user info, which the lobby reads (the money): the info goes first.
				if (!session.Informed)
				{
					session.Informed = true;
					session.Push(new UserInfoReply { UserInfo = Login.UserInfo(session.User) });
				}
				return new EnterLobbyRes { Result = 0, LobbyId = session.User.Location };
			});
			Session.On<ExitLobbyReq>((session, request) =>
			{
				Leave(session.User);
				session.User.Location = "AIO:SPACE";
				return new ExitLobbyRes { Result = 0 };
			});
			Session.On<EnterChannelToS>((session, request) =>
			{
				User user = session.User;
				Leave(user);
				user.Location = request.ChannelId;
				lock (Channels)
				{
					if (!Channels.TryGetValue(request.ChannelId, out List<User> users))
					{
						Channels[request.ChannelId] = users = new List<User>();
					}
					Update(users, user, ChannelUserUpdateToC.Types.Type.Add);
					users.Add(user);
					EnterChannelToC reply = new EnterChannelToC { RetCode = EnterChannelToC.Types.eRetCode.RetOk, ChannelId = request.ChannelId, ChannelNo = 1 };
					foreach (long seed in SeedMoney)
					{
						reply.SeedMoneyList.Add(seed);
						reply.SeedMoneyViewerList.Add(seed);
						reply.RoomCreateLimitMoneyList.Add(seed * 10);
					}
					users.ForEach(u => reply.UserInfos.Add(Info(u)));
					return reply;
				}
			});
			// Everyone in the user's channel, tables too (the channel's "all users" button)
			Session.On<ChannelAllUserListToS>((session, request) =>
			{
				ChannelUserListToC reply = new ChannelUserListToC();
				lock (Channels)
				{
					if (Channels.TryGetValue(session.User.Location, out List<User> users))
					{
						users.ForEach(u => reply.UserInfos.Add(Info(u)));
					}
				}
				return reply;
			});
			// The users online in the user's game (its lobby and channels), up to the size asked for
			Session.On<LobbyUserListToS>((session, request) =>
			{
				string game = session.User.Location.Split(':')[0];
				LobbyUserListToC reply = new LobbyUserListToC();
				reply.UserInfos.Add(session.Server.Users.Online(u => u.Location.Split(':')[0] == game).Take(request.Size > 0 ? request.Size : int.MaxValue).Select(Info));
				return reply;
			});
			Session.On<ExitChannelToS>((session, request) =>
			{
				string channel = session.User.Location;
				Leave(session.User);
				session.User.Location = channel.Split(':')[0] + ":LOBBY";
				return new ExitChannelToC { RetCode = (int)ExitChannelToC.Types.eRetCode.RetOk, ChannelId = channel };
			});
		}

		static void Leave(User user)
		{
			lock (Channels)
			{
				foreach (List<User> users in Channels.Values)
				{
					if (users.Remove(user))
					{
						Update(users, user, ChannelUserUpdateToC.Types.Type.Delete);
					}
				}
			}
		}

		/// <summary>
		/// Tells the others of the channel that the user came or went.
		/// </summary>
		static void Update(List<User> users, User user, ChannelUserUpdateToC.Types.Type type)
		{
			users.FindAll(u => u != user && u.Session != null).ForEach(u => u.Session.Push(new ChannelUserUpdateToC { Type = (int)type, UserInfo = Info(user) }));
		}

		static ChannelUserInfo Info(User user)
		{
			return new ChannelUserInfo { UserId = user.UserId, CydazoId = user.CydazoId, Nickname = user.Nickname, GameMoney = user.Money, Sex = user.Sex, Level = Rewards.Level(user), LocationInfo = new LocationInfo { ChannelId = user.Location } };
		}
	}
}
