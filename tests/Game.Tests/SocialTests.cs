// The reward, safe-box, shop, gift, referral and invitation jobs of the lobby, driven as a user would, against the server stand-in.
using System;
using System.IO;
using System.Text.RegularExpressions;
using SELRATRA;
using UnityEngine;
using Xunit;
using static GameJobTests;

[Collection("Player")]
public class SocialTests
{
	// Free gold raises the gold once and a second claim is refused; a gift code is
	// redeemed once, a code over 15 characters is ignored by the client.
	[Fact]
	public void FreeGoldAndAGiftCodeAreGivenOnce()
	{
		LogIn();
		long gold = Gold();
		Player.Execute("call LobbyTopBottomUI.OnBtnGoldFree");
		Until(() => Shown("btnOK"));
		Player.Execute("click btnOK");
		Until(() => Gold() == gold + 5000);
		Assert.Equal(gold + 5000, Gold());
		Player.Execute("call LobbyTopBottomUI.OnBtnGoldFree");
		Until(() => Shown("btnOK"));
		Player.Execute("click btnOK");
		Player.Wait(0.5f);
		Assert.Equal(gold + 5000, Gold());

		PopupUtil.ShowPopup<PopupSendCodeInput>();
		Player.Execute("type _InputCode SPRING-TOO-LONG-CODE");
		Player.Execute("call PopupSendCodeInput.OnBtnOk");
		Player.Wait(1f);
		Assert.Equal(gold + 5000, Gold());
		for (int i = 0; i < 2; i++)
		{
			PopupUtil.ShowPopup<PopupSendCodeInput>();
			Player.Execute("type _InputCode SPRING");
			Player.Execute("call PopupSendCodeInput.OnBtnOk");
			Until(() => !Shown("PopupSendCodeInput"));
			Player.Wait(0.5f);
		}
		Assert.Equal(gold + 12000, Gold());
	}

	// The first visit creates the safe's password, a deposit and a withdrawal move gold
	// between hand and safe, withdrawing more than it holds is refused with the client's message;
	// after a password change the old password is refused with its toast and the new one opens the safe.
	[Fact]
	public void SafeBoxKeepsGoldBehindItsPassword()
	{
		LogIn();
		long gold = Gold();
		Player.Execute("call LobbyTopBottomUI.OnBtnSafe");
		Until(() => Shown("PopupSafePassword"));
		Player.Execute("type passwordInput 2468");
		Player.Execute("call PopupSafePassword.OnBtnOK");
		// the notice of the new password opens the safe when closed
		for (int i = 0; i < 40 && !Shown("safeMoneyText"); i++)
		{
			Player.Execute("click btnOK");
			Player.Wait(0.25f);
		}

		// a tap on the first amount's row picks it
		Player.Execute("click _itemPrefab(Clone)");
		Player.Execute("call PopupSafe.OnBtnDeposit");
		Until(() => Gold() == gold - 10000);
		Assert.Contains("safeMoneyText \"10,000\"", Player.Show("PopupSafe"));
		Row().OnBtn();
		Player.Execute("call PopupSafe.OnBtnWithdraw");
		Until(() => Gold() == gold);
		Assert.Equal(gold, Gold());
		Row().OnBtn();
		Player.Execute("call PopupSafe.OnBtnWithdraw");
		Until(() => Player.Show().Contains("Không đủ vàng để rút"));
		Assert.Contains("safeMoneyText \"0\"", Player.Show("PopupSafe"));
		Player.Execute("click btnOK");

		Player.Execute("call PopupSafe.OnBtnChangePassword");
		Player.Execute("type passwordInput 2468");
		Player.Execute("type newPasswordInput 1357");
		Player.Execute("type newPasswordAgainInput 1357");
		Player.Execute("call PopupSafeChangePassword.OnBtnOK");
		Until(() => Player.Show().Contains("Đã đổi mật khẩu két"));
		Player.Execute("click btnOK");
		Assert.False(Shown("PopupSafeChangePassword"), Player.Show());
		Player.Execute("call PopupSafe.OnReceiveEscape");
		Player.Execute("call LobbyTopBottomUI.OnBtnSafe");
		Until(() => Shown("PopupSafePassword"));
		Player.Execute("type passwordInput 2468");
		Player.Execute("call PopupSafePassword.OnBtnOK");
		Until(() => Player.Show().Contains("_text \"Sai mật khẩu két\""));
		Assert.False(Shown("safeMoneyText"), Player.Show());
		Player.Execute("type passwordInput 1357");
		Player.Execute("call PopupSafePassword.OnBtnOK");
		Until(() => Shown("safeMoneyText"));
		Assert.True(Shown("safeMoneyText"), Player.Show());
		Player.Execute("call PopupSafe.OnReceiveEscape");
	}

