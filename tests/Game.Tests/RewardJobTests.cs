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
	// L43: a gold gift another user sent waits in the gift box: it is listed and claimed, a second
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

	// L44: with the starting 100,000 gold three gold missions are done: one is claimed from its
	// row, claim-all claims the other two, and the shown gold rises by each reward.
	[Fact]
	public void AFinishedMissionIsClaimedAndClaimAllClaimsTheRest()
	{
		InLobby(server =>
		{
			long gold = Gold();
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

	// L45, L47: the VIP popup shows the level, points and progress the server holds; the gold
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

	// L49 input check: under level 20 the client refuses a gift code with its notice, from the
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

	// L50, L51: another user gives out lucky money: the grab buttons light up, the user grabs a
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

	// L52: the play time the server has left for the user shows beside the user's panel.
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

	static GameServer.User Me(GameServer.Server server)
	{
		return server.Users.Online(user => user.Nickname == "Guest1").Single();
	}
}
