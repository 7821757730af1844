// Tienlen and Tienlen 1-vs-1 jobs from the lobby under the player, against the server stand-in, with GameJobTests.Bot at the other seat.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using TL = Com.Evlerel.Cydazo.Protocol.Tienlen;
using Common = Com.Evlerel.Cydazo.Protocol.Common;
using static GameJobTests;

[Collection("Player")]
public class TienlenJobTests
{
	// The owner starts, both draw for the first turn, each gets 13 cards, Sort
	// orders them by suit, the hand's mission (one card, x3) shows; the user leads a card the bot
	// sees, which takes the mission, a lower card on the bot's answer is refused by the client's own
	// check, the user passes to the end, the bot's last single holds the mission and is paid for it,
	// the money shown is what the server computed, the user is ready again; the bot leaves, its seat
	// shows no one, and the user leaves to the lobby.
	[Fact]
	public void TienlenHandPlaysToItsResult()
	{
		Run("Tienlen", "TIENLEN:FreeAll", "call AllInOneLobbySceneManager.ReqCreateRoom 1000 2 0 4 \"\" 0 False True", bot =>
		{
			PlayAsBot(bot, 1);
			Deal(bot, "TienlenInputManager", 74);
			Assert.Equal(13, bot.Got<TL.StartGameToC>().StartInfos.Single(s => s.SeatIndex == 1).Cards.Count);
			Assert.Contains("_missionName \"" + "@Tienlen_Mission_OneCard".Translate() + " x3\"", Player.Show());
			Button(TienlenUserAddUI.ButtonType.Sort).OnTouch();
			Player.Wait(0.2f);
			Assert.True(User()._cardList.OrderBy(c => PKUtil.TienlenCardTypePower(c._data._type) * 100 + PKUtil.TienlenCardNumPower(c._data._number)).SequenceEqual(User()._cardList));
			LeadLowest(bot);
			Assert.Equal(0, bot.All<TL.TurnResultToC>().First().MissionCompleter);

			// On the bot's higher card the next lowest cannot be thrown: Throw stays off and a tap sends nothing.
			Until(() => User().ForUserUI._bTurn);
			Lowest().OnBtn();
			Player.Wait(0.2f);
			Assert.False(Button(TienlenUserAddUI.ButtonType.Throw).gameObject.activeSelf);
			Button(TienlenUserAddUI.ButtonType.Throw).OnTouch();
			Assert.True(Shown(TienlenUserAddUI.ButtonType.Pass));
			Button(TienlenUserAddUI.ButtonType.CancleSelect).OnTouch();
			PassToTheEnd(bot);
			Assert.Equal(12, User()._cardList.Count);
			long money = GameServer.Tables.ById.Values.First().Seats[0].Money;
			Assert.Equal(100000 + bot.Got<TL.GameResultToC>().GameResultInfos.Single(r => r.SeatIndex == 0).ChangeMoney, money);
			Assert.True(bot.Got<TL.GameResultToC>().GameResultInfos.Single(r => r.SeatIndex == 1).IsMissionSuccess);
			Assert.Equal(100000 - 1000 - 3 * 1000, money);
			TienlenMissionManager mission = UnityEngine.Object.FindObjectOfType<TienlenMissionManager>();
			Until(() => UnityEngine.Object.FindObjectOfType<TienlenMissionEffect>()?.transform.parent == mission._missionPosition[UnityEngine.Object.FindObjectOfType<TienlenPlayerManager>().GetTienlenPlayerUI(1)._clientIndex]);
			Until(() => User()._lbMoney.text == money.ToMoneyString());
			// the result's money characters are centred on the result
			RoomMoneyText[] chars = User()._result._moneyAnimation.GetComponentsInChildren<RoomMoneyText>();
			Assert.Equal(PKUtil.ToCommaString(money - 100000).Length, chars.Length);
			Assert.Equal(0f, chars.Sum(c => c.transform.localPosition.x));
			Until(() => GameServer.Tables.ById.Values.First().Ready.Contains(0));

			// the bot leaves: its emptied seat shows no name (the shared seat of Tienlen, 1-vs-1 and Xito)
			bot.Send(new Common.ExitRoomToS());
			Until(() => !Player.Show().Contains("\"" + bot.User.Nickname + "\""));
			Assert.Equal("", Player.Execute("call TienlenTableUIManager.OnBtnLeaveRoom"));
			Until(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "AIO-LobbyScene");
		});
	}

