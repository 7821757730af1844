// The lobby jobs from the program's start under the player, against the server stand-in; a second client (GameJobTests.Bot) speaks the session's frames.
using System;
using System.Linq;
using Tardis;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static GameJobTests;
using Common = Com.Evlerel.Cydazo.Protocol.Common;

[Collection("Player")]
public class LobbyTests
{
	const string Channel = "TIENLEN:FreeAll";

	// In the Tien Len channel a room another client makes with a
	// password shows in the list; the wrong password is refused with the client's message, the
	// right one opens the game scene.
	[Fact]
	public void LockedRoomFromAnotherClientIsListedAndJoinedWithItsPassword()
	{
		InChannel((server, other) =>
		{
			other.Create(new Common.JoinRoomInfo { GameType = Common.GameType.Tienlen, SeedMoney = 1000, MaxUser = 4, Password = "1234", RoomType = 2 });
			Until(() => Player.Show("roomListUI").Contains("1,000"));

			Assert.Equal("", Player.Execute("call LobbyRoomListItem.OnBtnJoinRoom"));
			Assert.Equal("", Player.Execute("type passwordInput 9999"));
			Assert.Equal("", Player.Execute("call PopupJoinRoomPassword.OnBtnOK"));
			Until(() => Player.Show().Contains("Sai mật khẩu phòng"));
			Assert.Equal("AIO-LobbyScene", SceneManager.GetActiveScene().name);

			Assert.Equal("", Player.Execute("click btnOK"));
			Assert.Equal("", Player.Execute("call LobbyRoomListItem.OnBtnJoinRoom"));
			Assert.Equal("", Player.Execute("type passwordInput 1234"));
			Assert.Equal("", Player.Execute("call PopupJoinRoomPassword.OnBtnOK"));
			Until(() => SceneManager.GetActiveScene().name == PKUtil.ConvertGameTypeToName(GameType.Tienlen));
			Assert.Equal(2, GameServer.Tables.ById.Values.Single().Seated().Count);
		});
	}

	// The user taps each game's tile on the hub: its lobby shows (its background,
	// the free channel), the free channel opens with the game's room filter; back twice returns to
	// the hub.
	[Fact]
	public void EachGameTileOpensItsLobbyAndFreeChannel()
	{
		GameJobTests.InLobby(server =>
		{
			GameServer.User me = server.Users.Online(user => user.Nickname == "Guest1").Single();
			foreach (string game in new[] { "Tienlen", "TienlenVS", "Xito", "Bixa", "Holla" })
			{
				Assert.Equal("", Player.Execute("click " + game));
				Until(() => Player.Show("AllInOneLobbySceneManager").Contains("_" + game.ToLower() + "Background") && Player.Show("channelFreeAll").Contains("\"Free All\""));
				Assert.Equal("", Player.Execute("call AIOLobbyChannelItem.OnBtnJoinChannel"));
				Until(() => me.Location == PKUtil.GetChannelIDPrefix(Enum.Parse<GameType>(game)).ToUpper() + ":FreeAll" && Player.Show("AllInOneLobbySceneManager").Contains("channelRoot"));
				Assert.Contains("top" + game + "\n    roomOptionFilter", Player.Show("roomListUI"));
				Assert.Equal("", Player.Execute("call AllInOneLobbySceneManager.OnReceiveEscape"));
				Until(() => Player.Show("AllInOneLobbySceneManager").Contains("lobbyRoot"));
				Assert.Equal("", Player.Execute("call AllInOneLobbySceneManager.OnReceiveEscape"));
				Until(() => GameModeManager.GetCurrentGameMode() == GameType.AIO && Player.Show("commonRoot").Contains("Holla"));
			}
		});
	}

	// After the quick-play settings (5,000 tapped in the stake drop-down by a player whose
	// 8,000 gold keeps that pick), quick play joins the open room of that stake another client made.
	[Fact]
	public void QuickPlayJoinsAnOpenRoom()
	{
		InChannel((server, other) =>
		{
			GameServer.Rewards.Command(server, "gold Guest1 8000");
			other.Create(new Common.JoinRoomInfo { GameType = Common.GameType.Tienlen, SeedMoney = 5000, MaxUser = 4, RoomType = 2 });
			Until(() => Player.Show("roomListUI").Contains("5,000") && MyInfo.Instance.GameMoney == 8000);
			Assert.Equal("", Player.Execute("call LobbyRoomListUI.OnBtnRoomOptionSetting"));
			Assert.Equal("", Player.Execute("call PopupQuickPlaySetting_Tienlen.OnBtnSeedMoney"));
			Assert.Equal("", Player.Execute("click buttonPrefab(Clone)#2"));
			Assert.Equal("", Player.Execute("call PopupQuickPlaySetting_Tienlen.OnBtnOK"));
			Assert.Equal("", Player.Execute("call LobbyRoomListUI.OnBtnQuickPlay"));
			Until(() => SceneManager.GetActiveScene().name == PKUtil.ConvertGameTypeToName(GameType.Tienlen));
			Assert.Equal(2, GameServer.Tables.ById.Values.Single().Seated().Count);
		});
	}

