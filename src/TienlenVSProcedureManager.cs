/*
 * Runs the one-versus-one Tienlen table as coroutines, each running the base procedure first and
 * then adding the versus steps: wait mark, mascots, seed money on the penalty panel, and caught
 * cards restored on rejoin. Proc_ShowGameResult runs the round end in a fixed order: rank effects,
 * hand reveal and hand effects. Next come the penalty chain with multiplier effects, the winner's
 * money, and a mascot tier picked from the product of all multiples. It ends with the money and
 * level refresh, cleanup and the ready message. The subclass references cached in Awake require
 * the scene's managers to be the versus types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SELRATRA;
using Com.Evlerel.Cydazo.Protocol.Tienlen;


public class TienlenVSProcedureManager : TienlenProcedureManager
{
	TienlenVSPlayerManager TienlenVSPlayerManagerInst;
	TienlenVSEffectManager TienlenVSEffectManagerInst;
	public TienlenVSPenaltyManager PenaltyManager;

	#region override 
	protected override void Awake()
	{
		base.Awake();
		// These casts throw InvalidCastException if the base managers are not the versus
		// subclasses, and every later procedure uses them.
		this.TienlenVSPlayerManagerInst = (TienlenVSPlayerManager)PlayerManagerInst;
		this.TienlenVSEffectManagerInst = (TienlenVSEffectManager)EffectManagerInst;
	}

	public override IEnumerator Proc_SetRoomInfo(TienLenRoomInfo roomInfo, List<TienLenRoomPlayerInfo> playerInfoList, float maxTimeThrowCard)
	{
		yield return StartCoroutine(base.Proc_SetRoomInfo(roomInfo, playerInfoList, maxTimeThrowCard));

		PenaltyManager.SetSeedMoney(roomInfo.SeedMoney);
		PenaltyManager.Hide();

		MascotManager._instance.AllHide();

		// On rejoin during card throwing, each player's caught bomb cards are shown again. If
		// cards are on the table, the last thrower is taken to be the opponent of the player whose
		// turn it is.
		if (_roomState == eTienLenRoomState.RoomStateThrowCard)
		{
			for (int i = 0, count = playerInfoList.Count; i < count; ++i)
			{
				var info = playerInfoList[i];
				var player = TienlenPlayerManagerInst.GetTienlenPlayerUI(info.SeatIndex);
				TienlenEffectManagerInst._cardEffectManager.ShowCatchedCard(
					CardData.ConvertCardList(info.MyBombCards), player._clientIndex);
			}
			if (0 < roomInfo.BottomCards.Count)
			{
				var player = TienlenVSPlayerManagerInst.GetOtherPlayerUI(roomInfo.CurrentTurnIndex);
				TienlenEffectManagerInst._cardEffectManager._lastPlayerClientIndex = player._clientIndex;
			}
		}
	}

	public override IEnumerator Proc_AddPlayer(TienLenRoomPlayerInfo playerInfo)
	{
		yield return StartCoroutine(base.Proc_AddPlayer(playerInfo));

		// The wait mark stays visible while any seat is empty.
		TienlenVSPlayerManagerInst._waitMark.gameObject.SetActive(PlayerManagerInst.IsFull() == false);

		PlayerUI playerUI = PlayerManagerInst.GetPlayerUI(playerInfo.SeatIndex);

		// The join voice plays only for an opponent arriving, never for the local user.
		if (playerUI._bUser == false)
		{
			PKUtil.RandomPlaySound(playerUI._gender, "10001", "10003", "10008", "10009", "10006-2");
		}

		yield return null;
	}

	protected override IEnumerator Proc_RemovePlayer(int playerIndex, int bossIndex, int hostIndex)
	{
		yield return StartCoroutine(base.Proc_RemovePlayer(playerIndex, bossIndex, hostIndex));

		TienlenVSPlayerManagerInst._waitMark.gameObject.SetActive(PlayerManagerInst.IsFull() == false);
		SoundManager.PlaySound("NS_OUT");
		yield return null;
	}

	public override IEnumerator Proc_ResultSelectTurnCard(List<SunSelectCardInfo> selectList, int bossServerIndex)
	{
		MascotManager._instance.HideMascot(MascotManager.Type.ChooseCard);
		yield return StartCoroutine(base.Proc_ResultSelectTurnCard(selectList, bossServerIndex));
	}

	public override IEnumerator Proc_SetGameStart(int bossIndex, long seedMoney, List<StartInfo> startInfoList, MissionInfo missionInfo)
	{
		yield return StartCoroutine(base.Proc_SetGameStart(bossIndex, seedMoney, startInfoList, missionInfo));
		PenaltyManager.SetSeedMoney(seedMoney);

		((TienlenVSCardEffectManager)TienlenVSEffectManagerInst._cardEffectManager).ShowCardCover();

		yield return StartCoroutine(MascotManager._instance.WaitPlaying());
	}
 
	public override IEnumerator Proc_ResultTurn(int playerServerIndex, List<CardData> throwCardList, int missionPlayerIndex, BombInfo bombInfo, List<CardData> catchedCards, List<RankInfo> rankInfo, bool isRoundEnd)
	{
		yield return StartCoroutine(base.Proc_ResultTurn(playerServerIndex, throwCardList, missionPlayerIndex, bombInfo, catchedCards, rankInfo, isRoundEnd));
		yield return StartCoroutine(MascotManager._instance.WaitPlaying());
	}

	public override IEnumerator Proc_TurnResume(int playerServerIndex)
	{
		// Turn resume has no one-versus-one path, so it only reports through Logger.Exception.
		SELRATRA.Logger.Exception("Proc_TurnResume 1:1 not use");
		yield return null;
	}

	public override IEnumerator Proc_ShowGameResult(List<GameResultInfo> winnerList, List<GameResultInfo> loserList, List<GameResultInfo> resultPlayerList, int bossIndex)
	{
		// The state is set to result at once and returns to waiting only at the very end of this
		// coroutine.
		_roomState = eTienLenRoomState.RoomStateResult;

		yield return new WaitForSeconds(1f);

		// A draw means every result player is a winner. Otherwise winnerList and loserList must
		// each hold at least one entry, because index 0 of each is read.
		bool isDrawGame = winnerList.Count == resultPlayerList.Count;
		TienlenPlayerUI winPlayer = null, losePlayer = null;
		if (isDrawGame == false)
		{
			winPlayer = TienlenPlayerManagerInst.GetTienlenPlayerUI(winnerList[0].SeatIndex);
			losePlayer = TienlenPlayerManagerInst.GetTienlenPlayerUI(loserList[0].SeatIndex);
		}

		PlayerManagerInst.SetBoss(bossIndex);

		TienlenVSPlayerManagerInst.SetGameResult();
		TienlenEffectManagerInst.SetGameResult();
		MissionManager.SetGameResult();

		bool isShowJackpotEffect = false;
		PlayerUI playerUI;
		for (int i = 0, listCount = resultPlayerList.Count; i < listCount; ++i)
		{
			var info = resultPlayerList[i];
			playerUI = PlayerManagerInst.GetPlayerUI(info.SeatIndex);

			// The |= keeps calling CheckShowJackpotEffect for every player, and the jackpot wait
			// happens once if any of them showed it.
			isShowJackpotEffect |= playerUI.CheckShowJackpotEffect(info.Jackpot);
		}

		if(isShowJackpotEffect)
		{
			yield return WaitForSecondsFixedUpdate(PopupJackpot.TimeShowJackpot);
		}

		List<PlayerUI> missionSuccessPlayerList = new List<PlayerUI>();
		for (int i = 0, listCount = resultPlayerList.Count; i < listCount; ++i)
		{
			var info = resultPlayerList[i];
			if (info.IsMissionSuccess)
			{
				missionSuccessPlayerList.Add(PlayerManagerInst.GetPlayerUI(info.SeatIndex));
			}
		}

		// ShowMissions returns the duration of the mission effects for the successful players, and
		// that long is waited.
		yield return new WaitForSeconds(MissionManager.ShowMissions(missionSuccessPlayerList));

		if (isDrawGame == false) //무승부가 아니면
		{
			TienlenEffectManagerInst.ShowRankEffect(winPlayer._clientIndex, TienlenRank.Win);
			TienlenEffectManagerInst.ShowRankEffect(losePlayer._clientIndex, TienlenRank.Lose);

			SoundManager.PlaySound(winPlayer._bUser ? "e_win" : "e_Lose");

			yield return new WaitForSeconds(1f);
		}

		// On a draw, all hands are revealed in one step; otherwise the winner's hand is revealed
		// first, then the loser's, each followed by its own reveal time.
		var orderedResult = new List<List<GameResultInfo>>();
		if(isDrawGame)
		{
			orderedResult.Add(resultPlayerList);
		}
		else
		{
			orderedResult.Add(winnerList);
			orderedResult.Add(loserList);
		}

		for (int i = 0; i < orderedResult.Count; ++i)
		{
			yield return new WaitForSeconds(TienlenVSPlayerManagerInst.ResultCardOpen(orderedResult[i]));
		}

		if (isDrawGame) //무승부 
		{
			TienlenEffectManagerInst.ShowDrawGameEffect();
		}
		else
		{
			var info = winnerList[0];
			var jocbo = TienlenJocbo.None;
			// The winner's strongest hand comes from Handstrength when present. A DragonStraight
			// also plays its mascot and waits for the clip length.
			if (info.Handstrength != null)
			{
				jocbo = info.Handstrength.Handstrength.ParseTienlenJocbo();
			}

			if (TienlenJocbo.None != jocbo) // 족보 중 가잦 높은 족보
			{
				yield return StartCoroutine(TienlenEffectManagerInst.ShowSpecialEffect(winPlayer, info, jocbo));

				if (TienlenJocbo.DragonStraight == jocbo)
				{
					yield return new WaitForSeconds(MascotManager.Play(MascotManager.Type.DragonStraight));
				}
			}
		}

		// The wait is half of the longest hand effect among all players. For example, effects of 2
		// s and 3 s wait 1.5 s; with no effect there is no wait.
		float win_jocboEffectTime = 0f;
		for (int i = 0, listCount = resultPlayerList.Count; i < listCount; ++i)
		{
			var info = resultPlayerList[i];
			PlayerUI player = PlayerManagerInst.GetPlayerUI(info.SeatIndex);

			TienlenJocbo handStrength = TienlenJocbo.None;
			if (info.Handstrength != null)
			{
				handStrength = info.Handstrength.Handstrength.ParseTienlenJocbo();
			}
			float showTime = 0f;
			if (TienlenJocbo.None != handStrength)
			{
				PKUtil.RandomPlaySound(player._gender, "10213", "10214", "10067");
				showTime = TienlenEffectManagerInst.ShowPlayerJocboEffect(player, handStrength);
			}

			if(win_jocboEffectTime < showTime)
			{
				win_jocboEffectTime = showTime;
			}
		}
		if (0f < win_jocboEffectTime)
		{
			yield return new WaitForSeconds(win_jocboEffectTime * 0.5f);
		}


		if (isDrawGame == false) //무승부가 아니면
		{
			MascotAnimation winMascot = MascotManager._instance.GetMascot(MascotManager.Type.ResultStartWin);
			MascotAnimation loseMascot = MascotManager._instance.GetMascot(MascotManager.Type.ResultStartLose);
			winMascot.ShowAnimation(winPlayer._clientIndex);
			loseMascot.ShowAnimation(losePlayer._clientIndex);

			PenaltyManager.ShowInit(losePlayer);

			// Penalties come from the loser's server list and are sorted by ascending type value.
			// Entries appended after the sort go to the end. An all-card penalty on the loser's
			// remaining hand is added only when there is neither a 13-card nor a hand-strength
			// penalty.
			List<TienlenVSPenaltyManager.PenaltyData> penaltyDataList = new List<TienlenVSPenaltyManager.PenaltyData>();
			for (int i = 0; i < loserList[0].PenaltyList.Count; ++i)
			{
				var penaltyInfo = loserList[0].PenaltyList[i];
				penaltyDataList.Add(new TienlenVSPenaltyManager.PenaltyData(penaltyInfo));
			}

			penaltyDataList.Sort((a, b) => { return a._type < b._type ? -1 : 1; });
			var penaltyFind13 = penaltyDataList.Find(find => find._type == TienlenVSPenaltyManager.PenaltyData.Type.Card13);
			var penaltyFindJocbo = penaltyDataList.Find(find => find._type == TienlenVSPenaltyManager.PenaltyData.Type.Jocbo);
			if (penaltyFind13 == null)
			{
				if (penaltyFindJocbo == null)
				{
					penaltyDataList.Add(new TienlenVSPenaltyManager.PenaltyData(losePlayer._cardList, TienlenVSPenaltyManager.PenaltyData.Type.AllCard));
				}
			}

			//승자에게 미션이 있으면 미션 페널티 추가
			if (winnerList[0].IsMissionSuccess)
			{
				// The mission penalty carries the mission multiple and starts at the winner's
				// mission marker.
				TienlenVSPenaltyManager.PenaltyData missionPenaltyData = new TienlenVSPenaltyManager.PenaltyData(MissionManager._missionMultiple, MissionManager._missionPosition[winPlayer._clientIndex].transform.position);
				penaltyDataList.Add(missionPenaltyData);
			}

			// Penalties are handled in list order. Card-based types animate on the loser's hand
			// and wait; 13-card and spade-3 types add their own effect; every entry ends with its
			// multiplier effect. PenaltyData is compared to null above, so it is a reference type,
			// and the multiple changed by ShowPenalty stays in the list for the total below.
			for (int i = 0, listCount = penaltyDataList.Count; i < listCount; ++i)
			{
				TienlenVSPenaltyManager.PenaltyData data = penaltyDataList[i];
				switch (data._type)
				{
					case TienlenVSPenaltyManager.PenaltyData.Type.AllCard:
					case TienlenVSPenaltyManager.PenaltyData.Type.WhiteAsh:
					case TienlenVSPenaltyManager.PenaltyData.Type.WhiteAsh13:
					case TienlenVSPenaltyManager.PenaltyData.Type.Card13:
						yield return new WaitForSeconds(TienlenVSPlayerManagerInst.ShowPenalty(losePlayer._serverIndex, ref data));
						break;
					case TienlenVSPenaltyManager.PenaltyData.Type.Jocbo:
						// Hand-strength penalties animate no hand cards, so their effect starts
						// from the card effect manager's first card position.
						data._penaltyWorldPos = TienlenEffectManagerInst._cardEffectManager.GetFirstCardWorlPosition();
						break;
					default:
						break;
				}

				if (data._type == TienlenVSPenaltyManager.PenaltyData.Type.Card13)
				{
					yield return StartCoroutine(PenaltyManager.Show13PenaltyEffect(losePlayer));
				}
				else if (data._type == TienlenVSPenaltyManager.PenaltyData.Type.Spade3)
				{
					yield return StartCoroutine(PenaltyManager.Show3SpadeEffect(losePlayer));
				}
				
				yield return StartCoroutine(PenaltyManager.ShowAddMultipleEffect(data));
			}

			// The winner voice plays when the local user won; otherwise a line plays in the
			// loser's voice.
			if (winPlayer._bUser)
			{
				PKUtil.RandomPlaySound(winPlayer._gender
					, "10020-01"
					, "10021"
					, "10023"
					, "10024"
					, "10025"
					, "10027"
					, "10029"
					, "10030"
					, "10031"
					, "10032-01"
					, "10033"
					, "10034"
					);
			}
			else
			{
				PKUtil.RandomPlaySound(losePlayer._gender
					, "10010"
					, "10011-12"
					, "10012"
					, "10013"
					, "10014"
					, "10015"
					, "10016"
					, "10017"
					, "10040"

					);
			}

			yield return StartCoroutine(PenaltyManager.ShowWinnerMoney(winPlayer, winnerList[0].ChangeMoney));

			// The result-start mascots are hidden just before the penalty tier mascots replace
			// them.
			winMascot.Hide();
			loseMascot.Hide();

			int totalMultiple = 1; // 페널티가 여러게가 되면서 멀티플이 곱해진다.
			for (int i = 0, listCount = penaltyDataList.Count; i < listCount; ++i)
			{
				totalMultiple *= penaltyDataList[i]._multiple;
			}

			// The mascot tier follows the product of all multiples: 1 gives tier 1, 2 to 10 gives
			// tier 2, 11 to 100 gives tier 3, and 101 or more gives tier 4. For example, multiples
			// 2, 3 and 2 give 12, which is tier 3.
			if (101 <= totalMultiple)
			{
				winMascot = MascotManager._instance.GetMascot(MascotManager.Type.PenaltyWin_4);
				loseMascot = MascotManager._instance.GetMascot(MascotManager.Type.PenaltyLose_4);
				SoundManager.PlaySound(winPlayer._bUser ? "4win" : "4Lose");
			}
			else if (11 <= totalMultiple)
			{
				winMascot = MascotManager._instance.GetMascot(MascotManager.Type.PenaltyWin_3);
				loseMascot = MascotManager._instance.GetMascot(MascotManager.Type.PenaltyLose_3);
				SoundManager.PlaySound(winPlayer._bUser ? "3win" : "3Lose");
			}
			else if (2 <= totalMultiple)
			{
				winMascot = MascotManager._instance.GetMascot(MascotManager.Type.PenaltyWin_2);
				loseMascot = MascotManager._instance.GetMascot(MascotManager.Type.PenaltyLose_2);
				SoundManager.PlaySound(winPlayer._bUser ? "2win" : "2Lose");
			}
			else
			{
				winMascot = MascotManager._instance.GetMascot(MascotManager.Type.PenaltyWin_1);
				loseMascot = MascotManager._instance.GetMascot(MascotManager.Type.PenaltyLose_1);
				SoundManager.PlaySound(winPlayer._bUser ? "1win" : "1Lose");
			}
			winMascot.ShowAnimation(winPlayer._clientIndex);
			loseMascot.ShowAnimation(losePlayer._clientIndex);
		}

		yield return new WaitForSeconds(1f);

		TienlenEffectManagerInst.HideRankEffect();
		
		bool isCheckLevelup = false;
		// Money and level are applied to every result player, and any level-up adds 1.5 s before
		// cleanup.
		for (int i = 0, listCount = resultPlayerList.Count; i < listCount; ++i)
		{
			var info = resultPlayerList[i];
			PlayerUI player = PlayerManagerInst.GetPlayerUI(info.SeatIndex);

			player.SetGameMoney(info.ResultMoney);
			if (player.RefreshLevel(info.Level, true))
			{
				EffectManagerInst.ShowLevelUpEffect(player);
				if (player._bUser)
				{
					NoticeManager.instance.ShowNotice<NoticeToast>(CompactExtend.Translate("@LevelUpMessage"));
				}
				isCheckLevelup = true;
			}
		}

		if (isCheckLevelup)
		{
			yield return new WaitForSeconds(1.5f);
		}

		yield return new WaitForSeconds(1f);

		// Cleanup hides result effects, penalties and all mascots before the ready message is
		// sent.
		TienlenTableManagerInst.SetGameResultEnd();
		TienlenVSPlayerManagerInst.SetGameResultEnd();
		TienlenEffectManagerInst.SetGameResultEnd();
		MissionManager.SetGameResultEnd();
		PenaltyManager.Hide();

		MascotManager._instance.AllHide();

		yield return new WaitForSeconds(1f);

		// Ready is sent only after the whole result has played; the start button and wait mark
		// then follow the room state.
		TienlenNetworkManager.SendGameReady();

		if (PlayerManagerInst.IsAvailableGameStart(_roomType))
		{
			InputManagerInst.ShowGameStartButton(true);
		}
		if (PlayerManagerInst.IsFull() == false)
		{
			TienlenVSPlayerManagerInst._waitMark.gameObject.SetActive(true);
		}

		// The waiting voice plays unless the opponent has reserved leaving.
		if (TienlenVSPlayerManagerInst.GetOtherPlayerUI()._bExitReserve == false)
		{
			SoundManager.PlaySound((PKUtil.IsWoman(PlayerManagerInst._userUI._gender) ? "W_" : "M_") + "10005");
		}

		_roomState = eTienLenRoomState.RoomStateWaiting;

		yield return null;
	}

	#endregion
}