	// A 1-vs-1 table from its own lobby plays the same hand; the loser's money is
	// the seed times the multipliers the client compounds (12 cards left, one 2 at x2, the winning
	// bot's mission, Win x3); the user leaves to the lobby.
	[Fact]
	public void TienlenVSResultShowsThePenaltyMultiplier()
	{
		Run("TienlenVS", "TIENLEN_1_1:FreeAll", "call AllInOneLobbySceneManager.ReqCreateRoom 1000 3 0 2 \"\" 0 False True", bot =>
		{
			PlayAsBot(bot, 1);
			Deal(bot, "TienlenVSInputManager", 152);
			LeadLowest(bot);
			PassToTheEnd(bot);
			long change = bot.Got<TL.GameResultToC>().GameResultInfos.Single(r => r.SeatIndex == 0).ChangeMoney;
			Assert.Equal(-72000, change);
			TienlenVSPenaltyManager penalty = UnityEngine.Object.FindObjectOfType<TienlenVSPenaltyManager>();
			Until(() => penalty._lbMultiple.text == "72");
			Assert.Equal(PKUtil.ToCommaString(change), penalty._lbLoserMoney.text);
			Until(() => User()._lbMoney.text == (100000 + change).ToMoneyString());
			Assert.Equal("", Player.Execute("call TienlenVSTableUIManager.OnBtnLeaveRoom"));
			Until(() => UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "AIO-LobbyScene");
		});
	}

	// At a table of three the user passes holding four pairs in a row; Reserve comes on, and
	// its tap brings the user back into the round with the turn.
	[Fact]
	public void TienlenPassedUserResumesWithFourPairs()
	{
		Run("Tienlen", "TIENLEN:FreeAll", "call AllInOneLobbySceneManager.ReqCreateRoom 1000 2 0 4 \"\" 0 False True", bot =>
		{
			using Bot third = new Bot(bot.Server, "TIENLEN:FreeAll", "third");
			third.Join(GameServer.Tables.ById.Keys.First());
			Until(() => UnityEngine.Object.FindObjectsOfType<TienlenPlayerUI>().Count(seat => !string.IsNullOrEmpty(seat._nickName)) == 3);
			// The second seat draws but holds its turns; the third leads.
			PlayAsBot(bot, 1);
			bot.On<TL.NoticeTurnToC>(turn => { });
			PlayAsBot(third, 2);
			// This seed deals the user 4, 5, 6 and 7 in pairs, and the third seat draws the highest.
			Deal(bot, "TienlenInputManager", 47);
			Until(() => User().ForUserUI._bTurn && Shown(TienlenUserAddUI.ButtonType.Pass));
			Assert.False(Shown(TienlenUserAddUI.ButtonType.Reserve));
			Button(TienlenUserAddUI.ButtonType.Pass).OnTouch();
			Until(() => Shown(TienlenUserAddUI.ButtonType.Reserve));
			Button(TienlenUserAddUI.ButtonType.Reserve).OnTouch();
			Until(() => bot.Got<TL.ResumedGameToC>() != null);
			Assert.Equal(TL.ResumedGameToC.Types.eRetCode.RetOk, bot.Got<TL.ResumedGameToC>().RetCode);
			Until(() => User().ForUserUI._bTurn);
			Assert.False(Shown(TienlenUserAddUI.ButtonType.Reserve));
		});
	}

