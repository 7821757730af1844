// Holla from the lobby under the player: the user's table actions as the action buttons and card taps make them, against a bot on the other seat.
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Holla;
using UnityEngine;
using Xunit;
using static GameJobTests;
using Common = Com.Evlerel.Cydazo.Protocol.Common;

[Collection("Player")]
public class HollaJobTests
{
	static RummyGameManager Game
	{
		get { return SingletonDontDestroy<RummyGameManager>.Instance; }
	}

	static RummySeatCardsUI Hand
	{
		get { return BaseControllerSingleTon<RummyTableController>.Share.GetUserSeat()?.cardsUI; }
	}

	static RummyCard Card(Common.CardRank rank, Common.CardSuit suit)
	{
		return new RummyCard { Card = new Common.Card(rank, suit) };
	}

	// Taps on the named cards (each again until it takes: a card answers once its move has settled), then on the button; "" when the button answers.
	static string Touch(string button, params string[] cards)
	{
		foreach (string card in cards)
		{
			RummyCardUI ui = Hand._cardUIMap[card];
			bool picked = ui.IsBeingTouched;
			for (int i = 0; i < 80 && ui.IsBeingTouched == picked; i++)
			{
				Assert.Equal("", Player.Execute("click " + card));
				Player.Wait(0.1f);
			}
			Assert.NotEqual(picked, ui.IsBeingTouched);
		}
		return Player.Execute("click " + button);
	}

	// The user's turn in that state (the action queue has shown it).
	static void UntilUserTurn(RummyPlayerState state)
	{
		Until(() => Game.IsUserTurn() && Game.userState == state);
	}