	// The shop opens, its Oncash tab lists the server's products; a scratch card picked from
	// the type and value lists that the server does not hold is refused with the client's message and the gold stays.
	[Fact]
	public void ShopRefusesAScratchCardTheServerDoesNotHold()
	{
		LogIn();
		long gold = Gold();
		Player.Execute("call LobbyTopBottomUI.OnBtnShop");
		Until(() => Shown("PopupShopAIO"));
		Player.Execute("call PopupShopAIO.OnBtnGoldCharge");
		Assert.Contains("nameText \"100000 Gold\"", Player.Show("PopupShopAIO"));
		// the card's type and value picked from their drop-downs
		Player.Execute("call PopupShopAIO.OnBtnCardType");
		Player.Execute("call RidioButtonController.OnBtnClick 2");
		Player.Execute("call PopupComboBox.OnBtnClose");
		Until(() => !Shown("PopupComboBox"));
		Player.Execute("call PopupShopAIO.OnBtnCardValue");
		Player.Execute("call RidioButtonController.OnBtnClick 3");
		Player.Execute("call PopupComboBox.OnBtnClose");
		Assert.Contains("cardValueText \"100.000 VND\"", Player.Show("PopupShopAIO"));
		Player.Execute("type serialNumberInput 10001234");
		Player.Execute("type cardNumberInput 99998888");
		Player.Execute("call PopupShopAIO.OnBtnBuy");
		Until(() => Shown("btnOK"));
		Assert.Contains("messageText \"Mua thất bại\"", Player.Show());
		Assert.Equal(gold, Gold());
		Player.Execute("click btnOK");
		Player.Execute("call PopupShopAIO.OnBtnBack");
	}

	// A player found by nickname shows his profile, is liked once (a second
	// like is refused) and gets a gold gift (my gold goes down, his gift box holds it); his like
	// and gift back show their notices.
	[Fact]
	public void AFoundPlayerIsLikedAndGivenGold()
	{
		LogIn();
		GameServer.User friend = server.Users.Guest("friend-device");
		using GameJobTests.Bot client = LobbyTests.Client(server, friend);
		long gold = Gold();
		Player.Execute("call LobbyTopBottomUI.OnBtnFriends");
		Until(() => Shown("PopupFriend"));
		Player.Execute("call PopupFriend.OnBtnFind");
		Player.Execute("type input " + friend.Nickname);
		Player.Execute("call PopupFindFriend.OnBtnFind");
		Until(() => Shown("_lbNickName \"" + friend.Nickname + "\""));
		Assert.True(Shown("_lbNickName \"" + friend.Nickname + "\""), Player.Show());

		Player.Execute("call PopupPlayerInfo.OnBtnUpdateUserLike");
		Until(() => Shown("_lbLikeCount \"1\""));
		Player.Execute("call PopupPlayerInfo.OnBtnUpdateUserLike");
		Until(() => Shown("messageText \"Không thể thích\""));
		Player.Execute("click btnOK");
		Assert.True(Shown("_lbLikeCount \"1\""), Player.Show("PopupPlayerInfo"));
		Player.Execute("call PopupPlayerInfo.OnBtnGift");
		Until(() => Shown("PopupSendGold"));
		Player.Execute("type goldInput 3000");
		Player.Execute("call PopupSendGold.OnBtnSend");
		Until(() => Gold() == gold - 3000);
		Assert.Equal(gold - 3000, Gold());
		GameServer.Profile profile = GameServer.Social.Of(friend);
		Assert.Contains(Me().CydazoId, profile.LikedBy);
		Assert.Equal(3000, profile.Mails.Find(m => m.ItemInfo.Quantity > 0).ItemInfo.Quantity);

		client.Send(new Com.Evlerel.Cydazo.Protocol.Common.UpdateFriendLikeStateRequest { FriendCydazoId = Me().CydazoId, IsLike = true });
		Until(() => Shown("_text \"" + friend.Nickname + " thích bạn\""));
		client.Send(new Com.Evlerel.Cydazo.Protocol.Common.SendGoldGiftRequest { ReceiverId = Me().CydazoId, GiftGold = 100 });
		Until(() => Shown("_text \"" + friend.Nickname + " tặng bạn vàng\""));
	}

