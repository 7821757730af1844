// The reward jobs of the lobby (gift box, missions, VIP, leaderboards, lucky money, play time), driven as a user would, against the server stand-in.
using System.Linq;
using UnityEngine;
using Xunit;
using Common = Com.Evlerel.Cydazo.Protocol.Common;
using static GameJobTests;
using static SocialTests;

[Collection("Player")]
public class RewardJobTests
{
	// A gold gift another user sent waits in the gift box: it is listed and claimed, a second
	// tap before the notice closes gets nothing, and the gold rises once.
	[Fact]
	public void AGiftIsClaimedFromTheGiftBoxOnce()
	{
		InLobby(server =>
		{
			using GameJobTests.Bot other = LobbyTests.Client(server);
			other.Send(new Common.SendGoldGiftRequest { ReceiverId = Me(server).CydazoId, GiftGold = 3000, GiftType = 2 });
			long gold = Gold();
			Player.Execute("call AllInOneLobbySceneManager.OnBtnGiftBoxTab");
			Until(() => Player.Show("giftBoxPanel").Contains("goldText \"3,000\""));
			Assert.Contains("m_labelTitle \"Guest2 đã gửi vàng cho bạn\"", Player.Show("giftBoxPanel"));
			Assert.Equal("", Player.Execute("call LobbyGiftBoxItem.OnBtnReceiveGold"));
			Until(() => Player.Show().Contains("Bạn nhận được 3,000 vàng"));
			// the row stays until the notice is closed
			Assert.Equal("", Player.Execute("call LobbyGiftBoxItem.OnBtnReceiveGold"));
			Player.Wait(0.5f);
			Player.Execute("click btnOK");
			Until(() => Gold() == gold + 3000);
			Assert.DoesNotContain("goldText \"3,000\"", Player.Show("giftBoxPanel"));
			Assert.Equal(gold + 3000, Me(server).Money);
		});
	}

	// With the starting 100,000 gold three gold missions are done: one is claimed from its
	// row, claim-all claims the other two, and the shown gold rises by each reward.
	[Fact]
	public void AFinishedMissionIsClaimedAndClaimAllClaimsTheRest()
	{
		InLobby(server =>
		{
			long gold = Gold();
			Player.Execute("call LobbyTopBottomUI.OnBtnMissionInfo");
			Until(() => Shown("PopupMission") && Player.Show("PopupMission").Contains("[Btn_Orange_P]"));
			// back closes the popup, and the lobby's mission badge shows that some are left to claim
			Assert.Equal("", Player.Execute("call PopupMission.OnReceiveEscape"));
			Player.Wait(0.5f);
			Assert.Contains("missionSprite", Player.Show("topBottomUI"));
			Player.Execute("call LobbyTopBottomUI.OnBtnMissionInfo");
			Until(() => Shown("PopupMission") && Player.Show("PopupMission").Contains("[Btn_Orange_P]"));
			// claimable rows come first
			Assert.Equal("", Player.Execute("call MissonDailyItem.BtnClaim"));
			Until(() => Gold() == gold + 1000);
			Player.Execute("click btnOK");
			Assert.Equal("", Player.Execute("call PopupMission.BtnClaimAll"));
			Until(() => Gold() == gold + 6000);
			Assert.Contains("Bạn nhận được 5,000 vàng", Player.Show());
			Assert.DoesNotContain("[Btn_Orange_P]", Player.Show("PopupMission"));
		});
	}

