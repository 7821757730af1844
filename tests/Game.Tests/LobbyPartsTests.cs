// The lobby jobs that rest on what its scene and popup prefabs hold, from the program's start under the player, against the server stand-in.
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using Common = Com.Evlerel.Cydazo.Protocol.Common;
using static GameJobTests;

[Collection("Player")]
public class LobbyPartsTests
{
	// An icon effect of the user's panel plays; entering the channel lists the
	// rooms two other clients made before, each with its stake, the locked one with its lock; the
	// stake filter keeps the 1,000 room; its player list shows who sits there; a client in the
	// channel at no table shows in its bubbles, as does one coming later until he leaves; the
	// channel's all-users list and the lobby's user list name him.
	[Fact]
	public void ChannelListsEarlierRoomsAndItsUsers()
	{
		// a channel of its own: the server stand-in's channel lists outlive it (earlier tests' users stay listed)
		const string channel = "TIENLEN:Parts";
		InLobby(server =>
		{
			using Bot locked = new Bot(server, channel, "locked");
			locked.Create(new Common.JoinRoomInfo { GameType = Common.GameType.Tienlen, SeedMoney = 5000, MaxUser = 4, Password = "1234", RoomType = 2 });
			using Bot open = new Bot(server, channel, "open");
			open.Create(new Common.JoinRoomInfo { GameType = Common.GameType.Tienlen, SeedMoney = 1000, MaxUser = 4, RoomType = 2 });
			using Bot other = new Bot(server, channel, "other");
			Until(() => Player.Show("userInfoUI").Contains("iconEffect"));

			Assert.Equal("", Player.Execute("call AllInOneLobbySceneManager.ReqEnterLobby Tienlen"));
			Player.Wait(1);
			Assert.Equal("", Player.Execute("call AllInOneLobbySceneManager.ReqEnterChannel " + channel));
			Until(() => Player.Show("AllInOneLobbySceneManager").Contains("channelRoot") && Regex.Matches(Player.Show("roomListUI/infiniteList"), "seedMoneyText").Count == 2);
			string rows = Player.Show("roomListUI/infiniteList");
			Assert.Matches("lockImage(?:(?!LobbyRoomListItem).)*seedMoneyText \"5,000\"", rows.Replace("\n", " "));
			Assert.Single(Regex.Matches(rows, "lockImage"));

			Assert.Equal("", Player.Execute("call LobbyRoomOptionFilter.OnBtnStakes"));
			rows = Player.Show("roomListUI/infiniteList");
			Assert.Contains("seedMoneyText \"1,000\"", rows);
			Assert.DoesNotContain("5,000", rows);
			Assert.Equal("", Player.Execute("call LobbyRoomListItem.OnBtnRoomPlayerInfo"));
			Assert.Contains("nicknameText \"" + open.User.Nickname + "\"", Player.Show("roomPlayerListUI"));

			Until(() => Player.Show("channelUserListUI").Contains("nicknameText \"" + other.User.Nickname + "\""));

			using Bot late = new Bot(server, channel, "late");
			string name = "nicknameText \"" + late.User.Nickname + "\"";
			Until(() => Player.Show("channelUserListUI").Contains(name));
			Assert.Equal("", Player.Execute("call LobbyChannelUserListUI.OnBtnAllUsers"));
			Until(() => Player.Show().Contains("PopupUserList") && Player.Show("PopupUserList").Contains(name));
			Assert.Equal("", Player.Execute("call AllInOneLobbySceneManager.OnBtnChannelUserList"));
			Until(() => Player.Show().Contains("PopupChannel_UserList") && Player.Show("PopupChannel_UserList").Contains(name));
			late.Send(new Common.ExitChannelToS());
			Until(() => !Player.Show("channelUserListUI").Contains(name));
		});
	}

	// A volume set in the settings is shown there again after a fresh start; the login
	// screen's switch turns the language to English for the lobby that follows.
	[Fact]
	public void VolumeOutlastsAFreshStartAndTheLoginSwitchesLanguage()
	{
		InLobby(server =>
		{
			Assert.Equal("", Player.Execute("call LobbyTopBottomUI.OnBtnSetting"));
			Assert.Equal("", Player.Execute("call UISlider.Set 0.2 True"));
			Assert.Equal("", Player.Execute("call PopupOption.OnVolumeChange sliderVolume"));
			Assert.Equal("", Player.Execute("call PopupOption.OnBtnClose"));

			Player.Quit();
			Tardis.Connector.CloseSocket();
			Player.Reset();
			Example.Start(server.ConfigUrl, server.Host + ":" + server.HttpPort);
			Assert.Equal("", Player.Execute("click LoginSwitchLanguageManager"));
			Assert.Contains("_text \"Tiếng Việt\"", Player.Show("LoginSwitchLanguageManager"));
			Until(() => Player.Show().Contains("nicknameText \"Guest1\""));
			Assert.Equal("", Player.Execute("click Tienlen"));
			Until(() => Player.Show("channelFreeAll").Contains("_classUser \"Play\""));
			Assert.Equal("", Player.Execute("call LobbyTopBottomUI.OnBtnSetting"));
			Assert.Equal(0.2f, Object.FindObjectOfType<PopupOption>().sliderVolume.value);
		});
	}

