/*
 * Runs the client side of a multiplayer rummy room. Each server response or notification arrives
 * through a handler method, and most handlers push a closure onto the shared ActionQueue. That
 * closure updates the table, deck, chip and UI controllers, then calls the finish callback it was
 * given once its step is done. A room-state message resets the local fields, clears the queue and
 * first queues a wait until the game scene is active; such waits sit in _checkItemList, which a
 * coroutine prunes every half second. Fields such as userState, currentTurnPlayerID, starterID,
 * currentDiscardCard and remainDeckCards are rewritten by turn, draw, discard and steal
 * notifications and read by the Is* checks. The Request methods forward the player's actions to
 * RummyNetwork, some of them first changing userState or staging cards that a later server reply
 * uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Aiocommon;
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.Holla;
using DG.Tweening;
using Google.Protobuf;
using SELRATRA;
using UnityEngine;
using UnityEngine.SceneManagement;
using Vexe.Runtime.Extensions;
using Vexe.Runtime.Types;
using Logger = SELRATRA.Logger;
using Random = UnityEngine.Random;

public class RummyGameManager : SingletonDontDestroy<RummyGameManager>, IChatRequest
{
    /// <summary>
    /// Cached copy of MyInfo's cydazo ID, refreshed by GetCydaZoID and IsUser; IsUserStarter and
    /// PlayerJoin compare against this copy rather than MyInfo.
    /// </summary>
    public string cydazoID;
    public RummyRoomType roomType;
    public int maxSeats;
    public int numberCardsPerRummy;
    public int maxRound;
    /// <summary>
    /// Count of players whose state is not Wait; IsAbleToLaydown compares it with remainDeckCards.
    /// </summary>
    public int numberOfPlayingUser;
    /// <summary>
    /// Starts at 52 in SetUpInitStats and is overwritten from room info. StartGame recomputes it,
    /// and every draw notification lowers it by one.
    /// </summary>
    public int remainDeckCards;
    /// <summary>
    /// Turn lengths passed to the seat timers through GetTurnDuration; they default to 1000 and are
    /// then taken from the room info.
    /// </summary>
    public int drawTurnDuration;
    public int discardTurnDuration;
    public int missionMulti;
    public string missionID;
    public string currentTurnPlayerID;
    public string starterID;
    /// <summary>
    /// Local player's phase. NextTurn sets it from the server, the Request methods drop it to
    /// PlayGame when sending, and a successful steal response sets Discard.
    /// </summary>
    public RummyPlayerState userState;
    /// <summary>
    /// Most recent discard on the table, the only card marked STEAL_ME; it is null after
    /// SetUpInitStats until NextTurn or a discard fills it.
    /// </summary>
    public RummyCardUI currentDiscardCard;
    /// <summary>
    /// Melds on the table from lay-downs and rummies; lay-off cards are merged into them by
    /// UpdateLaydowedMelds.
    /// </summary>
    public List<RummyMeld> laydownedMelds = new List<RummyMeld>();
    /// <summary>
    /// Cards the local player stole this game, added only when the steal happens on the user's
    /// turn; ResetGame empties it.
    /// </summary>
    public List<RummyCard> stolenCards = new List<RummyCard>();
    /// <summary>
    /// Pending conditions that hold a queued action open; CheckConditions drops each item once it
    /// reports done.
    /// </summary>
    public List<CheckActionItem> _checkItemList = new List<CheckActionItem>();

    /// <summary>
    /// Gate for IsAbleToStartGame: ResetGame and PlayerJoin set it, while SetUpInitStats and
    /// StartGame clear it.
    /// </summary>
    private bool isAbleToStart;
    /// <summary>
    /// Cards sent with the last steal request. PlayerStealCard hands them to the table animation,
    /// and an error reply or another player's steal clears them.
    /// </summary>
    private readonly List<RummyCard> _stealCards = new List<RummyCard>();
    /// <summary>
    /// Cards from edit-meld responses, cleared before each edit request and handed to the user
    /// seat's EditMeld.
    /// </summary>
    private readonly List<RummyCard> _willBeRecreatedMeldCardList = new List<RummyCard>();

    /// <summary>
    /// Delayed ResetGame call scheduled at game end. It is killed before a new one is made, on
    /// reset and on leaving, so no stale reset runs.
    /// </summary>
    private Tween resetTweener;

    #region Init game

    protected override void AwakeEx()
    {
        base.AwakeEx();
    }

    private void OnEnable()
    {
        // Polls _checkItemList for as long as the object is enabled; without it no queued wait
        // would ever be released.
        StartCoroutine(CheckConditionsCoroutine());
    }

    private void OnDisable()
    {
        // Stops the polling loop and also any chip movement coroutine that is still running.
        StopAllCoroutines();
    }

    /// <summary>
    /// Puts the room fields back to their defaults before a room state is applied. Any value the
    /// server sends overwrites these right after.
    /// </summary>
    private void SetUpInitStats()
    {
        isAbleToStart = false;
        roomType = RummyRoomType.MISSION_CHAIN;
        userState = RummyPlayerState.Wait;

        maxSeats = 4;
        maxRound = 4;
        numberCardsPerRummy = 3;
        drawTurnDuration = 1000;
        discardTurnDuration = 1000;
        remainDeckCards = 52;
        currentDiscardCard = null;

        laydownedMelds.Clear();
        stolenCards.Clear();
    }

    public string GetCydaZoID()
    {
        // Reads MyInfo again on every call so the cached field follows SetUserInfo.
        cydazoID = SELRATRA.Util.Singleton<MyInfo>.Instance.CydazoID;
        return cydazoID;
    }

    /// <summary>
    /// Runs only until MyInfo holds an cydazo ID and needs a known user ID. After that, later room
    /// states leave the stored info untouched.
    /// </summary>
    public void SetUserInfo(List<RummyPlayerInfo> infos)
    {
        if (!string.IsNullOrEmpty(SELRATRA.Util.Singleton<MyInfo>.Instance.CydazoID)) return;
        if (string.IsNullOrEmpty(SELRATRA.Util.Singleton<MyInfo>.Instance.UserID)) return;

        Logger.Log($"SetUserInfo===>{infos}", "UnityConsole", LogType.Log);

        // Finds the local player by user ID; that entry's PlayerID becomes the cydazo ID stored in
        // MyInfo.
        var info = infos.Find(info => info.UserID.Equals(SELRATRA.Util.Singleton<MyInfo>.Instance.UserID));
        if (info == null) return;

        // Builds the user info from the room entry, so MyInfo gets its money, nickname and avatar
        // from the room's player list.
        var newInfo = new UserInfoCalveFen
        {
            UserId = SELRATRA.Util.Singleton<MyInfo>.Instance.UserID,
            CydazoId = info.PlayerID,
            CurrencyInfo = {GameMoney = info.Money},
            Nickname = info.Nickname,
            PhotoPath = info.AvatarUrl
        };

        SELRATRA.Util.Singleton<MyInfo>.Instance.SetUserInfo(newInfo);
    }

    #endregion

    #region Check method

    /// <summary>
    /// Checks the pending conditions every 0.5 seconds, forever; the loop ends only through
    /// StopAllCoroutines.
    /// </summary>
    private IEnumerator CheckConditionsCoroutine()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.5f);
            CheckConditions();
        }
    }

    /// <summary>
    /// Reacts only while the game scene is active. On pause it drops all queued actions and, in the
    /// Room scene mode, asks the server to leave.
    /// </summary>
    private void OnApplicationPause(bool isPause)
    {
        if (!SceneManager.GetActiveScene().name.Equals(GameModeManager.GetGameScene())) return;

        Logger.Log("RummyGameManager OnApplicationPause : " + isPause, "UnityConsole", LogType.Log);
        if (isPause)
        {
            ActionQueue.KillAll();
            if (GameModeManager.GetGameScene() == GameModeManager.SceneMode.Room.ToString())
            {
                RequestExitRoom(isPause);
            }
        }
    }

    public bool IsChainable()
    {
        // True for even enum values: a room type of 2 gives 2 % 2 == 0, so it is chainable, while
        // 3 is not.
        return (int) roomType % 2 == 0;
    }

    public bool IsAbleToRummy()
    {
        // Rummy needs a discard to exist, so this is false right after a room state until a
        // discard is known.
        return currentDiscardCard != null;
    }

    /// <summary>
    /// False while no table controller exists. Otherwise, for example, 3 playing users and 2 deck
    /// cards left gives 2 &lt; 3, so lay-down is allowed; 3 cards left does not.
    /// </summary>
    public bool IsAbleToLaydown()
    {
        if (!BaseControllerSingleTon<RummyTableController>.Share) return false;
        return remainDeckCards < numberOfPlayingUser;
    }

    /// <summary>
    /// Compares against the cydazo ID in MyInfo, not the cached cydazoID field.
    /// </summary>
    public bool IsUserTurn()
    {
        return currentTurnPlayerID.Equals(SELRATRA.Util.Singleton<MyInfo>.Instance.CydazoID);
    }

    public bool IsUserStarter()
    {
        // Uses the cached cydazoID field, so it depends on GetCydaZoID or IsUser having refreshed
        // it.
        return starterID.Equals(cydazoID);
    }

    public bool IsAbleToStartGame()
    {
        // All three must hold: the user is the starter, the table has enough players, and
        // isAbleToStart is set by a join or a reset.
        return IsUserStarter() && BaseControllerSingleTon<RummyTableController>.Share.IsHaveEnoughtPlayer() && isAbleToStart;
    }

    #endregion

    #region Helper method

    public float GetCurrentRemainTurnTime()
    {
        // Reads the live timer of whichever seat the table marks as the current turn.
        return BaseControllerSingleTon<RummyTableController>.Share.GetCurrentTurnSeat().GetRemainingTimer();
    }

    /// <summary>
    /// Maps a phase to its configured length; any other state gets 0.
    /// </summary>
    private int GetTurnDuration(RummyPlayerState state)
    {
        switch (state)
        {
            case RummyPlayerState.DrawCard:
                return drawTurnDuration;
            case RummyPlayerState.Discard:
                return discardTurnDuration;
            default:
                return 0;
        }
    }

    [Show]
    public void ResetGame()
    {
        // Kills a pending scheduled reset so a manual reset does not run a second time later.
        if (resetTweener != null)
        {
            resetTweener.Kill();
        }

        // After a reset the starter may start the next game again, unlike after SetUpInitStats.
        isAbleToStart = true;
        userState = RummyPlayerState.Wait;
        numberCardsPerRummy = 3;
        laydownedMelds.Clear();
        stolenCards.Clear();

        // Hides the result popup left from the last game before the table is cleared.
        if (BaseControllerSingleTon<RummyGameResultController>.Share.IsShowing())
        {
            BaseControllerSingleTon<RummyGameResultController>.Share.Hide();
        }

        BaseControllerSingleTon<RummyTableController>.Share.ClearTable();
        BaseControllerSingleTon<RummyActionButtonsController>.Share.UpdatePlayerActionButtons();
        Singleton<RummyAnimationsManager>.Instance.ResetAllAnimations();
    }

    [Show]
    public bool IsUser(string checkPlayerId)
    {
        // Refreshes the cached cydazoID on every call, because MyInfo can change after a room
        // state.
        cydazoID = SELRATRA.Util.Singleton<MyInfo>.Instance.CydazoID;
        return SELRATRA.Util.Singleton<MyInfo>.Instance.CydazoID.Equals(checkPlayerId);
    }

    /// <summary>
    /// Seat-based check: compares a server seat index with the user's seat on the table.
    /// </summary>
    public bool IsUser(int seatPos)
    {
        return BaseControllerSingleTon<RummyTableController>.Share.GetUserSeatPosition() == seatPos;
    }

    /// <summary>
    /// Returns the first result with Rummy type, or an empty string when none has it; callers test
    /// with IsNullOrEmpty.
    /// </summary>
    public string GetPlayerHaveRummy(List<RummyPlayerResult> results)
    {
        var playerID = "";
        foreach (var playerResult in results)
        {
            if (playerResult.ResultType == RummyPlayerResultType.Rummy)
            {
                return playerResult.PlayerID;
            }
        }

        return playerID;
    }

    /// <summary>
    /// Same search for PerfectRummy; GameEnd checks this one first, so a perfect rummy takes
    /// precedence.
    /// </summary>
    public string GetPlayerHavePerfectRummy(List<RummyPlayerResult> results)
    {
        var playerID = "";
        foreach (var playerResult in results)
        {
            if (playerResult.ResultType == RummyPlayerResultType.PerfectRummy)
            {
                return playerResult.PlayerID;
            }
        }

        return playerID;
    }

    /// <summary>
    /// A kicked or broke player leaving: if the seat is the user's, the whole room is left;
    /// otherwise the seat is emptied and the host mark moves to hostIndex.
    /// </summary>
    private void Removeplayer(int playerIndex, int bossIndex, int hostIndex, bool isShowNoMoney)
    {
        if (IsUser(playerIndex))
        {
            ExitRoom("AIO-LobbyScene");
            return;
        }

        BaseControllerSingleTon<RummyTableController>.Share.UpdateSeatByInfo(playerIndex, null);
        BaseControllerSingleTon<RummyActionButtonsController>.Share.UpdatePlayerActionButtons();
        BaseControllerSingleTon<RummyTableController>.Share.UpdateHostMark(hostIndex);
    }

    /// <summary>
    /// Leaves the room. It sets the lobby state, drops queued actions, loads the target scene and
    /// kills the pending reset so ResetGame does not fire after the scene changes.
    /// </summary>
    public void ExitRoom(string moveSceneName = "AIO-LobbyScene", eLobbyState lobbyState = eLobbyState.InChannel)
    {
        LobbySceneManager.SetState(lobbyState, "ExitRoom-RummyGamemanager");
        ActionQueue.KillAll();

        if (moveSceneName == "AIO-LobbyScene")
        {
            moveSceneName = "AIO-LobbyScene";
        }
        SceneManager.LoadScene(moveSceneName);
        if (resetTweener != null)
        {
            resetTweener.Kill();
        }

        StopCoroutine("MoveChipCoroutine");
    }

    /// <summary>
    /// Animates the pot at game end: losers' chips go to the pot, then after a short wait the pot
    /// goes to the winner.
    /// </summary>
    private IEnumerator MoveChipCoroutine(List<RummyPlayerResult> results)
    {
        // Works on a copy so removing the winner does not change the caller's list.
        var copyResults = new List<RummyPlayerResult>(results);
        RummyPlayerResult winPlayer = null;
        foreach (var rps in copyResults)
        {
            // The first result with a positive change is taken as the winner and removed. The
            // break right after the Remove ends the loop, so the foreach never steps past the
            // changed list.
            if (rps.ChangeAmount > 0)
            {
                winPlayer = rps;
                copyResults.Remove(rps);
                break;
            }
        }

        var listMoney = new Dictionary<int, long>();
        // Maps each remaining player's seat to the size of their change; a change of -200 becomes
        // 200 chips moved from that seat.
        copyResults.ForEach(r => { listMoney[BaseControllerSingleTon<RummyTableController>.Share.GetServerSeatPos(r.PlayerID)] = Math.Abs(r.ChangeAmount); });

        var delayTime = 1f;
        BaseControllerSingleTon<RummyChipController>.Share.MoveChipFromSeatsToPot(listMoney, delayTime);
        // Waits 10% longer than the pot collection, 1.1 s for a 1 s move, so the chips reach the
        // pot before they go to the winner.
        yield return new WaitForSeconds(delayTime * 1.1f);
        BaseControllerSingleTon<RummyChipController>.Share.MoveChipFromPotToSeat(BaseControllerSingleTon<RummyTableController>.Share.GetServerSeatPos(winPlayer.PlayerID), 1f);
    }

    private void CheckConditions()
    {
        // Skips the allocation from FindAll when nothing is pending.
        if (_checkItemList.Count <= 0) return;
        // Collects the finished items first and then removes them, so the list is not changed
        // while FindAll walks it.
        _checkItemList.FindAll(item => item.IsDone())
            .ForEach(item => { _checkItemList.Remove(item); });
    }

    #endregion

    #region Play sound

    private void PlayGameEndSound(bool isWin)
    {
        // Picks one random voice line for the player's gender from the win or lose set, then plays
        // a fixed win or lose cue.
        string[] arrWin = {"052", "081", "082"};
        string[] arrLose = {"091", "092", "111", "112"};
        // Gender comes from the local player's entry on the table.
        var gender = BaseControllerSingleTon<RummyTableController>.Share.GetPlayerInfo(GetCydaZoID()).Sex;
        // The integer Random.Range excludes its upper bound, so indexes stay within the array: 0–2
        // for the three win entries.
        var soundID = isWin ? arrWin[Random.Range(0, arrWin.Length)] : arrLose[Random.Range(0, arrLose.Length)];
        SoundManager.instance.Play(RummyClientUtils.GetSoundNameByGender(gender, soundID));
        SoundManager.instance.Play(isWin ? "1006" : "1007");
    }

    /// <summary>
    /// Each sound helper takes the acting player's gender, so other players' actions use their own
    /// voices.
    /// </summary>
    private void PlayDiscardSound(int gender)
    {
        string[] arr = {"021", "022", "031", "032"};
        SoundManager.instance.Play(RummyClientUtils.GetSoundNameByGender(gender, arr[Random.Range(0, arr.Length)]));
    }

    private void PlayStealCardSound(int gender)
    {
        SoundManager.instance.Play("e_card");
        string[] arr = {"041", "042", "061", "062"};
        SoundManager.instance.Play(RummyClientUtils.GetSoundNameByGender(gender, arr[Random.Range(0, arr.Length)]));
    }

    private void PlayHollaSound(int gender)
    {
        SoundManager.instance.Play("holla_u");
        SoundManager.instance.Play("1024");
        SoundManager.instance.Play(RummyClientUtils.GetSoundNameByGender(gender, "051"));
    }

    #endregion

    #region Implement IReceiveRequestFromServer

    public void UpdateRoomState(RummyGetRoomStateRes data)
    {
        // Applies the shared room setup first; the hand below is queued after it and so runs after
        // the seats are rebuilt.
        SetRoomState(data.RoomState);
        
        ActionQueue.AddAction(finish =>
        {
            // Admin users also get every hand shown. The user's own hand and blocked melds are set
            // in both branches.
            if (SELRATRA.Util.Singleton<MyInfo>.Instance.GetUserInfo().IsHollaAdmin)
            {
                BaseControllerSingleTon<RummyTableController>.Share.ShowAllCardsExt(data);
                
                BaseControllerSingleTon<RummyTableController>.Share.GetUserSeat()
                    .SetCards(data.HandInfo.Cards.ToList(), data.HandInfo.BlockedMelds.ToList());
            }
            else
            {
                BaseControllerSingleTon<RummyTableController>.Share.GetUserSeat()
                    .SetCards(data.HandInfo.Cards.ToList(), data.HandInfo.BlockedMelds.ToList());
            }

            finish();
        });
        
    }

    public void ShowRutLocAnim(bool enable)
    {
    }

    /// <summary>
    /// Room-state notification: same setup as the response, followed by a queued greeting voice.
    /// </summary>
    public void UpdateRoomState(RummyRoomStateNoti data)
    {
        SetRoomState(data.RoomInfo);

        ActionQueue.AddAction(finish =>
        {
            var gender = BaseControllerSingleTon<RummyTableController>.Share.GetPlayerInfo(GetCydaZoID()).Sex;
            // Random.Range(1, 3) yields 1 or 2, so the sound ID is "001" or "002".
            SoundManager.instance.Play(RummyClientUtils.GetSoundNameByGender(gender, "00" + Random.Range(1, 3)));

            finish();
        });
    }

    /// <summary>
    /// Resets local state, adopts the local user's identity from the player list, clears the queue
    /// and rebuilds the room from the server info.
    /// </summary>
    private void SetRoomState(RummyRoomStateInfo info)
    {
        SetUpInitStats();
        SetUserInfo(info.RummyPlayerInfo.ToList());

        // Runs after the reset so every action queued by earlier messages is dropped before the
        // new room state is queued.
        ActionQueue.KillAll();
        Logger.Log("ActionQueue.KillAll()" + SingletonLazyLoadDontDestroy<ActionQueue>.Instance.countActions, "UnityConsole", LogType.Log);

        // The first queued action waits until the game scene is the active scene. Its finish is
        // called only from inside the check item, so the table updates below wait for the scene.
        ActionQueue.AddAction(finish =>
        {
            _checkItemList.Add(new CheckActionItem(
                () => { return SceneManager.GetActiveScene().name.Equals(GameModeManager.GetGameScene()); },
                () => { finish(); }));
        });
        // These fields are set right away, not queued, so the Is* checks see the new room values
        // at once.
        drawTurnDuration = info.DrawCardDuration;
        discardTurnDuration = info.DiscardCardDuration;
        remainDeckCards = info.RemainDeckCard;
        roomType = (RummyRoomType) info.RoomType;
        // Players still in Wait are not counted as playing.
        numberOfPlayingUser = info.RummyPlayerInfo.ToList().FindAll(i => i.PlayerState != RummyPlayerState.Wait).Count;
        PKUtil.Log(this, "RoomType: " + roomType);

        // The player whose seat equals MissionSeat holds the mission; with no match missionID
        // stays empty.
        var missionSeat = info.RummyPlayerInfo.ToList().Find(i => i.SeatPosition == info.MissionSeat);
        missionID = "";
        if (missionSeat != null)
        {
            missionID = missionSeat.PlayerID;
        }

        ActionQueue.AddAction(finish =>
        {
            BaseControllerSingleTon<RummyTableController>.Share.UpdateRoomState(info);
            // The invite button shows only for the host when the player-count check allows it.
            Singleton<RummyMenuPanel>.Instance.SetVisibleInviteButton(BaseControllerSingleTon<RummyTableController>.Share.IsUserHost() && BaseControllerSingleTon<RummyTableController>.Share.CheckNumberUser(), false);
            Logger.Log("host-1" + BaseControllerSingleTon<RummyTableController>.Share.IsUserHost() + "#" + userState + "#" + BaseControllerSingleTon<RummyTableController>.Share.CheckNumberUser(), "UnityConsole", LogType.Log);
            BaseControllerSingleTon<RummyDeckController>.Share.UpdateRemainCards(remainDeckCards);
            BaseControllerSingleTon<RummyUIController>.Share.SetRoomInfo(info);

            if (Singleton<ChatManagerUGUI>.Instance)
            {
                // Registers this manager as the chat sender, but only when a chat manager exists
                // in the scene.
                Singleton<ChatManagerUGUI>.Instance.ChatRequest = this;
            }

            finish();

            // Runs after finish returns and calls SetVisibleInviteButton again with both flags
            // true.
            Singleton<RummyMenuPanel>.Instance.SetVisibleInviteButton(true, true);
        });
    }
    

    public void PlayerJoin(RummyPlayerJoinNoti data)
    {
        ActionQueue.AddAction(finish =>
        {
            // While the table lacks enough players, the local user becomes the starter.
            if (!BaseControllerSingleTon<RummyTableController>.Share.IsHaveEnoughtPlayer())
            {
                starterID = cydazoID;
            }

            BaseControllerSingleTon<RummyTableController>.Share.UpdateSeatByInfo(data.RummyPlayerInfo.SeatPosition, data.RummyPlayerInfo);
            Singleton<RummyMenuPanel>.Instance.SetVisibleInviteButton(BaseControllerSingleTon<RummyTableController>.Share.IsUserHost() && BaseControllerSingleTon<RummyTableController>.Share.CheckNumberUser(), false);
            Logger.Log("host-2" + BaseControllerSingleTon<RummyTableController>.Share.IsUserHost() + "#" + userState + "#" + BaseControllerSingleTon<RummyTableController>.Share.CheckNumberUser(), "UnityConsole", LogType.Log);
            // Another player joining while the user waits allows a start; the user's own join does
            // not.
            if (userState == RummyPlayerState.Wait && !data.RummyPlayerInfo.PlayerID.Equals(cydazoID))
            {
                isAbleToStart = true;
            }


            BaseControllerSingleTon<RummyActionButtonsController>.Share.UpdatePlayerActionButtons();
            SoundManager.instance.Play("1002");
            finish();
        });
    }

    public void PlayerLeave(RummyPlayerLeaveNoti data)
    {
        ActionQueue.AddAction(finish =>
        {
            // Clearing the seat comes first so the host and player-count checks below see the new
            // head count.
            BaseControllerSingleTon<RummyTableController>.Share.UpdateSeatByInfo(data.SeatPosition, null);
            Singleton<RummyMenuPanel>.Instance.SetVisibleInviteButton(BaseControllerSingleTon<RummyTableController>.Share.IsUserHost() && BaseControllerSingleTon<RummyTableController>.Share.CheckNumberUser(), false);
            Logger.Log("host-3" + BaseControllerSingleTon<RummyTableController>.Share.IsUserHost() + "#" + userState + "#" + BaseControllerSingleTon<RummyTableController>.Share.CheckNumberUser(), "UnityConsole", LogType.Log);

            if (!BaseControllerSingleTon<RummyTableController>.Share.IsHaveEnoughtPlayer())
            {
                starterID = cydazoID;
            }

            finish();
        });
    }

    /// <summary>
    /// Marks the game as playing at once, but the table setup waits in the queue until the table
    /// reports enough players.
    /// </summary>
    public void StartGame(RummyGameStartedNoti data)
    {
        userState = RummyPlayerState.PlayGame;
        missionMulti = data.MissionMulti;
        Action<Action> startGameAct = callback =>
        {
            ResetGame();

            isAbleToStart = false;
            numberOfPlayingUser = BaseControllerSingleTon<RummyTableController>.Share.GetNumberOfPlayingUsers();
            // Example: 3 playing users with maxRound 4 gives 3 * 4 - 1 = 11 cards left in the
            // deck.
            remainDeckCards = numberOfPlayingUser * maxRound - 1;
            starterID = data.StarterID;

            // Dealing gets the queue's finish callback, so the next queued action waits for the
            // deal.
            BaseControllerSingleTon<RummyDeckController>.Share.DealCardsWhenStartGame(data, BaseControllerSingleTon<RummyTableController>.Share.GetPlayingSeatPosList(), callback);
            BaseControllerSingleTon<RummyTableController>.Share.GameStart(data, starterID);

            BaseControllerSingleTon<RummyDeckController>.Share.UpdateRemainCards(remainDeckCards);
            BaseControllerSingleTon<RummyActionButtonsController>.Share.UpdatePlayerActionButtons();

            SoundManager.instance.Play("e_start");
        };

        ActionQueue.AddAction(finish =>
        {

            // Queues the start behind a condition; startGameAct runs with finish once the table
            // has enough players.
            _checkItemList.Add(new CheckActionItem(
                () => { return BaseControllerSingleTon<RummyTableController>.Share.IsHaveEnoughtPlayer(); },
                () => { startGameAct(finish); }
            ));
        });
    }

    public void MoneyChanged(RummyMoneyChangeNoti data)
    {
        ActionQueue.AddAction(finish =>
        {
            // For each player it stores the new balance, refreshes their seat and floats the
            // change amount above it.
            data.MoneyChangePlayers.ToList().Foreach(m =>
            {
                BaseControllerSingleTon<RummyTableController>.Share.GetPlayerInfo(m.PlayerID).Money = m.RemainMoney;
                BaseControllerSingleTon<RummyTableController>.Share.GetSeatOnTable(m.PlayerID).SetPlayerUI(BaseControllerSingleTon<RummyTableController>.Share.GetPlayerInfo(m.PlayerID));
                Singleton<RummyAnimationsManager>.Instance.ShowMoneyText(BaseControllerSingleTon<RummyTableController>.Share.GetMoneyPositionOfSeat(m.PlayerID), m.ChangeAmount, true);
            });

            finish();
        });
    }

    public void NextTurn(RummyPlayerNextTurnNoti data)
    {
        PKUtil.Log(this, "Current turn ID: " + data.PlayerID);
        ActionQueue.AddAction(finish =>
        {
            // Applied inside the queue, so IsUserTurn stays on the previous player until earlier
            // actions have finished.
            currentTurnPlayerID = data.PlayerID;
            starterID = data.StarterID;
            BaseControllerSingleTon<RummyTableController>.Share.UpdateStarterMark(starterID);

            if (IsUserTurn())
            {
                PKUtil.Log(this, "[RummyGameManager]: this is user turn:" + data);
                // Only the turn owner takes the server's state; every other client treats the user
                // as merely playing.
                userState = data.PlayerState;

                if (userState == RummyPlayerState.DrawCard)
                {
                    BaseControllerSingleTon<RummyDeckController>.Share.SetGlowEffect(true);
                }

                SoundManager.instance.Play("1016");
            }
            else
            {
                userState = RummyPlayerState.PlayGame;
            }

            // After a room reset no discard is known, so the previous seat's last discard is taken
            // and marked as stealable.
            if (currentDiscardCard == null)
            {
                var previousSeat = BaseControllerSingleTon<RummyTableController>.Share.GetPreviousTurnSeat(data.PlayerID);
                // If that lookup fails, the error is logged and the turn update below still runs.
                try
                {
                    currentDiscardCard = previousSeat.GetLastDiscardCard();
                    currentDiscardCard.SetCardState(RummyCardState.STEAL_ME);
                    Logger.Log("RummySeatController-----" + currentDiscardCard.info, "UnityConsole", LogType.Log);
                }
                catch (Exception e)
                {
                    PKUtil.Log(this, "ERROR: can not set last discard card when join or rejoin this room: " + e);
                }
            }

            // Passes the remaining time and the full length for this phase, so the timer can show
            // how much of the turn is left.
            BaseControllerSingleTon<RummyTableController>.Share.UpdateRemainTime(data.PlayerID, data.RemainTurnDuration, GetTurnDuration(data.PlayerState));
            BaseControllerSingleTon<RummyTableController>.Share.UpdateSeatTurnMark(data.PlayerID);
            BaseControllerSingleTon<RummyTableController>.Share.UpdateStarterMark(starterID);
            PKUtil.Log(this, "Current user State: " + userState);
            BaseControllerSingleTon<RummyActionButtonsController>.Share.UpdatePlayerActionButtons();

            finish();
        });
    }

    public void PlayerDrawcard(RummyPlayerDrawCardNoti data)
    {
        ActionQueue.AddAction(finish =>
        {
            // Each draw notification, the user's own included, takes one card off the counter.
            remainDeckCards--;
            BaseControllerSingleTon<RummyDeckController>.Share.UpdateRemainCards(remainDeckCards);
            BaseControllerSingleTon<RummyDeckController>.Share.SetGlowEffect(false);
            // Other players get a face-down placeholder; only the user's own draw carries the real
            // card, shown face up.
            if (!IsUser(data.PlayerID))
            {
                var newCard = BaseControllerSingleTon<RummyDeckController>.Share.CreateEmptyCardUI();
                BaseControllerSingleTon<RummyTableController>.Share.GetSeatOnTable(data.PlayerID).AddCard(newCard);
            }
            else
            {
                var newCard = BaseControllerSingleTon<RummyDeckController>.Share.CreateCardUI(data.NewCardDraw);
                BaseControllerSingleTon<RummyTableController>.Share.GetUserSeat().AddCard(newCard);

                newCard.FaceUp();
            }

            // After a draw the player moves to the discard phase, so the timer restarts at the
            // full discard length.
            BaseControllerSingleTon<RummyTableController>.Share.UpdateRemainTime(data.PlayerID,
                GetTurnDuration(RummyPlayerState.Discard),
                GetTurnDuration(RummyPlayerState.Discard));

            SoundManager.instance.Play("e_card");
            SoundManager.instance.Play("e_Chat");

            // Holds the queue until the card move animation ends plus 0.1 s, ignoring time scale.
            DOVirtual.DelayedCall(RummyConstant.TIME_CARD_MOVE + 0.1f, () => finish(), true);
        });
    }

    public void UserDrawCard(RummyUserDrawCardRes data)
    {
        // do nothing because playerDrawCard already handle
    }

    public void UserDiscardCard(RummyUserDiscardRes data)
    {
        // do nothing because playerDiscardCard already handle
    }

    public void PlayerDiscardCard(RummyPlayerDiscardNoti data)
    {
        ActionQueue.AddAction(finish =>
        {
            // The previous discard stops being stealable, so only the newest discard carries
            // STEAL_ME.
            if (currentDiscardCard && currentDiscardCard.state == RummyCardState.STEAL_ME)
            {
                currentDiscardCard.SetCardState(RummyCardState.DISCARDED);
            }

            currentDiscardCard = BaseControllerSingleTon<RummyTableController>.Share.GetSeatOnTable(data.PlayerDiscardID).MoveCardToDiscardZone(data.DiscardedCard);
            PKUtil.Log(this, "[RummyGameManager] Player discard card: " + currentDiscardCard.info);

            var gender = BaseControllerSingleTon<RummyTableController>.Share.GetPlayerInfo(data.PlayerDiscardID).Sex;
            PlayDiscardSound(gender);

            finish();
        });
    }

    public void UserStealCard(RummyUserStealCardRes data)
    {
        // An error reply throws away the staged steal cards; success puts the user straight into
        // the discard phase.
        if (data.Result == RummyUserStealCardRes.Types.Result.Error)
        {
            _stealCards.Clear();
        }
        else
        {
            userState = RummyPlayerState.Discard;
        }
    }


    public void PlayerStealCard(RummyPlayerStealCardNoti data)
    {
        ActionQueue.AddAction(finish =>
        {
            // Clears the stolen flag on the notified card before it is compared and moved.
            data.StolenCard.IsStolenCard = false;
            // for fire back when empty answer, we have to make sure that we have correct card we steal
            if (
                currentDiscardCard == null
                || !currentDiscardCard.info.IsSameRankAndSuit(data.StolenCard)
            )
            {
                PKUtil.Log(this, "[RummyGameManager] : ERROR current discard card difference to card fired back from server, have to find discard card again");
                // Looks the card up among the discards on the table; if it is not there, the
                // action ends without changing anything.
                currentDiscardCard = BaseControllerSingleTon<RummyTableController>.Share.GetDiscardCardByInfo(data.StolenCard);
                if (currentDiscardCard == null)
                {
                    PKUtil.Log(this, "[RummyGameManager] : ERROR this card does not in the table");
                    finish();
                    return;
                }
            }

            currentDiscardCard.SetCardState(RummyCardState.NORMAL);

            // When another player steals, the user's staged cards are dropped; on the user's turn
            // the card is kept in stolenCards.
            if (!IsUserTurn())
            {
                _stealCards.Clear();
            }
            else
            {
                stolenCards.Add(data.StolenCard);
            }

            // The thief becomes the mission holder and gets a fresh discard timer and the mission
            // mark with the game's multiplier.
            missionID = data.ThiefID;
            starterID = data.StarterId;

            BaseControllerSingleTon<RummyTableController>.Share.UpdateRemainTime(data.ThiefID,
                GetTurnDuration(RummyPlayerState.Discard),
                GetTurnDuration(RummyPlayerState.Discard));

            BaseControllerSingleTon<RummyTableController>.Share.UpdateMissionMark(data.ThiefID, missionMulti);

            // The staged cards and the queue's finish go to the table's steal animation.
            BaseControllerSingleTon<RummyTableController>.Share.MoveStolenCardToThief(data.StolenCardOwnerID,
                data.ThiefID,
                data.StolenCard,
                _stealCards,
                () => { finish(); });

            BaseControllerSingleTon<RummyTableController>.Share.MoveDiscardCardAfterHaveSteal(data.CardToBeMove, data.StolenCardOwnerID);
            BaseControllerSingleTon<RummyTableController>.Share.UpdateStarterMark(starterID);
            BaseControllerSingleTon<RummyActionButtonsController>.Share.UpdatePlayerActionButtons();
            PlayStealCardSound(BaseControllerSingleTon<RummyTableController>.Share.GetPlayerInfo(data.ThiefID).Sex);

            // For users flagged IsSpecial, the queue is cleared and the full room state is
            // requested again.
            if (SELRATRA.Util.Singleton<MyInfo>.Instance.GetUserInfo().IsSpecial)
            {
                ActionQueue.KillAll();
                RequestRoomState();
            }

            finish();
        });
    }

    public void UserLaydownCard(RummyUserLayDownRes data)
    {
        // do nothing player laydown card will handle this response
    }

    public void PlayerLaydownCard(RummyPlayerLayDownNoti data)
    {
        ActionQueue.AddAction(finish =>
        {
            // Tracks the new melds locally so later lay-off cards can be matched against them.
            laydownedMelds.AddRange(data.RummyMelds);
            BaseControllerSingleTon<RummyTableController>.Share.AddCardsToLaydownZone(data.PlayerLayDownID, data.RummyMelds.ToList());
            BaseControllerSingleTon<RummyTableController>.Share.UpdateHandcardState(-1, data.PlayerLayDownID,
                RummyPlayerHandCardState.LAYDOWNED);
            // A zero-length delayed call refreshes the buttons later instead of inline.
            DOVirtual.DelayedCall(0.0f, () => { BaseControllerSingleTon<RummyActionButtonsController>.Share.UpdatePlayerActionButtons(); }, true);
            SoundManager.instance.Play("1022");
            finish();
        });
    }

    public void UserLayOffCard(RummyUserLayOffRes data)
    {
        // Do nothing player laydown card will handle this response
    }

    public void PlayerLayOffCard(RummyPlayerLayOffNoti data)
    {
        ActionQueue.AddAction(finish =>
        {
            // The notification carries only the cards, so the lay-off is credited to the current
            // turn player.
            UpdateLaydowedMelds(data.Cards.ToList());
            BaseControllerSingleTon<RummyTableController>.Share.AddCardsToLaydownZone(currentTurnPlayerID, data.Cards.ToList());
            BaseControllerSingleTon<RummyActionButtonsController>.Share.UpdatePlayerActionButtons();

            finish();
        });
    }

    /// <summary>
    /// Adds each lay-off card to the first table meld that accepts it, removing matched cards from
    /// the given list.
    /// </summary>
    private void UpdateLaydowedMelds(List<RummyCard> layoffCards)
    {
        if (layoffCards.Count <= 0) return;

        // layoffcard is new card from current meld
        // laydownedMelds --> is cards from others and static


        var hasMatch = true;
        // Restarts the scan after every match because the list just changed and an extended meld
        // may now accept another card; it stops after a full pass with no match.
        while (hasMatch)
        {
            hasMatch = false;
            foreach (var card in layoffCards)
            {
                foreach (var meld in laydownedMelds)
                {
                    if (RummyCalculator.IsCanMakeRummyWith(card, meld.RummyCards.ToList()))
                    {
                        meld.RummyCards.Add(card);
                        layoffCards.Remove(card);
                        hasMatch = true;
                        break;
                    }
                }

                if (hasMatch) break;
            }
        }

        // Cards that fit no meld stay in the list and are only logged.
        if (layoffCards.Count > 0)
        {
            PKUtil.Log(this, "GameManager: ERROR is still have invalid meld for layoff cards");
        }
    }

    public void GameEnd(RummyGameEndNoti data)
    {
        // Total delay: the rummy animation time if someone made rummy, plus the popup time before
        // the reset.
        var delayTime = 0.0f;

        ActionQueue.AddAction(finish =>
        {
            var playerIDHavePerfectRummy = GetPlayerHavePerfectRummy(data.PlayerResults.ToList());
            var playerIDHaveRummy = GetPlayerHaveRummy(data.PlayerResults.ToList());
            // A perfect rummy is checked first, so only one animation and sound plays even if both
            // types appear.
            if (!string.IsNullOrEmpty(playerIDHavePerfectRummy))
            {
                Singleton<RummyAnimationsManager>.Instance.ShowPerfectRummyAnimate();
                PlayHollaSound(BaseControllerSingleTon<RummyTableController>.Share.GetPlayerInfo(playerIDHavePerfectRummy).Sex);
                delayTime += RummyConstant.TIME_DELAY_WHEN_RUMMY;
            }
            else if (!string.IsNullOrEmpty(playerIDHaveRummy))
            {
                Singleton<RummyAnimationsManager>.Instance.ShowRummyAnimate();
                PlayHollaSound(BaseControllerSingleTon<RummyTableController>.Share.GetPlayerInfo(playerIDHaveRummy).Sex);
                delayTime += RummyConstant.TIME_DELAY_WHEN_RUMMY;
            }

            // The user leaves any turn phase so the action buttons reset.
            userState = RummyPlayerState.PlayGame;
            BaseControllerSingleTon<RummyActionButtonsController>.Share.UpdatePlayerActionButtons();
            BaseControllerSingleTon<RummyTableController>.Share.ShowAllCards(data);

            var results = new List<RummyPlayerResult>(data.PlayerResults.ToList());
            // Sorts by ascending Rank: ranks 2, 1, 3 become 1, 2, 3, so results[0] is the rank-1
            // player.
            results.Sort((a, b) =>
            {
                Logger.Log($"RummyGamemanager-->aRank:{a.Rank}----bRank:{b.Rank}---Sort{a.Rank.CompareTo(b.Rank)}",
                    "UnityConsole", LogType.Log);
                return a.Rank.CompareTo(b.Rank);
            });

            BaseControllerSingleTon<RummyTableController>.Share.ResetAllTimer();
            BaseControllerSingleTon<RummyTableController>.Share.UpdateSeatTurnMark("");

            // The result popup opens after the rummy animation delay; a delay of 0 opens it at
            // once.
            DOVirtual.DelayedCall(delayTime, () =>
            {
                BaseControllerSingleTon<RummyGameResultController>.Share.Show();
                BaseControllerSingleTon<RummyGameResultController>.Share.InitGameResult(results);

                // The first-ranked player becomes the starter for the next game.
                starterID = results[0].PlayerID;
            }, true);

            // Only a user who took part gets the win or lose sound and the experience gain; a
            // positive change counts as a win.
            var userResult = data.PlayerResults.ToList().Find(r => IsUser(r.PlayerID));
            if (userResult != null)
            {
                PlayGameEndSound(userResult.ChangeAmount > 0);

                BaseControllerSingleTon<RummyTableController>.Share.GetUserSeat().GainExperience(userResult.Level);
            }

            results.ForEach(r =>
            {
                BaseControllerSingleTon<RummyTableController>.Share.GetPlayerInfo(r.PlayerID).Money = r.RemainMoney;
                BaseControllerSingleTon<RummyTableController>.Share.GetSeatOnTable(r.PlayerID).SetPlayerUI(BaseControllerSingleTon<RummyTableController>.Share.GetPlayerInfo(r.PlayerID));
                Singleton<RummyAnimationsManager>.Instance.ShowMoneyText(BaseControllerSingleTon<RummyTableController>.Share.GetMoneyPositionOfSeat(r.PlayerID), r.ChangeAmount, false, true);
                // Burned players' hands are marked so the table shows them as burned.
                if (r.ResultType == RummyPlayerResultType.Burned)
                {
                    BaseControllerSingleTon<RummyTableController>.Share.UpdateHandcardState(-1, r.PlayerID, RummyPlayerHandCardState.BURNED);
                }
            });

            StartCoroutine(MoveChipCoroutine(results));

            if (resetTweener != null)
            {
                resetTweener.Kill();
            }

            // The reset fires after the popup time on top of any rummy delay, and killing the old
            // tween first keeps a single pending reset.
            delayTime += RummyConstant.TIME_SHOW_GAME_RESULT_POPUP;
            resetTweener = DOVirtual.DelayedCall(delayTime, () => { ResetGame(); });


            finish();
        });
    }

    public void UserRummy(RummyUserRummyRes data)
    {
        // do nothing because player rummy will handle
    }

    /// <summary>
    /// Places the rummy melds and any lay-off cards in the player's lay-down zone; only the melds
    /// are added to laydownedMelds.
    /// </summary>
    public void PlayerRummy(RummyPlayerRummyNoti data)
    {
        ActionQueue.AddAction(finish =>
        {
            laydownedMelds.AddRange(data.RummyMelds);
            BaseControllerSingleTon<RummyTableController>.Share.AddCardsToLaydownZone(data.PlayerID, data.RummyMelds.ToList());
            SoundManager.instance.Play("1022");


            BaseControllerSingleTon<RummyTableController>.Share.AddCardsToLaydownZone(data.PlayerID, data.CardsLayOff.ToList());
            BaseControllerSingleTon<RummyActionButtonsController>.Share.UpdatePlayerActionButtons();

            finish();
        });
    }

    public void EditRummy(RummyEditMeldRes data)
    {
        // Appends to the list cleared by RequestEditRummy; an empty response queues nothing.
        _willBeRecreatedMeldCardList.AddRange(data.Cards);

        // action that user just edit meld, other player already see other meld change when we fire back server
        if (_willBeRecreatedMeldCardList.Count <= 0) return;

        ActionQueue.AddAction(finish =>
        {
            // Passes the whole collected list, not only this response's cards.
            BaseControllerSingleTon<RummyTableController>.Share.GetUserSeat().EditMeld(data.CardChange, _willBeRecreatedMeldCardList);

            finish();
        });
    }

    public void ExitRoom(ExitRoomToC data)
    {
        PKUtil.Log(this, "[RummyGameManager] : ExitRoomToC: " + data);
        ActionQueue.AddAction(finish =>
        {
            // Kicked and NoMoney remove the seat. Request and Rejected toggle the leave mark,
            // which shows only for Request. Other exit types just release the queue.
            switch (data.ExitType)
            {
                case (int) RummyExitType.Kicked:
                case (int) RummyExitType.NoMoney:
                    Removeplayer(data.SeatIndex, data.BossSeatIndex, data.RoomOwnerSeatIndex, data.ExitType == (int) RummyExitType.NoMoney);
                    break;
                case (int) RummyExitType.Request:
                case (int) RummyExitType.Rejected:
                    BaseControllerSingleTon<RummyTableController>.Share.UpdateRequestToLeaveMark(data.SeatIndex, data.ExitType == (int) RummyExitType.Request);
                    break;
            }

            finish();
        });
    }

    public void ChatMessage(ChatMessageToC data)
    {
        ActionQueue.AddAction(finish =>
        {
            // The sender's nickname is looked up by seat index for the chat log line.
            var nickname = BaseControllerSingleTon<RummyTableController>.Share.GetPlayerInfo(data.SeatIndex).Nickname;
            Singleton<ChatManagerUGUI>.Instance.ShowChatMessage(nickname, data.Message);
            Singleton<ChatManagerUGUI>.Instance.ShowBubbleChat(data.Message, data.SeatIndex);
            SoundManager.instance.Play("e_Chat");
            finish();
        });
    }

    public void DisconnectRoom(DisconnectRoomToC data)
    {
        ActionQueue.AddAction(finish =>
        {
            BaseControllerSingleTon<RummyTableController>.Share.UpdateDisconnectMark(data.SeatIndex, data.IsDisconnect);
            finish();
        });
    }

    public void Emoticon(EmoticonToC data)
    {
        ActionQueue.AddAction(finish =>
        {
            Singleton<ChatManagerUGUI>.Instance.ShowBubbleEmoticon(data.EmoticonType, data.SeatIndex);
            finish();
        });
    }
    
    /// <summary>
    /// Sends the ready message after the given wait.
    /// </summary>
    private IEnumerator SendGameReady(float waitTimes)
    {
        yield return new WaitForSeconds(waitTimes);
        SELRATRANetworkSender.Send(new AIOReadyGameToS());
    }

    public void ExpressFeeling(ExpressFeelingToC data)
    {
        PKUtil.Log(this, "[RummyGameManager] - ExpressFeelingToC: " + data);
        ActionQueue.AddAction(finish =>
        {
            Singleton<ChatManagerUGUI>.Instance.ShowExpressFeeling(data.FeelingType, data.FromSeatIndex, data.ToSeatIndex);
            finish();
        });
    }

    public void PlayerInviteResult(PlayerInviteResultToC data)
    {
        // RetCode 0 means success; the translated text is formatted with the other player's
        // nickname.
        var message = data.RetCode == 0 ? CompactExtend.Translate("@popup_Message_InviteSuccess") : CompactExtend.Translate("@popup_Message_InviteFail");
        message = string.Format(message, data.OtherNickname);
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), message, "", null);
    }

    public void ShowChannelUserList(ChannelUserListToC data)
    {
        // The loading indicator is hidden on every reply, even one that opens no popup.
        Indicator.Instance.Hide("ReceiveFriendStatusList-Rummy");
        if (data.UserInfos == null) return;
        if (!SceneManager.GetActiveScene().name.Equals("RummyScene")) return;
        // Opens the invite popup only for a list requested by the invite button in RummyScene, and
        // clears the flag so one tap opens one popup.
        if (!_isTouchInviteButton) return;
        _isTouchInviteButton = false;
        var popup = PopupUtil.ShowPopup<PopupRoomInvite>();
        popup.SetData(data.UserInfos.ToList());
    }

    #endregion

    #region Handle from server

    public void OnRejoinRoom()
    {
        PKUtil.Log(this, "-----------------------------On rejoin this room");
        // Queued actions from before the rejoin are dropped; the requested room state rebuilds the
        // table.
        ActionQueue.KillAll();
        RequestRoomState();
    }

    public void OnRejoinLobby()
    {
        // Acts only inside the game scene; leaves the room and shows the kicked-out popup.
        if (!SceneManager.GetActiveScene().name.Equals(GameModeManager.GetGameScene())) return;
        PKUtil.Log(this, "-------------------------------On rejoin lobby");
        ExitRoom();
        SingletonDontDestroy<WebGLVisibilityChangeEvent>.Instance.ShowPopupKickOut();
    }

    public void OnRelogin()
    {
        // Turns off reconnecting before going to the login scene.
        ReconnectManager._instance.SetEnable(false);
        ExitRoom("AIO-LoginScene");
    }

    #endregion

    #region Call request to server

    public void RequestExitRoom(bool isPause = false)
    {
        // Records whether this exit came from the app pausing.
        _isExitPauseStatus = isPause;
        SingletonDontDestroy<RummyNetwork>.instance.RequestExitRoom(isPause);
    }

    public void RequestGetRemainTime()
    {
        SingletonDontDestroy<RummyNetwork>.instance.RequestGetRemainTime();
    }


    [Show]
    public void RequestRoomState()
    {
        SingletonDontDestroy<RummyNetwork>.Instance.RequestRoomState();
    }

    [Show]
    public void RequestStartGame()
    {
        SingletonDontDestroy<RummyNetwork>.Instance.RequestStartGame();
    }

    public void RequestDiscardCard(RummyCard card)
    {
        // userState drops to PlayGame as soon as the request is sent. The server's next-turn
        // message, or a successful steal response, sets it again.
        userState = RummyPlayerState.PlayGame;
        SingletonDontDestroy<RummyNetwork>.Instance.RequestDiscardCard(card);
    }

    public void RequestDrawCard()
    {
        userState = RummyPlayerState.PlayGame;
        SingletonDontDestroy<RummyNetwork>.Instance.RequestDrawCard();
    }

    public void RequestLayDown(List<RummyMeld> melds)
    {
        SingletonDontDestroy<RummyNetwork>.Instance.RequestLayDown(melds);
    }

    public void RequestLayOff(List<RummyCard> cards)
    {
        SingletonDontDestroy<RummyNetwork>.Instance.RequestLayOff(cards);
    }

    public void RequestStealCard(List<RummyCard> cards)
    {
        userState = RummyPlayerState.PlayGame;
        // Stages the requested cards so the steal reply and notification can use them.
        _stealCards.Clear();
        _stealCards.AddRange(cards);
        SingletonDontDestroy<RummyNetwork>.Instance.RequestStealCard(cards);
    }

    public void RequestRummy(List<RummyMeld> melds, List<RummyCard> layoffCards)
    {
        SingletonDontDestroy<RummyNetwork>.Instance.RequestRummy(melds, layoffCards);
    }

    public void RequestEditRummy(List<RummyCard> cards)
    {
        // Starts a fresh collection for the coming edit-meld response.
        _willBeRecreatedMeldCardList.Clear();
        SingletonDontDestroy<RummyNetwork>.instance.RequestEditRummy(cards);
    }

    private bool _isTouchInviteButton;
    private bool _isExitPauseStatus;

    public void RequestInviteList()
    {
        // Marks the request as coming from the invite button. Either reply path checks and clears
        // this flag before opening the popup.
        _isTouchInviteButton = true;
        Indicator.Instance.Show();
        SingletonDontDestroy<RummyNetwork>.Instance.RequestChannelUserList();
    }

    public void ReceiveFriendStatusList(eWepAPIResult result, object data)
    {
        Indicator.Instance.Hide("ReceiveFriendStatusList-Rummy");
        if (!SceneManager.GetActiveScene().name.Equals("RummyScene")) return;
        if (!_isTouchInviteButton) return;
        _isTouchInviteButton = false;

        if (result == eWepAPIResult.SUCCESS)
        {
            // On success the data is cast to the friend status type and converted into channel
            // user entries for the popup.
            var friendList = (FriendStatusInfo) data;
            var list = new List<ChannelUserInfo>();
            list = friendList.ConvertToChannelUserInfo(GameType.Holla);

            var popup = PopupUtil.ShowPopup<PopupRoomInvite>();
            popup.SetData(list);
        }
        else
        {
            // Any other result shows the empty friend list notice.
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupFriend_EmptyFriendList"), "", null);
        }
    }

    public void RequestEmoticon(int index)
    {
        SingletonDontDestroy<RummyNetwork>.Instance.RequestEmoticon(index);
    }

    public void RequestChat(string message)
    {
        // The message passes through the forbidden-word check before it is sent.
        message = VPokerConfigData.Instance.CheckForbiddenWords(message);
        SingletonDontDestroy<RummyNetwork>.Instance.RequestChat(message);
    }

    #endregion
}
