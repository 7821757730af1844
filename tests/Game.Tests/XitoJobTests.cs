// The Xito jobs from the lobby under the player, against the server stand-in: the bot holds the other seat and a second bot watches.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Common = Com.Evlerel.Cydazo.Protocol.Common;
using XT = Com.Evlerel.Cydazo.Protocol.Xito;
using static GameJobTests;

[Collection("Player")]
public class XitoJobTests
{
	// The owner starts, each opens a card the others see (the viewer without a hand),
	// the user raises, the bot calls, a further card comes, the bot dies and the pot makes the
	// user's money; the hand-rank help opens; a luck draw at the table answers. Back at the
	// table as a viewer, the user is taken to the lobby by his leave and by the last player's.
	[Fact]
	public void XitoHandFromTheOpenCardToThePot()
	{
		Run("Xito", "XITO:FreeAll", "call AllInOneLobbySceneManager.ReqCreateRoom 1000 0 0 5 \"\" 0 False True", bot =>
		{
			using Bot viewer = new Bot(bot.Server, "XITO:FreeAll", "viewer");
			viewer.Join(GameServer.Tables.ById.Keys.First(), true);
			Until(() => Player.Show("XitoTableUIManager").Contains("_numViewer \"1\""));
			// The bot opens its last card, calls (or checks) in the first round and dies in the next.
			bot.On<XT.OpenCardToC>(open => bot.Send(new XT.SelectCardToS { SelectNumber = open.Cards.Last() }));
			bot.On<XT.PrepareBettingToC>(turn =>
			{
				if (turn.SeatIndex == 1)
					bot.Send(new XT.BettingToS { SelectedButton = (int)(bot.Got<XT.DealCardToC>() != null ? BettingType.Die : turn.CallMoney > 0 ? BettingType.Call : BettingType.Check) });
			});
			Until(() => Player.Execute("call XitoInputManager.OnBtnGameStart") == "" && bot.Got<XT.StartGameToC>() != null);

			// The user taps the second card of the choice popup.
			Until(() => PopupUtil.FindPopup<PopupSelectCard>() != null);
			CardUI tapped = PopupUtil.FindPopup<PopupSelectCard>().GetComponentsInChildren<CardUI>().Where(card => card.gameObject.activeSelf).ElementAt(1);
			int mine = tapped._data.GetServerData();
			Assert.Equal("", Player.Execute("click _cardPrefab(Clone)#2"));
			Until(() => viewer.Got<XT.OpenCardResultToC>() != null && bot.Got<XT.OpenCardResultToC>() != null);
			Assert.Equal(mine, bot.Got<XT.OpenCardResultToC>().OpenCardInfos.Single(seat => seat.SeatIndex == 0).CardNum);
			int botCard = bot.Got<XT.OpenCardToC>().Cards.Last();
			XitoPlayerUI botSeat = Object.FindObjectsOfType<XitoPlayerUI>().Single(seat => seat._serverIndex == 1);
			Until(() => botSeat._cardList.Count > 0 && botSeat._cardList[0]._data.GetServerData() == botCard);
			// The viewer sees each seat's open card and the rest face down, and has no hand.
			Assert.Null(viewer.Got<XT.OpenCardToC>());
			XT.OpenCardResultToC watched = viewer.Got<XT.OpenCardResultToC>();
			Assert.Empty(watched.Cards);
			Assert.All(watched.OpenCardInfos, seat => Assert.Equal(new[] { seat.CardNum }, seat.Cards.Where(card => card >= 0)));

			// The user raises by half the pot when the turn comes, then checks after the further card.
			XitoUserAddUI buttons = Object.FindObjectOfType<XitoUserAddUI>();
			Until(() => buttons._btnHalf.state == GameButton.State.Normal);
			Assert.Equal("", Player.Execute("click _btnHalf"));
			Until(() => bot.All<XT.BettingResultToC>().Any(bet => bet.SeatIndex == 1 && bet.BettingType == (int)BettingType.Call));
			Until(() => bot.Got<XT.DealCardToC>() != null && viewer.Got<XT.DealCardToC>() != null);
			XitoPlayerUI userSeat = Object.FindObjectsOfType<XitoPlayerUI>().Single(seat => seat._serverIndex == 0);
			Until(() => userSeat._cardList.Count == 3 && botSeat._cardList.Count == 3);
			Assert.Null(viewer.Got<XT.DealCardToC>().HandstrengthInfo);
			Until(() => bot.Got<XT.GameResultToC>() != null || buttons._btnCheck.state == GameButton.State.Normal);
			if (bot.Got<XT.GameResultToC>() == null)
			{
				Assert.Equal("", Player.Execute("click _btnCheck"));
			}
			Until(() => bot.Got<XT.GameResultToC>() != null);
			XT.GameResultToC result = bot.Got<XT.GameResultToC>();
			Assert.Equal(0, result.WinnerIndex);
			Assert.True(result.IsGiveUp);
			long money = GameServer.Tables.ById.Values.Single().Seats[0].Money;
			Assert.Equal(100000 + result.PotMoney / 2, money);
			Until(() => Player.Show("XitoPlayerUI").Contains("_lbMoney \"" + money.ToMoneyString() + "\""));

			// The hand-rank help lists the hands from the best down.
			Assert.Equal("", Player.Execute("call XitoTableUIManager.OnBtnHelp"));
			Assert.Contains("[" + JocboType.Rotiple.GetJocboString() + "]", Player.Show("PopupXitoHelp"));
			Assert.Contains("[" + JocboType.Top.GetJocboString() + "]", Player.Show("PopupXitoHelp"));

			// The bot gives luck money in two shares; the user's draw at the table takes one.
			bot.Send(new Common.TanLocRequest { Money = 10000, Num = 2 });
			Assert.Equal("", Player.Execute("call XitoTableUIManager.requestRutLoc"));
			Until(() => Player.Show().Contains("txtMoney \"5,000\""));

			Assert.Equal("", Player.Execute("call XitoTableUIManager.OnBtnLeaveRoom"));
			for (int i = 0; i < 2; i++)
			{
				Until(() => Player.Execute("call LobbyRoomListItem.OnBtnViewRoom") == "");
				Until(() => SceneManager.GetActiveScene().name == "XitoScene" && MyInfo.Instance.isViewer);
				if (i == 0)
					Assert.Equal("", Player.Execute("call XitoTableUIManager.OnBtnLeaveRoom"));
				else
					bot.Send(new Common.ExitRoomToS());
				Until(() => SceneManager.GetActiveScene().name == "AIO-LobbyScene");
			}
		});
	}

