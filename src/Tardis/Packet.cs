using Google.Protobuf;

namespace Tardis
{
	/// <summary>
	/// One message on the wire: the short name of its type and its bytes. Requests also carry a
	/// timeout in milliseconds.
	/// </summary>
	public class Packet
	{
		readonly string _name;
		readonly ByteString _data;
		int _timeout = 2000;

		public Packet(IMessage message) : this(message.GetType().Name, message.ToByteString())
		{
		}

		public Packet(string name, ByteString data)
		{
			_name = name ?? "";
			_data = data ?? ByteString.Empty;
		}

		public Packet setTimeout(int milliseconds)
		{
			_timeout = milliseconds;
			return this;
		}

		public string GetName()
		{
			return _name;
		}

		public int GetTimeout()
		{
			return _timeout;
		}

		public byte[] GetBytes()
		{
			return _data.ToByteArray();
		}

		public override string ToString()
		{
			return _name + "(" + _data.Length + ")";
		}
	}
}
