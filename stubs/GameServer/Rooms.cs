// Stand-in for the game server's rooms: create, join and quick-join a table of the user's channel.
using Com.Evlerel.Cydazo.Protocol.Common;
using Tardis;
using Tardis.Transport;

namespace GameServer
{
	using GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType;

	static class Rooms
	{
		public static void Register()
		{
			Session.Commands[UserCommands.CreateRoom.ToString()] = Create;
			Session.Commands[UserCommands.JoinRoom.ToString()] = Join;
			Session.Commands[UserCommands.AutoJoinRoom.ToString()] = AutoJoin;
		}

		static JoinRoomInfo Info(Frame frame)
		{
			return JoinRoomInfo.Parser.ParseFrom(frame.PayloadAt(0).getPacket(nameof(JoinRoomInfo)).GetBytes());
		}

		static Frame Create(Session session, Frame frame)
		{
			JoinRoomInfo info = Info(frame);
			if (!Tables.Games.ContainsKey(info.GameType))
			{
				return Created(frame.Command, false, "", CreateRoomResult.Types.eRetCode.RetInvalidGameType);
			}
			if (session.User.Money < info.SeedMoney)
			{
				return Created(frame.Command, false, "", CreateRoomResult.Types.eRetCode.RetLimitMoney);
			}
			return Created(frame.Command, true, Tables.Create(session.User, info).RoomId, CreateRoomResult.Types.eRetCode.RetOk);
		}

		static Frame Created(string command, bool ok, string roomId, CreateRoomResult.Types.eRetCode code)
		{
			return new Frame(command, ok.ToString(), roomId).With(new Payload().add(new Packet(new CreateRoomResult { RetCode = code })));
		}

		static Frame Join(Session session, Frame frame)
		{
			JoinRoomInfo info = Info(frame);
			Table table;
			lock (Tables.ById)
			{
				Tables.ById.TryGetValue(frame.Arg(0), out table);
			}
			JoinRoomResult.Types.eRetCode code = JoinRoomResult.Types.eRetCode.RetOk;
			if (table == null)
			{
				code = JoinRoomResult.Types.eRetCode.RetInvalidRoom;
			}
			else if (table.Info.Password != "" && table.Info.Password != info.Password)
			{
				code = JoinRoomResult.Types.eRetCode.RetPasswordWrong;
			}
			else if (info.IsViewer && !table.Info.EnableViewRoom)
			{
				code = JoinRoomResult.Types.eRetCode.RetFail;
			}
			else if (!info.IsViewer && session.User.Money < table.Info.SeedMoney)
			{
				code = JoinRoomResult.Types.eRetCode.RetLimitMoney;
			}
			else if (!Tables.Join(table, session.User, info.IsViewer))
			{
				code = JoinRoomResult.Types.eRetCode.RetRoomFull;
			}
			JoinRoomResult result = new JoinRoomResult { RetCode = code, IsViewer = info.IsViewer };
			return new Frame(frame.Command, (code == JoinRoomResult.Types.eRetCode.RetOk).ToString(), frame.Arg(0)).With(new Payload().add(new Packet(result)));
		}

		/// <summary>
		/// The first open table of the channel with the game, room type and stake asked for; else a new one.
		/// </summary>
		static Frame AutoJoin(Session session, Frame frame)
		{
			JoinRoomInfo info = Info(frame);
			if (!Tables.Games.ContainsKey(info.GameType) || session.User.Money < info.SeedMoney)
			{
				return new Frame(frame.Command, AutoJoinRoomResultType.None.ToString(), "").With(new Payload());
			}
			lock (Tables.ById)
			{
				foreach (Table table in Tables.ById.Values)
				{
					if (table.Channel == session.User.Location && table.Game == info.GameType && table.Info.RoomType == info.RoomType && table.Info.SeedMoney == info.SeedMoney && table.Info.Password == "" && Tables.Join(table, session.User, false))
					{
						return new Frame(frame.Command, AutoJoinRoomResultType.JOINED.ToString(), table.RoomId).With(new Payload().add(new Packet(new JoinRoomResult { RetCode = JoinRoomResult.Types.eRetCode.RetOk })));
					}
				}
			}
			if (frame.Arg(0) != true.ToString())
			{
				return new Frame(frame.Command, AutoJoinRoomResultType.None.ToString(), "").With(new Payload());
			}
			Frame created = Created(frame.Command, true, Tables.Create(session.User, info).RoomId, CreateRoomResult.Types.eRetCode.RetOk);
			return new Frame(frame.Command, AutoJoinRoomResultType.CREATED.ToString(), created.Arg(1)).With(created.PayloadAt(0));
		}
	}
}