	// Seeded deal (the bot starts with 3h; the user holds 3c 3s). The user takes
	// the bot's 3h into a set, discards and draws; laying down before the last round and discarding
	// before drawing are refused; in the last round the user lays down three melds, lays off Qd and
	// declares Holla with an empty hand; the result shows the money; the hand sorts by rank and by
	// suit; the bot leaves and its seat shows no one; leaving returns to the lobby.
	[Fact]
	public void HollaStealLayDownLayOffAndHolla()
	{
		Run("Holla", "HOLLA:FreeAll", "call AllInOneLobbySceneManager.ReqAutoJoinRoom 1000 0 0", bot =>
		{
			// the bot throws 3h first, then what it draws
			RummyCard toThrow = Card(Common.CardRank.Three, Common.CardSuit.Heart);
			bot.On<RummyPlayerDrawCardNoti>(drawn =>
			{
				if (drawn.PlayerID == bot.User.CydazoId)
					toThrow = drawn.NewCardDraw;
			});
			bot.On<RummyPlayerNextTurnNoti>(turn =>
			{
				if (turn.PlayerID == bot.User.CydazoId)
					bot.Send(turn.PlayerState == RummyPlayerState.DrawCard ? new RummyUserDrawCardReq() : new RummyUserDiscardReq { Card = toThrow });
			});
			GameServer.Tables.ById.Values.First().Random = new System.Random(75);
			// the bot starts once the user has the table and is ready
			Until(() => bot.Got<Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti>() != null);
			bot.Send(new RummyStartGameReq());
			string user = GameServer.Tables.ById.Values.First().Seats[1].CydazoId;

			// 7h Qd 9d 3c 5d 3s 2h 10d 4c: by suit (spades, clubs, diamonds, hearts), then by rank
			Until(() => Hand?.GetNumberOfCardsInHand() == 9);
			Assert.Equal("", Touch("sortSuitButton"));
			Until(() => string.Join(" ", Hand._cardsInfo) == "three_spades three_club four_club five_diamond nine_diamond ten_diamond queen_diamond two_heart seven_heart");
			Assert.Equal("", Touch("sortRankButton"));
			Until(() => string.Join(" ", Hand._cardsInfo).StartsWith("two_heart three_"));

			// the bot's 3h is on the table; discarding before drawing, or taking 3h with 5d 3c, is refused
			UntilUserTurn(RummyPlayerState.DrawCard);
			Assert.Equal("three_heart", Game.currentDiscardCard.cardId);
			Assert.Equal("nothing answers a click on discardButton", Touch("discardButton", "five_diamond"));
			Assert.Equal("nothing answers a click on stealButton", Touch("stealButton", "three_club"));
			// 3h with 3c 3s is a set: taken, and the bot pays the stake
			Assert.Equal("", Touch("stealButton", "five_diamond", "three_spades"));
			Until(() => bot.Got<RummyPlayerStealCardNoti>()?.ThiefID == user && bot.Got<RummyMoneyChangeNoti>() != null);
			Until(() => Hand.cardMelds.Count == 1 && Game.userState == RummyPlayerState.Discard);
			// melds go down only in the last round
			Assert.Equal("nothing answers a click on laydownButton", Touch("laydownButton"));
			Assert.Equal("", Touch("discardButton", "five_diamond"));
			Until(() => bot.Got<RummyPlayerDiscardNoti>()?.PlayerDiscardID == user);
			Assert.Equal(Common.CardRank.Five, bot.Got<RummyPlayerDiscardNoti>().DiscardedCard.Card.CardRank);

			// draws 8h, Jd, 6h; throws 2h, 4c
			foreach (string[] turn in new[] { new[] { "eight_heart", "two_heart" }, new[] { "jack_diamond", "four_club" }, new[] { "six_heart" } })
			{
				UntilUserTurn(RummyPlayerState.DrawCard);
				Assert.Equal("", Touch("drawButton"));
				Until(() => Hand._cardsInfo.Contains(turn[0]));
				UntilUserTurn(RummyPlayerState.Discard);
				if (turn.Length > 1)
					Assert.Equal("", Touch("discardButton", turn[1]));
			}
			// the last round: 3s 3c 3h, 6h 7h 8h, 9d 10d Jd go down, Qd is laid off, Holla with an empty hand
			Assert.Equal("", Touch("laydownButton"));
			Until(() => bot.Got<RummyPlayerLayDownNoti>()?.RummyMelds.Count == 3 && Game.laydownedMelds.Count == 3);
			Until(() => Hand.GetNumberOfCardsInHand() == 1);
			Assert.Equal("", Touch("layoffButton", "queen_diamond"));
			Until(() => bot.Got<RummyPlayerLayOffNoti>() != null && Hand.GetNumberOfCardsInHand() == 0);
			Assert.Equal("", Touch("hollaButton"));
			Until(() => bot.Got<RummyGameEndNoti>() != null);
			// the user wins the stake by Holla, the bot laid no meld (burned); with the steal the user is 2,000 up
			Until(() => Player.Show().Contains("resultLine0 \"1. Guest1  Ù  +1,000\"") && Player.Show().Contains("resultLine1 \"2. Guest2  Móm  -1,000\""));
			Assert.Contains("goldText \"102K\"", Player.Show("RummySeatController0"));
			Assert.Equal(102000, GameServer.Tables.ById.Values.First().Seats[1].Money);
			// the bot leaves: its emptied seat shows no name
			bot.Send(new Common.ExitRoomToS());
			Until(() => !Player.Show().Contains("\"" + bot.User.Nickname + "\""));

			Assert.Equal("", Player.Execute("call RummyMenuPanel.OnTouchExitRoomButton"));
			Until(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "AIO-LobbyScene");
		}, new Common.JoinRoomInfo { GameType = Common.GameType.Holla, SeedMoney = 1000 });
	}

