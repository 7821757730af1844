// Mau Binh at the table under the player: the arrange panel, the chi-by-chi result and a natural, as the user sees them.
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using Common = Com.Evlerel.Cydazo.Protocol.Common;
using static GameJobTests;

[Collection("Player")]
public class MauBinhJobTests
{
	const string Create = "call AllInOneLobbySceneManager.ReqCreateRoom 1000 2 0 4 \"\" 0 False True";
	const string Panel = "MBArrangeCardController";
	const string MySeat = "MBSeatController3";

	// The panel shows each hand's rank; a tap on two cards, the middle-bottom swap and each
	// sort change them; both submit, and the user's seat shows each chi won or lost and the money;
	// the winner's hand ends: the bot's chips fly to the user and the table clears; the bot leaves
	// and its seat shows no one.
	[Fact]
	public void ArrangeChangesTheRanksAndTheChiResultShows()
	{
		Run("Bixa", "BIXA:FreeAll", Create, bot =>
		{
			bot.On<Common.StartGameToC>(start => bot.Send(new Common.MBSubmitCardReq { CardArrangement = start.PlayerCards }));
			Deal(7);
			string ranks = Ranks();
			Assert.DoesNotContain("baoBtn", Player.Show(Panel));
			// Seed 7 deals bottom 10s 5h 9s 3h Qh, middle 8h 8c 2h Kc 9c, top 3c 2d Ks: a tap on the 3h and
			// one on the 2d pair the top, the swap takes the pair of 8s to the bottom.
			Assert.Equal("", Player.Execute("click " + MySeat + "/card3/cardPrefab(Clone)"));
			foreach (string step in new[] { "click " + MySeat + "/card11/cardPrefab(Clone)", "call MBArrangeCardController.SwapMiddleHand_BottomHand", "call MBArrangeCardController.SortFlush", "call MBArrangeCardController.SortStraight" })
			{
				Assert.Equal("", Player.Execute(step));
				Until(() => Ranks() != ranks);
				ranks = Ranks();
			}
			Assert.Equal("", Player.Execute("click submitBtn"));
			Until(() => bot.Got<Common.MBEndGameNoti>() != null);
			Common.MBPlayerResult mine = bot.Got<Common.MBEndGameNoti>().PlayerResult.Single(r => r.CydazoId != bot.User.CydazoId);
			Assert.Equal(ranks, string.Join("|", new[] { mine.CardArrangement.BottomHand, mine.CardArrangement.MiddleHand, mine.CardArrangement.TopHand }.Select(h => h.HandRanking.GetString())));
			foreach ((string chi, long money) in new[] { ("bot", mine.BottomHand), ("mid", mine.MiddleHand), ("top", mine.TopHand) })
			{
				Until(() => Player.Show(MySeat + "/" + chi + "ChiResult").Contains(money > 0 ? "winchiResult" : money < 0 ? "losechiResult" : "drawchiResult")
					&& Digits(Player.Show(MySeat + "/" + chi + "MoneyResult")).Contains("\"" + Money(money) + "\""));
			}
			Until(() => Player.Show(MySeat).Contains("_lbMoney \"" + Money(100000 + mine.ChangeAmount) + "\""));
			Assert.True(mine.ChangeAmount > 0);
			Until(() => Player.Show("MBChipController").Contains("ChipPrefab(Clone)"));
			Until(() => !Player.Show(MySeat).Contains("cardPrefab(Clone)"));
			// the bot leaves: its emptied seat shows no name
			bot.Send(new Common.ExitRoomToS());
			Until(() => !Player.Show().Contains("\"" + bot.User.Nickname + "\""));
		});
	}

	// An admin (the bot) forces a natural on the user's next hand, which the seed alone would not
	// deal; the panel offers it, the user declares it and wins all three chi.
	[Fact]
	public void ForcedNaturalIsDealtAndDeclared()
	{
		Run("Bixa", "BIXA:FreeAll", Create, bot =>
		{
			bot.On<Common.StartGameToC>(start => bot.Send(new Common.MBSubmitCardReq { CardArrangement = start.PlayerCards }));
			bot.Server.Users.Admins.Add(bot.User.UserId);
			bot.Send(new Common.MBUserRequest { CydazoId = bot.Server.Users.All().Single(user => user.Nickname == "Guest1").CydazoId });
			Deal(7);
			Until(() => Player.Show(Panel).Contains("baoBtn"));
			Assert.Equal("", Player.Execute("click baoBtn"));
			Until(() => bot.Got<Common.MBEndGameNoti>() != null);
			Common.MBPlayerResult mine = bot.Got<Common.MBEndGameNoti>().PlayerResult.Single(r => r.CydazoId != bot.User.CydazoId);
			Assert.NotEqual(Common.MBNaturalRanking.MbNoneRanking, mine.NaturalRanking);
			Until(() => Player.Show(MySeat).Contains("maubinh_title_text \"" + MBUtil.GetString(mine.NaturalRanking) + "\""));
			Until(() => Player.Show(MySeat).Contains("_lbMoney \"" + Money(100000 + 3 * 1000) + "\""));
		});
	}

	// The time-left button shows the seconds the server has left for the hand.
	[Fact]
	public void TimeLeftShowsTheServersSeconds()
	{
		Run("Bixa", "BIXA:FreeAll", Create, bot =>
		{
			Deal(7);
			Assert.Equal("", Player.Execute("call MBUIController.OnBtnRemainTime"));
			Until(() => Player.Show("remainTime").Contains("textRemainTime \"00:"));
			int shown = int.Parse(Regex.Match(Player.Show("remainTime"), "textRemainTime \"00:(\\d+)\"").Groups[1].Value);
			double left = (GameServer.Tables.ById.Values.First().TurnEnds - System.DateTime.UtcNow).TotalSeconds;
			Assert.InRange(shown, left - 2, left + 1);
		});
	}

	// The owner starts with the table's shuffle seeded; the panel opens with the user's 13 cards.
	static void Deal(int seed)
	{
		GameServer.Tables.ById.Values.First().Random = new System.Random(seed);
		Until(() => Player.Execute("call MBUIController.OnClickStart") == "" && GameServer.Tables.ById.Values.First().Playing);
		Until(() => Ranks() != "||");
	}

	// The bottom, middle and top ranks the panel shows.
	static string Ranks()
	{
		string panel = Player.Show(Panel);
		return string.Join("|", new[] { "bottom", "middle", "top" }.Select(h => Regex.Match(panel, h + "RankText \"([^\"]*)\"").Groups[1].Value));
	}

	// A result's money as its digit sprites read.
	static string Digits(string shown)
	{
		return Regex.Replace(shown, "<sprite name=(win|lose)_([^>]*)>", match => match.Groups[2].Value == "dot" ? "," : match.Groups[2].Value);
	}

	static string Money(long money)
	{
		return money.ToString("#,0", System.Globalization.CultureInfo.InvariantCulture);
	}
}
