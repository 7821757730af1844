// Stand-in for the game server's rooms: create, join and quick-join a table of the user's channel.
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;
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
				return Created(frame.Command, false, "", CreateRoomResult.Types.eRetCode.RetLimitMoney, info.SeedMoney);
			}
			Table table = Tables.Create(session.User, info);
			return Enter(session, table, Created(frame.Command, true, table.RoomId, CreateRoomResult.Types.eRetCode.RetOk));
		}

		/// <summary>
		/// The reply, then (once the client has loaded the table's scene) what the game pushes to a
		/// user who sat down.
		/// </summary>
		static Frame Enter(Session session, Table table, Frame reply)
		{
			session.Write(reply);
			System.Threading.Tasks.Task.Delay(500).ContinueWith(_ =>
			{
				IMessage entered;
				lock (table)
				{
					entered = table.Kind.Entered?.Invoke(table, session.User);
				}
				if (entered != null)
				{
					session.Push(entered);
				}
			});
			return null;
		}

		static Frame Created(string command, bool ok, string roomId, CreateRoomResult.Types.eRetCode code, long minMoney = 0)
		{
			return new Frame(command, ok.ToString(), roomId).With(new Payload().add(new Packet(new CreateRoomResult { RetCode = code, MinMoney = minMoney })));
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
			JoinRoomResult result = new JoinRoomResult { RetCode = code, IsViewer = info.IsViewer, MinMoney = table?.Info.SeedMoney ?? 0 };
			Frame reply = new Frame(frame.Command, (code == JoinRoomResult.Types.eRetCode.RetOk).ToString(), frame.Arg(0)).With(new Payload().add(new Packet(result)));
			return code == JoinRoomResult.Types.eRetCode.RetOk ? Enter(session, table, reply) : reply;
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
			List<Table> open;
			lock (Tables.ById)
			{
				open = Tables.ById.Values.Where(t => t.Channel == session.User.Location && t.Game == info.GameType && t.Info.RoomType == info.RoomType && t.Info.SeedMoney == info.SeedMoney && t.Info.Password == "").ToList();
			}
			foreach (Table table in open)
			{
				if (Tables.Join(table, session.User, false))
				{
					return Enter(session, table, new Frame(frame.Command, AutoJoinRoomResultType.JOINED.ToString(), table.RoomId).With(new Payload().add(new Packet(new JoinRoomResult { RetCode = JoinRoomResult.Types.eRetCode.RetOk }))));
				}
			}
			if (frame.Arg(0) != true.ToString())
			{
				return new Frame(frame.Command, AutoJoinRoomResultType.None.ToString(), "").With(new Payload());
			}
			Table created = Tables.Create(session.User, info);
			return Enter(session, created, new Frame(frame.Command, AutoJoinRoomResultType.CREATED.ToString(), created.RoomId).With(new Payload().add(new Packet(new CreateRoomResult { RetCode = CreateRoomResult.Types.eRetCode.RetOk }))));
		}
	}
}