	// The VIP popup shows the level, points and progress the server holds; the gold
	// board ranks by the server's gold, the level board by level.
	[Fact]
	public void VipAndLeaderboardsShowTheServersData()
	{
		InLobby(server =>
		{
			GameServer.Rewards.SetVipPoint(Me(server), 1500);
			Player.Execute("call LobbyTopBottomUI.OnBtnVIPInfo");
			Until(() => Shown("PopupVipInfo"));
			string vip = Player.Show("PopupVipInfo");
			Assert.Contains("TxtCurrentVIP \"Bạc\"", vip);
			Assert.Contains("TxtVIPPoint \"1,500\"", vip);
			Assert.Contains("TxtProcess \"30%\"", vip);
			// back from its help returns to it
			Assert.Equal("", Player.Execute("call PopupVipInfo.BtnHelp"));
			Until(() => Shown("PopupVipTutorial") && !Shown("PopupVipInfo"));
			Assert.Equal("", Player.Execute("call PopupVipTutorial.OnReceiveEscape"));
			Until(() => Shown("PopupVipInfo") && !Shown("PopupVipTutorial"));
			Player.Execute("call PopupVipInfo.BtnCloseVIPPopup");

			GameServer.User rich = server.Users.Guest("rich-device");
			GameServer.User senior = server.Users.Guest("senior-device");
			rich.Money = 9000000;
			senior.Money = 10;
			GameServer.Rewards.SetLevel(senior, 40);
			Player.Execute("call LobbyTopBottomUI.showPopupTopRank");
			Until(() => Player.Show("PopupTopRank").Contains("\"" + rich.Nickname + "\""));
			string board = Player.Show("PopupTopRank");
			Assert.True(board.IndexOf("\"" + rich.Nickname + "\"") < board.IndexOf("\"Guest1\"") && board.IndexOf("\"Guest1\"") < board.IndexOf("\"" + senior.Nickname + "\""), board);
			Assert.Contains("rankValueText \"9,000,000\"", board);
			Assert.Contains("Rank \"Hạng : 2\"", board);
			Player.Execute("call PopupTopRank.OnGetLevelTopRank");
			Until(() => Player.Show("PopupTopRank").Contains("Rank \"Hạng : 2\"") && Player.Show("PopupTopRank").IndexOf("\"" + senior.Nickname + "\"") < Player.Show("PopupTopRank").IndexOf("\"" + rich.Nickname + "\""));
			Assert.Contains("rankValueText \"40\"", Player.Show("PopupTopRank"));
		});
	}

	// Input check: under level 20 the client refuses a gift code with its notice, from the
	// leaderboard's code button; nothing is redeemed.
	[Fact]
	public void AGiftCodeUnderLevel20IsRefused()
	{
		int level = GameServer.Rewards.StartLevel;
		GameServer.Rewards.StartLevel = 19;
		GameServer.Rewards.GiftCodes["SUMMER"] = 4000;
		try
		{
			InLobby(server =>
			{
				Player.Execute("call LobbyTopBottomUI.showPopupTopRank");
				Until(() => Shown("PopupTopRank"));
				Player.Execute("call PopupTopRank.OpenSendCodeInputPopup");
				Until(() => Shown("PopupSendCodeInput"));
				Player.Execute("type _InputCode SUMMER");
				Player.Execute("call PopupSendCodeInput.OnBtnOk");
				Until(() => Player.Show().Contains("Cần đạt cấp 20 để tặng vàng"));
				Player.Wait(0.5f);
				Assert.Equal(100000, Me(server).Money);
			});
		}
		finally
		{
			GameServer.Rewards.StartLevel = level;
		}
	}

	// Another user gives out lucky money: the grab buttons light up, the user grabs a
	// share (the gold rises) and a second grab gets nothing; the user gives out lucky money in
	// turn and the other user grabs a share of it.
	[Fact]
	public void LuckyMoneyIsGivenOutByOneAndGrabbedByAnother()
	{
		InLobby(server =>
		{
			GameServer.User rich = server.Users.Guest("rich-device");
			rich.Money = 2000000000;
			using GameJobTests.Bot other = LobbyTests.Client(server, rich);
			long gold = Gold();
			Until(() => !Player.Show("rutLocIcon").Contains("effect"));
			other.Send(new Common.TanLocRequest { Money = 1000000000, Num = 10 });
			Until(() => Shown("_nutRutLocAnim1Active") && Player.Show("rutLocIcon").Contains("effect"));
			Player.Execute("call RutLocIcon.requestRutLoc");
			Until(() => Shown("PopupRutLoc"));
			Assert.Contains("txtMoney \"100,000,000\"", Player.Show("PopupRutLoc"));
			Until(() => Gold() == gold + 100000000);
			Player.Execute("call AllInOneLobbySceneManager.requestRutLoc");
			Until(() => Shown("PopupHelpRutLoc"));
			Assert.Equal(gold + 100000000, Me(server).Money);
			Player.Execute("call PopupHelpRutLoc.OnReceiveEscape");

			Player.Execute("call AllInOneLobbySceneManager.showPopupTanLoc");
			Until(() => Shown("PopupPhatLoc"));
			Assert.Contains("sendGoldText \"100,000,000\"", Player.Show("PopupPhatLoc"));
			Player.Execute("call PopupPhatLoc.OnBtnOk");
			Until(() => Player.Show().Contains("Phát lộc thành công") && Gold() == gold);
			other.Send(new Common.RutLocRequest());
			Until(() => other.All<Common.RutLocReply>().Any(reply => reply.IsValid && reply.Money == 10000000));
		});
	}