	// Another client in a room invites the user; the invitation shows in the channel and
	// accepting it seats the user at that table.
	[Fact]
	public void InvitationFromAnotherClientsRoomIsAccepted()
	{
		InChannel((server, other) =>
		{
			GameServer.User me = server.Users.Online(user => user.Nickname == "Guest1").Single();
			other.Create(new Common.JoinRoomInfo { GameType = Common.GameType.Tienlen, SeedMoney = 5000, MaxUser = 4, RoomType = 2 });
			Until(() => GameServer.Tables.ById.Count == 1);
			other.Send(new Common.PlayerInviteToS { OtherCydazoId = me.CydazoId });
			Until(() => Player.Show().Contains("messageText \"Guest2 mời bạn vào phòng cược 5,000\""));
			Assert.Equal("", Player.Execute("call PopupInviteGame.OnBtnAccept"));
			Until(() => SceneManager.GetActiveScene().name == PKUtil.ConvertGameTypeToName(GameType.Tienlen));
			Assert.Equal(2, GameServer.Tables.ById.Values.Single().Seated().Count);
			Assert.Equal(Channel, me.Location);
		});
	}

	// Input check: a stake of 100 or less makes an open five-seat room whatever the form says
	// (AllInOneLobbySceneManager.ReqCreateRoom); a stake over the user's gold is refused with the least
	// gold that room needs.
	[Fact]
	public void SmallStakesMakeOpenFiveSeatRooms()
	{
		InChannel((server, other) =>
		{
			Assert.True(GameServer.Rewards.Command(server, "gold Guest1 8000"));
			Until(() => MyInfo.Instance.GameMoney == 8000);
			Assert.Equal("", Player.Execute("call AllInOneLobbySceneManager.ReqCreateRoom 10000 2 0 4 \"\" 0 False True"));
			Until(() => Player.Show().Contains("Cần ít nhất 10,000 vàng để tạo phòng"));
			Assert.Equal("", Player.Execute("call AllInOneLobbySceneManager.ReqCreateRoom 100 2 0 4 secret 0 False True"));
			Until(() => GameServer.Tables.ById.Count == 1);
			Common.JoinRoomInfo made = GameServer.Tables.ById.Values.Single().Info;
			Assert.Equal("", made.Password);
			Assert.Equal(5, made.MaxUser);
		});
	}

	// A channel chat line from the other client shows in the chat popup; the user's line
	// reaches the other client.
	[Fact]
	public void ChannelChatGoesBothWays()
	{
		InChannel((server, other) =>
		{
			Assert.Equal("", Player.Execute("call LobbyChannelUserListUI.OnBtnChatting"));
			other.Send(new Common.ChannelChatMessageToS { Message = "xin chao" });
			Until(() => Player.Show("PopupChatting").Contains("Guest2 : xin chao"));

			Assert.Equal("", Player.Execute("type input hello there"));
			Assert.Equal("", Player.Execute("call PopupChatting.OnBtnSend"));
			Until(() => other.All<Common.ChannelChatMessageToC>().Any(line => line.Message == "hello there" && line.Nickname == "Guest1"));
		});
	}

	// From the settings popup, English relabels the channel and the free-gold
	// label, and back; the tutorial pages turn; the client refuses an old password under 8
	// characters without asking.
	[Fact]
	public void LanguageSwitchesAndPasswordChangeChecksTheOldPassword()
	{
		InChannel((server, other) =>
		{
			Assert.Equal("", Player.Execute("call LobbyTopBottomUI.OnBtnSetting"));
			Assert.Equal("", Player.Execute("call PopupOption.ChangeLanguage 1"));
			Assert.Contains("_playnowSprite [Play]", Player.Show("channelFreeAll"));
			Assert.Contains("descText \"Get free gold\"", Player.Show("freeGoldComponent"));
			Assert.Equal((int)SystemLanguage.English, PlayerPrefs.GetInt("LanguageSetting"));
			Assert.Equal("", Player.Execute("call PopupOption.ChangeLanguage 0"));
			Assert.Contains("_playnowSprite [Chơi]", Player.Show("channelFreeAll"));
			Assert.Contains("descText \"Nhận vàng miễn phí\"", Player.Show("freeGoldComponent"));

			Assert.Equal("", Player.Execute("call PopupOption.OnBtnTutorial"));
			Assert.Equal("", Player.Execute("call PopupTutorial.OnBtnNextPage"));
			Assert.Equal("", Player.Execute("call PopupTutorial.OnBtnNextPage"));
			Assert.Equal("", Player.Execute("call PopupTutorial.OnBtnPrevPage"));
			Assert.Contains("currentPageView \"2/20\"", Player.Show("PopupTutorial"));
			Assert.Equal("", Player.Execute("call PopupTutorial.OnReceiveEscape"));

			Assert.Equal("", Player.Execute("call PopupOption.OnBtnChangePassword"));
			Assert.Equal("", Player.Execute("type passwordOldInput short"));
			Assert.Equal("", Player.Execute("type passwordNewInput newpass99"));
			Assert.Equal("", Player.Execute("call PopupChangePass.OnBtnSendChangePass"));
			Assert.Contains("Đổi mật khẩu thất bại", Player.Show());
		});
	}

