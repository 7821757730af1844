// The game jobs from the lobby under the player, against the server stand-in; the table's other seat is a bot that speaks the session's frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Google.Protobuf;
using Tardis;
using Tardis.Transport;
using UnityEngine;
using Xunit;
using Common = Com.Evlerel.Cydazo.Protocol.Common;
using Aio = Com.Evlerel.Cydazo.Protocol.Aiocommon;
using TL = Com.Evlerel.Cydazo.Protocol.Tienlen;

[Collection("Player")]
public class GameJobTests
{
	// The user creates a Tienlen table, the bot sits down, the user starts, both draw
	// for the first turn, and auto-play throws for the user a set the bot sees.
	[Fact]
	public void TienlenAutoPlayThrowsForTheUser()
	{
		Run("Tienlen", "TIENLEN:FreeAll", "call AllInOneLobbySceneManager.ReqCreateRoom 1000 2 0 4 \"\" 0 False True", bot =>
		{
			bot.On<TL.SelectTurnCardToC>(draw => bot.Send(new TL.SelectCardToS { CardIndex = draw.SunCardInfos.Count - 1 }));
			bot.On<TL.NoticeTurnToC>(turn =>
			{
				// The bot passes, or leads its lowest card.
				if (turn.TurnSeatIndex == 1)
					bot.Send(new TL.ThrowCardToS { IsTimeOut = true });
			});
			Until(() => Player.Execute("call TienlenInputManager.OnBtnGameStart") == "" && bot.Got<TL.SelectTurnCardToC>() != null);
			// Once the ten cards are laid out.
			Until(() => Player.Execute("call TienlenBossDecideManager.DefaultSelectCard") == "");
			Until(() => bot.Got<TL.StartGameToC>() != null);
			// The user taps the auto-play toggle.
			Assert.Equal("", Player.Execute("call ButtonAutoPlay.OnClick"));
			Until(() => bot.All<TL.TurnResultToC>().Any(r => r.TurnSeatIndex == 0 && r.ThrowCards.Count > 0));
		});
	}

	/// <summary>
	/// Logs in a guest, enters the game's lobby and channel, makes the room with the lobby's own
	/// request (or, with a room info for the bot, has the bot make it first), seats the bot, and runs
	/// the job.
	/// </summary>
	internal static void Run(string game, string channel, string enter, Action<Bot> job, Common.JoinRoomInfo botRoom = null)
	{
		InLobby(server =>
		{
			Assert.Equal("", Player.Execute("call AllInOneLobbySceneManager.ReqEnterLobby " + game));
			Player.Wait(1);
			Assert.Equal("", Player.Execute("call AllInOneLobbySceneManager.ReqEnterChannel " + channel));
			Player.Wait(1);
			using Bot bot = new Bot(server, channel);
			if (botRoom != null)
			{
				bot.Create(botRoom);
			}
			Assert.Equal("", Player.Execute(enter));
			Until(() => GameServer.Tables.ById.Count > 0 && UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == PKUtil.ConvertGameTypeToName(Enum.Parse<GameType>(game)));
			if (botRoom == null)
			{
				bot.Join(GameServer.Tables.ById.Keys.First());
			}
			job(bot);
		});
	}

	// A guest logs in and sees the lobby, against a server of its own.
	internal static void InLobby(Action<GameServer.Server> job)
	{
		GameServer.Server server = GameServer.Server.Start();
		GameServer.Tables.ById.Clear();
		// the stand-in's lists are static: no channel keeps the users of an earlier server (their ids repeat)
		GameServer.Lobby.Channels.Clear();
		try
		{
			Player.Reset();
			Player.RealTime = true;
			Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "games-" + Guid.NewGuid().ToString("N"));
			Example.Start(server.ConfigUrl, server.Host + ":" + server.HttpPort);
			Until(() => Player.Show().Contains("loginButtons"));
			Player.Execute("call AllInOneLoginManager.loginGuest");
			Player.Execute("click btnOK");
			Until(() => Player.Show().Contains("\"Guest1\""));
			job(server);
		}
		finally
		{
			server.Stop();
		}
	}

	// Frames (the network keeps working) until it holds, at most 20 s.
	internal static void Until(Func<bool> holds)
	{
		for (int i = 0; i < 80 && !holds(); i++)
		{
			Player.Wait(0.25f);
		}
		Assert.True(holds());
	}

	/// <summary>
	/// A second player on its own session (a new guest, or the user given): authenticates, logs in,
	/// joins, readies, and answers what the job has it answer.
	/// </summary>
	internal class Bot : IDisposable
	{
		public readonly GameServer.User User;
		public readonly GameServer.Server Server;
		readonly TcpClient _client;
		readonly List<Packet> _got = new List<Packet>();
		readonly Dictionary<string, Action<Packet>> _answers = new Dictionary<string, Action<Packet>>();

		public Bot(GameServer.Server server, string channel, string device = "bot", GameServer.User user = null, bool kickOut = false)
		{
			Server = server;
			User = user ?? server.Users.Guest(device);
			_client = new TcpClient(server.Host, server.GamePort);
			new Thread(Read) { IsBackground = true }.Start();
			Write(new Frame(SessionCommands.Authenticate.ToString(), device, User.UserId, User.Token).With(new Payload()));
			Write(new Frame(UserCommands.Login.ToString(), channel, "").With(new Payload().add(new Packet(new Common.UserLoginInfo { KickOutDuplicate = kickOut }))));
			Send(new Common.EnterChannelToS { ChannelId = channel });
		}

		public void Join(string roomId, bool viewer = false)
		{
			Write(new Frame(UserCommands.JoinRoom.ToString(), roomId).With(new Payload().add(new Packet(new Common.JoinRoomInfo { IsViewer = viewer }))));
			Send(new Aio.AIOReadyGameToS());
		}

		public void Create(Common.JoinRoomInfo room)
		{
			Write(new Frame(UserCommands.CreateRoom.ToString()).With(new Payload().add(new Packet(room))));
			Thread.Sleep(100);
		}

		public void On<T>(Action<T> answer) where T : IMessage<T>, new()
		{
			lock (_got)
			{
				_answers[typeof(T).Name] = packet => answer(Parse<T>(packet));
			}
		}

		public T Got<T>() where T : IMessage<T>, new()
		{
			return All<T>().LastOrDefault();
		}

		public List<T> All<T>() where T : IMessage<T>, new()
		{
			lock (_got)
			{
				return _got.Where(p => p.GetName() == typeof(T).Name).Select(Parse<T>).ToList();
			}
		}

		public void Send(IMessage message)
		{
			Write(new Frame(UserCommands.Send.ToString()).With(new Payload().add(new Packet(message))));
			Thread.Sleep(100);
		}

		public void Dispose()
		{
			_client.Close();
		}

		static T Parse<T>(Packet packet) where T : IMessage<T>, new()
		{
			T message = new T();
			message.MergeFrom(packet.GetBytes());
			return message;
		}

		void Write(Frame frame)
		{
			lock (_client)
			{
				frame.WriteTo(_client.GetStream());
			}
		}

		void Read()
		{
			try
			{
				Frame frame;
				while ((frame = Frame.ReadFrom(_client.GetStream())) != null)
				{
					foreach (Packet packet in frame.Payloads.Count > 0 ? frame.PayloadAt(0).GetPackets() : new List<Packet>())
					{
						Action<Packet> answer;
						lock (_got)
						{
							_got.Add(packet);
							_answers.TryGetValue(packet.GetName(), out answer);
						}
						answer?.Invoke(packet);
					}
				}
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException)
			{
				// closed
			}
		}
	}
}