	// The play time the server has left for the user shows beside the user's panel.
	[Fact]
	public void TheRemainingPlayTimeShows()
	{
		int seconds = GameServer.Rewards.PlaySeconds;
		GameServer.Rewards.PlaySeconds = 90 * 60;
		try
		{
			InLobby(server =>
			{
				Player.Execute("call LobbyUserInfoUI.RequestTimeRemain");
				Until(() => Player.Show("userInfoUI").Contains("remainTime \"01:30\""));
			});
		}
		finally
		{
			GameServer.Rewards.PlaySeconds = seconds;
		}
	}

	// The operator's lines: the level line makes the user level 20, a gift code the
	// operator adds redeems once with its reward shown and is refused the second time; the gold
	// line's 100,000,000 shows and the lucky-money form offers it.
	[Fact]
	public void TheOperatorsLinesLetAGiftCodeRedeemOnceAndLuckyMoneyBeGiven()
	{
		InLobby(server =>
		{
			Assert.True(GameServer.Rewards.Command(server, "level Guest1 20"));
			Assert.True(GameServer.Rewards.Command(server, "giftcode AUTUMN 50000"));
			Until(() => Player.Show("userInfoUI").Contains("levelText \"LV. 20\""));
			long gold = Gold();
			Player.Execute("call LobbyTopBottomUI.showPopupTopRank");
			Until(() => Shown("PopupTopRank"));
			void Redeem()
			{
				Player.Execute("call PopupTopRank.OpenSendCodeInputPopup");
				Until(() => Shown("PopupSendCodeInput"));
				Player.Execute("type _InputCode AUTUMN");
				Player.Execute("call PopupSendCodeInput.OnBtnOk");
			}
			Redeem();
			Until(() => Player.Show().Contains("txtMoney \"Bạn nhận được 50,000 vàng thưởng\"") && Gold() == gold + 50000);
			Player.Execute("call PopupClaimVideoReward.OnBtnClose");
			Redeem();
			Until(() => Player.Show().Contains("messageText \"Mã đã được sử dụng\""));
			Assert.Equal(gold + 50000, Me(server).Money);
			Player.Execute("click btnOK");

			Assert.True(GameServer.Rewards.Command(server, "gold Guest1 100000000"));
			Until(() => Gold() == 100000000);
			Player.Execute("call AllInOneLobbySceneManager.showPopupTanLoc");
			Until(() => Shown("PopupPhatLoc"));
			Assert.Contains("sendGoldText \"100,000,000\"", Player.Show("PopupPhatLoc"));
		});
	}