	// Input check: lucky money under 100,000,000 (here: more than the hand holds) is refused
	// by the client with its notice and nothing is given out.
	[Fact]
	public void LuckyMoneyUnderTheMinimumIsRefused()
	{
		LogIn();
		long gold = Gold();
		Player.Execute("call AllInOneLobbySceneManager.showPopupTanLoc");
		Until(() => Shown("PopupPhatLoc"));
		Player.Execute("call PopupPhatLoc.OnBtnOk");
		Until(() => Shown("btnOK"));
		// refused before sending: the form stays open
		Assert.True(Shown("btnOK") && Shown("PopupPhatLoc"), Player.Show());
		Player.Execute("click btnOK");
		Player.Wait(0.5f);
		Assert.Equal(gold, Gold());
		Player.Execute("call PopupPhatLoc.OnReceiveEscape");
	}

	// A friend request from another client shows in my inbox; accepting it puts
	// each in the other's friend list.
	[Fact]
	public void AnAcceptedFriendRequestMakesFriends()
	{
		LogIn();
		GameServer.User other = server.Users.Guest("asker-device");
		using GameJobTests.Bot client = LobbyTests.Client(server, other);
		client.Send(new Com.Evlerel.Cydazo.Protocol.Common.SendMailRequest { ReceiverId = Me().CydazoId, MailCategory = (int)Com.Evlerel.Cydazo.Protocol.Common.MailInfo.Types.eMailCategory.FriendRequest, MailMessage = "" });
		Player.Execute("call LobbyTopBottomUI.OnBtnFriends");
		Until(() => Shown("PopupFriend"));
		// the friend tab opens 0.3 s later
		Player.Wait(0.5f);
		Player.Execute("call PopupFriend.OnTabMessage");
		Until(() => Shown("nicknameText \"" + other.Nickname + "\""));
		Assert.True(Shown("nicknameText \"" + other.Nickname + "\""), Player.Show("PopupFriend"));
		Player.Execute("call PopupFriend_MessageItem.OnBtnAccept");
		Player.Execute("call PopupFriend.OnTabFriendList");
		Until(() => Player.Show("PopupFriend").Contains("\"" + other.Nickname + "\""));
		Assert.Contains("\"" + other.Nickname + "\"", Player.Show("PopupFriend"));
		Assert.Contains(Me().CydazoId, GameServer.Social.Of(other).Friends);
		Player.Execute("call PopupFriend.OnBtnBack");
	}

