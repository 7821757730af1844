// Stand-in for the game server: its web host (config JSON, web API) and session host on loopback.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
	public class Server
	{
		public readonly string Host;
		public int HttpPort;
		public int GamePort;
		public readonly Users Users = new Users();
		// What the config tells the client: the current version, and a maintenance window.
		public string Version = "1.0.4";
		public bool Maintenance;
		public string MaintenanceFrom = "", MaintenanceTo = "";
		readonly List<TcpListener> _listeners = new List<TcpListener>();

		Server(string host)
		{
			Host = host;
		}

		// The web host's address: the web API, the config and the pages and pictures it names
		public string WebUrl
		{
			get { return "http://" + Host + ":" + HttpPort; }
		}

		public string ConfigUrl
		{
			get { return WebUrl + "/config"; }
		}

		/// <summary>
		/// Port 0 takes a free port.
		/// </summary>
		public static Server Start(string host = "127.0.0.1", int httpPort = 0, int gamePort = 0)
		{
			Server server = new Server(host);
			server.HttpPort = server.Listen(httpPort, client => new Web(server).Serve(client));
			server.GamePort = server.Listen(gamePort, client => new Session(server, client).Run());
			return server;
		}

		int Listen(int port, Action<TcpClient> serve)
		{
			TcpListener listener = new TcpListener(IPAddress.Parse(Host), port);
			listener.Start();
			_listeners.Add(listener);
			new Thread(() =>
			{
				try
				{
					while (true)
					{
						TcpClient client = listener.AcceptTcpClient();
						new Thread(() => serve(client)) { IsBackground = true }.Start();
					}
				}
				catch (Exception e) when (e is SocketException || e is InvalidOperationException)
				{
					// stopped (while waiting, or between two clients)
				}
			}) { IsBackground = true }.Start();
			return ((IPEndPoint)listener.LocalEndpoint).Port;
		}

		public void Stop()
		{
			_listeners.ForEach(l => l.Stop());
		}
	}

	static class Program
	{
		/// <summary>
		/// --host 127.0.0.1 --http-port 18080 --game-port 18081 (0 = a free port), --admins USERID,... (moderation),
		/// --vips USERID,... (VIP accounts)
		/// </summary>
		static void Main(string[] args)
		{
			Dictionary<string, string> settings = new Dictionary<string, string> { ["--host"] = "127.0.0.1", ["--http-port"] = "18080", ["--game-port"] = "18081", ["--admins"] = "", ["--vips"] = "" };
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				settings[args[i]] = args[i + 1];
			}
			Server server = Server.Start(settings["--host"], int.Parse(settings["--http-port"]), int.Parse(settings["--game-port"]));
			server.Users.Admins.UnionWith(settings["--admins"].Split(',', StringSplitOptions.RemoveEmptyEntries));
			server.Users.Vips.UnionWith(settings["--vips"].Split(',', StringSplitOptions.RemoveEmptyEntries));
			// --version VERSION, --maintenance FROM,TO: what the config tells the login
			if (settings.TryGetValue("--version", out string version))
				server.Version = version;
			if (settings.TryGetValue("--maintenance", out string window))
			{
				server.Maintenance = true;
				server.MaintenanceFrom = window.Split(',')[0];
				server.MaintenanceTo = window.Split(',')[1];
			}
			Console.WriteLine("config " + server.ConfigUrl);
			Console.WriteLine("web api " + server.WebUrl);
			Console.WriteLine("session " + server.Host + ":" + server.GamePort);
			// Typed lines: "broadcast TEXT" to everyone, "drop NICKNAME" closes that user's session, "toppopup ID DESTINATION".
			for (string line; (line = Console.ReadLine()) != null;)
			{
				string[] words = line.Split(' ', 2);
				if (words.Length == 2 && words[0] == "broadcast")
				{
					Notices.Broadcast(server, words[1]);
				}
				else if (words.Length == 2 && words[0] == "drop")
				{
					server.Users.Online(user => user.Nickname == words[1]).ForEach(Notices.Drop);
				}
				else if (words.Length == 2 && words[0] == "toppopup" && words[1].Split(' ') is { Length: 2 } popup)
				{
					Ads.Add(server, popup[0], popup[1]);
				}
				else
				{
					// "gold|level|vip|chip NICKNAME VALUE", "giftcode CODE GOLD"
					Rewards.Command(server, line);
				}
			}
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
