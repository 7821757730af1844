// Stand-in for the game server's room lists: a channel's rooms, their changes pushed to the channel, invitations.
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;
using Tardis;
using Tardis.Transport;

namespace GameServer
{
	static class RoomList
	{
		// The rooms the channels have been told of.
		static readonly HashSet<string> Listed = new HashSet<string>();

		public static void Register()
		{
			Session.On<RoomListToS>((session, request) =>
			{
				RoomListToC reply = new RoomListToC { ChannelNo = 1 };
				lock (Tables.ById)
				{
					foreach (Table table in Tables.ById.Values)
					{
						if (table.Channel == session.User.Location)
						{
							reply.ChannelRoomInfos.Add(Info(table));
						}
					}
				}
				return reply;
			});
			// A room made, joined or left changes the list of the channel it is in.
			After(UserCommands.CreateRoom.ToString());
			After(UserCommands.JoinRoom.ToString());
			After(UserCommands.AutoJoinRoom.ToString());
			Func<Session, Packet, IMessage> exit = Session.Messages[nameof(ExitRoomToS)];
			Session.Messages[nameof(ExitRoomToS)] = (session, packet) =>
			{
				Table table = Tables.Find(session.User);
				IMessage reply = exit(session, packet);
				if (table != null)
				{
					Changed(table);
				}
				return reply;
			};
			Session.On<PlayerInviteToS>((session, request) =>
			{
				Table table = Tables.Find(session.User);
				if (table != null)
				{
					PlayerInviteToC invite = new PlayerInviteToC
					{
						ReqeustCydazoId = session.User.CydazoId,
						ReqeustNickname = session.User.Nickname,
						RoomId = table.RoomId,
						SeedMoney = table.Info.SeedMoney,
						RoomType = table.Info.RoomType,
						BettingRule = table.Info.BettingRule,
						Password = table.Info.Password,
						ChannelId = table.Channel,
					};
					session.Server.Users.Online(user => user.CydazoId == request.OtherCydazoId).ForEach(user => user.Session.Push(invite));
				}
				return null;
			});
		}

		static void After(string command)
		{
			Func<Session, Frame, Frame> answer = Session.Commands[command];
			Session.Commands[command] = (session, frame) =>
			{
				Frame reply = answer(session, frame);
				Table table = Tables.Find(session.User);
				if (table != null)
				{
					Changed(table);
				}
				return reply;
			};
		}

		/// <summary>
		/// Tells the channel's users outside rooms: 0 added, 1 changed, 2 removed.
		/// </summary>
		static void Changed(Table table)
		{
			int type;
			lock (Tables.ById)
			{
				type = !Tables.ById.ContainsKey(table.RoomId) ? (Listed.Remove(table.RoomId) ? 2 : -1) : Listed.Add(table.RoomId) ? 0 : 1;
			}
			if (type < 0)
			{
				return;
			}
			RoomUpdateToC update = new RoomUpdateToC { Type = type, LobbyRoomInfos = Info(table) };
			lock (Lobby.Channels)
			{
				if (Lobby.Channels.TryGetValue(table.Channel, out List<User> users))
				{
					users.FindAll(user => Tables.Find(user) == null).ForEach(user => user.Session?.Push(update));
				}
			}
		}

		static ChannelRoomInfo Info(Table table)
		{
			ChannelRoomInfo info = new ChannelRoomInfo
			{
				RoomId = table.RoomId,
				RoomNo = table.RoomNo,
				Password = table.Info.Password,
				RoomType = table.Info.RoomType,
				MaxPlayerCount = table.Seats.Length,
				SeedMoney = table.Info.SeedMoney,
				NumViewer = table.Viewers.Count,
				EnableView = table.Info.EnableViewRoom,
			};
			foreach (int seat in table.Seated())
			{
				User user = table.Seats[seat];
				info.RoomUserInfo.Add(new ChannelRoomPlayerInfo { Nickname = user.Nickname, GameMoney = user.Money, Sex = user.Sex, Level = 1 });
			}
			return info;
		}
	}
}