	// A friend blocked from the friend list shows in the block list; unblocking him
	// empties it.
	[Fact]
	public void ABlockedFriendIsListedUntilUnblocked()
	{
		LogIn();
		GameServer.User other = server.Users.Guest("blocked-device");
		GameServer.Profile mine = GameServer.Social.Of(Me());
		mine.Friends.Clear();
		mine.Friends.Add(other.CydazoId);
		Player.Execute("call LobbyTopBottomUI.OnBtnFriends");
		Until(() => Player.Show("PopupFriend").Contains("\"" + other.Nickname + "\""));
		Player.Execute("call PopupFriend_FriendListItem.OnBtnBlock");
		Until(() => Shown("PopupBlockFriend"));
		Player.Execute("call PopupBlockFriend.OnBtnOK");
		Until(() => mine.Blocked.Count == 1 && Shown("btnOK"));
		Player.Execute("click btnOK");
		Player.Execute("call PopupFriend.OnTabBlockList");
		Until(() => Player.Show("PopupFriend").Contains("\"" + other.Nickname + "\""));
		Assert.Contains("\"" + other.Nickname + "\"", Player.Show("PopupFriend"));
		Player.Execute("call PopupFriend_BlockListItem.OnBtnUnblock");
		Until(() => mine.Blocked.Count == 0 && Shown("btnOK"));
		// closing the notice refreshes the list
		for (int i = 0; i < 40 && Player.Show("PopupFriend").Contains("\"" + other.Nickname + "\""); i++)
		{
			Player.Execute("click btnOK");
			Player.Wait(0.25f);
		}
		Assert.DoesNotContain("\"" + other.Nickname + "\"", Player.Show("PopupFriend"));
		Player.Execute("call PopupFriend.OnBtnBack");
	}

	// In a game lobby, the gold ranking among my friends puts the richer friend above me
	// and the poorer below.
	[Fact]
	public void FriendsGoldRankingOrdersByGold()
	{
		LogIn();
		GameServer.User rich = server.Users.Guest("rich-device");
		GameServer.User poor = server.Users.Guest("poor-device");
		rich.Money = 9000000;
		poor.Money = 10;
		GameServer.Profile mine = GameServer.Social.Of(Me());
		mine.Friends.Clear();
		mine.Friends.Add(poor.CydazoId);
		mine.Friends.Add(rich.CydazoId);
		Player.Execute("call AllInOneLobbySceneManager.ReqEnterLobby Tienlen");
		Until(() => Shown("goldRankingPanel"));
		Player.Execute("call AllInOneLobbySceneManager.OnBtnGoldRankingTab");
		Until(() => Player.Show().Contains("\"" + poor.Nickname + "\""));
		string ranking = Player.Show("LobbyGoldRankingUI");
		int richAt = ranking.IndexOf("\"" + rich.Nickname + "\""), meAt = ranking.IndexOf("\"Guest1\""), poorAt = ranking.IndexOf("\"" + poor.Nickname + "\"");
		Assert.True(richAt >= 0 && richAt < meAt && meAt < poorAt, ranking);
		Player.Execute("call AllInOneLobbySceneManager.ReqLeaveLobby");
		Player.Wait(0.5f);
	}

	// The ranking's daily gift reaches the friend's gift box once; a repeat the same day gets
	// the client's already-sent notice.
	[Fact]
	public void TheRankingsDailyGiftReachesTheFriendOnce()
	{
		LogIn();
		GameServer.User friend = server.Users.Guest("daily-device");
		// richer than me: his row and its button come first
		friend.Money = 9000000;
		GameServer.Profile mine = GameServer.Social.Of(Me());
		mine.Friends.Clear();
		mine.Friends.Add(friend.CydazoId);
		Player.Execute("call AllInOneLobbySceneManager.ReqEnterLobby Tienlen");
		Until(() => Shown("goldRankingPanel"));
		foreach (string notice in new[] { "Đã gửi 1,000 vàng", "Hôm nay bạn đã tặng rồi" })
		{
			Player.Execute("call AllInOneLobbySceneManager.OnBtnGoldRankingTab");
			// the list fetched again: his button is on
			Until(() => Player.Show().Contains("\"" + friend.Nickname + "\"") && Player.Show().Contains("[Icon_SendGold_N]"));
			Player.Execute("click sendGoldButton");
			Until(() => Player.Show().Contains(notice));
			Player.Execute("click btnOK");
		}
		Assert.Single(GameServer.Social.Of(friend).Mails, mail => mail.ItemInfo.Quantity == 1000);
		Player.Execute("call AllInOneLobbySceneManager.ReqLeaveLobby");
		Player.Wait(0.5f);
	}

