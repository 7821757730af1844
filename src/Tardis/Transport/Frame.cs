/*
 * Writes and parses the length-prefixed frames sent to and from the server, and the payload block
 * that also travels nested inside messages. WriteTo builds the body in memory, then sends its
 * length and bytes. ReadFrom reads the 4-byte length, then exactly that many bytes, and parses the
 * same fields in the same order. WritePayload and ReadPayload serve both frames and
 * EncodePayload/DecodePayload, so a change to one must be mirrored in the other.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Google.Protobuf;

namespace Tardis.Transport
{
	/// <summary>
	/// One unit on the socket, both ways: [int32 length][command][string args][payloads], where a
	/// payload is [count]([name][bytes])*. Strings and counts use BinaryWriter's encoding.
	/// </summary>
	public class Frame
	{
		public string Command;
		public List<string> Args = new List<string>();
		public List<Payload> Payloads = new List<Payload>();

		public Frame(string command, params string[] args)
		{
			Command = command;
			Args.AddRange(args);
		}

		public Frame With(Payload payload)
		{
			Payloads.Add(payload ?? new Payload());
			return this;
		}

		public string Arg(int index)
		{
			// A missing argument reads as "", so callers testing for "True" see it as false.
			return index < Args.Count ? Args[index] : "";
		}

		public Payload PayloadAt(int index)
		{
			// A missing payload gives a new empty Payload, never null.
			return index < Payloads.Count ? Payloads[index] : new Payload();
		}

		public void WriteTo(Stream stream)
		{
			MemoryStream body = new MemoryStream();
			BinaryWriter w = new BinaryWriter(body, Encoding.UTF8);
			// Write(string) puts a 7-bit-encoded byte count before the UTF-8 bytes; ReadString
			// reads the same layout.
			w.Write(Command);
			w.Write7BitEncodedInt(Args.Count);
			foreach (string arg in Args)
			{
				w.Write(arg ?? "");
			}
			w.Write7BitEncodedInt(Payloads.Count);
			foreach (Payload payload in Payloads)
			{
				WritePayload(w, payload);
			}
			w.Flush();
			BinaryWriter o = new BinaryWriter(stream);
			// The length counts only the body, not these 4 header bytes.
			o.Write((int)body.Length);
			// GetBuffer can be longer than the data written, so only Length bytes are sent.
			o.Write(body.GetBuffer(), 0, (int)body.Length);
			o.Flush();
		}

		/// <summary>
		/// The next frame, or null at the end of the stream.
		/// </summary>
		public static Frame ReadFrom(Stream stream)
		{
			byte[] head = ReadExactly(stream, 4);
			if (head == null)
			{
				return null;
			}
			// A stream that ends mid-body also returns null, the same as a clean end.
			byte[] body = ReadExactly(stream, System.BitConverter.ToInt32(head, 0));
			if (body == null)
			{
				return null;
			}
			BinaryReader r = new BinaryReader(new MemoryStream(body), Encoding.UTF8);
			Frame frame = new Frame(r.ReadString());
			for (int n = r.Read7BitEncodedInt(); n > 0; n--)
			{
				frame.Args.Add(r.ReadString());
			}
			for (int n = r.Read7BitEncodedInt(); n > 0; n--)
			{
				frame.Payloads.Add(ReadPayload(r));
			}
			return frame;
		}

		public static byte[] EncodePayload(Payload payload)
		{
			MemoryStream m = new MemoryStream();
			BinaryWriter w = new BinaryWriter(m, Encoding.UTF8);
			WritePayload(w, payload);
			w.Flush();
			return m.ToArray();
		}

		public static Payload DecodePayload(byte[] bytes)
		{
			return ReadPayload(new BinaryReader(new MemoryStream(bytes), Encoding.UTF8));
		}

		static void WritePayload(BinaryWriter w, Payload payload)
		{
			w.Write7BitEncodedInt(payload.GetPackets().Count);
			foreach (Packet packet in payload.GetPackets())
			{
				byte[] data = packet.GetBytes();
				w.Write(packet.GetName());
				// A count of 300 encodes as the two bytes 0xAC 0x02, the low 7 bits with the
				// continuation bit set first.
				w.Write7BitEncodedInt(data.Length);
				w.Write(data);
			}
		}

		static Payload ReadPayload(BinaryReader r)
		{
			Payload payload = new Payload();
			for (int n = r.Read7BitEncodedInt(); n > 0; n--)
			{
				string name = r.ReadString();
				payload.add(new Packet(name, ByteString.CopyFrom(r.ReadBytes(r.Read7BitEncodedInt()))));
			}
			return payload;
		}

		static byte[] ReadExactly(Stream stream, int count)
		{
			byte[] buffer = new byte[count];
			int read = 0;
			while (read < count)
			{
				// Read may return fewer bytes than asked, so the loop repeats; 0 means the stream
				// ended.
				int n = stream.Read(buffer, read, count - read);
				if (n <= 0)
				{
					return null;
				}
				read += n;
			}
			return buffer;
		}
	}
}
