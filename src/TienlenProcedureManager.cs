/*
 * Runs a Tienlen card table through its phases as Unity coroutines: room snapshot, players joining
 * and leaving, picking the turn card that decides the boss, game start and dealing, turns, and the
 * result sequence. Each Proc_ coroutine takes parsed server data, updates the shared _roomState
 * and passes work to the table, player, input, effect, bubble and mission managers. It waits on
 * their coroutines or on the durations they return, so animations play in order. The Tienlen
 * manager fields are set in Awake, so Awake must run before any Proc_ call. Room setup and the
 * result sequence both end by sending a game-ready message.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Com.Evlerel.Cydazo.Protocol.Tienlen;
public class TienlenProcedureManager : ProcedureManager {

	private const float ReceiveCardInterval = 0.01f;
	private const float ThrowCardInterval = 0.01f;
	/// <summary>
	/// These four fields point at the same objects as the base-class manager fields, cast to their
	/// Tienlen types in Awake. Each cast throws InvalidCastException if the base field holds a
	/// different manager type.
	/// </summary>
	protected TienlenTableUIManager TienlenTableManagerInst;
	protected TienlenPlayerManager TienlenPlayerManagerInst;
	protected TienlenInputManager TienlenInputManagerInst;
	protected TienlenEffectManager TienlenEffectManagerInst;

	/// <summary>
	/// Never assigned in this class, so it must be set before any Proc_ that touches missions runs.
	/// </summary>
	public TienlenMissionManager MissionManager;

	/// <summary>
	/// Kept out of Unity serialization; it is only set at runtime by the Proc_ methods and
	/// SendGameReady.
	/// </summary>
	[System.NonSerialized]
	public eTienLenRoomState _roomState;

	/// <summary>
	/// True only in the waiting state. AddPlayer and RemovePlayer use it to decide whether the
	/// start and invite controls still apply.
	/// </summary>
	public bool IsRoomStartable {
		get {
			return _roomState == eTienLenRoomState.RoomStateWaiting;
		}
	}

	/// <summary>
	/// base.Awake runs first, then the casts read the base-class manager fields.
	/// </summary>
	protected override void Awake() {
		base.Awake();
		TienlenTableManagerInst = (TienlenTableUIManager)TableManagerInst;
		TienlenPlayerManagerInst = (TienlenPlayerManager)PlayerManagerInst;
		TienlenInputManagerInst = (TienlenInputManager)InputManagerInst;
		TienlenEffectManagerInst = (TienlenEffectManager)EffectManagerInst;
	}

	/// <summary>
	/// Rebuilds the whole table from a room snapshot. It copies the room identifiers, collects the
	/// players who already hold a rank, initializes the managers and passes them the snapshot. It
	/// then restores the UI for the room's current phase and sends game-ready one frame later.
	/// </summary>
	public virtual IEnumerator Proc_SetRoomInfo(TienLenRoomInfo roomInfo, List<TienLenRoomPlayerInfo> playerInfoList, float maxTimeThrowCard) {
		_roomType = PKUtil.ParseRoomType(roomInfo.RoomType, GameType.Tienlen);
		// The raw server value is cast straight to the enum. A value no case below handles skips
		// the phase-specific restore.
		_roomState = (eTienLenRoomState)roomInfo.RoomState;
		_channelType = PKUtil.ParseChannelType(roomInfo.ChannelType);
		_channelNumber = roomInfo.ChannelNo;
		_roomNumber = roomInfo.RoomNo;

		List<CardData> bottomCardList = CardData.ConvertCardList(roomInfo.BottomCards);

		// Holds only seats that have a UI and a rank other than None. Dictionary.Add throws if two
		// entries resolve to the same player UI.
		Dictionary<TienlenPlayerUI,TienlenRank> rankDic = new Dictionary<TienlenPlayerUI,TienlenRank>();
		for(int i = 0; i < playerInfoList.Count; i++) {
			TienLenRoomPlayerInfo playerInfo = playerInfoList[i];
			TienlenPlayerUI playerUI = TienlenPlayerManagerInst.GetTienlenPlayerUI(playerInfo.SeatIndex);
			TienlenRank rank = PKUtil.ParseTienlenRank(playerInfo.Rank);
			if(null != playerUI && rank != TienlenRank.None) {
				rankDic.Add(playerUI, rank);
			}
		}

		TienlenTableManagerInst.SetRoomType(_roomType);
		TienlenPlayerManagerInst.SetRoomType(roomInfo.MaxPlayerCount);
		BubbleManagerInst.Initialize();
		TienlenInputManagerInst.Initialize();
		TienlenEffectManagerInst.Initialize();

		TienlenTableManagerInst.SetRoomInfo(
			roomInfo.ChannelType,
			roomInfo.ChannelNo,
			roomInfo.RoomNo,
			roomInfo.Password,
			roomInfo.SeedMoney,
			roomInfo.MissionInfo,roomInfo.Jackpot,roomInfo.IsShowJackpot);
		TienlenPlayerManagerInst.SetRoomInfo(roomInfo, playerInfoList, bottomCardList, maxTimeThrowCard);
		// The bomb seat arrives as a server index and is converted to a client index for the
		// effect manager.
		TienlenEffectManagerInst.SetRoomInfo(_channelType, CardData.ConvertCardList(roomInfo.BombCards), PlayerManagerInst.GetClientIndex(roomInfo.BombSeatIndex), roomInfo.BombMulti, bottomCardList, rankDic);
		MissionManager.SetRoomInfo(roomInfo.MissionInfo, TienlenPlayerManagerInst.GetTienlenPlayerUI(roomInfo.MissionSeatIndex));

		// Hidden when the table is full, enabled otherwise.
		TableManagerInst._inviteButton.SetState(
			PlayerManagerInst.IsFull() ? GameButton.State.Invisible : GameButton.State.Enabled);

        switch (_roomState)
		{
			case eTienLenRoomState.RoomStateWaiting:
			// A snapshot taken during the result phase is treated as waiting, so IsRoomStartable
			// is true after setup.
			case eTienLenRoomState.RoomStateResult: {
				_roomState = eTienLenRoomState.RoomStateWaiting;
				PlayerManagerInst.AllHideBoss();
				PlayerManagerInst.AllHideWaiting();
				bool isAvailableGameStart = PlayerManagerInst.IsAvailableGameStart(_roomType);
				InputManagerInst.ShowGameStartButton(isAvailableGameStart);
				break;
			}
			// Mid-game: ranked players are marked finished. If the local user is not among them
			// and holds cards, the hand is finalized and sorted.
			case eTienLenRoomState.RoomStateThrowCard: {
				bool turnUserDie = false;
				foreach (TienlenPlayerUI tienlenPlayerUI in rankDic.Keys) {
					tienlenPlayerUI.SetDie();
					if (tienlenPlayerUI._bUser) {
						turnUserDie = true;
					}
				}
				if(!turnUserDie) {
					if(0 < TienlenPlayerManagerInst._userUI._cardList.Count) {
						TienlenPlayerUI ui = TienlenPlayerManagerInst.UserUI;
						ui.ForUserUI.CardReceiveComplete();
						ui.SortCard(false);
					}
				}
				// Missions are shown for every seated PLAYER only when no mission seat is set and
				// the mission info exists with type None.
				if(roomInfo.MissionSeatIndex < 0 && null != roomInfo.MissionInfo && PKUtil.ParseMissionType(roomInfo.MissionInfo.MissionType) == MissionType.None) {
					List<PlayerUI> playerUIList = new List<PlayerUI>();
					for(int i = 0;i < playerInfoList.Count;i++) {
						PlayerUI playerUI = PlayerManagerInst.GetPlayerUI(playerInfoList[i].SeatIndex);
						if(playerUI._state == PlayerState.PLAYER) {
							playerUIList.Add(playerUI);
						}
					}
					MissionManager.ShowMissions(playerUIList);
				}

				TienlenPlayerManagerInst.ShowCardCountAll();


				// The turn timer is restored with zero flow time, and only for a joined seat that
				// is not the local user.
				if(PlayerManagerInst.IsJoinedPlayer(roomInfo.CurrentTurnIndex)) {
					if(PlayerManagerInst._userUI._serverIndex != roomInfo.CurrentTurnIndex) {
						TienlenPlayerManagerInst.SetTurnStart(roomInfo.CurrentTurnIndex, 0f);
					}
				}

				if(TienlenEffectManagerInst._cardEffectManager is TienlenVSCardEffectManager) {
					((TienlenVSCardEffectManager)TienlenEffectManagerInst._cardEffectManager).ShowCardCover();
				}

				break;
			}
			// No restore is done for the turn-card selection phase.
			case eTienLenRoomState.RoomStateSunSelect: {
				break;
			}
		}

        // Waiting one frame means game-ready is sent after the setup calls above have run.
        yield return null;

        TienlenNetworkManager.SendGameReady();
    }

	public virtual IEnumerator Proc_AddPlayer(TienLenRoomPlayerInfo playerInfo) {
        bool isRoomStartable = IsRoomStartable;
		// The join is told whether the room is still waiting, taken from IsRoomStartable before
		// the join.
		TienlenPlayerManagerInst.JoinPlayer(new TienlenPlayerUI.TienlenData(playerInfo, TienlenPlayerManagerInst._bShowCardCount), isRoomStateWait: isRoomStartable);
        TableManagerInst._inviteButton.SetState(
            PlayerManagerInst.IsFull() ? GameButton.State.Disabled : GameButton.State.Enabled);

        TableManagerInst._inviteButton.SetState(
            PlayerManagerInst.IsFull() ? GameButton.State.Invisible : GameButton.State.Enabled);

        // Reserved coroutines for this seat are started, not awaited, so they run alongside the
        // rest of this method.
        List<IEnumerator> reserveList = GetProc_Reserve(playerInfo.SeatIndex);
		for(int i = 0; i < reserveList.Count; i++) {
			StartCoroutine(reserveList[i]);
		}
		// The join sound plays only for other players, not for the local user.
		if(!PlayerManagerInst.GetPlayerUI(playerInfo.SeatIndex)._bUser) SoundManager.PlaySound("e_In");

		yield return null;
	}

	protected override IEnumerator Proc_RemovePlayer(int playerIndex, int bossIndex, int hostIndex) {
		// Waits for the base removal to finish before refreshing the invite and start controls.
		// Those controls are only refreshed while the room is waiting.
		yield return StartCoroutine(base.Proc_RemovePlayer(playerIndex, bossIndex, hostIndex));
		if(IsRoomStartable) {
            TableManagerInst._inviteButton.SetState(
                PlayerManagerInst.IsFull() ? GameButton.State.Disabled : GameButton.State.Enabled);

            bool isAvailableGameStart = PlayerManagerInst.IsAvailableGameStart(_roomType);
			InputManagerInst.ShowGameStartButton(isAvailableGameStart);
		}
		yield return null;
	}

	public IEnumerator Proc_StartSelectTurnCard(List<int> playerIndexList, List<SunSelectCardInfo> cardList, float maxTimeSelectCard, float flowTime) {
		_roomState = eTienLenRoomState.RoomStateSunSelect;
		InputManagerInst.ShowGameStartButton(false);
		SoundManager.PlaySound("e_start");
		// Sorts by CardIndex, highest first. For example, indices 1,3,2 become 3,2,1.
		cardList.Sort((a,b)=>a.CardIndex <= b.CardIndex ? 1 : -1);
		yield return StartCoroutine(TienlenPlayerManagerInst.StartSelectTurnCard(playerIndexList, cardList, maxTimeSelectCard, flowTime));
	}

	/// <summary>
	/// On failure no card is flipped and the card touch state is refreshed. On success a null info
	/// is logged and the coroutine ends at once.
	/// </summary>
	public IEnumerator Proc_SelectTurnCard(SunSelectCardInfo selectedInfo, bool isSuccess) {
		if(isSuccess) {
			if(null == selectedInfo) {
				SELRATRA.Logger.Error("SunSelectCardInfo is Null");
				yield break;
			}

			// SelectTurnCard returns a duration, and the coroutine waits that long before going
			// on.
			yield return WaitForSecondsFixedUpdate(TienlenPlayerManagerInst.SelectTurnCard(selectedInfo.SelectSeatIndex, selectedInfo.CardIndex, new CardData(selectedInfo.Card)));
		} else {
			TienlenPlayerManagerInst.RefreshCardTouch();
		}
		yield return null;
	}

	public virtual IEnumerator Proc_ResultSelectTurnCard(List<SunSelectCardInfo> selectList, int bossServerIndex) {
		// The boss is set before the reveal animation runs; the boss-decide UI is hidden once it
		// finishes.
		TienlenPlayerManagerInst.SetBoss(bossServerIndex);
		yield return StartCoroutine(TienlenPlayerManagerInst.ResultSelectTurnCard(selectList, bossServerIndex));
		TienlenPlayerManagerInst._bossDecideManager.HideAll();
		yield return null;
	}

	public virtual IEnumerator Proc_SetGameStart(
		int bossIndex,
		long seedMoney,
		List<StartInfo> startInfoList,
		MissionInfo missionInfo)
	{
		_roomState = eTienLenRoomState.RoomStateStartGame;
		InputManagerInst.ShowGameStartButton(false);

		// A null missionInfo leaves type None and multiplier 0.
		MissionType missionType = MissionType.None;
		int missionMultiple = 0;
		if(null != missionInfo) {
			missionType = PKUtil.ParseMissionType(missionInfo.MissionType);
			missionMultiple = missionInfo.Multiple;
		}
		TienlenTableManagerInst.SetGameStart();
		TienlenPlayerManagerInst.SetGameStart(seedMoney);
		TienlenInputManagerInst.SetGameStart();
		TienlenEffectManagerInst.SetGameStart();
		BubbleManagerInst.SetGameStart();
		MissionManager.SetGameStart(missionType,missionMultiple);
		TableManagerInst.SetSeedMoney(seedMoney);

		// The mission intro finishes before any card is dealt.
		if(MissionType.None != missionType) {
			yield return StartCoroutine(MissionManager.CoMissionStart());
		}

		// Grouped by card position, so key j holds every player's j-th card and the deal goes
		// round by round. For example, two players with 13 cards give keys 0 to 12 with two
		// entries each. A player with no cards adds nothing and is shown waiting.
		Dictionary<int, List<TienlenPlayerManager.ReceiveCardData>> receiveDic = new Dictionary<int, List<TienlenPlayerManager.ReceiveCardData>>();
		for(int i = 0; i < startInfoList.Count; i++)
		{
			StartInfo startInfo = startInfoList[i];
			TienlenPlayerUI tienlenPlayerUI = TienlenPlayerManagerInst.GetTienlenPlayerUI(startInfo.SeatIndex);
			tienlenPlayerUI.SetState(PlayerState.PLAYER);
			tienlenPlayerUI.ShowWait(false);

			tienlenPlayerUI.SetGameMoney(startInfo.GameMoney);

			if(0 == startInfo.Cards.Count) {
				tienlenPlayerUI.ShowWait(true);
			}

			for(int j = 0; j < startInfo.Cards.Count; j++) {
				if(!receiveDic.ContainsKey(j)) {
					receiveDic.Add(j, new List<TienlenPlayerManager.ReceiveCardData>());
				}
				receiveDic[j].Add(new TienlenPlayerManager.ReceiveCardData(tienlenPlayerUI,new CardData(startInfo.Cards[j])));
			}
		}
		yield return StartCoroutine(TienlenPlayerManagerInst.CoReceiveCard(receiveDic));

		// With no mission type, missions are shown for the dealt players after the deal.
		if(MissionType.None == missionType) {
			List<PlayerUI> playerUIList = new List<PlayerUI>();
			for(int i = 0;i < startInfoList.Count;i++) {
				playerUIList.Add(PlayerManagerInst.GetPlayerUI(startInfoList[i].SeatIndex));
			}
			MissionManager.ShowMissions(playerUIList, true);
		}

		// The boss is marked only after the deal animation ends.
		TienlenPlayerManagerInst.SetBoss(bossIndex);
		yield return null;
	}

	public IEnumerator Proc_StartTurn(int playerServerIndex, float flowTime) {
		// Entering any turn puts the room in the card-throwing state.
		_roomState = eTienLenRoomState.RoomStateThrowCard;

		TienlenPlayerManagerInst.SetTurnStart(playerServerIndex, flowTime);
		yield return null;
	}

	/// <summary>
	/// Plays one turn's outcome in a fixed order: timers stopped, throw or pass, throw animation,
	/// bomb, mission, new ranks, an extra pause for a pass, then round-end cleanup.
	/// </summary>
	public virtual IEnumerator Proc_ResultTurn(int playerServerIndex, List<CardData> throwCardList, int missionPlayerIndex, BombInfo bombInfo, List<CardData> catchedCards, List<RankInfo> rankInfo, bool isRoundEnd) {
		TienlenPlayerManagerInst.AllStopTimer();
		TienlenPlayerUI playerUI = TienlenPlayerManagerInst.GetTienlenPlayerUI(playerServerIndex);
		if(null != playerUI.ForUserUI) playerUI.ForUserUI.EndTurn();
		// An empty throw list means the player passed.
		bool isPass = throwCardList.Count == 0;
		if(isPass) {
			playerUI.ShowPass(true);
			TienlenPlayerManagerInst.SavePassReason(playerUI);
		} else {
			TienlenPlayerManagerInst.SetThrowCard(throwCardList);
		}
		yield return StartCoroutine(TienlenEffectManagerInst.ThrowCard(playerUI, throwCardList, catchedCards));

		if(null != bombInfo) {
			TienlenPlayerUI _bombOwnerPlayerUI = TienlenPlayerManagerInst.GetTienlenPlayerUI(bombInfo.ThrowSeatIndex);
			TienlenPlayerUI _bombWinnerPlayerUI = TienlenPlayerManagerInst.GetTienlenPlayerUI(bombInfo.BombSeatIndex);

			yield return StartCoroutine(TienlenEffectManagerInst.ShowBombAnimation(bombInfo,_bombOwnerPlayerUI,_bombWinnerPlayerUI));
		}

		if(0 <= missionPlayerIndex) {
			TienlenPlayerUI _missionPlayerUI = TienlenPlayerManagerInst.GetTienlenPlayerUI(missionPlayerIndex);
			yield return WaitForSecondsFixedUpdate(MissionManager.ShowMission(_missionPlayerUI,true));
		}

		// Every newly ranked player is marked finished and gets a rank effect. The 0.5 second wait
		// happens once for the whole batch.
		if(null != rankInfo && 0 < rankInfo.Count) {
			for(int i = 0;i < rankInfo.Count;i++) {
				TienlenPlayerUI _rankPlayerUI = TienlenPlayerManagerInst.GetTienlenPlayerUI(rankInfo[i].SeatIndex);
				if(null != _rankPlayerUI) {
					_rankPlayerUI.SetDie();
					TienlenEffectManagerInst.ShowRankEffect(_rankPlayerUI._clientIndex,PKUtil.ParseTienlenRank(rankInfo[i].Rank));
				}
			}
			yield return WaitForSecondsFixedUpdate(0.5f);
		}
		if(isPass) {
			// A pass adds one second so the pass marker stays visible.
			yield return WaitForSecondsFixedUpdate(1f);
		}

		PlayerManagerInst.AllHideTurnNotice();
		if(isRoundEnd) {
			// Round-end cleanup runs only after the turn notices are hidden.
			TienlenPlayerManagerInst.SetRoundEnd();
			TienlenEffectManagerInst.SetRoundEnd();
		}

		yield return null;
	}

	public virtual IEnumerator Proc_TurnResume(int playerServerIndex) {
		TienlenPlayerUI playerUI = TienlenPlayerManagerInst.GetTienlenPlayerUI(playerServerIndex);
		// An unknown seat is logged as an exception and the coroutine ends without yielding a
		// frame.
		if(null == playerUI) {
			SELRATRA.Logger.Exception("Proc_TurnResume invalid playerIndex : " + playerServerIndex);
			yield break;
		}
		playerUI.HidePass(false);
		if(null != playerUI._forUserUI) playerUI.ForUserUI.TurnResume();
		yield return null;
	}

	/// <summary>
	/// Plays the end-of-game sequence: jackpot, special hand, card reveals, hand effects, missions,
	/// win/lose or rank effects, money and penalties, then level-ups. It then tears the round down
	/// and sends game-ready. _roomState stays Result, so IsRoomStartable is false until the final
	/// line.
	/// </summary>
	public virtual IEnumerator Proc_ShowGameResult(
		List<GameResultInfo> winnerList,
		List<GameResultInfo> loserList,
		List<GameResultInfo> resultPlayerList,
		int bossIndex) {

		_roomState = eTienLenRoomState.RoomStateResult;
		yield return WaitForSecondsFixedUpdate(1f);
		// Win/lose effects are used when exactly two players are in the result or the room is a
		// Winner room. A draw means every result player is a winner; for example, four results
		// with four winners.
		bool isShowWinner = 2 == resultPlayerList.Count || RoomType.Winner == _roomType;
		bool isDrawGame = winnerList.Count == resultPlayerList.Count;
        PlayerManagerInst.SetBoss(bossIndex);
		TienlenPlayerManagerInst.SetGameResult();
		TienlenEffectManagerInst.SetGameResult();
		MissionManager.SetGameResult();

		// 연출 순서는 1. 역시전 > 개별이펙트 > 일반(고패)   잭팟에 대남중에 역시전 효과가 나오면 풍선이 파괴되는게 노출되기 때문 
		List<List<GameResultInfo>> orderedResult = new List<List<GameResultInfo>>();
		//잭팟
		bool hasJackpot = false;
		
		foreach(GameResultInfo info in resultPlayerList) {
			PlayerUI playerUI = PlayerManagerInst.GetPlayerUI(info.SeatIndex);
			// |= does not short-circuit, so CheckShowJackpotEffect is called for every player even
			// after one returns true.
			hasJackpot |= playerUI.CheckShowJackpotEffect(info.Jackpot);
		}
		if(hasJackpot) {
			yield return WaitForSecondsFixedUpdate(PopupJackpot.TimeShowJackpot);
		}
		
		bool hasSpecialEffect = false;
		// A special effect is possible only with a single winner whose hand is not None. Those
		// cards are opened first, and hasSpecialEffect keeps them from being opened again below.
		if(1 == winnerList.Count) {
			GameResultInfo winnerResult = winnerList[0];
			TienlenPlayerUI winnerPlayer = TienlenPlayerManagerInst.GetTienlenPlayerUI(winnerResult.SeatIndex);
			TienlenJocbo jocbo = TienlenJocbo.None;
			if(null != winnerResult.Handstrength) {
				jocbo = PKUtil.ParseTienlenJocbo(winnerResult.Handstrength.Handstrength);
			}

			if(TienlenJocbo.None != jocbo) {
				yield return WaitForSecondsFixedUpdate(TienlenPlayerManagerInst.ResultCardOpen(winnerList));
				yield return StartCoroutine(TienlenEffectManagerInst.ShowSpecialEffect(winnerPlayer, winnerResult, jocbo));
				hasSpecialEffect = true;
			}
		}
		if(isDrawGame) {
			// In a draw, each player's cards are opened one at a time in the seat order given for
			// the boss. Seats with no result entry are skipped.
			List<int> orderedList = TienlenPlayerManagerInst.GetOrderedServerListByBoss();

			for(int i = 0; i < orderedList.Count; i++) {
				GameResultInfo info = resultPlayerList.Find((resultInfo) => {
					return resultInfo.SeatIndex == orderedList[i];
				});
				if(null != info) {
					orderedResult.Add(new List<GameResultInfo>() { info });
				}
			}
        } else {
			if(!hasSpecialEffect) {
				orderedResult.Add(winnerList);
			}
			orderedResult.Add(loserList);
		}

		// Each group is opened in turn, waiting for the duration ResultCardOpen returns.
		for(int i = 0; i < orderedResult.Count; i++) {
			yield return WaitForSecondsFixedUpdate(TienlenPlayerManagerInst.ResultCardOpen(orderedResult[i]));

		}

		if(isDrawGame) {
			TienlenEffectManagerInst.ShowDrawGameEffect();
		}

		// 결과 연출 및 보상 UI 표시
		float longestTime = 0f;
		// Starts every player's hand effect together and keeps the longest duration. The wait is
		// half of it; for example, effects of 2.0 and 3.0 seconds give a 1.5 second wait.
		for(int i = 0; i < resultPlayerList.Count; i++) {
			GameResultInfo result = resultPlayerList[i];
			PlayerUI playerUI = PlayerManagerInst.GetPlayerUI(result.SeatIndex);

			TienlenJocbo jocbo = TienlenJocbo.None;
			if(null != result.Handstrength) {
				jocbo = PKUtil.ParseTienlenJocbo(result.Handstrength.Handstrength);
			}

			float showJocboTime = 0f;
			if(TienlenJocbo.None != jocbo) {
				showJocboTime = TienlenEffectManagerInst.ShowPlayerJocboEffect(playerUI, jocbo);
			}

			if(longestTime < showJocboTime) {
				longestTime = showJocboTime;
			}
		}

		if(0f < longestTime) {
			yield return WaitForSecondsFixedUpdate(longestTime * 0.5f);
		}
		List<PlayerUI> successMissionPlayerUIList = new List<PlayerUI>();
		for(int i = 0; i < resultPlayerList.Count; i++) {
			GameResultInfo result = resultPlayerList[i];
			if(result.IsMissionSuccess) {
				successMissionPlayerUIList.Add(PlayerManagerInst.GetPlayerUI(result.SeatIndex));
			}
		}
		// Waits on the returned duration even when no player completed a mission.
		yield return WaitForSecondsFixedUpdate(MissionManager.ShowMissions(successMissionPlayerUIList, true));

		// 승리시 폭죽효과
		if(!isDrawGame) {
			// With win/lose effects, the win or lose sound is chosen by whether the local user's
			// client index is among the winners. Otherwise each player with a rank other than None
			// gets their rank effect.
			if(isShowWinner) {
				bool isWinnerUser = false;
				for(int i = 0; i < winnerList.Count; i++) {
					int winnerClientIndex = PlayerManagerInst.GetClientIndex(winnerList[i].SeatIndex);
					TienlenEffectManagerInst.ShowRankEffect(winnerClientIndex, TienlenRank.Win);
					if(winnerClientIndex == PlayerManagerInst._userUI._clientIndex) {
						isWinnerUser = true;
					}
				}

				for(int i = 0; i < loserList.Count; i++) {
					TienlenEffectManagerInst.ShowRankEffect(PlayerManagerInst.GetClientIndex(loserList[i].SeatIndex), TienlenRank.Lose);
				}

				SoundManager.PlaySound(isWinnerUser ? "e_win" : "e_Lose");
			} else {
				for(int i = 0; i < resultPlayerList.Count; i++) {
					TienlenRank rank = PKUtil.ParseTienlenRank(resultPlayerList[i].Rank);
					if(rank != TienlenRank.None) {
						TienlenEffectManagerInst.ShowRankEffect(PlayerManagerInst.GetClientIndex(resultPlayerList[i].SeatIndex), rank);
					}
				}
			}
			yield return WaitForSecondsFixedUpdate(1f);
		}

		// Card sums are shown only in Point rooms.
		bool showCardSum = RoomType.Point == _roomType;
		for(int i = 0; i < resultPlayerList.Count; i++) {
			GameResultInfo result = resultPlayerList[i];
			TienlenPlayerUI playerUI = TienlenPlayerManagerInst.GetTienlenPlayerUI(result.SeatIndex);

			if(showCardSum) {
				playerUI.ShowCardSum();
			}
			playerUI._result.ShowMoney(result.RoomChangeMoney);
			playerUI.SetGameMoney(result.ResultMoney);
			int totalPenalty = 0;
			// All penalty scores are summed. TwelveCards entries add to the score but get no card
			// row. A 13-card penalty is shown as one default card.
			List<PenaltyInfo> penaltyInfoList = result.PenaltyList.ToList();
			List<List<CardData>> penaltyList = new List<List<CardData>>();
			for(int j = 0; j < penaltyInfoList.Count; j++) {
				PenaltyInfo info = penaltyInfoList[j];
				totalPenalty += info.PenaltyScore;
				if(info.Handstrength != (int)TienlenJocbo.TwelveCards) {
					if(13 == info.Cards.Count) {
						penaltyList.Add(new List<CardData>() { CardData.DefaultCard });
					} else {
						penaltyList.Add(CardData.ConvertCardList(info.Cards));
					}
				}
			}
			// Orders rows by card count, shortest first; for example, counts 3,1,2 become 1,2,3.
			penaltyList.Sort((a,b) => a.Count >= b.Count ? 1 : -1);
			playerUI._result.ShowPenalty(totalPenalty, penaltyList, playerUI._gender);
		}
		yield return WaitForSecondsFixedUpdate(1f);
		TienlenEffectManagerInst.HideRankEffect();

		bool levelupPlayerExist = false;
		for(int i = 0; i < resultPlayerList.Count; i++) {
			GameResultInfo result = resultPlayerList[i];
			PlayerUI playerUI = PlayerManagerInst.GetPlayerUI(result.SeatIndex);

			// Every player whose level changed gets the level-up effect. The toast is shown only
			// for the local user, and the extra 1.5 second wait happens once.
			if (playerUI.RefreshLevel(result.Level,true))
			{
				EffectManagerInst.ShowLevelUpEffect(playerUI);
				if (playerUI._bUser) {
					NoticeManager.instance.ShowNotice<NoticeToast>("@LevelUpMessage".Translate());
				}
				levelupPlayerExist = true;
			}
		}
		if(levelupPlayerExist) {
			yield return WaitForSecondsFixedUpdate(1.5f);
		}

		yield return WaitForSecondsFixedUpdate(1f);
		// Teardown runs before game-ready is sent, and the state returns to waiting only after
		// that.
		TienlenTableManagerInst.SetGameResultEnd();
		TienlenPlayerManagerInst.SetGameResultEnd();
		TienlenEffectManagerInst.SetGameResultEnd();
		MissionManager.SetGameResultEnd();
		yield return WaitForSecondsFixedUpdate(1f);

		TienlenNetworkManager.SendGameReady();

        _roomState = eTienLenRoomState.RoomStateWaiting;

		yield return null;
	}

	/// <summary>
	/// Sends game-ready at once and shows the start button only if the player manager reports the
	/// game can start.
	/// </summary>
	public void SendGameReady() {
		TienlenNetworkManager.SendGameReady();
		if(PlayerManagerInst.IsAvailableGameStart(_roomType)) {
			InputManagerInst.ShowGameStartButton(true);
		}
		_roomState = eTienLenRoomState.RoomStateWaiting;
	}

	/// <summary>
	/// Shows the start button without checking room state or player count.
	/// </summary>
	public IEnumerator BossCanStartGame() {
		InputManagerInst.ShowGameStartButton(true);
		yield return null;
	}
}
