/*
 * Plays the client side of a card game round as coroutines. Each coroutine applies room, deal,
 * betting or result data to the table, player, input, effect, bubble and chip managers, with fixed
 * waits between animations. They share _roomState, which moves from waiting through start, deal
 * and betting phases to result and then back to waiting. Awake must run before any coroutine,
 * because the coroutines use the typed manager fields it sets. Proc_SetRoomInfo and
 * Proc_ShowGameResult both end by sending a game-ready message.
 */
using Com.Evlerel.Cydazo.Protocol.Aiocommon;
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.Xito;
using Google.Protobuf;
using SELRATRA;
using SELRATRA.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Logger = SELRATRA.Logger;


public class XitoProcedureManager : ProcedureManager
{
	private const float ThrowCardInterval = 0.1f;

	/// <summary>
	/// Typed views of the base class's manager references, cast in Awake; a manager of another type
	/// makes that cast throw InvalidCastException.
	/// </summary>
	private XitoTableUIManager XitoTableManagerInst;

	private XitoPlayerManager XitoPlayerManagerInst;

	private XitoInputManager XitoInputManagerInst;

	private XitoEffectManager XitoEffectManagerInst;

	/// <summary>
	/// Current room phase; excluded from serialization, so its value comes only from Awake and the
	/// coroutines, never from stored data.
	/// </summary>
	[NonSerialized]
	public eRoomState _roomState;

	/// <summary>
	/// Only the waiting phase counts as startable; a result phase is turned into waiting by
	/// Proc_SetRoomInfo and at the end of Proc_ShowGameResult.
	/// </summary>
	public bool IsRoomStartable => _roomState == eRoomState.RoomStateWaiting;

	protected override void Awake()
	{
		// The casts come after base.Awake, so a manager of the wrong type fails at startup rather
		// than mid-game.
		base.Awake();
		_roomState = eRoomState.RoomStateNone;
		XitoTableManagerInst = (XitoTableUIManager)TableManagerInst;
		XitoPlayerManagerInst = (XitoPlayerManager)PlayerManagerInst;
		XitoInputManagerInst = (XitoInputManager)InputManagerInst;
		XitoEffectManagerInst = (XitoEffectManager)EffectManagerInst;
	}

