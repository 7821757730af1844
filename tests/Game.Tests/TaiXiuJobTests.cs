// The Tai Xiu jobs from the lobby under the player, against the server stand-in's round loop (rounds of seconds); the bot is a second client.
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using Common = Com.Evlerel.Cydazo.Protocol.Common;
using static GameJobTests;

[Collection("Player")]
public class TaiXiuJobTests
{
	// The lobby widget counts the round down; from it the user opens the popup, raises
	// the stake and bets over while the bot bets under; betting under too is refused with its
	// message; the bet is raised and lowered; at the reveal the dice show and each one's money
	// changes as the server computed, the cover drops over the dice and the side's icon shows once
	// the user drags it off; my bet history and the game history show the round; the bot's mini
	// chat line shows and the user's reaches the bot; the popup closed and opened again at the result
	// keeps the lobby's gold refresh; the next round starts without the cover.
	[Fact]
	public void TaiXiuRoundFromTheLobbyWidgetToTheHistories()
	{
		// The reveal outlasts the 5 s the lobby waits before it refreshes the gold.
		GameServer.TaiXiu.BetSeconds = 6;
		GameServer.TaiXiu.RevealSeconds = 7;
		try
		{
			InLobby(server =>
			{
				using Bot bot = new Bot(server, "AIO:SPACE");
				bot.Send(new Common.GameInfoToS());
				Until(() => bot.All<Common.GameInfoToC>().Any(info => info.CurrentState == GameServer.TaiXiu.Betting && info.TimeCount >= 4));
				long game = bot.All<Common.GameInfoToC>().Last().GameNo;
				int count = 0;
				Until(() => (count = Countdown()) > 0);
				Until(() => Countdown() < count);

				Assert.Equal("", Player.Execute("call TaiXiuObject.OnBtnTaixiuPopup"));
				Assert.Equal("", Player.Execute("call PopupTaiXiu.OnBtnStakeUp"));
				Assert.Equal("", Player.Execute("call PopupTaiXiu.OnBtnBetOver"));
				Until(() => Player.Show("PopupTaiXiu").Contains("_lbMyBetOver \"5,000\""));
				bot.Send(new Common.MyBettingToS { Choose = Common.BettingType.Under, BetMoney = 3000 });
				Assert.Equal("", Player.Execute("call PopupTaiXiu.OnBtnBetUnder"));
				Until(() => Player.Show().Contains("Bạn đã đặt cửa bên kia"));
				Assert.Equal("", Player.Execute("click btnOK"));
				Assert.Equal("", Player.Execute("call PopupTaiXiu.OnBtnPlus"));
				Until(() => Player.Show("PopupTaiXiu").Contains("_lbMyBetOver \"6,000\""));
				Assert.Equal("", Player.Execute("call PopupTaiXiu.OnBtnMinus"));
				Until(() => Player.Show("PopupTaiXiu").Contains("_lbMyBetOver \"5,000\""));

				// The reveal: 11 or more is over.
				Until(() => bot.Got<Common.OverUnderResult>() != null);
				Common.GameInfoToC reveal = bot.All<Common.GameInfoToC>().Last(info => info.CurrentState == GameServer.TaiXiu.Reveal);
				Assert.Equal(game, reveal.GameNo);
				int sum = reveal.Dice1 + reveal.Dice2 + reveal.Dice3;
				long mine = sum >= 11 ? 5000 : -5000;
				Assert.Equal(-3000 * System.Math.Sign(mine), bot.Got<Common.OverUnderResult>().TotalWinLoseMoney);
				Assert.Equal(100000 - 3000 * System.Math.Sign(mine), server.Users.Online(user => user == bot.User).Single().Money);
				string shown = (mine > 0 ? "+" : "") + mine.ToMoneyString();
				Until(() => Player.Show("PopupTaiXiu").Contains("_lbResultMoney \"" + shown + "\""));
				string popup = Player.Show("PopupTaiXiu");
				Assert.All(new[] { reveal.Dice1, reveal.Dice2, reveal.Dice3 }, die => Assert.Contains("[icon_dice_" + die + "]", popup));
				DiaNanTaiXiu cover = Object.FindObjectOfType<DiaNanTaiXiu>();
				Until(() => cover.can_NanTaiXiu && cover.transform.localPosition.y == 0);
				Assert.DoesNotContain("_resultIcon", Player.Show("PopupTaiXiu"));
				Assert.Equal("", Player.Execute("call DiaNanTaiXiu.onDragStart _cover"));
				Assert.Equal("", Player.Execute("call DiaNanTaiXiu.onDrag _cover 0,300"));
				Assert.Equal("", Player.Execute("call DiaNanTaiXiu.onDragEnd _cover"));
				Until(() => Player.Show("PopupTaiXiu").Contains("_resultIcon [icon_" + (sum >= 11 ? "tai" : "xiu") + "]"));
				// closed and opened again at once from the widget: its answer keeps the lobby's gold refresh
				Assert.Equal("", Player.Execute("call PopupTaiXiu.OnBtnClose"));
				Assert.Equal("", Player.Execute("call TaiXiuObject.OnBtnTaixiuPopup"));

				Assert.Equal("", Player.Execute("call PopupTaiXiu.OnBtnMyHistory"));
				Until(() => Regex.IsMatch(Player.Show("_myBetList"), "_lbGameNo \"#" + game + "\"[^#]*_lbChangeMoney \"" + shown + "\""));
				Assert.Equal("", Player.Execute("call PopupTaiXiu.OnBtnGameHistory"));
				Until(() => Player.Show("PopupTaiXiu").Contains("resultNumer \"" + sum + "\""));

				bot.Send(new Common.ChatMiniMessageToS { ServiceId = Common.MiniGameType.OverUnder, Message = "chao ca nha" });
				Until(() => Player.Show("chat").Contains(bot.User.Nickname + " : chao ca nha"));
				Assert.Equal("", Player.Execute("call TaiXiuChatManager.OnBtnChatting"));
				Assert.Equal("", Player.Execute("type input tai nhe"));
				Assert.Equal("", Player.Execute("call PopupChatting.OnBtnSend"));
				Until(() => bot.All<Common.ChatMiniMessageToC>().Any(line => line.Message == "tai nhe" && line.Nickname == "Guest1"));

				// The lobby widget shows the side that won, and before the next round the gold the server
				// holds after this one.
				Until(() => Player.Show("TaiXiuObject").Contains("[icon_lobby_" + (sum >= 11 ? "tai" : "xiu") + "]"));
				Until(() => bot.All<Common.GameInfoToC>().Any(info => info.GameNo == game + 1));
				Assert.Contains("goldText \"" + (100000 + mine).ToMoneyString() + "\"", Player.Show("userInfoUI"));
				Until(() => !Player.Show("PopupTaiXiu").Contains("_resultIcon") && Object.FindObjectOfType<DiaNanTaiXiu>().transform.localPosition.y == 5000);
			});
		}
		finally
		{
			GameServer.TaiXiu.BetSeconds = 50;
			GameServer.TaiXiu.RevealSeconds = 15;
		}
	}

	// The widget's countdown, 0 when it shows none.
	static int Countdown()
	{
		Match count = Regex.Match(Player.Show("TaiXiuObject"), "countDownTaiXiuLabel \"(\\d+)\"");
		return count.Success ? int.Parse(count.Groups[1].Value) : 0;
	}
}
