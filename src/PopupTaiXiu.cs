/*
 * Each GameInfoToC, or a GameInfoReply turned into one, restarts the countdown and refreshes the
 * side totals. Moving into betting zeroes my bets and hides the last result; moving into reveal
 * shows the dice under the cover. Bets go through TaiXiuNetworkReceiver.Instance at the chosen
 * stake step. The Show and Update methods take the replies and keep my per-side totals in
 * _myBetOver and _myBetUnder. History, ranking and bet lists fill fixed sets of items and hide
 * those without data.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

/// <summary>
/// The Tai Xiu game popup: the round (bet phase 400, reveal 300), the totals of each side, the
/// user's stake and bets, the dice result under the cover the user drags off, histories, ranking.
/// TaiXiuNetworkReceiver on the same object hands it each reply.
/// </summary>
public class PopupTaiXiu : SELRATRA.PopupBase
{
    const int STATE_REVEAL = 300;
    const int STATE_BETTING = 400;
    const int NUMBER_TAIXIU = 11;
    /// <summary>
    /// The up and down buttons walk these steps; _stakeIndex stays between 0 and the last index and
    /// starts at the 1000 step.
    /// </summary>
    static readonly long[] StakeSteps = { 1000, 5000, 10000, 50000, 100000, 500000, 1000000, 5000000, 10000000 };

    public UILabel _lbTime;
    public UILabel _lbGameNo;
    public UILabel _lbTotalOver;
    public UILabel _lbTotalUnder;
    public UILabel _lbPlayerOver;
    public UILabel _lbPlayerUnder;
    public UILabel _lbMyBetOver;
    public UILabel _lbMyBetUnder;
    public UILabel _lbStake;
    public UILabel _lbResultMoney;
    public UILabel _lbDelta;
    public UISprite _resultIcon;
    public List<Dices> _dices = new List<Dices>();
    public DiaNanTaiXiu _cover;
    public TaiXiuMyBetListUI _myBetList;
    public TaiXiuUserBettingListUI _userBettingList;
    public List<TaiXiuHistoryItem> _historyItems = new List<TaiXiuHistoryItem>();
    public List<TaiXiuRankingItem> _rankingItems = new List<TaiXiuRankingItem>();
    public GameObject _rutLocButton;

    int _stakeIndex = 0;
    /// <summary>
    /// The last state code seen, so each state's start-up work runs only on the change into it.
    /// </summary>
    int _state;
    long _myBetOver;
    long _myBetUnder;

    void Awake()
    {
        // the prefab carries the receiver; made here when it is missing
        if (null == GetComponent<TaiXiuNetworkReceiver>())
            gameObject.AddComponent<TaiXiuNetworkReceiver>();
        ShowStake();
        _cover.action_ShowKetQua = () => _resultIcon.gameObject.SetActive(true);
    }

    public long Stake { get { return StakeSteps[_stakeIndex]; } }

    public void SetGameInfo(GameInfoToC info)
    {
        // Stops the previous countdown so only one coroutine writes the timer; a running result
        // display is stopped too.
        StopAllCoroutines();
        _lbGameNo.text = "#" + info.GameNo;
        ShowTotals(info.TotalOverMoney, info.TotalUnderMoney, info.TotalOverPlayer, info.TotalUnderPlayer);
        // Only the change into betting starts a new round; repeated betting updates skip this
        // block.
        if (STATE_BETTING == info.CurrentState && STATE_BETTING != _state)
        {
            _myBetOver = _myBetUnder = 0;
            ShowMyBet();
            _resultIcon.gameObject.SetActive(false);
            _lbResultMoney.gameObject.SetActive(false);
            _cover.StartMove_NanTaiXiu(false);
        }
        // Dice are drawn only on the change into reveal, so later reveal updates in the same round
        // do not restart the cover.
        if (STATE_REVEAL == info.CurrentState && STATE_REVEAL != _state)
            ShowDices(info.Dice1, info.Dice2, info.Dice3);
        _state = info.CurrentState;
        StartCoroutine(CountDown(info.TimeCount));
    }

    public void SetTaiXiuInfo(GameInfoReply info)
    {
        // The reply's fields are copied into a GameInfoToC so both messages go through one path.
        SetGameInfo(new GameInfoToC
        {
            GameNo = info.GameNo,
            CurrentState = info.CurrentState,
            TotalOverMoney = info.TotalOverMoney,
            TotalUnderMoney = info.TotalUnderMoney,
            TotalOverPlayer = info.TotalOverPlayer,
            TotalUnderPlayer = info.TotalUnderPlayer,
            TimeCount = info.TimeCount,
            Dice1 = info.Dice1,
            Dice2 = info.Dice2,
            Dice3 = info.Dice3,
        });
    }

    IEnumerator CountDown(int time)
    {
        // Counts from time down to 0 inclusive, one step a second: a time of 5 shows 5, 4, 3, 2,
        // 1, 0 over about six seconds.
        for (int i = time; i >= 0; i--)
        {
            _lbTime.text = i.ToString();
            yield return new WaitForSeconds(1f);
        }
    }

    void ShowDices(int dice1, int dice2, int dice3)
    {
        int[] values = { dice1, dice2, dice3 };
        // Stops at the shorter of the dice list and the three values.
        for (int i = 0; i < _dices.Count && i < values.Length; i++)
        {
            _dices[i].gameObject.SetActive(true);
            _dices[i].SetDiceUI(values[i]);
        }
        // the side's icon shows once the cover dropping over the dice is dragged off
        _resultIcon.gameObject.SetActive(false);
        _cover.StartMove_NanTaiXiu();
        // A sum of 11 or more is tai, otherwise xiu: 4+3+4 = 11 gives icon_tai, 3+3+4 = 10 gives
        // icon_xiu.
        _resultIcon.spriteName = dice1 + dice2 + dice3 >= NUMBER_TAIXIU ? "icon_tai" : "icon_xiu";
    }

    void ShowTotals(long overMoney, long underMoney, int overPlayer, int underPlayer)
    {
        _lbTotalOver.text = overMoney.ToMoneyString();
        _lbTotalUnder.text = underMoney.ToMoneyString();
        _lbPlayerOver.text = overPlayer.ToString();
        _lbPlayerUnder.text = underPlayer.ToString();
    }

    void ShowMyBet()
    {
        _lbMyBetOver.text = _myBetOver.ToMoneyString();
        _lbMyBetUnder.text = _myBetUnder.ToMoneyString();
    }

    void ShowStake()
    {
        _lbStake.text = Stake.ToMoneyString();
    }

    /// <summary>
    /// The reply to my bet: refused with its reason, or the bet added to my side.
    /// </summary>
    public void UpdateCurrentBettingInfo(MyBettingReply reply)
    {
        if (BettingStatus.Ok != reply.Status)
        {
            // The text key is @TaiXiu_Betting_ followed by the status's enum name.
            PopupUtil.ShowMessagePopup("", ("@TaiXiu_Betting_" + reply.Status).Translate());
            return;
        }
        // Any choice other than Over counts toward under. The reply's money totals replace the
        // side totals, but the player counts are left as they were.
        if (Com.Evlerel.Cydazo.Protocol.Common.BettingType.Over == reply.Choose)
            _myBetOver += reply.BetMoney;
        else
            _myBetUnder += reply.BetMoney;
        ShowMyBet();
        _lbTotalOver.text = reply.TotalOverMoney.ToMoneyString();
        _lbTotalUnder.text = reply.TotalUnderMoney.ToMoneyString();
    }

    public void ShowMyCurrentBetInfo(MyCurrentBetRes reply)
    {
        // Sets rather than adds the side's total; a choice that is neither side changes nothing
        // but still redraws.
        if (Com.Evlerel.Cydazo.Protocol.Common.BettingType.Over == reply.Choose)
            _myBetOver = reply.TotalBetMoney;
        else if (Com.Evlerel.Cydazo.Protocol.Common.BettingType.Under == reply.Choose)
            _myBetUnder = reply.TotalBetMoney;
        ShowMyBet();
    }

    public void ShowChannelUserBettingInfo(OtherUserBettingToC info)
    {
        ShowTotals(info.TotalOverMoney, info.TotalUnderMoney, info.TotalOverPlayer, info.TotalUnderPlayer);
        _userBettingList.AddItemToList(new UserBetting { name = info.Nickname, type = info.Choose, money = info.BetMoney, betTime = info.BetTime });
    }

    public void ShowTableMyHistoryWinStreak(List<MyHistoryBetDetail> list)
    {
        _myBetList.SetInfo(list);
    }

    /// <summary>
    /// The latest rounds (the reply lists the newest first), shown with the newest last and marked.
    /// </summary>
    public void ShowTableGameHistory(GameHistoryRes reply)
    {
        // Trace: 5 rounds into 3 items gives a count of 3; item 0 gets HistoryGame[2], and item 2
        // gets HistoryGame[0], flagged as last.
        int count = Mathf.Min(reply.HistoryGame.Count, _historyItems.Count);
        for (int i = 0; i < _historyItems.Count; i++)
        {
            _historyItems[i].gameObject.SetActive(i < count);
            if (i < count)
                _historyItems[i].SetData(reply.HistoryGame[count - 1 - i], i == count - 1, true);
        }
    }

    public void ShowResult(OverUnderResult result, float timeToShow)
    {
        StartCoroutine(CoShowResult(result, timeToShow));
    }

    IEnumerator CoShowResult(OverUnderResult result, float timeToShow)
    {
        // A zero result shows nothing; positive amounts get a plus sign, negative ones get no
        // prefix here.
        if (0 == result.TotalWinLoseMoney)
            yield break;
        _lbResultMoney.gameObject.SetActive(true);
        _lbResultMoney.text = (0 < result.TotalWinLoseMoney ? "+" : "") + result.TotalWinLoseMoney.ToMoneyString();
        yield return new WaitForSeconds(timeToShow);
        _lbResultMoney.gameObject.SetActive(false);
    }

    public void ShowTabBetListDetail(CurrentBetListDetailRes reply)
    {
        ShowBetList(reply.BetList);
    }

    public void ShowTabBetListExtDetail(CurrentBetListDetailExtRes reply)
    {
        // Tai bets come first, then xiu, in one list.
        List<CurrentBetDetail> all = new List<CurrentBetDetail>(reply.BetListTai);
        all.AddRange(reply.BetListXiu);
        ShowBetList(all);
    }

    void ShowBetList(IEnumerable<CurrentBetDetail> bets)
    {
        List<UserBetting> list = new List<UserBetting>();
        foreach (CurrentBetDetail bet in bets)
            list.Add(new UserBetting { name = bet.Nickname, type = bet.BetType, money = bet.BetMoney, betTime = bet.BetTime });
        // Cleared first, so a tab shows only this reply's bets.
        _userBettingList.ClearBetList();
        _userBettingList.SetInfo(list);
    }

    /// <summary>
    /// The round's bet after a raise or a lowering (PlusToRes/MinusToRes), on the side taken.
    /// </summary>
    public void ShowDelta(long delta)
    {
        _lbDelta.text = delta.ToMoneyString();
        // Whichever side holds a bet takes the delta as its new total, with over checked first.
        // With no bet yet, neither total changes, though the label still shows the delta.
        if (0 < _myBetOver)
            _myBetOver = delta;
        else if (0 < _myBetUnder)
            _myBetUnder = delta;
        ShowMyBet();
    }

    public void ShowTableRanking(TopRankToC reply)
    {
        for (int i = 0; i < _rankingItems.Count; i++)
        {
            // Items past the reply's winners are hidden; the rank passed is the zero-based index.
            bool isShow = i < reply.WinUserList.Count;
            _rankingItems[i].gameObject.SetActive(isShow);
            if (isShow)
                _rankingItems[i].SetRankData(i, reply.WinUserList[i]);
        }
    }

    public void ShowRutLocButton(bool isShow)
    {
        // A null button is skipped.
        if (null != _rutLocButton)
            _rutLocButton.SetActive(isShow);
    }

    #region buttons
    public void OnBtnStakeUp()
    {
        // Clamped at both ends, so pressing past the first or last step leaves the stake
        // unchanged.
        _stakeIndex = Mathf.Min(_stakeIndex + 1, StakeSteps.Length - 1);
        ShowStake();
    }

    public void OnBtnStakeDown()
    {
        _stakeIndex = Mathf.Max(_stakeIndex - 1, 0);
        ShowStake();
    }

    public void OnBtnBetOver()
    {
        // The amount sent is the current Stake step, not a typed one.
        TaiXiuNetworkReceiver.Instance.ReqMyBettingToS(Com.Evlerel.Cydazo.Protocol.Common.BettingType.Over, Stake);
    }

    public void OnBtnBetUnder()
    {
        TaiXiuNetworkReceiver.Instance.ReqMyBettingToS(Com.Evlerel.Cydazo.Protocol.Common.BettingType.Under, Stake);
    }

    public void OnBtnPlus()
    {
        TaiXiuNetworkReceiver.Instance.ReqPlusToS();
    }

    public void OnBtnMinus()
    {
        TaiXiuNetworkReceiver.Instance.ReqMinusToS();
    }

    public void OnBtnMyHistory()
    {
        TaiXiuNetworkReceiver.Instance.ReqMyHistoryBetToS();
    }

    public void OnBtnGameHistory()
    {
        TaiXiuNetworkReceiver.Instance.ReqGameHistoryToS();
    }

    public void OnBtnAllBet()
    {
        TaiXiuNetworkReceiver.Instance.ReqAllBetToS();
    }

    public void OnBtnRanking()
    {
        TaiXiuNetworkReceiver.Instance.ReqTopRank(new TopRankToS { ServiceId = PKUtil.GetVersionTaiXiu, CydazoId = MyInfo.Instance.CydazoID });
    }

    public void OnBtnWinStreak()
    {
        TaiXiuNetworkReceiver.Instance.ReqWinStreak();
    }

    public void OnBtnClose()
    {
        Hide();
    }
    #endregion
}
