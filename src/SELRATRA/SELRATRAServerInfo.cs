using System.Collections.Generic;

namespace SELRATRA
{
	/// <summary>
	/// A session server the config names.
	/// </summary>
	public class SELRATRAServerData
	{
		public string ip;
		public string dns;
		public int port;
		public string connectType;
		public bool isSecure;
	}

	/// <summary>
	/// The session servers of the loaded config; each selection takes the next one in turn, so a
	/// retry goes to another server.
	/// </summary>
	public static class SELRATRAServerInfo
	{
		static List<SELRATRAServerData> hosts = new List<SELRATRAServerData>();
		static int next;

		public static void Clear()
		{
			hosts.Clear();
			next = 0;
		}

		public static void AddIPandPort(string ip, string dns, int port)
		{
			AddHost(ip, dns, port, "TCP_SOCKET", false);
		}

		public static void AddHost(string ip, string dns, int port, string connectType, bool isSecure)
		{
			hosts.Add(new SELRATRAServerData { ip = ip, dns = dns, port = port, connectType = connectType, isSecure = isSecure });
		}

		/// <summary>
		/// Null when the config gave no open server.
		/// </summary>
		public static SELRATRAServerData SelectSessionServer()
		{
			if (hosts.Count == 0)
			{
				return null;
			}
			return hosts[next++ % hosts.Count];
		}
	}
}