	public IEnumerator Proc_SetRoomInfo(XitoRoomInfo roomInfo, List<RoomPlayerInfo> playerInfoList, Dictionary<global::BettingType, long> bettBtnFlag, float maxTimeOpenCard, float maxTimeBetting)
	{
		_roomType = PKUtil.ParseRoomType(roomInfo.RoomType, GameType.Xito);
		// The server's integer is cast straight to eRoomState without a range check.
		_roomState = (eRoomState)roomInfo.RoomState;
		_channelType = PKUtil.ParseChannelType(roomInfo.ChannelType);
		_channelNumber = roomInfo.ChannelNo;
		_roomNumber = roomInfo.RoomNo;
		ruleBot = roomInfo.Rule;
		// Subsystems are reset before any room data is applied to them.
		BubbleManagerInst.Initialize();
		InputManagerInst.Initialize();
		EffectManagerInst.Initialize();
		TableManagerInst.SetRoomType(_roomType);
		PlayerManagerInst.SetRoomType(roomInfo.MaxPlayerCount, _roomType);
		ChipManager._instance.Initialize();
		XitoTableManagerInst.SetRoomInfo(roomInfo.ChannelType, roomInfo.ChannelNo, roomInfo.RoomNo, roomInfo.Password, roomInfo.SeedMoney, roomInfo.BettingRule, roomInfo.PotMoney, roomInfo.CallMoney, roomInfo.Jackpot, roomInfo.IsShowJackpot, roomInfo.NumViewer, roomInfo.MatchNo, roomInfo.RoomId, roomInfo.Rule);
		XitoPlayerManagerInst.SetRoomInfo(roomInfo, playerInfoList, maxTimeOpenCard, maxTimeBetting);
		XitoPlayerManagerInst.UserUI.ForUserUI.RefreshBettingButton(bettBtnFlag, addToFlag: false);
		// Invites are disabled while the room is full or while the local user is only watching.
		TableManagerInst._inviteButton.SetState((PlayerManagerInst.IsFull() || MyInfo.Instance.isViewer) ? GameButton.State.DISABLE : GameButton.State.ENABLE);
		switch (_roomState)
		{
		// A room caught showing results is treated as waiting. Leftover boss, waiting, betting and
		// hand markers are cleared, and the start button appears only if the seated players allow
		// a game.
		case eRoomState.RoomStateWaiting:
		case eRoomState.RoomStateResult:
		{
			_roomState = eRoomState.RoomStateWaiting;
			PlayerManagerInst.AllHideBoss();
			PlayerManagerInst.AllHideWaiting();
			XitoPlayerManagerInst.AllHideBettingInfo();
			XitoPlayerManagerInst.AllHideJocbo();
			bool isAvailableGameStart = PlayerManagerInst.IsAvailableGameStart(_roomType);
			InputManagerInst.ShowGameStartButton(isAvailableGameStart);
			break;
		}
		// Joining mid-deal only rebuilds the pot chips; no betting turn is running yet.
		case eRoomState.RoomStateStartGame:
		case eRoomState.RoomStateOpenCard:
			ChipManager._instance.ShowChipSet(roomInfo.PotMoney);
			break;
		case eRoomState.RoomStateBetFirst:
		case eRoomState.RoomStateBetSecond:
		case eRoomState.RoomStateBetThird:
		case eRoomState.RoomStateBetFourth:
			ChipManager._instance.ShowChipSet(roomInfo.PotMoney);
			// The turn display is resumed only when the current bettor is a seated player other
			// than the local user. It uses zero flow time and no button flags, so the local
			// betting controls are not opened from this snapshot.
			if (PlayerManagerInst.IsJoinedPlayer(roomInfo.CurrentBettingIndex) && PlayerManagerInst._userUI._serverIndex != roomInfo.CurrentBettingIndex)
			{
				XitoPlayerManagerInst.StartBetting(roomInfo.CurrentBettingIndex, 0f, null, isAutoBetting: false);
			}
			break;
		}
		XitoTableManagerInst.SetTurn(_roomState, _roomType);
		// Waits one frame so the setup above takes effect before the server is told this client is
		// ready.
		yield return null;
		XitoNetworkManager.SendGameReady();
	}

	public IEnumerator Proc_AddPlayer(RoomPlayerInfo playerInfo)
	{
		// Startability is read before the join, so the new player is placed according to the room
		// phase they arrived in.
		bool isStartable = IsRoomStartable;
		PlayerManagerInst.JoinPlayer(new XitoPlayerUI.XitoData(playerInfo), isStartable);
		TableManagerInst._inviteButton.SetState((PlayerManagerInst.IsFull() || MyInfo.Instance.isViewer) ? GameButton.State.DISABLE : GameButton.State.ENABLE);
		XitoTableManagerInst.ShowInviteButton(PlayerManagerInst.IsFull());
		// Coroutines reserved for this seat are started side by side and not awaited, so this
		// coroutine finishes without waiting for them.
		List<IEnumerator> procRes = GetProc_Reserve(playerInfo.SeatIndex);
		for (int i = 0; i < procRes.Count; i++)
		{
			StartCoroutine(procRes[i]);
		}
		yield return null;
	}

	public IEnumerator Proc_AddViewer(RoomViewerInfo viewerInfo, int CurrentViewer)
	{
		TableManagerInst.setNumViewer(CurrentViewer);
		yield return null;
	}