	// The tables' chat: the bot's line, emoticon and feeling show on the
	// user's screen and the user's line reaches the bot; by taps, the user taps the third card
	// of the hand and throws it.
	[Fact]
	public void TienlenTableTalkAndTappedCards()
	{
		Run("Tienlen", "TIENLEN:FreeAll", "call AllInOneLobbySceneManager.ReqCreateRoom 1000 2 0 4 \"\" 0 False True", bot =>
		{
			bot.Send(new Common.ChatMessageToS { Message = "hi" });
			bot.Send(new Common.EmoticonToS { EmoticonType = 3 });
			bot.Send(new Common.ExpressFeelingToS { ToSeatIndex = 0, FeelingType = 2 });
			Until(() => Player.Show("_chatMain").Contains("\"[Guest2] hi\"") && Player.Show("_playerPosition1").Contains("_text \"hi\"") && Player.Show("_playerPosition1").Contains("[emoticon_03]") && Player.Show("BubbleManager").Contains("[feel_02]"));
			Assert.Equal("", Player.Execute("type chatInput hello"));
			Assert.Equal("", Player.Execute("call TienlenInputManager.OnSubmitMessage chatInput"));
			Until(() => bot.Got<Common.ChatMessageToC>()?.Message == "hello");

			PlayAsBot(bot, 1);
			Deal(bot, "TienlenInputManager", 7);
			Until(() => User().ForUserUI._bTurn);
			CardUI third = User()._cardParent.GetComponentsInChildren<CardUI>()[2];
			Assert.Equal("", Player.Execute("click TienlenPlayerUI/_cardParent/CardUI(Clone)#3"));
			Player.Wait(0.2f);
			Assert.Contains("@Tienlen_UserButton_ThrowCard".Translate(), Player.Show("_buttonPref(Clone)#4"));
			Assert.Equal("", Player.Execute("click _buttonPref(Clone)#4"));
			Until(() => bot.All<TL.TurnResultToC>().Any(r => r.TurnSeatIndex == 0 && r.ThrowCards.SequenceEqual(new[] { third._data.GetServerData() })));
		});
	}

	/// <summary>
	/// Seeds the deal, the owner starts, the user taps the first card of the draw, and each gets
	/// 13 cards. With seed 7, 74 or 152 at a table of two the user's draw is the higher, and the bot holds
	/// no 2.
	/// </summary>
	static void Deal(Bot bot, string input, int seed)
	{
		GameServer.Tables.ById.Values.First().Random = new System.Random(seed);
		Until(() => Player.Execute("call " + input + ".OnBtnGameStart") == "" && bot.Got<TL.SelectTurnCardToC>() != null);
		Until(() => Cards(UnityEngine.Object.FindObjectOfType<TienlenBossDecideManager>()).Count == bot.Got<TL.SelectTurnCardToC>().SunCardInfos.Count);
		Player.Wait(0.5f);
		Cards(UnityEngine.Object.FindObjectOfType<TienlenBossDecideManager>())[0].OnBtn();
		Until(() => bot.Got<TL.StartGameToC>() != null && User()._cardList.Count == 13 && Shown(TienlenUserAddUI.ButtonType.Sort));
	}

	// The user leads with the lowest card, and the bot sees it.
	static void LeadLowest(Bot bot)
	{
		Until(() => User().ForUserUI._bTurn);
		CardUI lowest = Lowest();
		lowest.OnBtn();
		Player.Wait(0.2f);
		Assert.True(Shown(TienlenUserAddUI.ButtonType.Throw));
		Button(TienlenUserAddUI.ButtonType.Throw).OnTouch();
		Until(() => bot.All<TL.TurnResultToC>().Any(r => r.TurnSeatIndex == 0 && r.ThrowCards.Single() == lowest._data.GetServerData()));
	}

