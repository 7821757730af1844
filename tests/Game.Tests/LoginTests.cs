// The login job through the login scene's own code, against the server stand-in on a free loopback port.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[Collection("Player")]
public class LoginTests
{
	// L1 by way of L3: a guest signs in on the web API, the session connects, authenticates and
	// logs in to AIO:SPACE, and the lobby shows the nickname and money the server holds.
	[Fact]
	public void GuestLogsInAndTheLobbyShowsNicknameAndMoney()
	{
		Run(server => true, server =>
		{
			Assert.Equal("", Player.Execute("call AllInOneLoginManager.loginGuest"));
			Assert.Equal("", Player.Execute("click btnOK"));
			Until(() => Player.Show().Contains("\"Guest1\""));

			string lobby = Player.Show("userInfoUI");
			Assert.Contains("nicknameText \"Guest1\"", lobby);
			Assert.Contains("goldText \"100,000\"", lobby);
		});
	}

	// L8: a config with a newer version, or in maintenance, stops the login at the client's notice.
	[Fact]
	public void NewerVersionOrMaintenanceShowsTheNotice()
	{
		Run(server => { server.Version = "1.0.5"; return false; }, server =>
		{
			Until(() => Player.Show().Contains("Đã có phiên bản mới"));
			Assert.Contains("Đã có phiên bản mới", Player.Show());
		});
		Run(server => { server.Maintenance = true; return false; }, server =>
		{
			Until(() => Player.Show().Contains("Máy chủ đang bảo trì"));
			Assert.Contains("Máy chủ đang bảo trì", Player.Show());
		});
	}

	// A fresh start against a fresh server set up by setUp; true waits for the login buttons.
	static void Run(Func<GameServer.Server, bool> setUp, Action<GameServer.Server> job)
	{
		Player.Reset();
		GameServer.Server server = GameServer.Server.Start();
		try
		{
			bool buttons = setUp(server);
			Player.RealTime = true;
			Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "login-" + Guid.NewGuid().ToString("N"));
			Example.Start(server.ConfigUrl, server.Host + ":" + server.HttpPort);
			if (buttons)
			{
				Until(() => Player.Show().Contains("loginButtons"));
			}
			job(server);
		}
		finally
		{
			server.Stop();
		}
	}

	// Frames (the network keeps working) until the screen shows it, at most 15 s.
	static void Until(Func<bool> shown)
	{
		for (int i = 0; i < 60 && !shown(); i++)
		{
			Player.Wait(0.25f);
		}
	}
}
