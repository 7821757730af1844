// My profile, a found player's profile (report, message, gold over my gold, chips), an admin's ban and a VIP's kick under the player, against the server stand-in.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Common = Com.Evlerel.Cydazo.Protocol.Common;

[Collection("Player")]
public class SocialJobTests
{
	// My panel shows my data; a new status message is saved and a fresh start with the
	// saved login shows it in my panel and my profile. Once the server's settings mark me admin,
	// the fresh start gives me the moderation buttons, and the server takes my ban.
	[Fact]
	public void MyStatusMessageAndAdminRightsHoldAfterARelogin()
	{
		GameJobTests.InLobby(server =>
		{
			Assert.Contains("goldText \"100,000\"", Player.Show("userInfoUI"));
			Assert.Equal("", Player.Execute("call LobbyUserInfoUI.OnBtnProfilePhoto"));
			Assert.Equal("", Player.Execute("type messageInput hello there"));
			Assert.Equal("", Player.Execute("call PopupMyInfo.OnBtnSave"));
			GameServer.User me = server.Users.All().Single(u => u.Nickname == "Guest1");
			GameJobTests.Until(() => GameServer.Social.Of(me).Comment == "hello there");
			GameServer.User player = server.Users.Guest("player-device");
			Find(player);
			Assert.DoesNotContain("_banRequestButton", Player.Show("PopupPlayerInfo"));

			server.Users.Admins.Add(me.UserId);
			Restart(server);
			Assert.Equal("", Player.Execute("call LobbyUserInfoUI.OnBtnProfilePhoto"));
			Assert.Contains("messageText \"hello there\"", Player.Show("PopupMyInfo"));
			Assert.Equal("", Player.Execute("call PopupMyInfo.OnReceiveEscape"));
			Assert.Equal("", Player.Execute("call LobbyUserInfoUI.OnBtnPlayerInfo"));
			GameJobTests.Until(() => Player.Show().Contains("_lbMessage \"hello there\""));
			Assert.Contains("_lbNickName \"Guest1\"", Player.Show("PopupPlayerInfo"));
			Assert.Equal("", Player.Execute("call PopupPlayerInfo.OnReceiveEscape"));

			Find(player);
			Assert.Equal("", Player.Execute("call PopupPlayerInfo.OnBtnBanPlayer"));
			GameJobTests.Until(() => GameServer.Moderation.Banned.Contains(player));
		});
	}

	// A found player's profile opens and is reported; a message reaches him on
	// his client; gold over what I hold is refused by the client and nothing is sent.
	[Fact]
	public void AFoundPlayerIsReportedAndMessagedAndGoldOverMineIsRefused()
	{
		GameJobTests.InLobby(server =>
		{
			GameServer.User friend = server.Users.Guest("friend-device");
			using GameJobTests.Bot client = LobbyTests.Client(server, friend);
			GameServer.User me = server.Users.All().Single(u => u.Nickname == "Guest1");
			Find(friend);

			Assert.Equal("", Player.Execute("call PopupPlayerInfo.OnBtnReportPlayer"));
			Assert.Equal("", Player.Execute("call PopupPlayerInfo.SendReportMessage FarmGold"));
			GameJobTests.Until(() => GameServer.Social.Of(me).Reported.GetValueOrDefault(friend.CydazoId) == Common.ReportUserRequest.Types.report_type.FarmGold);

			Assert.Equal("", Player.Execute("call PopupPlayerInfo.OnBtnMessage"));
			Assert.Equal("", Player.Execute("type messageInput chao ban"));
			Assert.Equal("", Player.Execute("call PopupSendMessage.OnBtnSend"));
			GameJobTests.Until(() => client.All<Common.NewMailAlarmToC>().Any(alarm => alarm.SenderNickname == "Guest1"));
			client.Send(new Common.MailBoxRequest { MailBoxType = 2 });
			GameJobTests.Until(() => client.All<Common.MailBoxReply>().Any(box => box.MailInfos.Any(mail => mail.MailTitle == "chao ban" && mail.Sender.Nickname == "Guest1")));

			Assert.Equal("", Player.Execute("call PopupPlayerInfo.OnBtnGift"));
			Assert.Equal("", Player.Execute("type goldInput 100001"));
			Assert.Equal("", Player.Execute("call PopupSendGold.OnBtnSend"));
			Assert.Contains("Không đủ vàng", Player.Show());
			Player.Wait(0.5f);
			Assert.Equal(100000, me.Money);
			Assert.DoesNotContain(GameServer.Social.Of(friend).Mails, mail => mail.ItemInfo.Quantity > 0);
		});
	}

	// The avatar shop lists the server's pictures; the one picked shows on my panel and in my
	// profile as the web API gives it to others.
	[Fact]
	public void APickedAvatarShowsOnMyPanelAndProfile()
	{
		GameJobTests.InLobby(server =>
		{
			Assert.Equal("", Player.Execute("call AllInOneLobbySceneManager.OnBtnShopAvaTab"));
			GameJobTests.Until(() => Player.Show("avaShopUI").Contains("photoImage [woman.3]"));
			Assert.Equal("", Player.Execute("click itemPrefab(Clone)#2"));
			Assert.Equal("", Player.Execute("call PopupSetAva.OnBtnOK"));
			GameJobTests.Until(() => Player.Show().Contains("Bạn đã đổi avatar mới thành công"));
			string photo = server.WebUrl + "/avatar/man.2.png";
			Assert.Equal(photo, Object.FindObjectOfType<LobbyUserInfoUI>().profilePhoto.photoURL);
			Assert.Equal("", Player.Execute("click btnOK"));
			Assert.Equal("", Player.Execute("call LobbyUserInfoUI.OnBtnPlayerInfo"));
			GameJobTests.Until(() => Player.Show().Contains("_lbNickName \"Guest1\""));
			Assert.Equal(photo, Object.FindObjectOfType<PopupPlayerInfo>()._profilePhoto.photoURL);
		});
	}