	// The operator's vip line: the points raise the user to Silver: the level-up notice shows with Silver's icon,
	// closing it shows the VIP reward notice, and the panel's VIP icon becomes Silver's.
	[Fact]
	public void VipPointsSetByTheOperatorShowTheLevelChange()
	{
		InLobby(server =>
		{
			Assert.True(GameServer.Rewards.Command(server, "vip Guest1 1500"));
			Until(() => Shown("PopupVipLevelUp"));
			// Silver's icon alone
			string levelUp = Player.Show("PopupVipLevelUp");
			Assert.True(levelUp.Contains("vipIcon1") && !levelUp.Contains("vipIcon0") && !levelUp.Contains("vipIcon2"), levelUp);
			Player.Execute("call PopupVipLevelUp.ClosePopup");
			Until(() => Player.Show().Contains("messageText \"Bạn nhận được thưởng lên cấp VIP\""));
			Until(() => Player.Show("userInfoUI").Contains("VipIcon [ico_vip1_avatar]"));
		});
	}

	// The safe's rows above its free tier are locked: one asks to buy its tier's upgrade
	// product, and the purchase is answered unpaid: the safe stays free and the row locked.
	[Fact]
	public void ALockedSafeTierAsksForItsUpgradeWhichStaysUnpaid()
	{
		InLobby(server =>
		{
			Player.Execute("call LobbyTopBottomUI.OnBtnSafe");
			Until(() => Shown("PopupSafePassword"));
			Player.Execute("type passwordInput 2468");
			Player.Execute("call PopupSafePassword.OnBtnOK");
			// the notice of the new password opens the safe when closed
			Until(() => Player.Execute("click btnOK") != null && Shown("safeMoneyText"));
			PopupSafe_Item row = Object.FindObjectsOfType<PopupSafe_Item>().Single(item => item.gameObject.activeInHierarchy && item._moneyText.text == "500,000");
			row.OnBtn();
			Until(() => Player.Show().Contains("messageText \"Mua két Silver với giá 50?\""));
			Player.Execute("click btnOK");
			Player.Wait(1);
			Assert.Equal(Common.SafeMoneyInfo.Types.eUpgradePackType.Free, PopupUtil.FindPopup<PopupSafe>()._currentSafeBoxType);
			Assert.Equal(PopupSafe_Item.SafeboxButtonState.SilverRequired, row._currentButtonState);
		});
	}

	// The top popups the operator adds (one leading to the shop, one to a page) show at the
	// next login; "not today" keeps the page's from showing again; a tap on the shop's opens the shop,
	// whose web button opens the shop address the config gives, on this server's web host.
	[Fact]
	public void ATopPopupOpensTheShopWhoseWebButtonOpensTheConfiguredAddress()
	{
		try
		{
			InLobby(server =>
			{
				GameServer.Ads.Add(server, "7", TopPopupManager.inCashShop);
				GameServer.Ads.Add(server, "8", server.WebUrl + "/news");
				SocialJobTests.Restart(server);
				Until(() => System.Text.RegularExpressions.Regex.Matches(Player.Show("PopupManager"), "PopupTopPopup").Count == 2);
				Assert.Equal("8", Object.FindObjectOfType<PopupTopPopup>().id);
				Assert.Equal("", Player.Execute("call PopupTopPopup.OnClickCheckBox"));
				Until(() => System.Text.RegularExpressions.Regex.Matches(Player.Show("PopupManager"), "PopupTopPopup").Count == 1);
				Assert.Equal("", Player.Execute("call PopupTopPopup.OnClickPopup"));
				Until(() => Shown("PopupShopAIO"));
				System.IO.StringWriter output = new System.IO.StringWriter();
				System.IO.TextWriter console = System.Console.Out;
				System.Console.SetOut(output);
				Player.Execute("call PopupShopAIO.OnBtnOpenWeb");
				System.Console.SetOut(console);
				Assert.Contains("OpenURL: http://" + server.Host + ":" + server.HttpPort + "/shop", output.ToString());
				SocialJobTests.Restart(server);
				Until(() => Shown("PopupTopPopup"));
				Assert.Equal("7", Object.FindObjectOfType<PopupTopPopup>().id);
				Player.Wait(1);
				Assert.Single(Object.FindObjectsOfType<PopupTopPopup>());
			});
		}
		finally
		{
			GameServer.Ads.TopPopups.Clear();
		}
	}

	static GameServer.User Me(GameServer.Server server)
	{
		return server.Users.Online(user => user.Nickname == "Guest1").Single();
	}
}