	// A player whose new profile names me as referrer shows in my referral list, and my
	// referral link is copied.
	[Fact]
	public void AReferredPlayerIsListedAndMyLinkCopied()
	{
		LogIn();
		Referred("Newbie1");
		Player.Execute("call AllInOneLobbySceneManager.OnBtnRefTab");
		Until(() => Player.Show("refPanel").Contains("\"Newbie1\""));
		Player.Execute("call LobbyTopBottomUI.OnBtnSetting");
		Player.Execute("call PopupOption.OnBtnShowRef");
		Until(() => Player.Show().Contains("Sao chép liên kết giới thiệu thành công"));
		Assert.Contains("_lbRef \"http://127.0.0.1:" + server.HttpPort + "/ref/Guest1\"", Player.Show("PopupOption"));
		Player.Execute("click btnOK");
		Player.Execute("call PopupOption.OnReceiveEscape");
	}

	// The invitation popup opens with today's invitations (players who named me as referrer
	// today), and the reward of one invitation is claimed.
	[Fact]
	public void AnInvitationRewardIsClaimed()
	{
		LogIn();
		Referred("Newbie2");
		long gold = Gold();
		Player.Execute("call AllInOneLobbySceneManager.OnBtnInviteFacebookFriend");
		Until(() => Shown("PopupInviteFacebookFriends"));
		Player.Execute("click row0/gameButton");
		Until(() => Gold() == gold + 10000);
		Assert.Contains("Đã nhận thưởng mời bạn", Player.Show());
		Player.Execute("click btnOK");
		Player.Execute("call PopupInviteFacebookFriends.OnReceiveEscape");
	}

	static GameServer.Server server;

	// A new account whose first profile names me as its referrer.
	static void Referred(string name)
	{
		using GameJobTests.Bot client = LobbyTests.Client(server, server.Users.Register(name + "-account", "secret99"));
		client.Send(new Com.Evlerel.Cydazo.Protocol.Common.UpdateUserInfoToS { Nickname = name, RefNickname = "Guest1" });
	}

	// One guest in the lobby for the class. The gift code asks for level 20.
	static void LogIn()
	{
		if (server != null)
		{
			// what an earlier test left open
			for (int i = 0; i < 10 && Shown("btnOK"); i++)
			{
				Player.Execute("click btnOK");
			}
			return;
		}
		Player.Reset();
		GameServer.Rewards.StartLevel = 20;
		GameServer.Rewards.GiftCodes["SPRING"] = 7000;
		server = GameServer.Server.Start();
		Player.RealTime = true;
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "social-" + Guid.NewGuid().ToString("N"));
		Example.Start(server.ConfigUrl, server.Host + ":" + server.HttpPort);
		Until(() => Player.Show().Contains("loginButtons"));
		Player.Execute("call AllInOneLoginManager.loginGuest");
		Until(() => Shown("btnOK"));
		Player.Execute("click btnOK");
		Until(() => Player.Show().Contains("\"Guest1\""));
	}

	static GameServer.User Me()
	{
		return server.Users.All().Find(u => u.Nickname == "Guest1");
	}

	// The safe's first amount row (10,000).
	static PopupSafe_Item Row()
	{
		return Array.Find(UnityEngine.Object.FindObjectsOfType<PopupSafe_Item>(), item => item.name != "_itemPrefab" && item.gameObject.activeInHierarchy);
	}

	internal static long Gold()
	{
		Match gold = Regex.Match(Player.Show("userInfoUI"), "goldText \"([0-9,]+)\"");
		return gold.Success ? long.Parse(gold.Groups[1].Value.Replace(",", "")) : -1;
	}

	// An active object of that name is on screen.
	internal static bool Shown(string name)
	{
		return Regex.IsMatch(Player.Show(), "^ *" + name + "( |$)", RegexOptions.Multiline);
	}
}