	protected override IEnumerator Proc_RemovePlayer(int playerIndex, int bossIndex, int hostIndex)
	{
		// Waits for the base removal to finish before recomputing the start button, and does so
		// only while the room is waiting.
		yield return StartCoroutine(base.Proc_RemovePlayer(playerIndex, bossIndex, hostIndex));
		if (IsRoomStartable)
		{
			bool isAvailableGameStart = PlayerManagerInst.IsAvailableGameStart(_roomType);
			InputManagerInst.ShowGameStartButton(isAvailableGameStart);
		}
		yield return null;
	}

	public IEnumerator Proc_SetGameStart(int bossIndex, long seedMoney, long potMoney, Dictionary<int, long> playerMoneyInfo)
	{
		SoundManager.PlaySound("e_start");
		_roomState = eRoomState.RoomStateStartGame;
		XitoTableManagerInst.SetGameStart(0L, potMoney);
		PlayerManagerInst.SetGameStart();
		InputManagerInst.SetGameStart();
		BubbleManagerInst.SetGameStart();
		ChipManager._instance.SetGameStart();
		TableManagerInst.SetSeedMoney(seedMoney);
		// Keys are the seats that take part in the opening deal. Values stay null, so ReceiveCard
		// gets no card data for these cards.
		Dictionary<int, CardData> throwCardData = new Dictionary<int, CardData>();
		foreach (KeyValuePair<int, long> playerInfo in playerMoneyInfo)
		{
			PlayerUI playerUI = PlayerManagerInst.GetPlayerUI(playerInfo.Key);
			playerUI.SetState(PlayerState.PLAYER);
			playerUI.ShowWait(isShow: false);
			playerUI.SetGameMoney(playerInfo.Value);
			throwCardData.Add(playerInfo.Key, null);
			// Every participating seat antes the seed money as a chip throw.
			ChipManager._instance.ThrowBettingChip(seedMoney, playerUI._clientIndex);
		}
		float waitTime = 0f;
		// Deal rounds: Poker7 deals 3 and other room types deal 2, and discard mode adds one more.
		// For example, Poker7 in discard mode with 3 players gives 4 rounds of 3 cards, which is
		// 12 ReceiveCard calls spaced 0.1s apart.
		int throwCount = (!ClassStatic.IsXitoDiscardMode) ? ((_roomType == RoomType.Poker7) ? 3 : 2) : ((_roomType == RoomType.Poker7) ? 4 : 3);
		for (int i = 0; i < throwCount; i++)
		{
			foreach (KeyValuePair<int, CardData> pair in throwCardData)
			{
				XitoPlayerUI xitoPlayerUI = XitoPlayerManagerInst.GetXitoPlayerUI(pair.Key);
				// Only the last card's animation time is kept, minus the 0.1s already waited. For
				// example, a return value of 0.5 leaves 0.4s to wait after the loop.
				waitTime = xitoPlayerUI.ReceiveCard(pair.Value) - 0.1f;
				yield return new WaitForSeconds(0.1f);
			}
		}
		// The turn count depends only on room type, so the extra discard-mode card does not raise
		// it.
		if (_roomType == RoomType.Poker7)
		{
			XitoTableManagerInst.SetTurn(3);
		}
		else
		{
			XitoTableManagerInst.SetTurn(2);
		}
		yield return new WaitForSeconds(waitTime);
		// The boss marker appears only after the last dealt card has finished animating.
		PlayerManagerInst.SetBoss(bossIndex);
		yield return null;
	}

	public IEnumerator Proc_KickOutUser()
	{
		// Turning the object off and then on restarts its activation even when it is already
		// active.
		XitoTableManagerInst._exitSprite.gameObject.SetActive(value: false);
		XitoTableManagerInst._exitSprite.gameObject.SetActive(value: true);
		yield return null;
	}

	public IEnumerator Proc_StartOpenCard(float flowTime, List<CardData> cardList)
	{
		XitoPlayerManagerInst.StartOpenCard(flowTime, cardList);
		yield return null;
	}

