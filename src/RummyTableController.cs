/*
 * Keeps the client-side model of a rummy table and turns server notifications into seat, mark and
 * card updates on RummyTableView. Two dictionaries hold the model: _playerInfoMap maps player ID
 * to info and _seatMap maps server seat to player ID. UpdateSeatByInfo fills them and
 * ResetSeatBySeatPos empties them. Server seat positions are rotated by GetSeatPosOnTable so that
 * the local user sits at client seat 0, and the view uses the same rotation to index its seat
 * list. That makes _userSeatPosition a prerequisite: UpdateRoomState rebuilds the seats before it
 * places any mark. In AwakeEx the controller registers itself as the chat manager's seat provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Holla;
using UnityEngine;
using Vexe.Runtime.Extensions;

public class RummyTableController : BaseControllerSingleTon<RummyTableController>, IChatSeat
{
    /// <summary>
    /// Server seat of the local user. It stays -1 until UpdateAllSeatsByInfo finds the user, and
    /// while it is -1, GetSeatPosOnTable returns server positions unrotated.
    /// </summary>
    public int _userSeatPosition = -1;
    /// <summary>
    /// Server seat index of the room owner, set by UpdateHostMark.
    /// </summary>
    public int _hostPosition = -1;
    public RummyPlayerInfo _userInfo;
    public RummySeatController currentStarerSeat;

    public RummyLaydownZoneCardsUI laydownZoneUI;

    // key: playerID, value: player info
    public Dictionary<string, RummyPlayerInfo> _playerInfoMap = new Dictionary<string, RummyPlayerInfo>();

    // key: server seat position, value:ID
    private Dictionary<int, string> _seatMap = new Dictionary<int, string>();

    protected override void AwakeEx()
    {
        base.AwakeEx();
        if (ChatManagerUGUI.Instance)
            ChatManagerUGUI.Instance.ChatSeat = this;
    }

    // MARK: - GETTER
    public int GetUserSeatPosition()
    {
        return this._userSeatPosition;
    }

    public bool IsUserHost()
    {
        return true;
    }

    /// <summary>
    /// Returns null for an unknown player ID instead of throwing.
    /// </summary>
    public RummyPlayerInfo GetPlayerInfo(string playerID)
    {
        if (!this._playerInfoMap.ContainsKey(playerID))
            return null;

        return this._playerInfoMap[playerID];
    }

    /// <summary>
    /// Resolves server seat to ID through _seatMap, then ID to info; null if either lookup misses.
    /// </summary>
    public RummyPlayerInfo GetPlayerInfo(int serverSeat)
    {
        if (!this._seatMap.ContainsKey(serverSeat))
            return null;

        if (!this._playerInfoMap.ContainsKey(this._seatMap[serverSeat]))
            return null;

        return this._playerInfoMap[this._seatMap[serverSeat]];
    }

    // MARK: - ZONE API

    public void GameStart(RummyGameStartedNoti data, string starterID)
    {
        // Passing -1 as mission seat respawns the multiplier mark at its default spot. Then the
        // starter mark is placed and every mapped player is switched to PlayGame.
        RummyTableController.Share.UpdateMissionMark(-1, data.MissionMulti);
        RummyTableController.Share.UpdateStarterMark(starterID);

        RummyTableController.Share.UpdatePlayerStateWhenStartGame();

        this.View<RummyTableView>().DisableAllWaitingText();
    }


    public void UpdateRoomState(RummyRoomStateInfo info)
    {
        // Seats must be rebuilt first, because UpdateAllSeatsByInfo resets the table and sets
        // _userSeatPosition, which every later mark placement relies on. The empty ID passed to
        // UpdateSeatTurnMark maps to -1 and clears all turn highlights.
        UpdateAllSeatsByInfo(info.RummyPlayerInfo.ToList());
        UpdateMissionMark(info.MissionSeat, info.MissionMulti);
        UpdateSeatTurnMark("");
        UpdateCardsInLaydownedZone(info.RummyPlayerInfo.ToList());
        UpdateHostMark(info.OwnerIndex);
        return;
    }

    public void UpdatePlayerStateWhenStartGame()
    {
        // Keys are copied to a list so entries can be assigned while looping.
        foreach (string key in _playerInfoMap.Keys.ToList())
        {
            _playerInfoMap[key].PlayerState = RummyPlayerState.PlayGame;
        }
    }

    public void UpdateCardsInLaydownedZone(List<RummyPlayerInfo> infos)
    {
        // Collects the cards of every laid-down meld of every player into one list and replaces
        // the whole laydown zone with it.
        var cards = new List<RummyCard>();
        infos.ForEach(delegate (RummyPlayerInfo info)
        {
            info.LaidDownMeld.Foreach(delegate (RummyMeld meld)
            {
                cards.AddRange(meld.RummyCards.Clone());
            });
        });
        laydownZoneUI.SetCards(cards);
    }

    /// <summary>
    /// Rooms without a mission (above MISSION_UNCHAIN), and a multiplier of 1, are shown with -1
    /// instead of a number.
    /// </summary>
    public void UpdateMissionMark(int missionSeat, int missionMulti)
    {
        // Example: any room with missionMulti 1 also shows -1.
        if (SingletonDontDestroy<RummyGameManager>.Instance.roomType > RummyRoomType.MISSION_UNCHAIN || missionMulti == 1)
        {
            missionMulti = -1;
        }
        this.View<RummyTableView>().UpdateMultiMarkMultiNumber(missionMulti);
        // With no mission seat, the mark is respawned at local zero and, once Show calls back,
        // moved to the default transform, since MoveMultiMarkToSeatPos treats -1 as "no seat".
        if (missionSeat == -1)
        {
            this.View<RummyTableView>().SpawmMultiMark(delegate ()
            {
                this.View<RummyTableView>().MoveMultiMarkToSeatPos(missionSeat);
            });
            return;
        }
        this.View<RummyTableView>().MoveMultiMarkToSeatPos(missionSeat);
    }

    public void UpdateHandcardState(int seatIndex = -1, string playerID = "", RummyPlayerHandCardState state = RummyPlayerHandCardState.NONE)
    {
        // A seatIndex above -1 selects the seat by server position, otherwise by player ID. An
        // unknown ID yields a null seat, and the resulting exception is logged and swallowed.
        try
        {
            // check the seatIndex is valid, MORE than -1
            if (seatIndex > -1)
            {
                this.GetSeatOnTable(seatIndex).UpdateHandcardState(state);
            }
            else
            {
                this.GetSeatOnTable(playerID).UpdateHandcardState(state);
            }
        }
        catch (Exception ex)
        {
            Log("ERROR: " + ex.ToString());
        }
    }

    public void UpdateMissionMark(string missionID, int missionMulti)
    {
        this.View<RummyTableView>().UpdateMultiMarkMultiNumber(missionMulti);
        // Throws KeyNotFoundException when missionID is not mapped. Unlike the seat overload, it
        // does not rewrite the multiplier by room type.
        this.View<RummyTableView>().MoveMultiMarkToSeatPos(this._playerInfoMap[missionID].SeatPosition);
    }

    public void UpdateRequestToLeaveMark(int seatPos, bool isRequested)
    {
        // seatPos is a server seat. The flag is stored on the player info, and the sound played
        // depends on it.
        this.GetSeatOnTable(seatPos).playerUI.SetRequestToLeave(isRequested);
        this.GetPlayerInfo(seatPos).IsEnableSeatOut = isRequested;
        SoundManager.instance.Play((!isRequested) ? "e_OutCan" : "e_OutVol");
    }

    public void UpdateStarterMark(string starterId)
    {
        // An unknown starter ID maps to -1, for which the view returns null and leaves existing
        // starter flags untouched.
        currentStarerSeat = this.View<RummyTableView>().SetStartedMarkAtSeat(this.GetSeatPosOnTable(starterId));
    }

    public void MoveStolenCardToThief(string beStolenID, string thiefID, RummyCard cardInfo, List<RummyCard> cardsToBeMelds, Action callback = null)
    {
        // If the card is not in the victim's discard zone, nothing moves and callback is not
        // invoked.
        RummyCardUI rummyCardUI = this.GetSeatOnTable(beStolenID).RemoveThisCardFromDiscardZone(cardInfo);
        if (rummyCardUI != null)
        {
            this.GetSeatOnTable(thiefID).CreateMeld(rummyCardUI, cardsToBeMelds, callback);
        }
    }

    /// <summary>
    /// Returns 0 when there is no laydown zone or no cards. Otherwise the cards are removed from
    /// the player's seat, marked NOT_IN_RUMMY and added with an empty meld list, and the value from
    /// laydownZoneUI.AddCards is returned.
    /// </summary>
    public float AddCardsToLaydownZone(string laydownID, List<RummyCard> cardsToBeLaydown)
    {
        float result = 0f;
        if (!laydownZoneUI)
            return result;

        if (cardsToBeLaydown.Count <= 0)
            return result;

        List<RummyCardUI> UIs = new List<RummyCardUI>();
        GetSeatOnTable(laydownID).RemoveCardList(cardsToBeLaydown).ForEach(delegate (RummyCardUI c)
        {
            c.SetRummyMark(RummyCardRummyMark.NOT_IN_RUMMY);
            UIs.Add(c);
        });
        result = laydownZoneUI.AddCards(UIs, new List<RummyMeld>(), true);
        return result;
    }

    public float AddCardsToLaydownZone(string laydownID, List<RummyMeld> melds = null)
    {
        float result = 0f;
        if (!laydownZoneUI)
            return result;

        List<RummyCardUI> UIs = new List<RummyCardUI>();
        // With null or empty melds, no cards are taken from the seat and AddCards receives an
        // empty card list together with the given melds value.
        if (melds != null && melds.Count >= 1)
        {
            melds.ToList().ForEach(delegate (RummyMeld ms)
            {
                try
                {
                    UIs.AddRange(GetSeatOnTable(laydownID).RemoveMeld(ms));
                }
                catch (Exception ex)
                {
                    Log("ERROR: AddCardToLaydownZone: " + ex.ToString());
                    // The rethrow aborts the whole call before laydownZoneUI.AddCards. Cards
                    // already removed for earlier melds in the loop have by then left the seat.
                    throw;
                }
            });
        }
        UIs.ForEach(delegate (RummyCardUI c)
        {
            c.SetRummyMark(RummyCardRummyMark.NOT_IN_RUMMY);
            c.info.GetCardId(isReset: true);
        });
        result = laydownZoneUI.AddCards(UIs, melds, true);
        return result;
    }

    public void MoveDiscardCardAfterHaveSteal(RummyCard cardInfo, string beStolenID)
    {
        // Null cards and cards with rank NoneCardrank are ignored.
        if (cardInfo == null)
            return;

        if (cardInfo.Card.CardRank == Com.Evlerel.Cydazo.Protocol.Common.CardRank.NoneCardrank)
            return;

        int seatIndex = -1;
        // seatIndex comes back as a client index into seatList, so it is used below without
        // rotation.
        RummyCardUI rummyCardUI = this.View<RummyTableView>().GetDiscardCardByInfo(cardInfo, ref seatIndex);
        if (rummyCardUI != null && seatIndex >= 0)
        {
            rummyCardUI = this.View<RummyTableView>().seatList[seatIndex].RemoveThisCardFromDiscardZone(cardInfo);
            // The card moves from whichever seat's discard zone held it into the discard zone of
            // beStolenID.
            GetSeatOnTable(beStolenID).discardZoneUI.AddCard(rummyCardUI, true, null);
        }
    }

    public void UpdateRemainTime(string playerId, int time, int totalTime)
    {
        if (this.GetSeatOnTable(playerId) == null)
            return;

        // Every seat's timer is cleared first, so only this player's timer is shown.
        ResetAllTimer();
        this.GetSeatOnTable(playerId).SetRemainingTimer(time, totalTime);
    }

    public void ResetAllTimer()
    {
        this.View<RummyTableView>().DisableAllTimers();
    }

    public void UpdateHostMark(int hostIndex)
    {
        this._hostPosition = hostIndex;
        // Stores the server index and shows the host mark at the rotated client seat.
        this.View<RummyTableView>().SetHostMarkAtSeat(this.GetSeatPosOnTable(hostIndex));
    }

    public void UpdateDisconnectMark(int seatIndex, bool isDisconnected)
    {
        this.GetSeatOnTable(seatIndex).SetIsDisconnected(isDisconnected);
    }

    public void UpdateSeatTurnMark(string seatID)
    {
        // Unknown or empty IDs map to -1, which leaves no seat highlighted.
        this.View<RummyTableView>().SetCurrentSeatTurn(this.GetSeatPosOnTable(seatID));
    }

    private void UpdateAllSeatsByInfo(List<RummyPlayerInfo> infos)
    {
        // ResetTable clears _playerInfoMap and all seat UIs before the list is applied.
        ResetTable();

        // The local user is located before any seat is placed so that rotation is already correct.
        // If the user is not in the list, the previous _userSeatPosition is kept.
        var userInfo = infos.Find(delegate (RummyPlayerInfo info)
        {
            return info.PlayerID.Equals(SingletonDontDestroy<RummyGameManager>.Instance.GetCydaZoID());
        });
        if (userInfo != null)
            this._userSeatPosition = userInfo.SeatPosition;
        // MARK: UNITY
        infos.ForEach(delegate (RummyPlayerInfo info)
        {
            this.UpdateSeatByInfo(info.SeatPosition, info);
        });
    }

    public void UpdateSeatByInfo(int seatPos, RummyPlayerInfo info)
    {
        // A null info empties that seat and drops its mapping.
        if (info == null)
        {
            ResetSeatBySeatPos(seatPos);
            return;
        }
        // Existing entries for the same ID or seat are overwritten.
        _playerInfoMap[info.PlayerID] = info;
        _seatMap[seatPos] = info.PlayerID;
        this.View<RummyTableView>().UpdateSeatByInfo(info);
    }
    public void ShowAllCards(RummyGameEndNoti data)
    {
        data.PlayerResults.ToList().ForEach(delegate (RummyPlayerResult pr)
        {
            // The local player's own result is skipped; every other player's remaining cards are
            // shown face up.
            if (!pr.PlayerID.Equals(SingletonDontDestroy<RummyGameManager>.Instance.cydazoID))
            {
                this.ShowAllCardsAtSeat(pr.PlayerID, pr.RemainCard.ToList());
            }
        });
    }

    public void ShowAllCardsExt(RummyGetRoomStateRes data)
    {
        data.RoomState.RummyPlayerInfo.ToList().ForEach(delegate (RummyPlayerInfo pr)
        {
            // Same as ShowAllCards, but fed from a room-state response.
            if (!pr.PlayerID.Equals(SingletonDontDestroy<RummyGameManager>.Instance.cydazoID))
            {
                this.ShowAllCardsAtSeat(pr.PlayerID, pr.RemainCard.ToList());
            }
        });
    }

    private void ShowAllCardsAtSeat(string seatPlayerID, List<RummyCard> cards)
    {
        this.GetSeatOnTable(seatPlayerID).ShowAllFacedownCards(cards);
    }

    private void ResetSeatBySeatPos(int serverSeatPos)
    {
        // The seat UI is reset even when no player was mapped to that seat.
        GetSeatOnTable(serverSeatPos).Reset();
        if (_seatMap.ContainsKey(serverSeatPos))
        {
            _playerInfoMap.Remove(_seatMap[serverSeatPos]);
            _seatMap.Remove(serverSeatPos);
        }
    }

    public int GetSeatPosOnTable(int serverSeatPos)
    {
        if (_userSeatPosition == -1)
        {
            return serverSeatPos;
        }
        // Worked example with maxSeats 4 and user at server seat 2: server 2 gives (4-2+2)%4=0, 3
        // gives 1, 0 gives 2, 1 gives 3. Adding maxSeats keeps the sum non-negative before the
        // modulo.
        return (SingletonDontDestroy<RummyGameManager>.Instance.maxSeats - _userSeatPosition + serverSeatPos) % SingletonDontDestroy<RummyGameManager>.Instance.maxSeats;
    }

    public int GetSeatPosOnTable(string playerId)
    {
        // Returns -1 for an unknown ID; view methods treat a negative client seat as "no seat".
        if (!_playerInfoMap.ContainsKey(playerId))
            return -1;

        return GetSeatPosOnTable(_playerInfoMap[playerId].SeatPosition);
    }

    /// <summary>
    /// Unlike GetSeatPosOnTable, this returns the raw server seat without rotation.
    /// </summary>
    public int GetServerSeatPos(string playerId)
    {
        if (!_playerInfoMap.ContainsKey(playerId))
            return -1;

        return _playerInfoMap[playerId].SeatPosition;
    }

    public string GetPlayerID(int serverSeatPos)
    {
        if (_playerInfoMap.Count <= 0)
            return "";

        try
        {
            // If no player sits at that seat, Find yields null and reading PlayerID throws; the
            // catch turns that into "".
            return _playerInfoMap.Values.ToList().Find(delegate (RummyPlayerInfo info)
            {
                return info.SeatPosition == serverSeatPos;
            }).PlayerID;
        }
        catch (Exception ex)
        {
            Log("ERROR: " + ex.ToString());
            return "";
        }
    }

    /// <summary>
    /// Takes a server seat; the view applies the rotation.
    /// </summary>
    public RummySeatController GetSeatOnTable(int serverSeatPos)
    {
        return this.View<RummyTableView>().GetSeat(serverSeatPos);
    }

    public RummySeatController GetSeatOnTable(string playerId)
    {
        if (!_playerInfoMap.ContainsKey(playerId))
            return null;

        return this.View<RummyTableView>().GetSeat(_playerInfoMap[playerId].SeatPosition);
    }

    public RummySeatController GetUserSeat()
    {
        return this.View<RummyTableView>().GetUserSeat();
    }

    public RummySeatController GetCurrentTurnSeat()
    {
        return this.View<RummyTableView>().GetCurrentTurnSeat();
    }

    public RummySeatController GetPreviousTurnSeat(string currentPlayerID)
    {
        // Takes players not in Wait state and sorts them by descending server seat. Example with
        // seats 0, 1 and 3 playing: the order is [3,1,0]. For current seat 1 (index 1) the result
        // is seat 0; for current seat 0 (index 2), (2+1)%3=0 gives seat 3. An unknown current
        // player returns null.
        List<RummyPlayerInfo> allPlayingPlayerInfos = new List<RummyPlayerInfo>(_playerInfoMap.Values.ToList().FindAll(delegate (RummyPlayerInfo i) { return i.PlayerState != RummyPlayerState.Wait; }));
        allPlayingPlayerInfos.Sort(delegate (RummyPlayerInfo a, RummyPlayerInfo b)
        {
            return b.SeatPosition - a.SeatPosition;
        });
        var currentPlayer = allPlayingPlayerInfos.Find(delegate (RummyPlayerInfo i)
        {
            return i.PlayerID.Equals(currentPlayerID);
        });
        var currentIndex = allPlayingPlayerInfos.IndexOf(currentPlayer);
        if (currentIndex <= -1)
            return null;
        var prevIndex = (currentIndex + 1) % allPlayingPlayerInfos.Count;
        return this.GetSeatOnTable(allPlayingPlayerInfos[prevIndex].PlayerID);
    }

    // MARK: - RESET
    public void ResetTable()
    {
        _playerInfoMap.Clear();
        this.View<RummyTableView>().ResetAllSeats();

        laydownZoneUI.Reset();

        // Respawns the multiplier mark at the default position with multiplier -1.
        this.UpdateMissionMark(-1, -1);
    }

    public void ClearTable()
    {
        // Unlike ResetTable, this keeps the player maps and seat occupants. It only removes cards,
        // timers, hand states, the multiplier mark position and the turn highlight.
        this.View<RummyTableView>().ClearAllSeatCards();
        this.View<RummyTableView>().DisableAllTimers();
        this.View<RummyTableView>().DisableAllHandcardState();

        laydownZoneUI.Reset();

        this.UpdateMissionMark(-1, -1);
        this.UpdateSeatTurnMark("");
    }

    // MARK: - CHECK FUNCTIONS
    public bool IsHaveEnoughtPlayer()
    {
        // Counts every mapped player, including those still in Wait state.
        int numbersOfUsers = GetNumberOfPlayingUsers();
        return numbersOfUsers >= 2 ? true : false;

    }

    public int GetNumberOfPlayingUsers()
    {
        return _playerInfoMap.Count;
    }

    public bool CheckNumberUser()
    {
        // True for any mapped player count other than exactly four.
        return (GetNumberOfPlayingUsers() != 4);
    }

    public List<int> GetPlayingSeatPosList()
    {
        var retVal = new List<int>();
        _playerInfoMap.Values.ToList().ForEach(delegate (RummyPlayerInfo info)
        {
            // Server seat positions, in dictionary enumeration order.
            retVal.Add(info.SeatPosition);
        });
        return retVal;
    }

    public RummyCardUI GetDiscardCardByInfo(RummyCard info)
    {
        int seatIndex = -1;
        // The client seat index found by the view is discarded.
        return this.View<RummyTableView>().GetDiscardCardByInfo(info, ref seatIndex);
    }

    public Vector3 GetChipPositionOfSeat(int seatIndex)
    {
        // seatIndex is a server seat, rotated by the view.
        return this.GetSeatOnTable(seatIndex).GetChipPosition();
    }

    public Vector3 GetMoneyPositionOfSeat(string seatId)
    {
        return this.GetSeatOnTable(seatId).GetMoneyPosition();
    }

    public Vector3 GetPosAvatarBySeatIndex(int index)
    {
        return this.GetSeatOnTable(index).GetAvatarPosition();
    }

}