	// A message from another client opens with its buttons and sends him a friend request.
	[Fact]
	public void AMessageOpensWithItsButtons()
	{
		InLobby(server =>
		{
			GameServer.User me = server.Users.Online(user => user.Nickname == "Guest1").Single();
			using Bot other = new Bot(server, "AIO:SPACE", "writer");
			other.Send(new Common.SendMailRequest { ReceiverId = me.CydazoId, MailCategory = (int)Common.MailInfo.Types.eMailCategory.SendMessage, MailMessage = "chao" });
			Assert.Equal("", Player.Execute("call LobbyTopBottomUI.OnBtnFriends"));
			Player.Wait(0.5f);
			Assert.Equal("", Player.Execute("call PopupFriend.OnTabMessage"));
			Until(() => Player.Execute("call PopupFriend_MessageItem.OnBtnMessage") == "" && Player.Show().Contains("PopupDetailMessage"));
			Assert.Equal("", Player.Execute("call PopupDetailMessage.OnBtnAddFriend"));
			Until(() => GameServer.Social.Of(other.User).Mails.Any(mail => mail.MailCategory == (int)Common.MailInfo.Types.eMailCategory.FriendRequest && mail.Sender.Nickname == "Guest1"));
		});
	}

	// The Xito create button's discard-mode form makes a discard-mode room; at a 1-vs-1
	// table the help opens.
	[Fact]
	public void DiscardModeRoomIsCreatedAndTheOneVsOneHelpOpens()
	{
		InLobby(server =>
		{
			Assert.Equal("", Player.Execute("click Xito"));
			Until(() => Player.Show("channelFreeAll").Contains("\"Free All\""));
			Assert.Equal("", Player.Execute("call AIOLobbyChannelItem.OnBtnJoinChannel"));
			Until(() => Player.Show("AllInOneLobbySceneManager").Contains("channelRoot"));
			Assert.Equal("", Player.Execute("call LobbyRoomListUI.OnBtnCreateRoom"));
			// a cleared minimum-money field keeps the form open and makes no room
			Assert.Equal("", Player.Execute("type MinMoneyPlayInput"));
			Assert.Equal("", Player.Execute("call PopupCreateRoom.OnBtnOK"));
			Player.Wait(0.5f);
			Assert.True(Player.Show().Contains("MinMoneyPlayInput") && GameServer.Tables.ById.Count == 0);
			Assert.Equal("", Player.Execute("type MinMoneyPlayInput 10000"));
			Assert.Equal("", Player.Execute("call PopupCreateRoom.OnToggleDiscard"));
			Assert.Equal("", Player.Execute("call PopupCreateRoom.OnBtnOK"));
			Until(() => GameServer.Tables.ById.Count == 1 && UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "XitoScene");
			Assert.True(ClassStatic.ConvertXitoMode(GameServer.Tables.ById.Values.Single().Info.RoomType));
		});
		Run("TienlenVS", "TIENLEN_1_1:FreeAll", "call AllInOneLobbySceneManager.ReqCreateRoom 1000 3 0 2 \"\" 0 False True", bot =>
		{
			Assert.Equal("", Player.Execute("call TienlenVSTableUIManager.OnBtnHelp"));
			Assert.Contains("PopupTienlenHelp", Player.Show("PopupManager"));
		});
	}

	// The lucky wheel spins to a segment and shows its reward; back closes its popup.
	[Fact]
	public void TheLuckyWheelSpins()
	{
		InLobby(server =>
		{
			Assert.Equal("", Player.Execute("call LobbyTopBottomUI.OnBtnEventAndGiftCode"));
			Assert.Equal("", Player.Execute("call LuckyWheel.SpinWheel"));
			Until(() => Player.Show().Contains("rewardPopup(Clone) \"You Won: "));
			Assert.Equal(0, Mathf.RoundToInt(Object.FindObjectOfType<LuckyWheel>().wheelTransform.eulerAngles.z) % 36);
			Assert.Equal("", Player.Execute("call PopupVQMM.OnBtnBack"));
			Assert.DoesNotContain("PopupVQMM", Player.Show());
		});
	}
}