	// The user passes on each set the bot plays, until the bot is out.
	static void PassToTheEnd(Bot bot)
	{
		while (bot.Got<TL.GameResultToC>() == null)
		{
			Until(() => bot.Got<TL.GameResultToC>() != null || User().ForUserUI._bTurn && Shown(TienlenUserAddUI.ButtonType.Pass));
			if (bot.Got<TL.GameResultToC>() == null)
			{
				Button(TienlenUserAddUI.ButtonType.Pass).OnTouch();
				Player.Wait(0.2f);
			}
		}
	}

	/// <summary>
	/// The bot draws the card as far from the last as its seat; leads its lowest card, answers a single with its highest if
	/// that beats it, else passes.
	/// </summary>
	static void PlayAsBot(Bot bot, int seat)
	{
		List<CardData> hand = new List<CardData>();
		List<CardData> stage = new List<CardData>();
		bot.On<TL.SelectTurnCardToC>(draw => bot.Send(new TL.SelectCardToS { CardIndex = draw.SunCardInfos.Count - seat }));
		bot.On<TL.StartGameToC>(start =>
		{
			lock (hand)
			{
				hand.Clear();
				hand.AddRange(CardData.ConvertCardList(start.StartInfos.Single(s => s.SeatIndex == seat).Cards));
				hand.Sort(PKUtil.SortTienlenCard);
			}
		});
		bot.On<TL.TurnResultToC>(result =>
		{
			lock (hand)
			{
				if (result.ThrowCards.Count > 0)
				{
					stage.Clear();
					stage.AddRange(CardData.ConvertCardList(result.ThrowCards));
					hand.RemoveAll(c => stage.Any(s => s.Equal(c)));
				}
				if (result.IsRoundEnd)
				{
					stage.Clear();
				}
			}
		});
		bot.On<TL.NoticeTurnToC>(turn =>
		{
			if (turn.TurnSeatIndex != seat)
			{
				return;
			}
			TL.ThrowCardToS request = new TL.ThrowCardToS();
			lock (hand)
			{
				List<CardData> set = stage.Count == 0 ? Lead(hand) : new List<CardData> { hand.Last() };
				if (stage.Count <= 1 && PKUtil.CheckCardTienLen(stage, set))
				{
					request.ThrowCards.Add(set.Select(c => c.GetServerData()));
				}
			}
			bot.Send(request);
		});
	}

	// A run from the lowest card if three or more follow on, else all cards of the lowest number.
	static List<CardData> Lead(List<CardData> sorted)
	{
		List<CardData> run = new List<CardData> { sorted[0] };
		foreach (CardData card in sorted)
		{
			if (card._number != CardNumber.CARD_2 && PKUtil.TienlenCardNumPower(card._number) == PKUtil.TienlenCardNumPower(run.Last()._number) + 1)
			{
				run.Add(card);
			}
		}
		return run.Count >= 3 ? run : sorted.FindAll(c => c._number == sorted[0]._number);
	}

	static TienlenPlayerUI User()
	{
		return (TienlenPlayerUI)UnityEngine.Object.FindObjectOfType<TienlenPlayerManager>()._userUI;
	}

	static CardUI Lowest()
	{
		return User()._cardList.Where(c => !User().ForUserUI.IsSelectedCard(c)).OrderBy(c => c._data, Comparer<CardData>.Create(PKUtil.SortTienlenCard)).First();
	}

	// The user's button of that kind (what a tap on it reaches).
	static TienlenUserButton Button(TienlenUserAddUI.ButtonType type)
	{
		return ((Dictionary<TienlenUserAddUI.ButtonType, TienlenUserButton>)typeof(TienlenUserAddUI).GetField("_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(User().ForUserUI))[type];
	}

	// Active and not greyed out.
	static bool Shown(TienlenUserAddUI.ButtonType type)
	{
		return Button(type).gameObject.activeSelf && !Button(type)._backGround.spriteName.EndsWith("_disable");
	}

	// The draw's face-down cards, in the server's order.
	static List<CardUI> Cards(TienlenBossDecideManager draw)
	{
		return (List<CardUI>)typeof(TienlenBossDecideManager).GetField("_cardList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(draw);
	}
}
