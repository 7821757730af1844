using System;
using System.Collections.Generic;
using System.Diagnostics;
using Google.Protobuf;
using Tardis.Transport;

namespace Tardis
{
	/// <summary>
	/// The logged-in user on the session: login, rooms, requests and the typed listeners.
	/// </summary>
	public class UserAgent : PacketDispatcher<UserAgent, IMessage>
	{
		public event Action<UserAgent, LoginResultType, string, string, Payload, bool, string, Payload> onLoginListeners;
		public event Action<UserAgent, LoginResultType, string, string, Payload, bool, string, Payload> onReloginListeners;
		public event Action<UserAgent, ErrorCode, UserCommands> onErrorCommandListeners;
		public event Action<UserAgent, bool, string, Payload> onCreateRoomListeners;
		public event Action<UserAgent, bool, string, Payload> onJoinRoomListeners;
		public event Action<UserAgent, AutoJoinRoomResultType, string, Payload> onAutoJoinRoomListeners;
		public event Action<UserAgent, Payload> onForceLogoutListeners;
		public event Action<UserAgent, string, Payload> onForceLeaveRoomListeners;

		readonly SessionAgent _session;
		readonly Stopwatch _clock = Stopwatch.StartNew();
		// Request sequence -> time (ms on _clock) its reply is due.
		readonly Dictionary<int, long> _pending = new Dictionary<int, long>();
		int _sequence;
		bool _logind;
		string _subId = "";

		/// <summary>
		/// An agent on no session (a stand-in sender for local messages).
		/// </summary>
		public UserAgent()
		{
		}

		internal UserAgent(SessionAgent session)
		{
			_session = session;
		}

		/// <summary>
		/// The user stays logged in (a relogin on the same socket) until the result says otherwise.
		/// </summary>
		public void Login(Payload payload, string channelId, string extra = "")
		{
			_session.Write(new Frame(UserCommands.Login.ToString(), channelId, extra).With(payload));
		}

		public void CreateRoom(Payload payload)
		{
			_session.Write(new Frame(UserCommands.CreateRoom.ToString()).With(payload));
		}

		public void JoinRoom(string roomId, Payload payload)
		{
			_session.Write(new Frame(UserCommands.JoinRoom.ToString(), roomId).With(payload));
		}

		public void AutoJoinRoom(bool createIfNone, Payload payload)
		{
			_session.Write(new Frame(UserCommands.AutoJoinRoom.ToString(), createIfNone.ToString()).With(payload));
		}

		/// <summary>
		/// A message that expects a reply within the packet's timeout, else a Timeout error.
		/// </summary>
		public void Request(Packet packet)
		{
			int sequence = ++_sequence;
			_pending[sequence] = _clock.ElapsedMilliseconds + packet.GetTimeout();
			_session.Write(new Frame(UserCommands.Request.ToString(), sequence.ToString()).With(new Payload().add(packet)));
		}

		public void Send(Packet packet)
		{
			_session.Write(new Frame(UserCommands.Send.ToString()).With(new Payload().add(packet)));
		}

		public bool IsLogind()
		{
			return _logind && _session.IsConnected();
		}

		public string GetSubId()
		{
			return _subId;
		}

		/// <summary>
		/// Drops the messages received and not yet dispatched.
		/// </summary>
		public void FlushQueue()
		{
			_session.FlushUserQueue();
		}

		/// <summary>
		/// A new socket: not logged in, no request pending.
		/// </summary>
		internal void Reset()
		{
			_logind = false;
			_pending.Clear();
		}

		internal void CheckTimeouts()
		{
			foreach (KeyValuePair<int, long> pending in new List<KeyValuePair<int, long>>(_pending))
			{
				if (pending.Value < _clock.ElapsedMilliseconds)
				{
					_pending.Remove(pending.Key);
					onErrorCommandListeners?.Invoke(this, ErrorCode.Timeout, UserCommands.Request);
				}
			}
		}

		internal void Receive(Frame frame)
		{
			Payload payload = frame.PayloadAt(0);
			if (frame.Command == "Error")
			{
				// [ErrorCode, command]
				onErrorCommandListeners?.Invoke(this, Enum.Parse<ErrorCode>(frame.Arg(0)), Enum.Parse<UserCommands>(frame.Arg(1)));
				return;
			}
			switch (Enum.Parse<UserCommands>(frame.Command))
			{
			case UserCommands.Login:
			case UserCommands.Relogin:
				LoginResultType result = Enum.Parse<LoginResultType>(frame.Arg(0));
				_logind = result == LoginResultType.SUCCESS;
				(frame.Command == UserCommands.Login.ToString() ? onLoginListeners : onReloginListeners)?.Invoke(this, result, frame.Arg(1), frame.Arg(2), payload, frame.Arg(3) == "True", frame.Arg(4), frame.PayloadAt(1));
				break;
			case UserCommands.CreateRoom:
				onCreateRoomListeners?.Invoke(this, frame.Arg(0) == "True", frame.Arg(1), payload);
				break;
			case UserCommands.JoinRoom:
				onJoinRoomListeners?.Invoke(this, frame.Arg(0) == "True", frame.Arg(1), payload);
				break;
			case UserCommands.AutoJoinRoom:
				onAutoJoinRoomListeners?.Invoke(this, Enum.Parse<AutoJoinRoomResultType>(frame.Arg(0)), frame.Arg(1), payload);
				break;
			case UserCommands.Request:
				// A reply: its request is answered, even when it carries no message.
				_pending.Remove(int.Parse(frame.Arg(0)));
				DispatchAll(payload);
				break;
			case UserCommands.Send:
				DispatchAll(payload);
				break;
			case UserCommands.ForceLogout:
				_logind = false;
				onForceLogoutListeners?.Invoke(this, payload);
				break;
			case UserCommands.ForceLeaveRoom:
				onForceLeaveRoomListeners?.Invoke(this, frame.Arg(0), payload);
				break;
			}
		}

		void DispatchAll(Payload payload)
		{
			foreach (Packet packet in payload.GetPackets())
			{
				Dispatch(packet);
			}
		}
	}
}
