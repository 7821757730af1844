// Stand-in for the game's web hosts: the config JSON (GET) and the web API (form POSTs), plain HTTP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;

namespace GameServer
{
	/// <summary>
	/// Answers one HTTP request per connection: Serve reads the request line and headers into a
	/// form, then the Content-Length body as URL-encoded fields that override same-named headers.
	/// Any GET gets the Config JSON built from the Server's settings. Other requests look up the
	/// path in Api and wrap a non-null result as status success with data, unless it is a
	/// dictionary with its own status; otherwise they answer status fail. Guest login, sign-up and
	/// sign-in also require Coded to match a code hashed from the current or previous UTC minute.
	/// </summary>
	public class Web
	{
		/// <summary>
		/// Web API path -> the reply's data from the form fields; null answers a failure.
		/// </summary>
		public static readonly Dictionary<string, Func<Server, Dictionary<string, string>, object>> Api = new Dictionary<string, Func<Server, Dictionary<string, string>, object>>(StringComparer.OrdinalIgnoreCase)
		{
			["/api/guest/Login"] = (server, form) =>
			{
				User user = Coded(form) ? server.Users.Guest(form.GetValueOrDefault("device_id")) : null;
				return user == null ? null : new { userId = user.UserId, token = user.Token };
			},
			["/api/auth/GetMessage"] = (server, form) => server.Users.Challenge(string.IsNullOrEmpty(form.GetValueOrDefault("email")) ? form.GetValueOrDefault("verifyId") : form.GetValueOrDefault("email")),
			["/api/custom/SignUp"] = (server, form) => Coded(form) && form.GetValueOrDefault("password") == form.GetValueOrDefault("password_confirm") && server.Users.Register(form.GetValueOrDefault("username"), form.GetValueOrDefault("password")) != null ? new { } : null,
			["/api/custom/SignIn"] = (server, form) => Coded(form) && server.Users.SignIn(form.GetValueOrDefault("username"), form.GetValueOrDefault("password")) is User user ? new { userId = user.UserId, token = user.Token } : null,
		};

		readonly Server _server;

		public Web(Server server)
		{
			_server = server;
		}

		public void Serve(TcpClient client)
		{
			using (client)
			{
				NetworkStream stream = client.GetStream();
				string[] request = ReadLine(stream).Split(' ');
				Dictionary<string, string> form = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				int length = 0;
				for (string line = ReadLine(stream); line != ""; line = ReadLine(stream))
				{
					int colon = line.IndexOf(':');
					string key = line.Substring(0, colon).Trim();
					form[key] = line.Substring(colon + 1).Trim();
					if (key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
					{
						length = int.Parse(form[key]);
					}
				}
				byte[] body = new byte[length];
				for (int read = 0; read < length;)
				{
					read += stream.Read(body, read, length - read);
				}
				// Each field comes as a header too; the body's value wins.
				foreach (string pair in Encoding.UTF8.GetString(body).Split('&', StringSplitOptions.RemoveEmptyEntries))
				{
					string[] kv = pair.Split('=', 2);
					form[WebUtility.UrlDecode(kv[0])] = kv.Length > 1 ? WebUtility.UrlDecode(kv[1]) : "";
				}
				string path = request[1].Split('?')[0];
				string json;
				if (request[0] == "GET")
				{
					json = Config();
				}
				else if (Api.TryGetValue(path, out Func<Server, Dictionary<string, string>, object> api) && api(_server, form) is object data)
				{
					// A reply with its own status is sent whole.
					json = JsonConvert.SerializeObject(data is Dictionary<string, object> whole && whole.ContainsKey("status") ? data : new { status = "success", data });
				}
				else
				{
					json = JsonConvert.SerializeObject(new { status = "fail", errorMessage = "no answer for " + path });
				}
				Console.WriteLine("[web] " + request[0] + " " + request[1]);
				byte[] bytes = Encoding.UTF8.GetBytes(json);
				byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(head, 0, head.Length);
				stream.Write(bytes, 0, bytes.Length);
			}
		}

		/// <summary>
		/// The config the login reads: version, maintenance, this server as the session server,
		/// and the client settings.
		/// </summary>
		string Config()
		{
			return JsonConvert.SerializeObject(new Dictionary<string, object>
			{
				["isMaintenance_desktop"] = _server.Maintenance,
				["version_desktop"] = _server.Version,
				["bundle_desktop"] = "365",
				["link_desktop"] = "",
				["fromDate_desktop"] = _server.MaintenanceFrom,
				["toDate_desktop"] = _server.MaintenanceTo,
				["session_server"] = new[] { new { name = "local", ip = _server.Host, dns = "", sessionCount = 0, state = "READY", portNo = _server.GamePort } },
				["forbidden_words"] = new string[0],
				["client_setting"] = new Dictionary<string, object>
				{
					["sendGiftLevel"] = 1,
					["sendgoldCommission"] = 0,
					["eventPhatLoc"] = true,
					["eventEnable1"] = false,
					["theEnableGame"] = true,
					// the users' own photos, not the default avatars
					["avatarDefault"] = false,
					["viewRoom"] = true,
					["viewPlayerInfo"] = true,
					["s"] = true,
					["c"] = true,
					["taixiuEnableGame"] = "y",
					["taixiuEnableGameVer02"] = "",
					["shopBonusGold"] = "",
					["supportURL"] = "",
					["groupURL"] = "",
					["shopWepURL"] = _server.WebUrl + "/shop",
					["monthlyeventWepURL"] = "",
				},
			});
		}

		/// <summary>
		/// The app's code: md5 of "CALVEFEN" and the UTC minute (this one or the one before).
		/// </summary>
		static bool Coded(Dictionary<string, string> form)
		{
			DateTime now = DateTime.UtcNow;
			return Array.Exists(new[] { now, now.AddMinutes(-1) }, time => Convert.ToHexString(System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes("CALVEFEN" + time.Minute))).Equals(form.GetValueOrDefault("code"), StringComparison.OrdinalIgnoreCase));
		}

		static string ReadLine(Stream stream)
		{
			StringBuilder line = new StringBuilder();
			for (int b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
			{
				if (b != '\r')
				{
					line.Append((char)b);
				}
			}
			return line.ToString();
		}
	}
}