	public IEnumerator Proc_ShowOpenCardSelect(int playerIndex)
	{
		PlayerUI playerUI = PlayerManagerInst.GetPlayerUI(playerIndex);
		playerUI.StopTimer();
		Logger.Log(string.Format("ThrowDiscardCard-->player: {0}---cardsCount: {1}", playerUI._nickName, playerUI._cardList.Count));
		// The player's timer stops in every mode, but a card is thrown away only in discard mode.
		if (ClassStatic.IsXitoDiscardMode)
		{
			playerUI.ThrowDiscardCard();
		}
		yield return null;
	}

	public IEnumerator Pro_UpdateDiscardCard(int cardNumber, bool isCancel)
	{
		XitoPlayerManagerInst.UpdateRegisterDiscard(cardNumber, isCancel);
		yield return null;
	}

	public IEnumerator Proc_ShowOpenCardResult(int bossIndex, Dictionary<int, List<CardData>> openCardData, HandStrengthInfo handstrengthInfo, CardData discardCardData)
	{
		// discardCardData must not be null, because this log reads its fields.
		Logger.Log(string.Format("OpenCardResultToC:22 bossIndex: {0}---card[{1}-{2}]", bossIndex, discardCardData._number.ToString(), discardCardData._type.ToString()));
		XitoTableManagerInst.RegisterDisCard();
		PlayerManagerInst.AllHideBoss();
		foreach (KeyValuePair<int, List<CardData>> openCard in openCardData)
		{
			// Seats with a null card list are logged and skipped; every other seat stops its timer
			// and reveals its cards.
			if (openCard.Value != null)
			{
				XitoPlayerUI xitoPlayerUI = XitoPlayerManagerInst.GetXitoPlayerUI(openCard.Key);
				xitoPlayerUI.StopTimer();
				xitoPlayerUI.CardOpenPlayer(openCard.Value, discardCardData);
				Logger.Log($"OpenCardResultToC:55 user: {xitoPlayerUI._nickName}---card[{discardCardData._number.ToString()}-{discardCardData._type.ToString()}]");
			}
			else
			{
				Logger.Log("-----------------------------------Card data null");
			}
		}
		// This coroutine finishes only when the player manager's result sequence completes.
		yield return StartCoroutine(XitoPlayerManagerInst.CoOpenCardResult(bossIndex, handstrengthInfo));
	}

	public IEnumerator Proc_DealHiddenCard(eRoomState roomState, List<int> playerList, int cardNum, HandStrengthInfo handstrengthInfo, List<int> cardNums)
	{
		// Builds a seat-to-card map for the hidden card. cardNums is read in parallel with
		// playerList, so it needs at least as many entries. A negative seat keeps -1 and gets a
		// null card. For example, seats [2,-1] with cards [17,5] give {2: card 17, -1: null}. A
		// repeated seat makes Dictionary.Add throw.
		Dictionary<int, CardData> satIndexCards = new Dictionary<int, CardData>();
		for (int i = 0; i < playerList.Count; i++)
		{
			int serverIndex = playerList[i];
			int cardNumber = -1;
			if (serverIndex >= 0)
			{
				cardNumber = cardNums[i];
			}
			satIndexCards.Add(serverIndex, (cardNumber != -1) ? new CardData(cardNumber) : null);
			Logger.Log(string.Format("OpenCardResultToC:00000 serverIndex: {0}---cardNume:{1}-userIndex:{2}", serverIndex, cardNumber.ToString(), PlayerManagerInst._userUI._serverIndex));
		}
		// isLast is true, so the hand strength is reserved for later instead of being shown during
		// this deal.
		yield return StartCoroutine(Proc_DealCard(roomState, satIndexCards, handstrengthInfo, isLast: true));
	}