	// An admin (the bot) forces two pairs on the user's next hand, dealt 9, 6, K, 9, K
	// (seed 44, the 9 opened); the user goes all-in and the bot calls; each later card comes after
	// the automatic bets both clients show and answer, to the result, where the user's hand shows
	// as the kings' two pairs.
	[Fact]
	public void ForcedHandAllInAutoBetsToTheResultWithTheKeyCardsFirst()
	{
		Run("Xito", "XITO:FreeAll", "call AllInOneLobbySceneManager.ReqCreateRoom 1000 0 0 5 \"\" 0 False True", bot =>
		{
			bot.Server.Users.Admins.Add(bot.User.UserId);
			bot.Send(new Common.XitoRequest { CydazoId = bot.Server.Users.All().Single(user => user.Nickname == "Guest1").CydazoId, Type = 1 });
			GameServer.Tables.ById.Values.Single().Random = new System.Random(44);
			bot.On<XT.OpenCardToC>(open => bot.Send(new XT.SelectCardToS { SelectNumber = open.Cards.Last() }));
			bot.On<XT.PrepareBettingToC>(turn =>
			{
				if (turn.SeatIndex == 1)
					bot.Send(new XT.BettingToS { SelectedButton = (int)(turn.CallMoney > 0 ? BettingType.Call : BettingType.Allin) });
			});
			bot.On<XT.AutoBettingToC>(auto => bot.Send(new XT.AutoBettingDoneToS()));
			Until(() => Player.Execute("call XitoInputManager.OnBtnGameStart") == "" && bot.Got<XT.StartGameToC>() != null);
			Until(() => PopupUtil.FindPopup<PopupSelectCard>() != null);
			PopupUtil.FindPopup<PopupSelectCard>().GetComponentsInChildren<CardUI>().First(card => card._data.GetServerData() == 34).OnBtn();
			XitoUserAddUI buttons = Object.FindObjectOfType<XitoUserAddUI>();
			Until(() => bot.All<XT.BettingResultToC>().Any(bet => bet.BettingType == (int)BettingType.Allin) || buttons._btnAllin.state == GameButton.State.Normal);
			if (buttons._btnAllin.state == GameButton.State.Normal)
			{
				Assert.Equal("", Player.Execute("click _btnAllin"));
			}
			Until(() => bot.Got<XT.GameResultToC>() != null);
			Assert.Equal(3, bot.All<XT.AutoBettingToC>().Count);
			Assert.False(bot.Got<XT.GameResultToC>().IsGiveUp);
			XitoPlayerUI userSeat = Object.FindObjectsOfType<XitoPlayerUI>().Single(seat => seat._serverIndex == 0);
			Until(() => userSeat._result._lbJocbo.text.StartsWith("K [") && userSeat._result._lbJocbo.text.Contains(JocboType.Twopair.GetJocboString()));
		});
	}
}
