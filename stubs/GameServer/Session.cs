// Stand-in for the game server's session: one client connection, in the frames of src/Tardis/Transport/Frame.cs.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Google.Protobuf;
using Tardis;
using Tardis.Transport;

namespace GameServer
{
	public class Session
	{
		/// <summary>
		/// Agent commands (Authenticate, Login, CreateRoom, JoinRoom, AutoJoinRoom) -> the answer frame.
		/// </summary>
		public static readonly Dictionary<string, Func<Session, Frame, Frame>> Commands = new Dictionary<string, Func<Session, Frame, Frame>>();

		/// <summary>
		/// Message short name -> the reply (null: none), for Request and Send alike.
		/// </summary>
		public static readonly Dictionary<string, Func<Session, Packet, IMessage>> Messages = new Dictionary<string, Func<Session, Packet, IMessage>>();

		public static void On<T>(Func<Session, T, IMessage> answer) where T : IMessage, new()
		{
			Messages[typeof(T).Name] = (session, packet) =>
			{
				T message = new T();
				message.MergeFrom(packet.GetBytes());
				return answer(session, message);
			};
		}

		public readonly Server Server;
		public User User;
		// The user info went out on this session.
		public bool Informed;
		readonly TcpClient _client;
		readonly object _writeLock = new object();

		static Session()
		{
			Login.Register();
			Lobby.Register();
			Social.Register();
			Rewards.Register();
			Safe.Register();
			Shop.Register();
			Ads.Register();
			Rooms.Register();
			Tables.Register();
			Tienlen.Register();
			MauBinh.Register();
			Xito.Register();
			Holla.Register();
			TaiXiu.Register();
			RoomList.Register();
			Chat.Register();
			Notices.Register();
			Moderation.Register();
		}

		public Session(Server server, TcpClient client)
		{
			Server = server;
			_client = client;
		}

		public void Run()
		{
			try
			{
				Frame frame;
				while ((frame = Frame.ReadFrom(_client.GetStream())) != null)
				{
					Handle(frame);
				}
			}
			catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException)
			{
				// the client went away
			}
			catch (Exception e)
			{
				Console.WriteLine("[session] " + e);
			}
			if (User != null && User.Session == this)
			{
				User.Session = null;
			}
			_client.Close();
		}

		void Handle(Frame frame)
		{
			if (User == null && frame.Command != SessionCommands.Authenticate.ToString())
			{
				// nothing but authentication before authentication
				Write(new Frame("Error", ErrorCode.Error_AuthFailed.ToString(), frame.Command));
			}
			else if (frame.Command == UserCommands.Request.ToString() || frame.Command == UserCommands.Send.ToString())
			{
				Packet packet = frame.PayloadAt(0).GetPackets()[0];
				IMessage reply = null;
				if (Messages.TryGetValue(packet.GetName(), out Func<Session, Packet, IMessage> answer))
				{
					reply = answer(this, packet);
				}
				else
				{
					Console.WriteLine("[session] no answer for " + packet.GetName());
				}
				if (frame.Command == UserCommands.Request.ToString())
				{
					// A reply always closes the request, with or without a message.
					Write(new Frame(frame.Command, frame.Arg(0)).With(reply == null ? new Payload() : new Payload().add(new Packet(reply))));
				}
				else if (reply != null)
				{
					Push(reply);
				}
			}
			else if (Commands.TryGetValue(frame.Command, out Func<Session, Frame, Frame> command))
			{
				Write(command(this, frame));
			}
			else
			{
				Console.WriteLine("[session] no answer for " + frame.Command);
			}
		}

		/// <summary>
		/// A message the client did not ask for.
		/// </summary>
		public void Push(IMessage message)
		{
			Write(new Frame(UserCommands.Send.ToString()).With(new Payload().add(new Packet(message))));
		}

		public void Write(Frame frame)
		{
			if (frame == null)
			{
				return;
			}
			lock (_writeLock)
			{
				try
				{
					frame.WriteTo(_client.GetStream());
				}
				catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException || e is InvalidOperationException)
				{
					// the client went away
				}
			}
		}

		public void Close()
		{
			_client.Close();
		}
	}
}
