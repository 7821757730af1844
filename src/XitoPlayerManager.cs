/*
 * Drives the seat UIs of a card-game room through its card-opening and betting phases, on top of
 * the shared PlayerManager seat logic. SetRoomType copies the base seat table into typed
 * XitoPlayerUI entries. SetRoomInfo shortens the server time limits and seats each listed player.
 * SetBoss rebuilds the turn list that StartOpenCard and UpdateRegisterDiscard walk, while betting
 * and hide calls go through the base's server-index-to-seat map. SetRoomType must run before
 * SetBoss, since SetBoss looks up _xitoPlayersUI with keys taken from _joinedPlayerIndex.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SELRATRA;
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.Xito;

public class XitoPlayerManager : PlayerManager
{
    /// <summary>
    /// Seconds subtracted from the server limits in SetRoomInfo; for example, a 10 second server
    /// betting limit becomes a 7 second local timer.
    /// </summary>
    private const float StoC_GapTimeOpenCard = 2f;
    private const float StoC_GapTimeBetting = 3f;

    /// <summary>
    /// Defaults that are used until SetRoomInfo replaces them with the reduced server limits.
    /// </summary>
    private float _maxTimeOpenCard = 6.0f;
    private float _maxTimeBetting = 10.0f;

    /// <summary>
    /// Uses the same seat keys as the base players dictionary, which the values of
    /// _joinedPlayerIndex point into.
    /// </summary>
    Dictionary<int, XitoPlayerUI> _xitoPlayersUI = new Dictionary<int, XitoPlayerUI>();
    /// <summary>
    /// Seats in PLAYER state, ordered from the boss seat onward; SetBoss fills it and SetRoomType
    /// empties it.
    /// </summary>
    List<XitoPlayerUI> _turnPlayerList = new List<XitoPlayerUI>();

    private XitoPlayerUI _xitoUserUI;
    public XitoPlayerUI UserUI
    {
        get
        {
            return _xitoUserUI;
        }
    }


    protected override void Awake()
    {
        base.Awake();

        // The cast throws InvalidCastException if the base user seat is not an XitoPlayerUI.
        _xitoUserUI = (XitoPlayerUI)_userUI;
    }

    /// <summary>
    /// Maps the room size to seat slots; for example, a 3-player room uses slots 0, 1 and 4. Any
    /// other size logs an assert and falls back to all five slots.
    /// </summary>
    protected override int[] GetSeatOrder(int playerMaxCount)
    {
        switch (playerMaxCount)
        {
            case 2:
                return new int[] { 0, 1 };
            case 3:
                return new int[] { 0, 1, 4 };
            case 4:
                return new int[] { 0, 1, 2, 4 };
            case 5:
                return new int[] { 0, 1, 2, 3, 4 };
            default:
                SELRATRA.Logger.Assert(string.Format("room max player Count Error {0}", MaxPlayerCount));
                return new int[] { 0, 1, 2, 3, 4 };
        }
    }

    protected override void SetRoomType(Dictionary<int, PlayerUI> players)
    {
        base.SetRoomType(players);

        // Clearing first keeps Add from throwing on keys left over from an earlier call; the cast
        // throws if any seat is not an XitoPlayerUI.
        _xitoPlayersUI.Clear();
        foreach (KeyValuePair<int, PlayerUI> pair in players)
            _xitoPlayersUI.Add(pair.Key, (XitoPlayerUI)pair.Value);

        _turnPlayerList.Clear();
    }

    public void SetRoomInfo(XitoRoomInfo roomInfo, List<RoomPlayerInfo> playerInfoList, float maxTimeOpenCard, float maxTimeBetting)
    {
        _maxTimeOpenCard = maxTimeOpenCard - StoC_GapTimeOpenCard;
        _maxTimeBetting = maxTimeBetting - StoC_GapTimeBetting;

        bool isStarted = (roomInfo.RoomState == (int)eRoomState.RoomStateWaiting);

        for (int i = 0; i < playerInfoList.Count; i++)
        {
            RoomPlayerInfo roomPlayerInfo = playerInfoList[i];
            // The local user's server index is set before any JoinPlayer call runs.
            if (roomPlayerInfo.UserId == MyInfo.Instance.UserID)
            {
                _userUI._serverIndex = roomPlayerInfo.SeatIndex;
                break;
            }
        }
        for (int i = 0; i < playerInfoList.Count; i++)
            JoinPlayer(new XitoPlayerUI.XitoData(playerInfoList[i]), isStarted, false);
        _userUI._forUserUI.SetRoomInfo();

        // Host and boss are set only when at least one player is listed.
        if (0 < playerInfoList.Count)
        {
            SetHostData(roomInfo.RoomOwnerSeatIndex);
            SetBoss(roomInfo.BossSeatIndex);
        }
    }

    public override void SetGameResult()
    {
        base.SetGameResult();

        AllHideBettingInfo();
        AllHideJocbo();
    }

    public override void SetBoss(int bossIndex)
    {
        base.SetBoss(bossIndex);

        // A negative index stops here, before Clear, so the turn list keeps its previous contents.
        if (bossIndex < 0)
            return;

        int serverIndex = bossIndex;
        _turnPlayerList.Clear();
        // Visits each seat once, starting at the boss and wrapping around; with 5 seats and boss
        // 3, the order is 3, 4, 0, 1, 2.
        for (int i = 0; i < MaxPlayerCount; i++)
        {
            if (IsJoinedPlayer(serverIndex))
            {
                XitoPlayerUI playerUI = _xitoPlayersUI[_joinedPlayerIndex[serverIndex]];
                if (playerUI._state == PlayerState.PLAYER)
                    _turnPlayerList.Add(playerUI);
            }

            serverIndex++;
            if (MaxPlayerCount <= serverIndex)
                serverIndex = 0;
        }
    }

    public void StartOpenCard(float flowTime, List<CardData> userCardList)
    {
        for (int i = 0; i < _turnPlayerList.Count; i++)
        {
            XitoPlayerUI playerUI = _turnPlayerList[i];
            if (playerUI._state == PlayerState.PLAYER)
            {
                playerUI.StartOpenCard(_maxTimeOpenCard, flowTime);
                // Seats that have a _forUserUI also get the selection popup with the user's cards.
                if (null != playerUI._forUserUI)
                    playerUI.ForUserUI.ShowSelectOpenCardPopup(_maxTimeOpenCard, flowTime, userCardList);
            }
        }
    }

    public void UpdateRegisterDiscard(int cardNumber, bool isCancel)
    {
        for (int i = 0; i < _turnPlayerList.Count; i++)
        {
            XitoPlayerUI playerUI = _turnPlayerList[i];
            if (playerUI._state == PlayerState.PLAYER)
                if (null != playerUI._forUserUI)
                    playerUI.ForUserUI.UpdateDiscardCard(cardNumber, isCancel);
        }
    }

    /// <summary>
    /// Refreshes the turn order. If the user is playing, it waits for their card flip to finish and
    /// then shows the hand rank, unless the info is null or parses to None.
    /// </summary>
    public IEnumerator CoOpenCardResult(int bossIndex, HandStrengthInfo handstrengthInfo)
    {
        SetBoss(bossIndex);

        if (_userUI._state == PlayerState.PLAYER)
        {
            yield return StartCoroutine(UserUI.ForUserUI.ShowOpenCardFlip());

            if (null != handstrengthInfo)
            {
                JocboType jocbo = PKUtil.ParseJocboType(handstrengthInfo.HandstrengthCode);
                if (jocbo != JocboType.None)
                {
                    List<CardData> jocboCardList = CardData.GetPureJocboCardList(jocbo, CardData.ConvertCardList(handstrengthInfo.HandstrengthCards));
                    string jocboText = PKUtil.DetailJocboString(jocbo, jocboCardList);
                    UserUI.ShowJocbo(jocbo, jocboText);
                }
            }
        }
        yield return null;
    }

    public void StartBetting(int playerServerIndex, float flowTime, Dictionary<BettingType, long> bettBtnFlag, bool isAutoBetting)
    {
        // Starts the timer only on the acting seat and stops the timer on every other joined seat.
        foreach (KeyValuePair<int, int> pair in _joinedPlayerIndex)
        {
            XitoPlayerUI playerUI = _xitoPlayersUI[pair.Value];
            if (pair.Key == playerServerIndex)
                playerUI.StartBetting(_maxTimeBetting, flowTime, isAutoBetting);
            else
                playerUI.StopTimer();
        }

        if (_userUI._state == PlayerState.PLAYER)
            UserUI.ForUserUI.RefreshBettingButton(playerServerIndex == _userUI._serverIndex ? bettBtnFlag : null, isAutoBetting);
    }

    public void AllHideJocbo()
    {
        foreach (KeyValuePair<int, int> pair in _joinedPlayerIndex)
        {
            XitoPlayerUI playerUI = _xitoPlayersUI[pair.Value];
            // Seats in any other state are left untouched.
            if (playerUI._state == PlayerState.PLAYER || playerUI._state == PlayerState.DIE)
                playerUI.HideJocbo();
        }
    }

    public void AllHideBettingInfo()
    {
        foreach (KeyValuePair<int, int> pair in _joinedPlayerIndex)
        {
            XitoPlayerUI playerUI = _xitoPlayersUI[pair.Value];
            if (playerUI._state == PlayerState.PLAYER || playerUI._state == PlayerState.DIE)
                playerUI.HideBettingResult();
        }
    }

    /// <summary>
    /// Linear search by server index; returns null when no seat matches.
    /// </summary>
    public XitoPlayerUI GetXitoPlayerUI(int serverIndex)
    {
        foreach (XitoPlayerUI data in _xitoPlayersUI.Values)
        {
            if (data._serverIndex == serverIndex)
                return data;
        }

        return null;
    }
}