	// The bot's chat line, emoticon and feeling show on the user's screen
	// amid the hand and the user's line reaches the bot; both draw and throw for the four
	// rounds, the hand ends on points and its board shows; the next hand deals the user's cards,
	// and a card tapped as the last hand ended is let go: the user draws and discards one card.
	[Fact]
	public void HollaChatThenAHandEndsOnPoints()
	{
		Run("Holla", "HOLLA:FreeAll", "call AllInOneLobbySceneManager.ReqAutoJoinRoom 1000 0 0", bot =>
		{
			// the bot throws its first card, then what it draws
			RummyCard toThrow = null;
			bot.On<RummyPlayerDrawCardNoti>(drawn =>
			{
				if (drawn.PlayerID == bot.User.CydazoId)
					toThrow = drawn.NewCardDraw;
			});
			bot.On<RummyPlayerNextTurnNoti>(turn =>
			{
				if (turn.PlayerID == bot.User.CydazoId)
					bot.Send(turn.PlayerState == RummyPlayerState.DrawCard ? new RummyUserDrawCardReq() : new RummyUserDiscardReq { Card = toThrow ?? bot.Got<RummyGameStartedNoti>().MyCards[0] });
			});
			Until(() => bot.Got<Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti>() != null);
			bot.Send(new RummyStartGameReq());
			bot.Send(new Common.ChatMessageToS { Message = "hi" });
			bot.Send(new Common.EmoticonToS { EmoticonType = 3 });
			bot.Send(new Common.ExpressFeelingToS { ToSeatIndex = 1, FeelingType = 2 });
			Until(() => Player.Show("ContentActiveItemParent").Contains("<b>Guest2</b></color> : hi") && Player.Show("bubbleItem(Clone)").Contains("IconImg") && Player.Show("BubbleChat").Contains("iconFeeling(Clone)"));
			Assert.Equal("", Player.Execute("type input hello"));
			Assert.Equal("", Player.Execute("call ChatManagerUGUI.EndEdit"));
			Until(() => bot.Got<Common.ChatMessageToC>()?.Message == "hello");

			for (int round = 0; round < 4; round++)
			{
				UntilUserTurn(RummyPlayerState.DrawCard);
				if (round == 0)
				{
					// a steal of a card on no discard zone (one the bot holds) is let go: the draw still shows
					GameServer.Tables.ById.Values.First().Push(new RummyPlayerStealCardNoti { StolenCard = bot.Got<RummyGameStartedNoti>().MyCards.Last(), ThiefID = bot.User.CydazoId });
				}
				Assert.Equal("", Touch("drawButton"));
				UntilUserTurn(RummyPlayerState.Discard);
				Assert.Equal("", Touch("discardButton", Hand._cardsInfo[0]));
			}
			Until(() => Player.Show("RummyGameResultController").Contains("resultLine1 \"2. Guest1"));
			Assert.Equal(RummyPlayerResultType.Burned, bot.Got<RummyGameEndNoti>().PlayerResults.Single(r => r.PlayerID != bot.User.CydazoId).ResultType);
			// a card tapped as the hand ends goes with the hand
			RummyCardUI tapped = Hand._cardUIMap[Hand._cardsInfo[0]];
			for (int i = 0; i < 80 && !tapped.IsBeingTouched; i++)
			{
				Assert.Equal("", Player.Execute("click " + tapped.cardId));
				Player.Wait(0.1f);
			}
			Assert.True(tapped.IsBeingTouched);
			// the board goes with the table's reset; the bot, first on points, starts again
			Until(() => !Player.Show("RummyGameResultController").Contains("resultLine"));
			bot.On<RummyGameStartedNoti>(started => toThrow = null);
			bot.Send(new RummyStartGameReq());
			Until(() => Hand?.GetNumberOfCardsInHand() == 9);
			UntilUserTurn(RummyPlayerState.DrawCard);
			Assert.Equal("", Touch("drawButton"));
			UntilUserTurn(RummyPlayerState.Discard);
			Assert.Equal("", Touch("discardButton", Hand._cardsInfo[0]));
			Until(() => bot.All<RummyPlayerDiscardNoti>().Count(d => d.PlayerDiscardID != bot.User.CydazoId) == 5);
		}, new Common.JoinRoomInfo { GameType = Common.GameType.Holla, SeedMoney = 1000 });
	}
}
