using System.Collections.Generic;
using Google.Protobuf;
using Tardis.Transport;

namespace Tardis
{
	/// <summary>
	/// An ordered list of packets, looked up by name.
	/// </summary>
	public class Payload
	{
		readonly List<Packet> _packets = new List<Packet>();

		public Payload add(Packet packet)
		{
			_packets.Add(packet);
			return this;
		}

		/// <summary>
		/// The first packet of that name, or null.
		/// </summary>
		public Packet getPacket(string name)
		{
			return _packets.Find(p => p.GetName() == name);
		}

		public List<Packet> GetPackets()
		{
			return _packets;
		}

		public override string ToString()
		{
			return "[" + string.Join(", ", _packets) + "]";
		}
	}

	public static class PayloadExtensions
	{
		/// <summary>
		/// A payload carried inside a message as bytes.
		/// </summary>
		public static Payload ToPayload(this ByteString bytes)
		{
			return Frame.DecodePayload(bytes.ToByteArray());
		}
	}
}
