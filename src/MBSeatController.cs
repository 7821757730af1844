/*
 * Drives one seat at the card table: it holds the seated player's info, updates that player's UI,
 * and plays the end-of-round reveal for the seat. A null `_playerInfo` means the seat is empty.
 * The manager first stores the server result with SetEndgameResultData, then calls
 * SetModelCardView to lay the 13 card views out as bottom (0-4), middle (5-9) and top (10-12).
 * After that come the Show/Hide calls, either per hand or all at once, followed by ShowTotalRound,
 * UpdateLevel, CheckShowJackpotEffect and ShowChipAnimation. ShowListCard adds card rects to
 * `bounderEffect.childs` and HideListCard removes them, so every Show must be matched by its Hide.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

public class MBSeatController : MonoBehaviour
{
    /// <summary>
    /// Passed to MBChipController.ThrowChip in ShowChipAnimation as the seat that chips fly from.
    /// </summary>
    public int IndexSeatUI;
    public MBSeatView view;
    public MBPlayerUI playerUI;
    public GameObject sapLangObject;
    public List<MBCardView> listCardOfSeat;
    /// <summary>
    /// Null means the seat is empty. IsPlaying, IsSubmit and IsMySeat check for null, but IsWoman,
    /// UpdatePlayerState, SetEndgameResultData and CardIsSubmited need a seated player.
    /// </summary>
    private MBRoomPlayerInfo _playerInfo;
    public MBRoomPlayerInfo PlayerInfo
    {
        get => _playerInfo;
        set => _playerInfo = value;
    }

    /// <summary>
    /// Set by SetEndgameResultData and read by every end-game Show/Hide method, so it must be
    /// assigned before any of them runs.
    /// </summary>
    public MBPlayerResult resultData;//server data

    #region Endgame Effect

    public TMPLocalize chiLb;
    public Transform topChiResult,
        topMoneyResult,
        midChiResult,
        midMoneyResult,
        botChiResult,
        botMoneyResult,
        totalResult,
        totalMoney;
    public MBUpdateTextRanking textRanking;
    public Transform aceChiResult;
    public GameObject ace_eff,
        winframe,
        maubinh_icon_eff,
        maubinh_dragon_eff,
        levelup_eff,
        maubinh_title_eff,
        sap3chi_eff,
        saplang_eff;

    public TMPLocalize maubinh_title_text;

    #endregion

    private MBArrangeCardController _testShowCard;

    /// <summary>
    /// Card views are re-parented back under these slot transforms by HideListCard, using their
    /// index in listCardOfSeat.
    /// </summary>
    public Transform GetCardTransform(int index){
        return view.GetCardTransform(index);
    }
    
    /// <summary>
    /// Marks the seat as arranged and submitted. For a natural hand it queues showMB on
    /// ActionQueue; the queued action gets a finish callback, and the coroutine calls it to release
    /// the queue.
    /// </summary>
    public void CardIsSubmited(bool isMb, MBNaturalRanking mbNaturalRanking)
    {
        view.ShowArranged(true);
        PlayerInfo.IsSubmit = true;
        if (isMb)
        {
            ActionQueue.AddAction((finish =>
            {
                StartCoroutine(showMB(mbNaturalRanking, finish));
            }));
        }
    }

    /// <summary>
    /// Every seat shows the natural icon, but only the local player's seat gets the title text and
    /// voice line. The 1.5 s wait keeps the effect visible before finish lets the queue move on.
    /// </summary>
    private IEnumerator showMB(MBNaturalRanking mbNaturalRanking, System.Action finish)
    {
        maubinh_icon_eff.SetActive(true);
        if (IsMySeat())
        {
            maubinh_title_eff.SetActive(true);
            maubinh_title_text.text = MBUtil.GetString(mbNaturalRanking);
            MBUtil.PlaySoundMaubinh(mbNaturalRanking, IsWoman());
        }

        yield return new WaitForSeconds(1.5f);
        finish.Invoke();
    }
    
    public GameObject chiResult;

    public GameObject endGamePannel;
    public Transform tempCardPannel;
    public MBSeatController controller;

    /// <summary>
    /// Clearing the info makes the seat count as empty for IsPlaying, IsSubmit, IsMySeat and the
    /// manager's IsFull and IsAbleToPlay.
    /// </summary>
    public void RemovePlayer()
    {
        _playerInfo = null;
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The leave sound plays only on the local player's own seat, and isReserve picks which of the
    /// two sounds plays.
    /// </summary>
    public void ExitReservePlayer(bool isReserve)
    {
        playerUI.ExitReservePlayer(isReserve);
        if (IsMySeat())
        {
            if (isReserve)
            {
                SoundManager.PlaySound(SoundEachAsset.e_OutVol.ToString(), false);
            }
            else
            {
                SoundManager.PlaySound(SoundEachAsset.e_OutCan.ToString(), false);
            }
        }
    }

    /// <summary>
    /// Activates the seat object so a seat hidden by RemovePlayer can be reused.
    /// </summary>
    public void UpdatePlayerToSeat(MBRoomPlayerInfo player)
    {
        _playerInfo = player;
        gameObject.SetActive(true);
        playerUI.UpdateUIByPlayerInfo(_playerInfo);
    }

    /// <summary>
    /// PlayerType 1 is the value IsPlaying tests, so this marks the player as in the current round.
    /// </summary>
    public void UpdatePlayerState(bool isSubmmit)
    {
        PlayerInfo.IsSubmit = isSubmmit;
        PlayerInfo.PlayerType = 1;
    }

    public bool IsPlaying()
    {
        return _playerInfo != null && _playerInfo.PlayerType == 1;
    }

    public bool IsSubmit()
    {
     
        return _playerInfo != null && PlayerInfo.IsSubmit;
    }

    public bool IsMySeat()
    {
        return _playerInfo != null && _playerInfo.UserId == MyInfoController.UserID;
    }

    public bool IsWoman()
    {
        return PKUtil.IsWoman(PlayerInfo.Sex);
    }

    /// <summary>
    /// Also forces the submitted flag, so a player the client never saw submit still counts as
    /// submitted at the end of the game.
    /// </summary>
    public void SetEndgameResultData(MBPlayerResult result)
    {
        PlayerInfo.IsSubmit = true;   
        resultData = result;
    }

    /// <summary>
    /// Rebuilds listCardOfSeat from the first child of each of the 13 card slots. It then ranks
    /// each hand and concatenates the ranked cards bottom, middle, top. That order is what makes
    /// GetBottomChi (0-4), GetMiddleChi (5-9) and GetTopChi (10-12) address the right cards.
    /// </summary>
    public void SetModelCardView()
    {
        listCardOfSeat.Clear();
        for (int i = 0; i < 13; i++)
        {
            listCardOfSeat.Add(GetCardTransform(i).GetChild(0).GetComponent<MBCardView>());
        }

        var list = resultData.CardArrangement.GetListCard();
        var bottom = PKHandRankingCaculator.GetCardRank(resultData.CardArrangement.BottomHand.Cards.ToList(), false);
        var middle = PKHandRankingCaculator.GetCardRank(resultData.CardArrangement.MiddleHand.Cards.ToList(), false);
        var top = PKHandRankingCaculator.GetCardRank(resultData.CardArrangement.TopHand.Cards.ToList(), false);
        // The arrangement's card list is emptied and refilled in ranked order, so its original
        // order is not kept.
        list.Clear();
        list.AddRange(bottom.FiveCardSet);
        list.AddRange(middle.FiveCardSet);
        list.AddRange(top.FiveCardSet);
        // An index that throws, for example when the combined list holds fewer than 13 cards, is
        // skipped and that card view keeps its previous model.
        for (int i = 0; i < 13; i++)
        {
            try
            {
                listCardOfSeat[i].Model = list[i];
                listCardOfSeat[i].CardID = list[i].GetName();
            }
            catch (Exception)
            {
                
            }
        }

        view.ShowArranged(false);
        // The auto-arrange view appears only when the result's CydazoId contains the local
        // player's id.
        if (resultData.CydazoId.Contains(MyInfo.Instance.CydazoID))
        {
            view.ShowAutoBinhView(listCardOfSeat);
        }
    }
    
    public void ShowEndGamePannel(bool isActive)
    {
        endGamePannel.SetActive(isActive);
    }

    /// <summary>
    /// A natural hand reveals all three groups at once with isMaubinh true, so no card is
    /// half-darkened. It always uses the WIN frame and hides the per-hand ranking text.
    /// </summary>
    public void CheckAndShowMaubinh()
    {
        if (resultData.NaturalRanking != MBNaturalRanking.MbNoneRanking)
        {
            ShowListCard(GetTopChi(), true);
            ShowListCard(GetMiddleChi(), true);
            ShowListCard(GetBottomChi(), true);
            bounderEffect.SetPadding();
            bounderEffect.SetSpritePadding(MBEndGameType.WIN);
            bounderEffect.bounder.SetAsLastSibling();
            textRanking.SetActive(false);
            maubinh_dragon_eff.SetActive(true);
            maubinh_icon_eff.SetActive(true);
            if (IsMySeat())
            {
                maubinh_title_eff.SetActive(true);
                maubinh_title_text.text = MBUtil.GetString(resultData.NaturalRanking);
                MBUtil.PlaySoundMaubinh(resultData.NaturalRanking, IsWoman());
            }
        }
    }

    /// <summary>
    /// Used when at most one player has a non-natural hand: the three groups are shown together in
    /// the LOSE frame style.
    /// </summary>
    public void ShowAllChi()
    {
        if (resultData.NaturalRanking == MBNaturalRanking.MbNoneRanking)
        {
            ShowListCard(GetTopChi(), false);
            ShowListCard(GetMiddleChi(), false);
            ShowListCard(GetBottomChi(), false);
            bounderEffect.SetPadding();
            bounderEffect.SetSpritePadding(MBEndGameType.LOSE);
            bounderEffect.bounder.SetAsLastSibling();
        }
    }

    /// <summary>
    /// Reverses ShowAllChi for non-natural hands and turns off any three-card effect left from
    /// ShowTopChi.
    /// </summary>
    public void HideAllChi()
    {
        if (resultData.NaturalRanking == MBNaturalRanking.MbNoneRanking)
        {
            HideListCard(GetTopChi());
            HideListCard(GetMiddleChi());
            HideListCard(GetBottomChi());
            bounderEffect.EnablePadding(false);
            textRanking.SetActive(false);
            maubinhchi3_eff.SetActive(false);
        }
    }
    
    /// <summary>
    /// Reveals the bottom five cards. When isWatching is true the frame style is NONE and no chi or
    /// money result is shown. The local player hears the ranking sound, with a win flag taken from
    /// BottomHand &gt; 0.
    /// </summary>
    public void ShowBottomChi(bool isWatching = false)
    {
        if (resultData.NaturalRanking == MBNaturalRanking.MbNoneRanking)
        {
            ShowListCard(GetBottomChi());
            bounderEffect.SetPadding();
            bounderEffect.SetSpritePadding(GetMBEndGameType(resultData.BottomHand, isWatching));
            bounderEffect.bounder.SetAsLastSibling();
            textRanking.SetTextRanking(resultData.CardArrangement.BottomHand.HandRanking);
            if (IsMySeat())
            {
                MBUtil.PlaySoundRanking(resultData.CardArrangement.BottomHand.HandRanking, resultData.BottomHand > 0,
                    IsWoman());
            }

            if (!isWatching)
            {
                Singleton<MBEndGameEffect>.Instance.ShowChiResult(botChiResult, resultData.BottomHand, 2);
                Singleton<MBEndGameEffect>.Instance.ShowMoneyResult(botMoneyResult, resultData.BottomHand, 2);
            }
        }
    }
    
    /// <summary>
    /// Same flow as ShowBottomChi for the three top cards, plus the three-card effect when
    /// IsSamChi3 holds. HideTopChi or HideAllChi turns that effect off again.
    /// </summary>
    public void ShowTopChi(bool isWatching = false)
    {
        if (resultData.NaturalRanking == MBNaturalRanking.MbNoneRanking)
        {
            ShowListCard(GetTopChi());
            bounderEffect.SetPadding();
            bounderEffect.SetSpritePadding(GetMBEndGameType(resultData.TopHand, isWatching));
            bounderEffect.bounder.SetAsLastSibling();
            textRanking.SetTextRanking(resultData.CardArrangement.TopHand.HandRanking);
            if (resultData.CardArrangement.IsSamChi3())
            {
                maubinhchi3_eff.SetActive(true);
            }

            if (IsMySeat())
            {
                MBUtil.PlaySoundRanking(resultData.CardArrangement.TopHand.HandRanking, resultData.TopHand > 0,
                    IsWoman());
            }

            if (!isWatching)
            {
                Singleton<MBEndGameEffect>.Instance.ShowChiResult(topChiResult, resultData.TopHand, 2);
                Singleton<MBEndGameEffect>.Instance.ShowMoneyResult(topMoneyResult, resultData.TopHand, 2);
            }
        }
    }

    /// <summary>
    /// Same flow for the middle five cards, plus the second-hand effect and its label when
    /// GetMaubinhChi2 is not None. HideMiddleChi turns it off.
    /// </summary>
    public void ShowMiddleChi(bool isWatching = false)
    {
        if (resultData.NaturalRanking == MBNaturalRanking.MbNoneRanking)
        {
            ShowListCard(GetMiddleChi());
            bounderEffect.SetPadding();
            bounderEffect.SetSpritePadding(GetMBEndGameType(resultData.MiddleHand, isWatching));
            bounderEffect.bounder.SetAsLastSibling();
            textRanking.SetTextRanking(resultData.CardArrangement.MiddleHand.HandRanking);

            if (resultData.CardArrangement.GetMaubinhChi2() != MaubinhChi2.None)
            {
                maubinhchi2_eff.SetActive(true);
                textMaubinhChi2.text = MBUtil.GetString(resultData.CardArrangement.GetMaubinhChi2());
            }

            if (IsMySeat())
            {
                MBUtil.PlaySoundRanking(resultData.CardArrangement.MiddleHand.HandRanking, resultData.MiddleHand > 0,
                    IsWoman());
            }

            if (!isWatching)
            {
                Singleton<MBEndGameEffect>.Instance.ShowChiResult(midChiResult, resultData.MiddleHand, 2);
                Singleton<MBEndGameEffect>.Instance.ShowMoneyResult(midMoneyResult, resultData.MiddleHand, 2);
            }
        }
    }

    /// <summary>
    /// Watching always wins over the amount. Otherwise a positive gold is WIN, and zero or negative
    /// is LOSE; for example gold 3 gives WIN and gold 0 gives LOSE.
    /// </summary>
    public MBEndGameType GetMBEndGameType(long gold, bool isWaitching)
    {
        if (isWaitching)
        {
            return MBEndGameType.NONE;
        }
        else if (gold > 0)
        {
            return MBEndGameType.WIN;
        }

        return MBEndGameType.LOSE;
    }

    /// <summary>
    /// Each effect instance is centred on its anchor and destroyed after 3 s.
    /// </summary>
    public void ShowAceChi()
    {
        var eff = Instantiate(ace_eff, aceChiResult);
        eff.transform.localPosition = Vector3.zero;
        Destroy(eff, 3.0f);
    }

    public void ShowSap3Chi()
    {
        var eff = Instantiate(sap3chi_eff, playerUI.transform);
        eff.transform.localPosition = Vector3.zero;
        Destroy(eff, 3.0f);
    }

    /// <summary>
    /// On the local player's own seat the effect sits on sapLangObject at triple scale; other seats
    /// show it on their player UI at normal scale.
    /// </summary>
    public void ShowSapLang()
    {
        var obj = IsMySeat() ? sapLangObject.transform : playerUI.transform;
        var scale = IsMySeat() ? Vector3.one * 3 : Vector3.one;
        var eff = Instantiate(saplang_eff, obj);
        eff.transform.localPosition = Vector3.zero;
        eff.transform.localScale = scale;
        Destroy(eff, 3.0f);
    }

    /// <summary>
    /// A negative AceHand triggers the ace effect. IsSapLang takes precedence over a Domination of
    /// Lose, so at most one of those two effects plays. The total chi and money results stay for 4
    /// s.
    /// </summary>
    public void ShowTotalRound()
    {
        if (resultData.AceHand < 0)
        {
            ShowAceChi();
        }

        if (resultData.IsSapLang)
        {
            ShowSapLang();
        }
        else if (resultData.Domination == Domination.Lose)
        {
            ShowSap3Chi();
        }

        var timeShow = 4f;
        Singleton<MBEndGameEffect>.Instance.ShowChiResult(totalResult, resultData.ChangeAmount, timeShow);
        Singleton<MBEndGameEffect>.Instance.ShowMoneyResult(totalMoney, resultData.ChangeAmount, timeShow);

        // Only a winning seat gets the win frame. A natural win on the local seat plays WinType3;
        // otherwise a gain of at least ten times SeedMoney plays WinType2, so with SeedMoney 100 a
        // gain of 1000 qualifies.
        if (resultData.ChangeAmount > 0)
        {
            var winFr = Instantiate(winframe, transform);
            winFr.transform.localPosition = Vector3.zero;
            Destroy(winFr, 3.0f);
            if (IsMySeat())
            {
                if (resultData.NaturalRanking != MBNaturalRanking.MbNoneRanking)
                {
                    Singleton<MBEndGameEffect>.Instance.ShowEffectWinType3();
                }
                else if (resultData.ChangeAmount >= (Singleton<MBGameManager>.Instance._roomInfo.SeedMoney * 10))
                {
                    Singleton<MBEndGameEffect>.Instance.ShowEffectWinType2();
                }

                if (resultData.ChangeAmount > 0)
                {
                    SoundManager.PlaySound(SoundEachAsset.e_win.ToString(), false);
                }
                else
                {
                    SoundManager.PlaySound(SoundEachAsset.e_Lose.ToString(), false);
                }
            }
        }

        // The money label is set from the server's RemainStack rather than computed from
        // ChangeAmount.
        playerUI.SetGameMoney(resultData.RemainStack);
    }

    /// <summary>
    /// Only losing seats other than the local one throw chips, with the absolute loss as the
    /// amount; a ChangeAmount of -500 throws 500.
    /// </summary>
    public void ShowChipAnimation(int posSeat, Vector3 targetChipPos)
    {
        if (!IsMySeat() && resultData.ChangeAmount < 0)
        {
            SELRATRA.Logger.Log("ShowChipAnimation -->" + IndexSeatUI, "UnityConsole");
            Singleton<MBChipController>.Instance.ThrowChip(IndexSeatUI, targetChipPos, Math.Abs(resultData.ChangeAmount));
        }
    }

    /// <summary>
    /// The bottom cards return to their slots lit if that hand won (BottomHand &gt; 0) and darkened
    /// otherwise.
    /// </summary>
    public void HideBottomChi()
    {
        if (resultData.NaturalRanking == MBNaturalRanking.MbNoneRanking)
        {
            HideListCard(GetBottomChi(), resultData.BottomHand > 0);
            bounderEffect.EnablePadding(false);
        }
    }

    public void HideTopChi()
    {
        if (resultData.NaturalRanking == MBNaturalRanking.MbNoneRanking)
        {
            HideListCard(GetTopChi(), resultData.TopHand > 0);
            bounderEffect.EnablePadding(false);
            textRanking.SetActive(false);
            maubinhchi3_eff.SetActive(false);
        }
    }

    public void HideMiddleChi()
    {
        if (resultData.NaturalRanking == MBNaturalRanking.MbNoneRanking)
        {
            HideListCard(GetMiddleChi(), resultData.MiddleHand > 0);
            bounderEffect.EnablePadding(false);
            maubinhchi2_eff.SetActive(false);
        }
    }

    /// <summary>
    /// Undoes CheckAndShowMaubinh for natural hands. The title effect is hidden for the local seat
    /// whatever the ranking, since showMB can turn it on earlier in the round.
    /// </summary>
    public void HideMaubinh()
    {
        if (resultData.NaturalRanking != MBNaturalRanking.MbNoneRanking)
        {
            maubinh_dragon_eff.SetActive(false);
            maubinh_icon_eff.SetActive(false);
            HideListCard(GetBottomChi());
            HideListCard(GetMiddleChi());
            HideListCard(GetTopChi());
            bounderEffect.EnablePadding(false);
        }

        if (maubinh_title_eff != null && IsMySeat())
        {
            maubinh_title_eff.SetActive(false);
        }
    }

    /// <summary>
    /// Returns true only for a positive jackpot. Only the local seat passes a callback that opens
    /// the jackpot popup; other seats run the move animation with a null callback.
    /// </summary>
    public bool CheckShowJackpotEffect(long jackpotMoney)
    {
        if (jackpotMoney > 0)
        {
            Action showPopupJackpot = null;
            if (IsMySeat())
            {
                showPopupJackpot = (() =>
                {
                    var popupJackpot = PopupUtil.ShowPopup<PopupJackpot>(null, false);
                    popupJackpot.SetMoney(jackpotMoney);
                });
            }

            var pos = playerUI.transform.position;
            Singleton<MBUIController>.Instance.PlayAnimMoveJackpot(pos, showPopupJackpot);
            return true;
        }

        return false;
    }
    private List<GameObject> listTempObject = new List<GameObject>();
    /// <summary>
    /// Its childs list holds the rects of the cards currently lifted out for display, so the frame
    /// can pad around them.
    /// </summary>
    public MBBounderRect bounderEffect;
    public GameObject maubinhchi2_eff;
    public TMPLocalize textMaubinhChi2;
    public GameObject maubinhchi3_eff;
    /// <summary>
    /// Moves the cards into tempCardPannel so they draw above the table and registers them with the
    /// frame. With isMaubinh false the cards are half-darkened.
    /// </summary>
    public void ShowListCard(List<MBCardView> listCardView, bool isMaubinh = false)
    {
        listCardView.ForEach((x =>
        {
            x.transform.SetParent(tempCardPannel.transform);
            bounderEffect.childs.Add(x.GetComponent<RectTransform>());
            x.ShowCard();
            x.BlackHaftCard(!isMaubinh);
        }));
    }


    /// <summary>
    /// Each card goes back under its slot through its index in listCardOfSeat, so only cards from
    /// that list may be passed in. isStillLigh chooses the highlighted or darkened end state.
    /// </summary>
    public void HideListCard(List<MBCardView> cards, bool isStillLigh = false)
    {
        cards.ForEach((x =>
        {
            var index = listCardOfSeat.IndexOf(x);
            bounderEffect.childs.Remove(x.GetComponent<RectTransform>());
            x.transform.SetParent(GetCardTransform(index));
            x.BlackHaftCard(false);
            x.MarkCard(false);
            if (isStillLigh)
            {
                x.DoHight();
            }
            else
            {
                x.DoBlack();
            }
        }));
    }

    /// <summary>
    /// GetRange returns a new list, so changing it does not reorder listCardOfSeat. It needs at
    /// least 13 entries, which SetModelCardView ensures.
    /// </summary>
    public List<MBCardView> GetTopChi()
    {
        return listCardOfSeat.GetRange(10, 3);
    }

    public List<MBCardView> GetMiddleChi()
    {
        return listCardOfSeat.GetRange(5, 5);
    }

    public List<MBCardView> GetBottomChi()
    {
        return listCardOfSeat.GetRange(0, 5);
    }

    /// <summary>
    /// The level-up effect and sound play on any seat whose level rose; the toast appears only for
    /// the local player.
    /// </summary>
    public void UpdateLevel()
    {
        bool hasLvUp = playerUI.RefreshLevel(resultData.Level);

        if (hasLvUp)
        {
            var eff = Instantiate(levelup_eff, playerUI.transform);
            eff.transform.localPosition = Vector3.zero;
            Destroy(eff, 3.0f);

            SoundManager.PlaySound("Rankup", false);
            if (IsMySeat())
            {
                NoticeManager.instance.ShowNotice<NoticeToast>(@"@LevelUpMessage".Translate());
            }
        }
    }

    public void Disconnect(bool isDisconnect)
    {
        playerUI.ShowDisconnect(isDisconnect);
    }

    public void SetPlayerIsHost(bool isHost)
    {
        playerUI.SetPlayerIsHost(isHost);
    }

    public void SetPlayerIsBoss(bool isBoss)
    {
    }
}