	// Chips given from a found player's profile leave my balance and reach his, and his
	// client is told.
	[Fact]
	public void ChipsGivenReachTheFoundPlayer()
	{
		GameJobTests.InLobby(server =>
		{
			GameServer.User friend = server.Users.Guest("friend-device");
			using GameJobTests.Bot client = LobbyTests.Client(server, friend);
			GameServer.Rewards.Command(server, "chip Guest1 50");
			GameJobTests.Until(() => Player.Show("userInfoUI").Contains("cashText \"50\""));
			Find(friend);
			Assert.Equal("", Player.Execute("call PopupPlayerInfo.OnBtnSendChipRequest"));
			// an amount typed and then cancelled is not taken
			Assert.Equal("", Player.Execute("call PopupSendChip.OnBtnChip goldButton2"));
			Assert.Equal("", Player.Execute("type _InputGold 30"));
			Assert.Equal("", Player.Execute("call PopupSendChipInput.ChangeValueInput"));
			Assert.Equal("", Player.Execute("call PopupSendChipInput.OnBtnCancel"));
			Assert.Contains("sendGoldText \"0\"", Player.Show("PopupSendChip"));
			Assert.Equal("", Player.Execute("call PopupSendChip.OnBtnChip goldButton1"));
			Assert.Equal("", Player.Execute("call PopupSendChip.OnBtnSend"));
			GameJobTests.Until(() => Player.Show("userInfoUI").Contains("cashText \"40\""));
			GameJobTests.Until(() => client.All<Common.UserCurrencyInfoReply>().Any(info => info.UserCurrencyInfo.Oncash == 10));
			Assert.Equal(10, friend.Chip);
		});
	}

	// An admin's ban drops me; the client's reconnect is refused and ends at the login with the
	// ban notice, and a new guest login is refused too.
	[Fact]
	public void ABannedUserStaysOut()
	{
		GameJobTests.InLobby(server =>
		{
			GameServer.User me = server.Users.All().Single(u => u.Nickname == "Guest1");
			using GameJobTests.Bot admin = LobbyTests.Client(server);
			server.Users.Admins.Add(admin.User.UserId);
			admin.Send(new Common.BanUserRequest { UserId = me.CydazoId });
			GameJobTests.Until(() => Player.Show().Contains("Tài khoản bị khóa") && !Player.Show().Contains("userInfoUI"));
			Assert.Equal("", Player.Execute("click btnOK"));
			GameJobTests.Until(() => Player.Show().Contains("loginButtons"));
			Assert.Equal("", Player.Execute("call AllInOneLoginManager.loginGuest"));
			Assert.Equal("", Player.Execute("click btnOK"));
			GameJobTests.Until(() => Player.Show().Contains("Tài khoản bị khóa"));
			Assert.Null(me.Session);
		});
	}

	// My kick from the table, no VIP, is refused on my client, the bot's on the server; once
	// the settings name the bot VIP, its kick puts me out of the room, and the channel tells me so.
	[Fact]
	public void AVipKicksAPlayerOutOfTheRoomAndANonVipIsRefused()
	{
		GameJobTests.Run("Tienlen", "TIENLEN:FreeAll", "call AllInOneLobbySceneManager.ReqCreateRoom 1000 2 0 4 \"\" 0 False True", bot =>
		{
			GameServer.Table table = GameServer.Tables.ById.Values.Single();
			GameJobTests.Until(() => Player.Show().Contains("_lbNickName \"Guest2\""));
			Assert.Equal("", Player.Execute("click _playerPosition1/TienlenPlayerUI(Clone)/_playerGroupPos/_avatar"));
			Assert.Equal("", Player.Execute("call PopupPlayerInfo.OnBtnKickPlayer"));
			Assert.Contains("Chỉ dành cho VIP", Player.Show());
			bot.Send(new Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOKickOutToS { CydazoIdTarget = table.Seats[0].CydazoId });
			Player.Wait(0.5f);
			Assert.Equal(2, table.Seated().Count);

			bot.Server.Users.Vips.Add(bot.User.UserId);
			bot.Send(new Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOKickOutToS { CydazoIdTarget = table.Seats[0].CydazoId });
			GameJobTests.Until(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "AIO-LobbyScene" && Player.Show().Contains("channelRoot"));
			Assert.Equal("", Player.Execute("call AllInOneLobbySceneManager.OnReceiveEscape"));
			GameJobTests.Until(() => Player.Show().Contains("Bạn đã bị mời ra khỏi phòng"));
		});
	}

	// The app ends (its socket with it) and starts again on the same saved data.
	internal static void Restart(GameServer.Server server)
	{
		string data = Application.persistentDataPath;
		Player.Quit();
		Tardis.Connector.CloseSocket();
		Player.Reset();
		Player.RealTime = true;
		Application.persistentDataPath = data;
		Example.Start(server.ConfigUrl, server.Host + ":" + server.HttpPort);
		GameJobTests.Until(() => Player.Show().Contains("nicknameText \"Guest1\""));
	}

	// The player's profile, found by nickname from the friend popup.
	static void Find(GameServer.User player)
	{
		Assert.Equal("", Player.Execute("call LobbyTopBottomUI.OnBtnFriends"));
		Assert.Equal("", Player.Execute("call PopupFriend.OnBtnFind"));
		Assert.Equal("", Player.Execute("type input " + player.Nickname));
		Assert.Equal("", Player.Execute("call PopupFindFriend.OnBtnFind"));
		GameJobTests.Until(() => Player.Show().Contains("_lbNickName \"" + player.Nickname + "\""));
	}
}
