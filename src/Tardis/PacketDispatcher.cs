using System;
using System.Collections.Generic;
using System.Reflection;
using Google.Protobuf;

namespace Tardis
{
	/// <summary>
	/// Listeners keyed by message type. An incoming packet goes to the listeners of every type whose
	/// short name is the packet's name, parsed with that type's parser.
	/// </summary>
	public class PacketDispatcher<TAgent, TMessage> where TAgent : PacketDispatcher<TAgent, TMessage> where TMessage : IMessage
	{
		class Listener
		{
			public Delegate Target;
			public Action<TAgent, TMessage> Call;
		}

		readonly Dictionary<Type, List<Listener>> _listeners = new Dictionary<Type, List<Listener>>();

		public void AddListener<T>(Action<TAgent, T> listener) where T : TMessage
		{
			Add(typeof(T), listener, (agent, message) => listener(agent, (T)message));
		}

		public void RemoveListener<T>(Action<TAgent, T> listener) where T : TMessage
		{
			Remove(typeof(T), listener);
		}

		/// <summary>
		/// Handlers that take the message alone (ClientNetwork).
		/// </summary>
		internal void AddHandler<T>(Action<T> handler) where T : TMessage
		{
			Add(typeof(T), handler, (agent, message) => handler((T)message));
		}

		internal void RemoveHandler<T>(Action<T> handler) where T : TMessage
		{
			Remove(typeof(T), handler);
		}

		void Add(Type type, Delegate target, Action<TAgent, TMessage> call)
		{
			if (!_listeners.TryGetValue(type, out List<Listener> list))
			{
				_listeners[type] = list = new List<Listener>();
			}
			list.Add(new Listener { Target = target, Call = call });
		}

		void Remove(Type type, Delegate target)
		{
			if (_listeners.TryGetValue(type, out List<Listener> list))
			{
				int index = list.FindIndex(l => l.Target.Equals(target));
				if (index >= 0)
				{
					list.RemoveAt(index);
				}
			}
		}

		/// <summary>
		/// A packet no listener takes is dropped.
		/// </summary>
		protected void Dispatch(Packet packet)
		{
			foreach (KeyValuePair<Type, List<Listener>> pair in new List<KeyValuePair<Type, List<Listener>>>(_listeners))
			{
				if (pair.Key.Name != packet.GetName() || pair.Value.Count == 0)
				{
					continue;
				}
				MessageParser parser = (MessageParser)pair.Key.GetProperty("Parser", BindingFlags.Public | BindingFlags.Static).GetValue(null);
				TMessage message = (TMessage)parser.ParseFrom(packet.GetBytes());
				foreach (Listener listener in pair.Value.ToArray())
				{
					// A listener removed by an earlier one is skipped.
					if (pair.Value.Contains(listener))
					{
						listener.Call((TAgent)this, message);
					}
				}
			}
		}
	}
}