	public IEnumerator Proc_DealCard(eRoomState roomState, Dictionary<int, CardData> throwCardData, HandStrengthInfo handstrengthInfo, bool isLast = false)
	{
		// Each deal sets the new phase, advances the turn, and clears the previous round's call
		// money, turn notices and betting labels before any card moves.
		_roomState = roomState;
		XitoTableManagerInst.AddTurn();
		PlayerManagerInst.AllHideTurnNotice();
		XitoTableManagerInst.SetRoomCallMoney(0L);
		XitoPlayerManagerInst.AllHideBettingInfo();
		// Chips are refreshed only after a 0.3s pause.
		yield return new WaitForSeconds(0.3f);
		ChipManager._instance.RefreshChip();
		float waitTime = 0f;
		foreach (KeyValuePair<int, CardData> pair in throwCardData)
		{
			XitoPlayerUI xitoPlayerUI = XitoPlayerManagerInst.GetXitoPlayerUI(pair.Key);
			waitTime = xitoPlayerUI.ReceiveCard(pair.Value) - 0.1f;
			yield return new WaitForSeconds(0.1f);
		}
		yield return new WaitForSeconds(waitTime);
		// The hand name is shown only to a seated local player who is not watching, and only when
		// hand data came with the deal.
		if (PlayerManagerInst._userUI._state == PlayerState.PLAYER && !MyInfo.Instance.isViewer && handstrengthInfo != null)
		{
			JocboType jocboType = PKUtil.ParseJocboType(handstrengthInfo.HandstrengthCode);
			if (jocboType != JocboType.None)
			{
				List<CardData> pureJocboCardList = CardData.GetPureJocboCardList(jocboType, CardData.ConvertCardList(handstrengthInfo.HandstrengthCards));
				string jocboStr = PKUtil.DetailJocboString(jocboType, pureJocboCardList);
				// On the last card the hand is reserved for later display. Otherwise the deal
				// waits for the duration returned by ShowJocbo before finishing.
				if (isLast)
				{
					XitoPlayerManagerInst.UserUI.ReserveJocbo(jocboType, jocboStr, pureJocboCardList);
				}
				else
				{
					yield return new WaitForSeconds(XitoPlayerManagerInst.UserUI.ShowJocbo(jocboType, jocboStr, pureJocboCardList));
				}
			}
		}
		yield return new WaitForSeconds(0.5f);
	}

	public IEnumerator Proc_BettingStart(float flowTime, int bossIndex, int bettingPlayerIndex, Dictionary<global::BettingType, long> bettBtnFlag, bool isAutoBetting, long matchNo)
	{
		PlayerManagerInst.SetBoss(bossIndex);
		PlayerManagerInst.AllHideTurnNotice();
		// The match number is written only for admin users and only when it is nonzero.
		if (matchNo != 0L && MyInfo.Instance.GetUserInfo().IsAdmin)
		{
			TableManagerInst._matchNo.text = matchNo.ToString();
		}
		XitoPlayerManagerInst.StartBetting(bettingPlayerIndex, flowTime, bettBtnFlag, isAutoBetting);
		yield return new WaitForSeconds(0.2f);
	}

	public IEnumerator Proc_BettingResult(int playerServerIndex, global::BettingType bettingType, long bettingMoney, long playerMoney, long totalMoney, long nextCallMoney)
	{
		// Any action other than Die that leaves the player with no money is shown as all-in. For
		// example, a call that empties the stack plays the all-in label and sound.
		if (bettingType != global::BettingType.Die && playerMoney == 0L)
		{
			bettingType = global::BettingType.Allin;
		}
		XitoTableManagerInst.SetRoomTotalMoney(totalMoney);
		XitoTableManagerInst.SetRoomCallMoney(nextCallMoney);
		XitoPlayerUI xitoPlayerUI = XitoPlayerManagerInst.GetXitoPlayerUI(playerServerIndex);
		xitoPlayerUI.StopTimer();
		xitoPlayerUI.SetGameMoney(playerMoney);
		xitoPlayerUI._turnNotice.gameObject.SetActive(value: false);
		xitoPlayerUI.ShowBettingResult(bettingType);
		string betSound = PKUtil.getSoundByBetTypeXito(xitoPlayerUI._gender, bettingType);
		Debug.Log(betSound);
		SoundManager.PlaySound(betSound);
		// A fold marks the player as dead and throws no chips. Other actions throw chips only for
		// a positive amount, so a zero-amount action moves none.
		if (bettingType == global::BettingType.Die)
		{
			xitoPlayerUI.SetDie();
		}
		else if (0 < bettingMoney)
		{
			ChipManager._instance.ThrowBettingChip(bettingMoney, xitoPlayerUI._clientIndex);
		}
		yield return new WaitForSeconds(0.2f);
	}

