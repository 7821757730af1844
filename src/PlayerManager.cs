/*
 * Maps server seat numbers onto on-screen player slots and drives each seat's PlayerUI through
 * joining, leaving, host and boss marks, timers, and game start and result. SetRoomType must run
 * first. It resets all slots, asks the subclass for a seat order through GetSeatOrder, and builds
 * or reuses one PlayerUI per slot, with slot 0 being the local user's UI. JoinPlayer then rotates
 * each server seat relative to the local user's server index to pick a slot, and records the pair
 * in _joinedPlayerIndex. The bulk methods iterate that map, so empty slots are skipped, while
 * lookups by server index scan every slot's _serverIndex.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SELRATRA;
using DG.Tweening;
using Com.Evlerel.Cydazo.Protocol.Common;

public class PlayerManager : MonoBehaviour
{
    [System.Serializable]
    public class CardSpaceInfoSet
    {
        public RoomType _roomType;
        public List<CardSpaceInfo> _spaceInfo = null;
    }
    [System.Serializable]
    public class CardSpaceInfo
    {
        public enum Pivot
        {
            Left,
            Right,
            Top,
            Bottom
        }
        public Pivot _pivot = Pivot.Left;

        public Vector2 _firstCardPos = Vector2.zero;            // 첫번째 카드 ~ 그다음까지의 거리
        public Vector2 _cardSize = Vector2.zero;                // 카드 사이즈
        public float _normalSpace = 0.0f;                       // 일반 카드간 간격
        public float _dieSpcace = 0.0f;                         // 다이된 카드 간격.

        /// <summary>
        /// Offsets the card from _firstCardPos by index times the die or normal spacing, along the
        /// pivot's axis: Left adds to x, Right subtracts from x, Top subtracts from y and Bottom
        /// adds to y. Example: _firstCardPos (100, 50), _normalSpace 30, Right pivot, index 2, not
        /// died gives (40, 50). Index 0 always gives _firstCardPos itself.
        /// </summary>
        public Vector2 GetCardPosition(int index, bool isDie)
        {
            float space = 0.0f;
            if(isDie)
            {
                space = index * _dieSpcace;
            }
            else
            {
                space = index * _normalSpace;
            }

            switch(_pivot)
            {
                case Pivot.Right:
                    return new Vector2(_firstCardPos.x - space, _firstCardPos.y);
                case Pivot.Top:
                    return new Vector2(_firstCardPos.x, _firstCardPos.y - space);
                case Pivot.Bottom:
                    return new Vector2(_firstCardPos.x, _firstCardPos.y + space);
                default:
                    return new Vector2(_firstCardPos.x + space, _firstCardPos.y);
            }
        }

    }

    [System.NonSerialized]
    public int MaxPlayerCount = 0;
    [System.NonSerialized]
    public static AnimationState _playerWaitAnimation = null;

    [System.NonSerialized]
    public int _bossServerIndex = -1;                           // 보스 인덱스

    public PlayerUI _userUI;
    public PlayerUI _playerPref;
    public GameObject[] _playerPosition = null;

    private Dictionary<int, PlayerUI> _playersUI = new Dictionary<int, PlayerUI>();
    /// <summary>
    /// Server seat index to client slot index, holding only seated players; it is cleared by
    /// ResetPlayers and filled by JoinPlayer.
    /// </summary>
    protected Dictionary<int, int> _joinedPlayerIndex = new Dictionary<int, int>();
    /// <summary>
    /// Slot indexes in the order GetSeatOrder gave them, so position k is the slot for the player k
    /// seats after the local user.
    /// </summary>
    private List<int> _playerSeatIndex = new List<int>();

    public List<CardSpaceInfoSet> _cardSpaceList = new List<CardSpaceInfoSet>();

    protected virtual void Awake()
    {
        _playerWaitAnimation = null;
        _userUI.gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        StopAllCoroutines();
    }

    /// <summary>
    /// Rebuilds the table for a room. Running coroutines stop, every existing slot is reset and the
    /// joined map is cleared before new slots are made, so players must join again afterwards. The
    /// protected overload runs last, once every slot exists.
    /// </summary>
    public void SetRoomType(int playerMaxCount, RoomType roomType = RoomType.NONE)
    {
        StopAllCoroutines();
        ResetPlayers();
        _playerSeatIndex.Clear();

        _userUI.gameObject.SetActive(true);
        MaxPlayerCount = playerMaxCount;

        int[] seatOrder = GetSeatOrder(MaxPlayerCount);
        for (int i = 0; i < MaxPlayerCount; ++i)
        {
            MakePlayerUI(roomType, seatOrder[i]);
        }

        SetRoomType(_playersUI);
    }

    /// <summary>
    /// JoinPlayer puts the local user's own seat at position 0, so entry 0 must be slot 0 for the
    /// user to land in _userUI. The base returns null, so a subclass must override this before
    /// SetRoomType builds any slot.
    /// </summary>
    protected virtual int[] GetSeatOrder(int playerMaxCount)
    {
        return null;
    }

    protected virtual void SetRoomType(Dictionary<int, PlayerUI> players)
    {

    }

    public virtual void SetGameStart()
    {
        foreach(KeyValuePair<int, int> playerInfo in _joinedPlayerIndex)
        {
            _playersUI[playerInfo.Value].SetGameStart();
        }
    }

    public virtual void SetGameResult()
    {
        AllStopTimer();
        AllHideTurnNotice();
        foreach(KeyValuePair<int, int> playerInfo in _joinedPlayerIndex)
        {
            _playersUI[playerInfo.Value].SetGameResult();
        }
    }

    public virtual void SetGameResultEnd()
    {
        foreach (KeyValuePair<int, int> playerInfo in _joinedPlayerIndex)
        {
            _playersUI[playerInfo.Value].SetGameResultEnd();
        }
    }

    /// <summary>
    /// Rotates the server seat relative to the local user's seat. Example: 5 seats, user on server
    /// seat 2, joiner on seat 4: diff is -2 and ruleBot is (5 + 2) % 5 = 2, so the joiner takes
    /// _playerSeatIndex[2]. The user's own seat gives diff 0 and position 0. Adding MaxPlayerCount
    /// keeps the dividend positive for seats 0 to MaxPlayerCount - 1.
    /// </summary>
    public void JoinPlayer(PlayerUI.Data playerInfo, bool isRoomStateWait, bool isShowAnimation = false)
    {
        int seatIndex = playerInfo._seatIndex;      //  서버에서준 좌석 인덱스
        int diff = _userUI._serverIndex - seatIndex;
        int ruleBot = (MaxPlayerCount - diff) % MaxPlayerCount;

        int clientSeatIndex = _playerSeatIndex[ruleBot];  // 클라에서 가진 배열 인덱스

        _playersUI[clientSeatIndex].SitDown(playerInfo, !isRoomStateWait);

        // A repeated join for the same server seat replaces the earlier mapping instead of making
        // Dictionary.Add throw.
        if(_joinedPlayerIndex.ContainsKey(seatIndex))
        {
            _joinedPlayerIndex.Remove(seatIndex);
        }

        _joinedPlayerIndex.Add(seatIndex, clientSeatIndex);
    }

    /// <summary>
    /// The UI lookup goes by each slot's _serverIndex, while the joined map decides whether the
    /// seat is occupied. If either check fails, the call is only logged and nothing changes.
    /// </summary>
    public void LeavePlayer(int serverIndex, bool isShowAnimation)
    {
        PlayerUI player = GetPlayerUI(serverIndex);
        if(null == player || !_joinedPlayerIndex.ContainsKey(serverIndex))
        {
            SELRATRA.Logger.Exception(serverIndex.ToString() + " player is null!!! Is Already exit?");
            return;
        }

        player.StandUp();

        _joinedPlayerIndex.Remove(serverIndex);
    }

    public bool IsJoinedPlayer(int serverIndex)
    {
        return _joinedPlayerIndex.ContainsKey(serverIndex);
    }

    public PlayerUI GetPlayerUI(int serverIndex)
    {
        if(0 <= serverIndex)
        {
            foreach(PlayerUI player in _playersUI.Values)
            {
                if (player._serverIndex == serverIndex) return player;
            }
        }
        return null;
    }

    public int GetClientIndex(int serverIndex)
    {
        if(0 <= serverIndex)
        {
            foreach (PlayerUI player in _playersUI.Values)
            {
                if (player._serverIndex == serverIndex) return player._clientIndex;
            }
        }
        return -1;
    }

    public int GetServerIndex(int clientIndex)
    {
        foreach (PlayerUI player in _playersUI.Values)
        {
            if (player._clientIndex == clientIndex) return player._serverIndex;
        }
        return -1;
    }

    public void SetHostData(int hostIndex)
    {
        foreach(KeyValuePair<int, int> playerInfo in _joinedPlayerIndex)
        {
            PlayerUI player = _playersUI[playerInfo.Value];
            player._hostMark.gameObject.SetActive(hostIndex == player._serverIndex);
        }
    }

    public void AllHideWaiting()
    {
        foreach(KeyValuePair<int, int> playerInfo in _joinedPlayerIndex)
        {
            _playersUI[playerInfo.Value].ShowWait(false);
        }
    }

    /// <summary>
    /// A negative index returns before anything changes, keeping the previous boss and marks.
    /// Otherwise boss marks are hidden on every slot, empty ones included, then shown on the slot
    /// matching the new index. If no slot matches, the index is still stored and all marks stay
    /// hidden.
    /// </summary>
    public virtual void SetBoss(int bossIndex)
    {
        if(bossIndex < 0) return;

        _bossServerIndex = bossIndex;

        foreach (PlayerUI player in _playersUI.Values)
        {
            player._bossMark.gameObject.SetActive(false);
        }

        PlayerUI bossPlayer = GetPlayerUI(_bossServerIndex);
        if (null == bossPlayer)
        {
            SELRATRA.Logger.Exception(bossIndex.ToString() + " player is null!!! Is Already exit?-boss");
            return;
        }

        bossPlayer._bossMark.gameObject.SetActive(true);
    }

    /// <summary>
    /// True only when the local user is the boss and enough players are seated: three for Poker7,
    /// two for any other room type.
    /// </summary>
    public bool IsAvailableGameStart(RoomType roomType)
    {
        if (_bossServerIndex == _userUI._serverIndex)
        {
            if(RoomType.Poker7 == roomType)
            {
                return 3 <= _joinedPlayerIndex.Count;
            }
            else
            {
                return 2 <= _joinedPlayerIndex.Count;
            }
        }

        return false;
    }

    public void AllHideBoss()
    {
        foreach (KeyValuePair<int, int> playerInfo in _joinedPlayerIndex)
        {
            _playersUI[playerInfo.Value]._bossMark.gameObject.SetActive(false);
        }
    }

    public void AllHideTurnNotice()
    {
        foreach (KeyValuePair<int, int> playerInfo in _joinedPlayerIndex)
        {
            _playersUI[playerInfo.Value]._turnNotice.gameObject.SetActive(false);
        }
    }

    public void AllStopTimer()
    {
        foreach (KeyValuePair<int, int> playerInfo in _joinedPlayerIndex)
        {
            PlayerUI player = _playersUI[playerInfo.Value];
            if(PlayerState.PLAYER == player._state || PlayerState.DIE == player._state)
            {
                player.StopTimer();
            }
        }
    }

    public bool IsFull()
    {
        return MaxPlayerCount <= _joinedPlayerIndex.Count;
    }

    /// <summary>
    /// Returns the layout for the slot from the first set whose room type matches, or null when
    /// none matches. An index beyond that set's list throws rather than returning null.
    /// </summary>
    private CardSpaceInfo GetCardSpaceInfo(RoomType roomType, int index)
    {
        for(int i=0; i<_cardSpaceList.Count; ++i)
        {
            CardSpaceInfoSet cardSpaceSet = _cardSpaceList[i];
            if(cardSpaceSet._roomType == roomType)
            {
                return cardSpaceSet._spaceInfo[index];
            }
        }

        return null;
    }

    /// <summary>
    /// Builds or reuses the UI for one slot and records the slot in seating order. Slot 0 is the
    /// local user's _userUI; any other new slot is cloned from _playerPref under
    /// _playerPosition[index] and activated. A missing layout is only logged, and SetLocationInfo
    /// still receives null.
    /// </summary>
    private void MakePlayerUI(RoomType roomType, int index)
    {
        // A slot already placed in this seat order is skipped and is not added to _playerSeatIndex again.
        if(_playerSeatIndex.Contains(index))
        {
            return;
        }

        _playerSeatIndex.Add(index);
        var _bUser = 0 == index;

        if (_playersUI.ContainsKey(index))
        {
            // An existing seat UI is reused and only its layout is set again below.
        }
        else if (_bUser)
        {
            _playersUI.Add(index, _userUI);
        }
        else
        {
            var go = PKUtil.Clone<PlayerUI>(_playerPref, _playerPosition[index].transform);
            go.gameObject.SetActive(true);
            _playersUI.Add(index, go);
        }

        PlayerUI playerUI = _playersUI[index];
        playerUI._bUser = _bUser;
        var cardSpaceData = GetCardSpaceInfo(roomType, index);
        if(null == cardSpaceData)
        {
            SELRATRA.Logger.Error("[PlayerManager] MakePlayerUI cardSpaceData is null. index : " + index.ToString());
        }
        playerUI.SetLocationInfo(index, cardSpaceData, roomType);

        playerUI.Reset();
    }

    private void ResetPlayers()
    {
        foreach (PlayerUI player in _playersUI.Values)
        {
            player.Reset();
        }

        _joinedPlayerIndex.Clear();
    }

}
