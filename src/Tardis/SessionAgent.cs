/*
 * Runs one TCP connection to the game server. Connect first closes any old socket and resets the
 * user, then connects on a thread-pool task raced against ConnectTimeout; on success it stores the
 * client and starts a background reader thread. The reader parses frames and posts actions to a
 * locked queue, each tagged with the generation it was made under. Update, called once a frame by
 * the connector's MonoBehaviour, runs those actions and skips any whose generation is no longer
 * current, then checks request timeouts. Authentication replies and session errors raise this
 * class's events; every other frame goes to the UserAgent.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Tardis.Transport;

namespace Tardis
{
	/// <summary>
	/// The TCP session to the game server. Socket threads only queue what arrives; Update (main
	/// thread) runs the queue, so listeners may touch scenes.
	/// </summary>
	public class SessionAgent
	{
		public event Action<SessionAgent, bool> onConnectListeners;
		public event Action<SessionAgent, bool, Payload> onAuthenticationListeners;
		public event Action<SessionAgent, ErrorCode, SessionCommands> onErrorCommandListeners;
		public event Action<SessionAgent, ErrorCode, string> onErrorCustomCommandListeners;
		public event Action<SessionAgent, string> onDisconnectListeners;

		/// <summary>
		/// Static, so it applies to every session; the value is in milliseconds and is raced
		/// against ConnectAsync through Task.Delay.
		/// </summary>
		public static int ConnectTimeout = 5000;

		class Item
		{
			/// <summary>
			/// Update runs the item only while this still equals the current _generation.
			/// </summary>
			public int Generation;
			/// <summary>
			/// FlushQueue removes the items where this is false; FlushUserQueue removes the items
			/// where it is true.
			/// </summary>
			public bool IsUser;
			public Action Run;
		}

		readonly List<Item> _queue = new List<Item>();
		readonly object _lock = new object();
		/// <summary>
		/// This is separate from _lock, so a blocking socket write never stops the reader from
		/// posting or Update from draining the queue.
		/// </summary>
		readonly object _writeLock = new object();
		readonly UserAgent _user;
		TcpClient _client;
		NetworkStream _stream;
		// Bumped by every connect and close: whatever an older socket queued is dropped.
		int _generation;
		volatile bool _connected;

		public SessionAgent()
		{
			_user = new UserAgent(this);
		}

		public UserAgent GetUser()
		{
			return _user;
		}

		public bool IsConnected()
		{
			return _connected;
		}

		public void Connect(string ip, int port)
		{
			Close(false);
			_user.Reset();
			// This is read after Close has incremented the generation, so it identifies this
			// attempt alone.
			int generation = _generation;
			TcpClient client = new TcpClient { NoDelay = true };
			Task.Run(async () =>
			{
				Task connect = client.ConnectAsync(ip, port);
				// With the default 5000, if the connect has not finished after 5 s, the delay
				// wins: the client is closed and a CONNECTOR_TIMEOUT_CONNECT error is raised for
				// the Connect command.
				if (await Task.WhenAny(connect, Task.Delay(ConnectTimeout)) != connect)
				{
					client.Close();
					Post(generation, false, () => RaiseError(ErrorCode.CONNECTOR_TIMEOUT_CONNECT, SessionCommands.Connect.ToString()));
					return;
				}
				// A refused or unreachable host reports onConnect(false), not an error event.
				if (connect.IsFaulted)
				{
					client.Close();
					Post(generation, false, () => onConnectListeners?.Invoke(this, false));
					return;
				}
				lock (_lock)
				{
					// A Connect or Close made while this task was connecting has moved the
					// generation on, so this socket is stale and is closed without any event.
					if (generation != _generation)
					{
						client.Close();
						return;
					}
					_client = client;
					_stream = client.GetStream();
					_connected = true;
				}
				Post(generation, false, () => onConnectListeners?.Invoke(this, true));
				// Each socket gets its own background thread for its blocking reads.
				new Thread(() => Read(generation, client.GetStream())) { IsBackground = true, Name = "Tardis" }.Start();
			});
		}

		public void Authenticate(string deviceId, string account, string token, Payload payload)
		{
			Write(new Frame(SessionCommands.Authenticate.ToString(), deviceId, account, token).With(payload));
		}

		/// <summary>
		/// Drops the session's queued events (connect, authentication, errors).
		/// </summary>
		public void FlushQueue()
		{
			lock (_lock)
			{
				_queue.RemoveAll(i => !i.IsUser);
			}
		}

		/// <summary>
		/// Closes the socket; with notify, the listeners hear of it as a disconnect.
		/// </summary>
		public void Close(bool notify)
		{
			lock (_lock)
			{
				// The increment invalidates everything the old socket queued or will queue; the
				// CLOSE item carries the new value, so it alone survives.
				_generation++;
				bool wasConnected = _connected;
				_connected = false;
				_client?.Close();
				_client = null;
				_stream = null;
				if (wasConnected && notify)
				{
					_queue.Add(new Item { Generation = _generation, Run = () => Disconnected("CLOSE") });
				}
			}
		}

		internal void Write(Frame frame)
		{
			NetworkStream stream;
			lock (_lock)
			{
				stream = _stream;
			}
			// With no socket, the frame is dropped without any error.
			if (stream == null)
			{
				return;
			}
			lock (_writeLock)
			{
				try
				{
					frame.WriteTo(stream);
				}
				catch (Exception)
				{
					// The reader reports the broken socket.
				}
			}
		}

		internal void Post(int generation, bool isUser, Action run)
		{
			lock (_lock)
			{
				_queue.Add(new Item { Generation = generation, IsUser = isUser, Run = run });
			}
		}

		internal void FlushUserQueue()
		{
			lock (_lock)
			{
				_queue.RemoveAll(i => i.IsUser);
			}
		}

		/// <summary>
		/// Main thread, once a frame.
		/// </summary>
		internal void Update()
		{
			while (true)
			{
				Item item;
				lock (_lock)
				{
					if (_queue.Count == 0)
					{
						break;
					}
					item = _queue[0];
					_queue.RemoveAt(0);
					if (item.Generation != _generation)
					{
						continue;
					}
				}
				// The action runs outside the lock, so socket threads can keep posting while a
				// listener runs.
				item.Run();
			}
			// Timeouts are checked after the queue is drained, so a reply dequeued in this same
			// call clears its pending entry first.
			_user.CheckTimeouts();
		}

		void Read(int generation, NetworkStream stream)
		{
			string reason = "EOF";
			try
			{
				Frame frame;
				while ((frame = Frame.ReadFrom(stream)) != null)
				{
					// frame is declared outside the loop; this per-iteration copy keeps each
					// posted lambda bound to its own frame.
					Frame received = frame;
					if (received.Command == SessionCommands.Authenticate.ToString())
					{
						Post(generation, false, () => onAuthenticationListeners?.Invoke(this, received.Arg(0) == "True", received.PayloadAt(0)));
					}
					else if (received.Command == "Error" && !Enum.TryParse(received.Arg(1), out UserCommands _))
					{
						Post(generation, false, () => RaiseError(Enum.Parse<ErrorCode>(received.Arg(0)), received.Arg(1)));
					}
					else
					{
						Post(generation, true, () => _user.Receive(received));
					}
				}
			}
			catch (Exception e)
			{
				reason = e.Message;
			}
			// The end of reading always posts a disconnect; after a local Close, its stale
			// generation makes Update drop it.
			Post(generation, false, () => Disconnected(reason));
		}

		void Disconnected(string reason)
		{
			lock (_lock)
			{
				_connected = false;
			}
			onDisconnectListeners?.Invoke(this, reason);
		}

		void RaiseError(ErrorCode code, string command)
		{
			// A command such as "Connect" goes to the typed event; any other text goes to the
			// custom event.
			if (Enum.TryParse(command, out SessionCommands sessionCommand))
			{
				onErrorCommandListeners?.Invoke(this, code, sessionCommand);
			}
			else
			{
				onErrorCustomCommandListeners?.Invoke(this, code, command);
			}
		}
	}
}
