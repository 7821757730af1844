// The login job through the login scene's own code, against the server stand-in on a free loopback port.
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static GameJobTests;

[Collection("Player")]
public class LoginTests
{
	// A guest signs in on the web API, the session connects, authenticates and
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

	// A config with a newer version (1.0.10 over the client's 1.0.4), or in maintenance, stops
	// the login at the client's notice with the version or the window.
	[Fact]
	public void NewerVersionOrMaintenanceShowsTheNotice()
	{
		Run(server => { server.Version = "1.0.10"; return false; }, server =>
		{
			Until(() => Player.Show().Contains("Đã có phiên bản mới 1.0.10"));
		});
		Run(server => { server.Maintenance = true; server.MaintenanceFrom = "10:00"; server.MaintenanceTo = "12:00"; return false; }, server =>
		{
			Until(() => Player.Show().Contains("Máy chủ đang bảo trì từ 10:00 đến 12:00"));
		});
	}

	// An account's user name and password log in; a wrong password is refused with the client's message.
	[Fact]
	public void UserNameAndPasswordLogIn()
	{
		Run(server => { server.Users.Register("alice", "secret99").Nickname = "Alice"; return true; }, server =>
		{
			SignIn("alice", "wrong99");
			Until(() => Player.Show().Contains("Đăng nhập thất bại"));
			Assert.Equal("", Player.Execute("click btnOK"));
			SignIn("alice", "secret99");
			Until(() => Player.Show().Contains("nicknameText \"Alice\""));
			Assert.Contains("nicknameText \"Alice\"", Player.Show("userInfoUI"));
		});
	}

	// A new account registered on the login screen is asked for a nickname on its first login,
	// and the lobby shows it.
	[Fact]
	public void FirstLoginAsksForTheNickname()
	{
		Run(server => true, server =>
		{
			Assert.Equal("", Player.Execute("call AllInOneLoginManager.loginManual"));
			Assert.Equal("", Player.Execute("type userNameInput bob"));
			Assert.Equal("", Player.Execute("type passwordInput secret99"));
			Assert.Equal("", Player.Execute("type emailInput bob@mail.test"));
			Assert.Equal("", Player.Execute("call PopupLoginPC.OnBtnRegister"));
			Until(() => Player.Show().Contains("nicknameInput"));
			Assert.Equal("", Player.Execute("type nicknameInput bob"));
			Assert.Equal("", Player.Execute("call PopupSetUserInfo.OnBtnOK"));
			Until(() => Player.Show().Contains("không được trùng tên đăng nhập"));
			Assert.Equal("", Player.Execute("click btnOK"));
			Assert.Equal("", Player.Execute("type nicknameInput Bobby"));
			Assert.Equal("", Player.Execute("call PopupSetUserInfo.OnBtnOK"));
			Until(() => Player.Show().Contains("PopupCongraturation"));
			Assert.Equal("", Player.Execute("click btnOK"));
			Until(() => Player.Show().Contains("nicknameText \"Bobby\""));
			Assert.Contains("nicknameText \"Bobby\"", Player.Show("userInfoUI"));
		});
	}

	// Signing in while the account is logged in elsewhere offers the take-over, which moves the
	// account to this client.
	[Fact]
	public void LoginElsewhereIsTakenOver()
	{
		Run(server => { server.Users.Register("alice", "secret99").Nickname = "Alice"; return true; }, server =>
		{
			GameServer.User alice = server.Users.SignIn("alice", "secret99");
			using GameJobTests.Bot elsewhere = LobbyTests.Client(server, alice);
			Until(() => alice.Session != null);
			GameServer.Session old = alice.Session;
			SignIn("alice", "secret99");
			Until(() => Player.Show().Contains("Tài khoản đang đăng nhập ở nơi khác"));
			Assert.Same(old, alice.Session);
			Assert.Equal("", Player.Execute("click btnOK"));
			Until(() => Player.Show().Contains("nicknameText \"Alice\""));
			Assert.NotSame(old, alice.Session);
		});
	}