	// A start with the stored token after quitting in a channel (a relogin to the lobby) shows
	// the game's lobby with no exception: the user info comes before the lobby, which reads it.
	[Fact]
	public void AStoredTokenStartAfterQuittingInAChannelShowsTheLobby()
	{
		InChannel((server, other) =>
		{
			string data = Application.persistentDataPath;
			Player.Quit();
			Connector.CloseSocket();
			Player.Reset();
			Application.persistentDataPath = data;
			System.IO.StringWriter output = new System.IO.StringWriter();
			System.IO.TextWriter console = Console.Out;
			Console.SetOut(output);
			try
			{
				Example.Start(server.ConfigUrl, server.Host + ":" + server.HttpPort);
				Until(() => Player.Show().Contains("\"Free All\"") && Player.Show().Contains("nicknameText \"Guest1\""));
			}
			finally
			{
				Console.SetOut(console);
			}
			Assert.DoesNotContain("Exception:", output.ToString());
		});
	}

	// A broadcast notice and a message's toast show; the same account logging in
	// elsewhere shows the forced-logout notice.
	[Fact]
	public void NoticesToastsAndForcedLogoutShow()
	{
		InChannel((server, other) =>
		{
			GameServer.Notices.Broadcast(server, "Bao tri luc 2 gio");
			Until(() => Player.Show().Contains("Bao tri luc 2 gio"));
			GameServer.User me = server.Users.Online(user => user.Nickname == "Guest1").Single();
			other.Send(new Common.SendMailRequest { ReceiverId = me.CydazoId, MailCategory = (int)Common.MailInfo.Types.eMailCategory.SendMessage, MailMessage = "chao" });
			Until(() => Player.Show().Contains("Guest2 gửi cho bạn một tin nhắn"));

			using GameJobTests.Bot elsewhere = LobbyTests.Client(server, me, kickOut: true);
			Until(() => Player.Show().Contains("Tài khoản đăng nhập trên thiết bị khác"));
		});
	}

	// After the server drops the session the client reconnects and shows the lobby
	// again; a setting is changed; logging out clears the saved login (all local settings with it)
	// and quits; after a fresh start the guest logs in again and the server's setting is kept.
	[Fact]
	public void ReconnectsAfterADropAndLogoutClearsTheSavedLogin()
	{
		InChannel((server, other) =>
		{
			GameServer.User me = server.Users.Online(user => user.Nickname == "Guest1").Single();
			GameServer.Session dropped = me.Session;
			GameServer.Notices.Drop(me);
			Until(() => me.Session != null && me.Session != dropped && Player.Show("userInfoUI").Contains("nicknameText \"Guest1\""));

			Assert.Equal("", Player.Execute("call LobbyTopBottomUI.OnBtnSetting"));
			bool invite = Option().gameInviteToggleButton.value;
			Assert.Equal("", Player.Execute("click gameInviteToggleButton"));
			Assert.Equal("", Player.Execute("call PopupOption.OnBtnClose"));

			Assert.Equal("", Player.Execute("call LobbyTopBottomUI.OnBtnSetting"));
			Assert.Equal("", Player.Execute("call PopupOption.OnBtnLogOut"));
			Assert.Equal("", Player.Execute("click btnOK"));
			Assert.Equal("", GamebaseManager.LastGamebaseToken);
			Assert.True(Player.HasQuit);

			Player.Reset();
			Example.Start(server.ConfigUrl, server.Host + ":" + server.HttpPort);
			Until(() => Player.Show().Contains("loginButtons"));
			Assert.Equal("", Player.Execute("call AllInOneLoginManager.loginGuest"));
			Assert.Equal("", Player.Execute("click btnOK"));
			Until(() => Player.Show().Contains("nicknameText \"Guest1\""));
			Assert.Equal("", Player.Execute("call LobbyTopBottomUI.OnBtnSetting"));
			Assert.Equal(!invite, Option().gameInviteToggleButton.value);
		});
	}

	static PopupOption Option()
	{
		return UnityEngine.Object.FindObjectOfType<PopupOption>();
	}

	/// <summary>
	/// A guest logs in, taps the Tien Len tile and enters its free channel; the other client is in the channel too.
	/// </summary>
	static void InChannel(Action<GameServer.Server, GameJobTests.Bot> job)
	{
		GameJobTests.InLobby(server =>
		{
			Assert.Equal("", Player.Execute("click Tienlen"));
			Until(() => Player.Show("channelFreeAll").Contains("\"Free All\""));
			Assert.Equal("", Player.Execute("call AIOLobbyChannelItem.OnBtnJoinChannel"));
			Until(() => Player.Show("AllInOneLobbySceneManager").Contains("channelRoot"));
			using GameJobTests.Bot other = LobbyTests.Client(server);
			job(server, other);
		});
	}

	// Another user on a session of its own, in the channel.
	internal static GameJobTests.Bot Client(GameServer.Server server, GameServer.User user = null, bool kickOut = false)
	{
		return new GameJobTests.Bot(server, Channel, "other", user, kickOut);
	}
}
