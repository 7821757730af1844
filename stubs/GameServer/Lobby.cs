// Stand-in for the game server's lobbies and channels: entering and leaving them, where the user is.
using System.Collections.Generic;
using System.Reflection;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf.Reflection;

namespace GameServer
{
	static class Lobby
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
					users.Add(user);
					EnterChannelToC reply = new EnterChannelToC { RetCode = EnterChannelToC.Types.eRetCode.RetOk, ChannelId = request.ChannelId, ChannelNo = 1 };
					foreach (long seed in SeedMoney)
					{
						reply.SeedMoneyList.Add(seed);
						reply.SeedMoneyViewerList.Add(seed);
						reply.RoomCreateLimitMoneyList.Add(seed * 10);
					}
					users.ForEach(u => reply.UserInfos.Add(new ChannelUserInfo { UserId = u.UserId, CydazoId = u.CydazoId, Nickname = u.Nickname, GameMoney = u.Money, Sex = u.Sex }));
					return reply;
				}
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
					users.Remove(user);
				}
			}
		}
	}
}
