/*
 * Runs the client side of a Tienlen table on top of PlayerManager. It maps seats to
 * TienlenPlayerUI objects, applies room snapshots, runs the card pick that decides the boss, deals
 * cards with a stacked animation, and passes turn and table-card state to the local user's UI.
 * _joinedPlayerIndex (server seat to UI key) and _tienlenPlayersUI (UI key to typed UI) are used
 * together to find the player a server message concerns. _throwCardList holds the cards currently
 * on the table: it is cleared at game start and round end, and read when a turn starts or a pass
 * reason is saved. Dealing pushes card objects onto _effectCardStack and later pops them off
 * again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ENTERPRISE;
using Com.Evlerel.Cydazo.Protocol.Tienlen;
using Google.Protobuf.Collections;
using SELRATRA;
using UnityEngine;
using Random = UnityEngine.Random;
using Logger = SELRATRA.Logger;

public class TienlenPlayerManager : PlayerManager
{
    /// <summary>
    /// These gaps are subtracted from the server's time limits to get the local timer length; e.g.
    /// a throw limit of 15 gives 10 local seconds, and a select limit of 9 gives 6.
    /// </summary>
    private const float StoC_GapTimeSelectCard = 3f;
    private const float StoC_GapTimeThrowCard = 5f;
    /// <summary>
    /// Delay between each card added to the deal pile; ReceiveCardInterval is the delay between
    /// cards sent from the pile to players.
    /// </summary>
    private const float StackCardInterval = 0.005f;
    private const float ReceiveCardInterval = 0.01f;

    /// <summary>
    /// Vertical step per card in the deal pile: the nth card placed is at y = n * 1.
    /// </summary>
    private const float ReceiveCardPaddingY = 1f;

    public TienlenBossDecideManager _bossDecideManager;

    /// <summary>
    /// Defaults used until StartSelectTurnCard or SetRoomInfo replaces them with server limits
    /// minus the gaps above.
    /// </summary>
    private float _maxTimeSelectCard = 6;
    private float _maxTimeThrowCard = 10;

    /// <summary>
    /// Keyed by the values stored in _joinedPlayerIndex, and rebuilt from the base player map in
    /// SetRoomType.
    /// </summary>
    protected Dictionary<int, TienlenPlayerUI> _tienlenPlayersUI = new Dictionary<int, TienlenPlayerUI>();
    /// <summary>
    /// Holds dealing-animation cards between CoDealCard's pile phase and its hand-out phase;
    /// SetRoomInfo ends any left over.
    /// </summary>
    private Stack<CardUI> _effectCardStack = new Stack<CardUI>();

    public long _seedMoney;

    /// <summary>
    /// Cards currently on the table, kept as a private copy of what SetThrowCard receives.
    /// </summary>
    private List<CardData> _throwCardList = new List<CardData>();

    public TienlenPlayerUI UserUI{ get { return _tienlenUserUI; }}
    
    private TienlenPlayerUI _tienlenUserUI;

    [NonSerialized]
    public bool _bShowCardCount;
    
    protected override void Awake() {
        base.Awake();

        // The base user UI must be a TienlenPlayerUI, otherwise this cast throws
        // InvalidCastException.
        _tienlenUserUI = (TienlenPlayerUI)_userUI;
    }

    /// <summary>
    /// With two players the seats are slots 0 and 2, opposite each other; any unsupported count
    /// logs an assert and falls back to four slots.
    /// </summary>
    protected override int[] GetSeatOrder(int playerMaxCount)
    {
        switch (playerMaxCount)
        {
            case 2:
                return new int[] { 0, 2 };
            case 3:
                return new int[] { 0, 1, 2 };
            case 4:
                return new int[] { 0, 1, 2, 3 };
            default:
                Logger.Assert("room max player Count Error " + MaxPlayerCount);
                return new int[] { 0, 1, 2, 3 };
        }
    }

    /// <summary>
    /// Linear search over every UI by _serverIndex; a negative index returns null without
    /// searching, and so does an index no UI holds.
    /// </summary>
    public TienlenPlayerUI GetTienlenPlayerUI(int serverIndex)
    {
        if (0 <= serverIndex)
        {
            foreach (TienlenPlayerUI tienlenPlayerUI in _tienlenPlayersUI.Values)
            {
                if (tienlenPlayerUI._serverIndex == serverIndex)
                {
                    return tienlenPlayerUI;
                }
            }
        }
        
        return null;
    }

    protected override void SetRoomType(Dictionary<int, PlayerUI> players)
    {
        base.SetRoomType(players);

        // Cleared first, because Add throws on a key that is already present when this runs again.
        _tienlenPlayersUI.Clear();
        
        foreach (KeyValuePair<int, PlayerUI> pair in players)
        {
            _tienlenPlayersUI.Add(pair.Key, (TienlenPlayerUI)pair.Value);
        }
    }

    public virtual void SetRoomInfo(TienLenRoomInfo roomInfo, List<TienLenRoomPlayerInfo> playerInfoList, List<CardData> tableCardList, float maxTimeThrowCard)
    {
        _maxTimeThrowCard = maxTimeThrowCard - StoC_GapTimeThrowCard;
        bool start = roomInfo.RoomState == 10;

        //나의 서버 Index를 다시 판독한다.
        for (int loop = 0; loop < playerInfoList.Count; loop++)
        {
            TienLenRoomPlayerInfo playerInfo = playerInfoList[loop];
            if (playerInfo.UserId == MyInfo.Instance.UserID)
            {
                _userUI._serverIndex = playerInfo.SeatIndex;
                break;
            }
        }

        // Card-count visibility is decided once from the channel type and passed into each joined
        // player's data.
        ChannelType mode = PKUtil.ParseChannelType(roomInfo.ChannelType);
        _bShowCardCount = IsShowCardCount(mode);
        
        _seedMoney = roomInfo.SeedMoney;

        for (int loop = 0; loop < playerInfoList.Count; loop++)
        {
            JoinPlayer(new TienlenPlayerUI.TienlenData(playerInfoList[loop], _bShowCardCount), start, false);
        }

        _userUI._forUserUI.SetRoomInfo();

        // Count is captured before popping, since the stack shrinks on each Pop.
        int effectCount = _effectCardStack.Count;
        for (int loop = 0; loop < effectCount; loop++)
        {
            _effectCardStack.Pop().EndUse();
        }

        // Host and boss are set only when at least one player is listed.
        if (0 < playerInfoList.Count)
        {
            SetHostData(roomInfo.RoomOwnerSeatIndex);
            SetBoss(roomInfo.BossSeatIndex);
        }

        for (int loop = 0; loop < playerInfoList.Count; loop++)
        {
            var playerData = playerInfoList[loop];
            TienlenPlayerUI player = GetTienlenPlayerUI(playerData.SeatIndex);
            
            if(playerData.IsPass)
                player.ShowPass(false);
        }

        _bossDecideManager.SetRoomInfo();

        // Done last so the user UI gets the snapshot's table cards after all players are joined.
        SetThrowCard(tableCardList);
    }

    /// <summary>
    /// True only for the three listed channel types; subclasses may override it.
    /// </summary>
    protected virtual bool IsShowCardCount(ChannelType roomType)
    {
        return (roomType == ChannelType.NoIpLimit ||
                roomType == ChannelType.IPLimit ||
                roomType == ChannelType.Free);
    }

    /// <summary>
    /// Clearing the table list here keeps a new game from seeing the previous game's cards during
    /// the first turn.
    /// </summary>
    public virtual void SetGameStart(long seedMoney)
    {
        base.SetGameStart();
        _throwCardList.Clear();
        
        _seedMoney = seedMoney;
    }

    public void SetRoundEnd()
    {
        _throwCardList.Clear();
        foreach (int index in _joinedPlayerIndex.Values)
        {
            _tienlenPlayersUI[index].SetRoundEnd();
        }
    }

    public override void SetGameResult()
    {
        base.SetGameResult();
    }

    public override void SetGameResultEnd()
    {
        base.SetGameResultEnd();
    }

    /// <summary>
    /// Seats whose info has a non-negative SelectSeatIndex have already picked a card. The card
    /// list is shown fast only when flowTime is below 1 and nobody has picked yet. Every listed
    /// player is then set to PLAYER, but a timer is started only for players who have not picked.
    /// Finally, the existing picks are shown, with a flag telling whether the local user takes
    /// part.
    /// </summary>
    public virtual IEnumerator StartSelectTurnCard(List<int> playerServerIndex, List<SunSelectCardInfo> cardList, float maxTimeSelectCard, float flowTime)
    {
        _maxTimeSelectCard = maxTimeSelectCard - StoC_GapTimeSelectCard;
        Dictionary<TienlenPlayerUI, SunSelectCardInfo> continueInfo = new Dictionary<TienlenPlayerUI, SunSelectCardInfo>();
        for (int loop = 0; loop < cardList.Count; loop++)
        {
            SunSelectCardInfo info = cardList[loop];
            if (0 <= info.SelectSeatIndex)
            {
                continueInfo.Add(GetTienlenPlayerUI(info.SelectSeatIndex), info);
            }
        }

        bool fastReceiveCard = (flowTime < 1) && (continueInfo.Count == 0);
        yield return StartCoroutine(_bossDecideManager.ShowCardList(cardList.Count, fastReceiveCard));

        for (int loop = 0; loop < playerServerIndex.Count; loop++)
        {
            int player = playerServerIndex[loop];
            TienlenPlayerUI ui = GetTienlenPlayerUI(player);
            if (null == ui)
            {
                Logger.Error("StartSelectTurnCard player is null Server Index : " + player);
                continue;
            }

            ui.SetState(PlayerState.PLAYER);
                
            if (continueInfo.ContainsKey(ui))
            {
                continue;
            }
                
            // The empty callback means nothing happens locally when this timer expires.
            ui.StartTimer(_maxTimeSelectCard, flowTime, () => { });
        }

        yield return StartCoroutine(_bossDecideManager.ShowContinueInfo(continueInfo, playerServerIndex.Contains(_userUI._serverIndex)));
    }

    /// <summary>
    /// Stops the picker's timer and returns the float that the boss-decide manager's SelectCard
    /// gives back.
    /// </summary>
    public float SelectTurnCard(int playerServerIndex, int cardIndex, CardData card)
    {
        PlayerUI playerUI = GetPlayerUI(playerServerIndex);
        playerUI.StopTimer();
        return _bossDecideManager.SelectCard(cardIndex, card, playerUI, true);
    }

    /// <summary>
    /// Card touch is refreshed only while the local user is an active player.
    /// </summary>
    public void RefreshCardTouch()
    {
        if (_userUI._state == PlayerState.PLAYER)
        {
            _bossDecideManager.RefreshCardTouch();
        }
    }

    /// <summary>
    /// Stops every joined player's timer, then flips each picked card in list order. It waits the
    /// time FlipCard returns before the next flip, and then shows the boss.
    /// </summary>
    public IEnumerator ResultSelectTurnCard(List<SunSelectCardInfo> selectList, int bossServerIndex)
    {
        foreach (KeyValuePair<int, int> pair in _joinedPlayerIndex)
        {
            _tienlenPlayersUI[pair.Value].StopTimer();
        }
        
        for (int loop = 0; loop < selectList.Count; loop++)
        {
            SunSelectCardInfo info = selectList[loop];
            yield return new WaitForSeconds(_bossDecideManager.FlipCard(info.CardIndex, new CardData(info.Card), GetPlayerUI(info.SelectSeatIndex)));
        }

        yield return StartCoroutine(_bossDecideManager.ShowBoss(GetTienlenPlayerUI(bossServerIndex)));
    }

    /// <summary>
    /// Shows a count of 0 for every active seat, then deals. After a 0.75 s pause it finds the
    /// first list holding an entry for the local user, sorts that hand, waits 0.5 s and signals
    /// that receiving is done; the break stops after the user.
    /// </summary>
    public IEnumerator CoReceiveCard(Dictionary<int, List<ReceiveCardData>> cardReceiveData)
    {
        foreach (KeyValuePair<int, int> pair in _joinedPlayerIndex)
        {
            TienlenPlayerUI ui = _tienlenPlayersUI[pair.Value];
            if (ui._state != PlayerState.PLAYER)
            {
                continue;
            }
            
            ui.ShowCardCount(true);
            ui.RefreshCardCount(0);
        }
        
        yield return StartCoroutine(CoDealCard(cardReceiveData));
        yield return new WaitForSeconds(0.75f);

        foreach (List<ReceiveCardData> playerCard in cardReceiveData.Values)
        {
            ReceiveCardData findData = playerCard.Find((find) => find._player._bUser);
            if (findData == null)
            {
                continue;
            }
            
            findData._player.SortCard(true);
            yield return new WaitForSeconds(0.5f);
            findData._player.ForUserUI.CardReceiveComplete();
            break;
        }
    }

    /// <summary>
    /// First phase: one pile card is made per entry, in dictionary order, each placed at a random x
    /// in [-5, 5] and one step higher than the last. Second phase: receiveList is walked backwards,
    /// so the top of the stack pairs with the last entry. A per-player counter gives hand indices
    /// 0, 1, 2…; e.g. pushes A1, A2, B1, B2 come out as B2 to B at 0, B1 to B at 1, A2 to A at 0,
    /// A1 to A at 1.
    /// </summary>
    protected virtual IEnumerator CoDealCard(Dictionary<int, List<ReceiveCardData>> cardReceiveData)
    {
        List<ReceiveCardData> receiveList = new List<ReceiveCardData>();
        foreach (KeyValuePair<int, List<ReceiveCardData>> pair in cardReceiveData)
        {
            for (int loop = 0; loop < pair.Value.Count; loop++)
            {
                CardUI newCard = CardManager._instance.GetFreeCard(null);
                // One depth above the current top, so each new card draws over the pile.
                newCard.ShowDefault(CardManager._instance.GetUpperDepth(newCard) + 1);
                newCard.SetLocalPosition(Random.Range(-5f, 5f), receiveList.Count * ReceiveCardPaddingY);

                _effectCardStack.Push(newCard);
                receiveList.Add(pair.Value[loop]);
                
                SoundManager.PlaySound("e_card", false);
                
                yield return new WaitForSeconds(StackCardInterval);
            }
        }
        
        // Waits one frame between building the pile and handing cards out.
        yield return null;
        float waitTime = 0;
        Dictionary<TienlenPlayerUI, int> cardCount = new Dictionary<TienlenPlayerUI, int>();
        for (int loop = receiveList.Count - 1; 0 <= loop; loop--)
        {
            ReceiveCardData data = receiveList[loop];
            TienlenPlayerUI player = data._player;
            if (false == cardCount.ContainsKey(player))
            {
                cardCount.Add(player, 0);
            }
            
            int index = cardCount[player];
            cardCount[player]++;
            
            // Only the last ReceiveCard duration is kept, and it is waited on after the loop.
            waitTime = player.ReceiveCard(index, _effectCardStack.Pop(), data._card);
            player.RefreshCardCount(-1);
            yield return new WaitForSeconds(ReceiveCardInterval);
        }
        
        yield return new WaitForSeconds(waitTime);
    }

    /// <summary>
    /// Starts the throw timer on the active seat and stops every other seat's timer. When the
    /// active seat is the local user and that user is playing, the user UI is given the current
    /// table cards and the players map.
    /// </summary>
    public void SetTurnStart(int playerServerIndex, float flowTime)
    {
        foreach (KeyValuePair<int, int> pair in _joinedPlayerIndex)
        {
            TienlenPlayerUI playerUI = _tienlenPlayersUI[pair.Value];
            if (playerServerIndex == pair.Key)
            {
                playerUI.SetTurnStart(_maxTimeThrowCard, flowTime);
            }
            else
            {
                playerUI.StopTimer();
            }
        }

        if (playerServerIndex == _userUI._serverIndex && _userUI._state == PlayerState.PLAYER)
        {
            UserUI.ForUserUI.StartTurn(_throwCardList, _tienlenPlayersUI);
        }
    }

    /// <summary>
    /// Seats that are not active players are skipped, so spectators show no count.
    /// </summary>
    public void ShowCardCountAll()
    {
        foreach (KeyValuePair<int, int> pair in _joinedPlayerIndex)
        {
            TienlenPlayerUI playerUI = _tienlenPlayersUI[pair.Value];
            if (playerUI._state != PlayerState.PLAYER)
            {
                continue;
            }

            playerUI.ShowCardCount(true);
            playerUI.RefreshCardCount(-1);
        }
    }

    /// <summary>
    /// AddRange copies the elements, so a later Clear here does not empty the caller's list.
    /// </summary>
    public void SetThrowCard(List<CardData> cardList)
    {
        _throwCardList.Clear();
        _throwCardList.AddRange(cardList);
        UserUI.ForUserUI.SaveThrowCards(cardList);
    }

    /// <summary>
    /// The pass reason is recorded against the cards on the table at this moment.
    /// </summary>
    public void SavePassReason(TienlenPlayerUI playerUI)
    {
        UserUI.ForUserUI.SavePassReason(playerUI, _throwCardList);
    }

    /// <summary>
    /// Opens the hand of each result entry with at least one card, and gives a null Handstrength an
    /// empty strength list. It returns the longest open time so the caller can wait for all of
    /// them, or 0 when no hand is opened.
    /// </summary>
    public float ResultCardOpen(List<GameResultInfo> resultPlayerList)
    {
        float maxTime = 0;
        int userCount = 0;

        for (int loop = 0; loop < resultPlayerList.Count; loop++)
        {
            GameResultInfo info = resultPlayerList[loop];
            TienlenPlayerUI player = GetTienlenPlayerUI(info.SeatIndex);
            List<CardData> cardList = CardData.ConvertCardList(info.HandCards);
            List<CardData> StrengthCardList = new List<CardData>();

            if (info.Handstrength != null)
            {
                StrengthCardList.AddRange(CardData.ConvertCardList(info.Handstrength.HandstrengthCards));
            }
            if (0 < cardList.Count)
            {
                float cardOpenTime = player.ResultOpenCard(cardList, StrengthCardList, ShowCardCountOnResult());
                if (maxTime < cardOpenTime)
                {
                    maxTime = cardOpenTime;
                }

                userCount++;
            }
        }

        return maxTime;
    }

    /// <summary>
    /// Default is false; passed to each player's ResultOpenCard.
    /// </summary>
    protected virtual bool ShowCardCountOnResult()
    {
        return false;
    }

    /// <summary>
    /// Returns server indices in seating order starting from the boss and wrapping around; e.g.
    /// with 4 seats and the boss at server index 2, the order checked is 2, 3, 0, 1, and empty
    /// seats are left out. The list is empty if no boss UI is found.
    /// </summary>
    public List<int> GetOrderedServerListByBoss()
    {
        List<int> orderedServerIndexList = new List<int>();
        PlayerUI bossUI = GetPlayerUI(_bossServerIndex);
        if (null == bossUI)
        {
            Logger.Error("GetOrderedServerList boss is null index : " + _bossServerIndex);
            return orderedServerIndexList;
        }

        for (int loop = 0; loop < MaxPlayerCount; loop++)
        {
            int index = (_bossServerIndex + loop) % MaxPlayerCount;
            if (_joinedPlayerIndex.ContainsKey(index))
            {
                orderedServerIndexList.Add(index);
            }
        }
        
        return orderedServerIndexList;
    }

    /// <summary>
    /// Pairs a receiving player UI with one card; CoReceiveCard takes lists of these per key, and
    /// CoDealCard turns each one into one pile card.
    /// </summary>
    public class ReceiveCardData
    {
        public TienlenPlayerUI _player;
        public CardData _card;

        public ReceiveCardData(TienlenPlayerUI player, CardData card)
        {
            _player = player;
            _card = card;
        }
    }
}