	public IEnumerator Proc_AutoBettingComplete()
	{
		// Viewers do not acknowledge auto betting; only seated clients send the done message.
		if (!MyInfo.Instance.isViewer)
		{
			XitoNetworkManager.SendAutoBettingDone();
		}
		yield return null;
	}

	public IEnumerator Proc_ShowGameResult(int winPlayerIndex, long totalMoney, bool isGiveUp, long jackpot, bool isShowJackpot, List<GameResultInfo> resultPlayerList)
	{
		// The phase stays Result until the sequence ends, so IsRoomStartable is false during this
		// whole coroutine.
		_roomState = eRoomState.RoomStateResult;
		if (XitoPlayerManagerInst.UserUI._state == PlayerState.PLAYER)
		{
			XitoPlayerManagerInst.UserUI.LastCardOpen();
			// Waits for the local last-card flip only if it started. WaitUntil polls every frame,
			// so a flip that never sets its finish flag stalls this coroutine.
			if (XitoPlayerManagerInst.UserUI._bLastCardFlipStart)
			{
				yield return new WaitUntil(() => XitoPlayerManagerInst.UserUI._bLastCardFlipFinish);
			}
		}
		PlayerManagerInst.SetBoss(winPlayerIndex);
		XitoPlayerManagerInst.SetGameResult();
		XitoTableManagerInst.SetRoomTotalMoney(totalMoney);
		ChipManager._instance.RefreshChip();
		GameResultInfo userResultInfo = null;
		XitoPlayerUI winPlayer = XitoPlayerManagerInst.GetXitoPlayerUI(winPlayerIndex);
		List<GameResultInfo> losePlayer = new List<GameResultInfo>();
		GameResultInfo winnerResultInfo = null;
		// Sorts the results in one pass: the entry whose seat equals winPlayerIndex is the winner,
		// every other entry is a loser, and the entry at the local seat is the user's. The
		// winner's entry must be present, because its fields are read on both paths below.
		for (int j = 0; j < resultPlayerList.Count; j++)
		{
			GameResultInfo gameResultInfo = resultPlayerList[j];
			if (winPlayerIndex == gameResultInfo.SeatIndex)
			{
				winnerResultInfo = gameResultInfo;
			}
			else
			{
				losePlayer.Add(gameResultInfo);
			}
			if (PlayerManagerInst._userUI._serverIndex == gameResultInfo.SeatIndex)
			{
				userResultInfo = gameResultInfo;
			}
		}
		// When everyone else gave up, no hands are compared. The local user's cards get a separate
		// flag set unless they folded, and other players get all flags set.
		if (isGiveUp)
		{
			for (int i = 0; i < resultPlayerList.Count; i++)
			{
				GameResultInfo resultInfo = resultPlayerList[i];
				PlayerUI playerUI = PlayerManagerInst.GetPlayerUI(resultInfo.SeatIndex);
				if (null != playerUI)
				{
					if (playerUI._bUser)
					{
						if (playerUI._state != PlayerState.DIE)
						{
							playerUI.SetCardAll(false, false, false, true);
						}
					}
					else
					{
						playerUI.SetCardAll(true, true, true, true);
					}
				}
			}
			yield return new WaitForSeconds(0.2f);
		}
		else
		{
			// Reveals the winner's cards first, pauses, and then reveals the cards of losers who
			// did not fold.
			winPlayer.SetResultCard(PKUtil.ToList<int>(winnerResultInfo.Cards));
			yield return new WaitForSeconds(0.2f);
			for (int k = 0; k < losePlayer.Count; k++)
			{
				GameResultInfo loseInfo = losePlayer[k];
				if (!loseInfo.IsDie)
				{
					PlayerUI losePlayerUI = PlayerManagerInst.GetPlayerUI(loseInfo.SeatIndex);
					losePlayerUI.SetResultCard(PKUtil.ToList<int>(loseInfo.Cards));
				}
			}
			yield return new WaitForSeconds(0.5f);
		}
		JocboType jocboType = JocboType.None;
		string jocboStr = string.Empty;
		List<CardData> winJocboCards = new List<CardData>();
		if (!isGiveUp)
		{
			if (winnerResultInfo.HandstrengthInfo != null)
			{
				jocboType = PKUtil.ParseJocboType(winnerResultInfo.HandstrengthInfo.HandstrengthCode);
				winJocboCards = CardData.GetPureJocboCardList(jocboType, CardData.ConvertCardList(winnerResultInfo.HandstrengthInfo.HandstrengthCards));
				jocboStr = PKUtil.DetailJocboString(jocboType, winJocboCards);
			}
			winPlayer.ShowJocboCardEffect(winJocboCards);
		}
		// The hand effect is requested even after a give-up, with JocboType.None and an empty card
		// list. The 1.5s pause happens only when the effect reports a positive duration, and it
		// lasts 1.5s whatever that duration is.
		float effectTime = XitoEffectManagerInst.ShowJocboEffect(jocboType, winJocboCards);
		if (0f < effectTime)
		{
			yield return new WaitForSeconds(1.5f);
		}
		foreach (GameResultInfo item in resultPlayerList)
		{
			PlayerUI itemPlayerUI = PlayerManagerInst.GetPlayerUI(item.SeatIndex);
			itemPlayerUI.CheckShowJackpotEffect(item.Jackpot);
		}
		winPlayer._result.gameObject.SetActive(value: true);
		// After a showdown the winner's label is the hand detail followed by the hand name inside
		// a bracketed hex colour tag. After a give-up it is the translated win text.
		string winJocboStr = ((!isGiveUp) ? $"{jocboStr}[ffe465]{PKUtil.GetJocboString(jocboType)}[-]" : CompactExtend.Translate("@Xito_Win"));
		winPlayer._result.ShowJocbo(winJocboStr);
		winPlayer._result.ShowMoney(winnerResultInfo.ChangeMoney);
		winPlayer.PlayJocboSound(jocboType);
		if (userResultInfo != null)
		{
			// The result sound depends on whether the local user won and whether the user's final
			// money is zero.
			XitoPlayerManagerInst.UserUI.ForUserUI.PlayResultSound(winPlayer._bUser, userResultInfo.ResultMoney == 0);
		}
		XitoEffectManagerInst.ShowWinEffect(winPlayer._clientIndex);
		yield return new WaitForSeconds(0.5f);
		for (int l = 0; l < losePlayer.Count; l++)
		{
			GameResultInfo loseInfo = losePlayer[l];
			XitoPlayerUI xitoPlayerUI = XitoPlayerManagerInst.GetXitoPlayerUI(loseInfo.SeatIndex);
			string loseJocboStr = string.Empty;
			// Losers who folded, and every loser after a give-up, are labelled with the Die text.
			// Other losers get their hand in a different colour tag, or an empty label when no
			// hand data came.
			if (!isGiveUp && !loseInfo.IsDie)
			{
				List<CardData> loseJocboCards = null;
				if (loseInfo.HandstrengthInfo != null)
				{
					JocboType loseJocboType = PKUtil.ParseJocboType(loseInfo.HandstrengthInfo.HandstrengthCode);
					loseJocboCards = CardData.GetPureJocboCardList(loseJocboType, CardData.ConvertCardList(loseInfo.HandstrengthInfo.HandstrengthCards));
					string detailStr = PKUtil.DetailJocboString(loseJocboType, loseJocboCards);
					loseJocboStr = $"{detailStr}[69cfff]{PKUtil.GetJocboString(loseJocboType)}[-]";
				}
				xitoPlayerUI.ShowJocboCardEffect(loseJocboCards, isWin: false);
			}
			else
			{
				loseJocboStr = PKUtil.GetBettingSting(global::BettingType.Die);
			}
			xitoPlayerUI._result.gameObject.SetActive(value: true);
			xitoPlayerUI._result.ShowJocbo(loseJocboStr);
			xitoPlayerUI._result.ShowMoney(loseInfo.ChangeMoney);
		}
		yield return new WaitForSeconds(1f);
		// The pot chips fly to the winner only after the result labels have been on screen for a
		// second.
		ChipManager._instance.AllChipToPlayer(winPlayer._clientIndex);
		yield return new WaitForSeconds(1f);
		// Final balances are written only after the chip animation, so the money counters do not
		// change before the chips arrive.
		for (int m = 0; m < resultPlayerList.Count; m++)
		{
			GameResultInfo resultInfo = resultPlayerList[m];
			PlayerUI resultPlayerUI = PlayerManagerInst.GetPlayerUI(resultInfo.SeatIndex);
			if (null != resultPlayerUI)
			{
				resultPlayerUI.SetGameMoney(resultInfo.ResultMoney);
			}
		}
		XitoEffectManagerInst.HideWinEffect();
		bool isShowLevelUp = false;
		for (int index = 0; index < resultPlayerList.Count; index++)
		{
			GameResultInfo resultInfo = resultPlayerList[index];
			PlayerUI levelPlayerUI = PlayerManagerInst.GetPlayerUI(resultInfo.SeatIndex);
			// RefreshLevel returning true triggers the level-up effect. If any player leveled up,
			// the sequence waits an extra 1.5s.
			if (levelPlayerUI.RefreshLevel(resultInfo.Level))
			{
				EffectManagerInst.ShowLevelUpEffect(levelPlayerUI);
				if (levelPlayerUI._bUser)
				{
					NoticeManager.instance.ShowNotice<NoticeToast>(CompactExtend.Translate("@LevelUpMessage"));
				}
				isShowLevelUp = true;
			}
		}
		if (isShowLevelUp)
		{
			yield return new WaitForSeconds(1.5f);
		}
		yield return new WaitForSeconds(1f);
		XitoTableManagerInst.SetGameResultEnd();
		PlayerManagerInst.SetGameResultEnd();
		EffectManagerInst.SetGameResultEnd();
		yield return new WaitForSeconds(1f);
		// Ready is sent before the phase returns to waiting and before the jackpot update.
		XitoNetworkManager.SendGameReady();
		_roomState = eRoomState.RoomStateWaiting;
		if (isShowJackpot)
		{
			XitoTableManagerInst.SetJackpot(jackpot);
		}
		yield return null;
	}

	/// <summary>
	/// Shows the start button. For users flagged as special, a start-game message is also sent
	/// automatically after 0.5s.
	/// </summary>
	public IEnumerator BossCanStartGame()
	{
		InputManagerInst.ShowGameStartButton(isShow: true);
		if (MyInfo.Instance.GetUserInfo().IsSpecial)
		{
			yield return new WaitForSeconds(0.5f);
			// The request is sent through the room network manager as an IMessage.
			IMessage EmptyMessage = null;
			AIOStartGameToS messageBuff = new AIOStartGameToS();
			EmptyMessage = messageBuff;
			RoomNetworkManager.Instance.SendMessage(EmptyMessage);
		}
		else
		{
			yield return null;
		}
	}
}