	// Alice's settings give her e-mail (the popup turns to the password change) and reset the
	// password of that e-mail; a wrong old password is refused; after the change and a logout the
	// old password is refused and the new one signs in.
	[Fact]
	public void AChangedPasswordSignsInAndTheOldOneIsRefused()
	{
		Run(server => { server.Users.Register("alice", "secret99").Nickname = "Alice"; return true; }, server =>
		{
			SignIn("alice", "secret99");
			Until(() => Player.Show().Contains("nicknameText \"Alice\""));
			Assert.Equal("", Player.Execute("call LobbyTopBottomUI.OnBtnSetting"));
			Assert.Equal("", Player.Execute("call PopupOption.OnBtnChangePassword"));
			Assert.Equal("", Player.Execute("type emailUpdateInput alice@mail.test"));
			Assert.Equal("", Player.Execute("call PopupChangePass.OnBtnUpdateMail"));
			Until(() => Player.Show().Contains("Đã cập nhật email") && Player.Show("PopupChangePass").Contains("changePassPanel"));
			Assert.Equal("", Player.Execute("click btnOK"));
			Assert.Equal("", Player.Execute("call PopupChangePass.OnBtnForgotPassword"));
			Assert.Equal("", Player.Execute("type emailForgotPassInput alice@mail.test"));
			Assert.Equal("", Player.Execute("call PopupChangePass.OnBtnForgotPass"));
			Until(() => Player.Show().Contains("Đã gửi email đặt lại mật khẩu"));
			Assert.Equal("", Player.Execute("click btnOK"));
			Assert.Equal("", Player.Execute("call PopupChangePass.OnBtnCancelForgotPass"));
			foreach (string old in new[] { "wrongpw99", "secret99" })
			{
				Assert.Equal("", Player.Execute("type passwordOldInput " + old));
				Assert.Equal("", Player.Execute("type passwordNewInput newpass77"));
				Assert.Equal("", Player.Execute("call PopupChangePass.OnBtnSendChangePass"));
				Until(() => Player.Show().Contains(old == "secret99" ? "Đổi mật khẩu thành công" : "Đổi mật khẩu thất bại"));
				Assert.Equal("", Player.Execute("click btnOK"));
			}
			Assert.Equal("", Player.Execute("call PopupChangePass.OnBtnClose"));
			Assert.Equal("", Player.Execute("call PopupOption.OnBtnLogOut"));
			Assert.Equal("", Player.Execute("click btnOK"));

			Player.Reset();
			Example.Start(server.ConfigUrl, server.Host + ":" + server.HttpPort);
			Until(() => Player.Show().Contains("loginButtons"));
			SignIn("alice", "secret99");
			Until(() => Player.Show().Contains("Đăng nhập thất bại"));
			Assert.Equal("", Player.Execute("click btnOK"));
			SignIn("alice", "newpass77");
			Until(() => Player.Show().Contains("nicknameText \"Alice\""));
		});
	}

	// An e-mail sign-in through Web3Auth signs the server's challenge; the server checks the
	// signature and the account logs in.
	[Fact]
	public void EmailSignInSignsTheServersChallenge()
	{
		Run(server => { server.Users.ByEmail("carol@mail.test").Nickname = "Carol"; return true; }, server =>
		{
			Assert.Equal("", Player.Execute("type _inputEmail carol@mail.test"));
			Assert.Equal("", Player.Execute("call AllInOneLoginManager.loginEmailPasswordless"));
			Until(() => Player.Show().Contains("nicknameText \"Carol\""));
			Assert.Contains("nicknameText \"Carol\"", Player.Show("userInfoUI"));
			Assert.StartsWith("Sign in as carol@mail.test", GamebaseManager.message);
		});
	}

	// The login screen's user-name sign-in.
	static void SignIn(string userName, string password)
	{
		Assert.Equal("", Player.Execute("call AllInOneLoginManager.loginManual"));
		Assert.Equal("", Player.Execute("type userNameInput " + userName));
		Assert.Equal("", Player.Execute("type passwordInput " + password));
		Assert.Equal("", Player.Execute("call PopupLoginPC.OnBtnLogIn"));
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
}
