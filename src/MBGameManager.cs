/*
 * Coordinates one card-game room scene. It takes server messages (room info, joins and exits, game
 * start, submissions, end of game, timers, chat) and updates the seat manager, deck controller and
 * UI, and it sends the player's requests through MBNetWork. Changes that must wait for running
 * animations go through ActionQueue, and each queued action calls its callback to let the next one
 * run; leaving or pausing kills the queue. UpdateRoomInfo fills _roomInfo, _players and myInfo,
 * which later handlers read. The static isInitScene survives scene reloads and tells a first entry
 * apart from a reconnect reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;
using UnityEngine;
using UnityEngine.SceneManagement;
using Zenject;
using Tardis;
using UnityEngine.Assertions;
using Logger = SELRATRA.Logger;
using CollectionExtensions = Tardis.CollectionExtensions;
using MB = Com.Evlerel.Cydazo.Protocol.Common;

public class MBGameManager : Singleton<MBGameManager>, IChatRequest, IRequestNoInput
{
    /// <summary>
    /// PlayerPrefs keys; the help popup is skipped once the stored value equals PKDefine.BOOL_TRUE.
    /// </summary>
    public static string HELP_POPUP_NOT_SHOW_KEY = "bixa_helppopupnotshowkey";
    public static string HELP_JACKPOT_POPUP_NOT_SHOW_KEY = "bixa_jackpothelppopupnotshowkey";

    /// <summary>
    /// Static so that it survives SceneManager.LoadScene. OnReconnect sets it false and ExitRoom
    /// sets it true; it gates the help popup and the entry sounds.
    /// </summary>
    static bool isInitScene = true;

    public CountDownAnimation countDownAnimation;
    public MBSeatManager seatManager;
    public MBDeckController deckController;
    public int totalTime;
    public CheckNoInput checkNoInput;


    /// <summary>
    /// isSubmitted, time and maxTimeToSubmit drive the automatic submit in checkTimer.
    /// </summary>
    public bool isSubmitted = false;
    private int time;
    private int maxTimeToSubmit;

    public MB.MBRoomInfo _roomInfo;
    public List<MB.MBRoomPlayerInfo> _players;

    public MB.MBRoomPlayerInfo myInfo;


    #region View

    private void Start()
    {
        // Registers this object as the chat and no-input handler, then asks for room info; the
        // reply arrives in UpdateRoomInfo.
        Singleton<ChatManagerUGUI>.Instance.ChatRequest = this;
        checkNoInput.requestNoInput = this;

        Singleton<MBNetWork>.Instance.RequestRoomInfo();

        isSubmitted = false;

        if (PlayerPrefs.GetInt(MBGameManager.HELP_POPUP_NOT_SHOW_KEY, 0) != PKDefine.BOOL_TRUE)
        {
            // Shown only on a first entry, not when a reconnect reloads the scene.
            if (isInitScene)
                PopupUtil.ShowPopup<PopupBixaHelp>();
        }

        Input.multiTouchEnabled = false;
    }

    void OnEnable()
    {
        // Subscribed in OnEnable and removed in OnDisable so the event never holds a disabled
        // manager.
        SingletonDontDestroy<WebGLVisibilityChangeEvent>.Instance.onVisibilytyChange += OnVisibilityChange;
    }
    void OnDisable()
    {
        SingletonDontDestroy<WebGLVisibilityChangeEvent>.Instance.onVisibilytyChange -= OnVisibilityChange;
    }

    public void OnVisibilityChange(bool isFocus)
    {
    }

    public void ReloadGame()
    {
        ReconnectManager._instance.StartRestoreConnect();
    }

    
    #endregion View


    #region Method


    public void UpdateRoomInfo(MB.RoomInfoReply data)
    {
        _roomInfo = data.RoomInfo;
        _players = PKUtil.ToList<MB.MBRoomPlayerInfo>(data.RoomPlayerInfos);
        totalTime = data.RoomInfo.TotalTime;
        Singleton<MBUIController>.Instance.UpdateRoomInfo(_roomInfo);

        // In the rest state, submit flags are cleared before the seats are refreshed, so last
        // round's submit marks are not shown.
        if (_roomInfo.RoomState == MB.ePKRoomState.RS_MB_REST)
        {
            foreach (var player in _players)
            {
                player.IsSubmit = false;
            }
        }

        Singleton<MBSeatManager>.Instance.UpdateListPLayer(_players);
        Singleton<MBSeatManager>.Instance.SetHostIndex(_roomInfo.RoomOwnerSeatIndex);
        Singleton<MBSeatManager>.Instance.SetBossIndex(_roomInfo.BossSeatIndex);

        // myInfo is read back from the seat manager only after the player list is applied.
        myInfo = Singleton<MBSeatManager>.Instance.GetMySeat().PlayerInfo;
        CheckAbleToInvite();

        if (!IsRoomPlaying())
        {
            CheckAbleToStart();
        }
        else
        {
            // Rebuilds a game already in progress: collects the ids of table players and the local
            // player's hand, which stays null if the local user is not playing, then redeals.
            var playerIds = new List<string>();
            List<Card> mycards = null;
            foreach (var player in _players)
            {
                if (player.PlayerType == MB.ePKTablePlayerType.PP_PLAYER)
                {
                    playerIds.Add(player.UserId);
                    if (player.UserId == MyInfoController.UserID)
                    {
                        mycards = player.HandCards.GetListCard();
                    }
                }
            }
            deckController.DealCardToPlayingPlayer(playerIds, mycards);
        }

        if (isInitScene)
        {
            SoundManager.instance.Play("e_In");
            // The voice clip prefix is chosen from the local player's sex.
            SoundManager.instance.Play((PKUtil.IsWoman(myInfo.Sex) ? "W_" : "M_") + "1_1");
        }

        Logger.Log("mb channel type :" + data.RoomInfo.ChannelType);

        Singleton<MBUIController>.instance.SetAbleToInvite(true);
    }

    public void AddPlayerToRoom(MB.AddRoomPlayerInfoToC data)
    {
        // A disabled seat component means the seat is free, so the player is placed at once.
        // Otherwise the placement is queued behind pending actions, and the callback releases the
        // queue.
        if (seatManager.GetSeatBySeatIndex(data.RoomPlayerInfo.SeatIndex).enabled == false)
        {
            seatManager.AddPlayerToRoom(data.RoomPlayerInfo);
            if (!IsRoomPlaying())
            {
                CheckAbleToStart();
            }
        }
        else
        {
            ActionQueue.AddAction((callback) =>
            {
                seatManager.AddPlayerToRoom(data.RoomPlayerInfo);
                if (!IsRoomPlaying())
                    CheckAbleToStart();
                callback();
                return;
            });
        }
    }

    public void PlayerExitRoom(MB.ExitRoomToC data)
    {
        // Register and reserve exits go to ExitReservePlayer, with the flag true only for a
        // register exit. Kick and no-money exits remove the player, and the removal is queued if
        // that seat is in a game. Other exit types are ignored.
        switch (data.ExitType)
        {
            case MB.ePKRoomExitType.RET_REGISTER_EXIT:
            case MB.ePKRoomExitType.RET_RESERVE_EXIT:
                ExitReservePlayer(data.SeatIndex, data.ExitType == MB.ePKRoomExitType.RET_REGISTER_EXIT);
                break;
            case MB.ePKRoomExitType.RET_KICKOUT:
            case MB.ePKRoomExitType.RET_NO_MONEY:
                if (Singleton<MBSeatManager>.Instance.GetSeatBySeatIndex(data.SeatIndex).IsPlaying() == true)
                {
                    ActionQueue.AddAction((callback) =>
                    {
                        RemovePlayer(data.SeatIndex, data.BossSeatIndex, data.RoomOwnerSeatIndex, data.ExitType == MB.ePKRoomExitType.RET_NO_MONEY);
                        callback();
                        return;
                    });
                }
                else
                {
                    RemovePlayer(data.SeatIndex, data.BossSeatIndex, data.RoomOwnerSeatIndex, data.ExitType == MB.ePKRoomExitType.RET_NO_MONEY);
                }
                break;
        }
    }

    public void ExitReservePlayer(int playerIndex, bool isReserve)
    {
        seatManager.ExitReservePlayer(playerIndex, isReserve);
    }

    public void RemovePlayer(int seatIndex, int bossIndex, int hostIndex, bool isNoMoney)
    {

        // Boss and host are updated both in the seat manager and in the local room snapshot, so
        // later start checks read the new boss.
        Singleton<MBSeatManager>.Instance.SetBossIndex(bossIndex);
        Singleton<MBSeatManager>.Instance.SetHostIndex(hostIndex);
        _roomInfo.BossSeatIndex = bossIndex;
        _roomInfo.RoomOwnerSeatIndex = hostIndex;

        // If the removed seat is the local player's, both branches leave the room with the default
        // lobby target.
        if (seatIndex == seatManager.GetMySeatIndex())
        {
            if (isNoMoney)
            {
                ExitRoom();
            }
            else
            {
                ExitRoom();
            }
        }
        else
        {
            seatManager.RemovePlayer(seatIndex, bossIndex, hostIndex);
            CheckAbleToInvite();
            CheckAbleToStart();
        }
    }

    public void ExitRoom(string moveSceneName = "AIO-LobbyScene", eLobbyState lobbyState = eLobbyState.InChannel)
    {
        // Pending queued actions are dropped before the scene changes, so none of them run after
        // leaving the room.
        ActionQueue.KillAll();
        MBGameManager.isInitScene = true;
        LobbySceneManager.SetState(lobbyState, "ExitRoom-MBGameManager");

        if (moveSceneName == "AIO-LobbyScene")
            moveSceneName = "AIO-LobbyScene";

        SceneManager.LoadScene(moveSceneName);
    }


    public void StartGame(StartGameToC data)
    {
        // Seat states and the jackpot update at once, and the room is marked as in game so
        // IsRoomPlaying turns true. The deal is queued, and its callback goes to DealCardToSeat so
        // the queue resumes when dealing ends.
        Singleton<MBSeatManager>.Instance.UpdatePlayerState(data);
        Singleton<MBUIController>.Instance.UpdateJackpot(data);
        _roomInfo.RoomState = MB.ePKRoomState.RS_MB_GAME;
        ActionQueue.AddAction((callback) =>
        {
            deckController.ClearTable();
            deckController.DealCardToSeat(data.PlayerCards.GetListCard(), callback);
            Singleton<MBUIController>.Instance.ShowStartGame(false);

            SoundManager.instance.Play("e_CardShuffle");
            SoundManager.instance.Play("e_start");
        });

        time = 1;
        isSubmitted = false;
        if (MyInfo.Instance.GetUserInfo().IsSpecial)
        {
            // For special users a random limit, truncated to an integer between 20 and 35, sets
            // when cards are submitted automatically. Any running timer is cancelled first so two
            // repeating calls never stack.
            maxTimeToSubmit = (int)UnityEngine.Random.Range(20f, 35f);
            if (IsInvoking("checkTimer"))
            {
                CancelInvoke("checkTimer");
            }
            InvokeRepeating("checkTimer", 1, 1);
        }
    }

    /// <summary>
    /// Runs once a second. time starts at 1 and grows by one per tick, so with a limit of 25 the
    /// submit fires on the 26th tick. Setting isSubmitted and cancelling the invoke make that
    /// submit happen once.
    /// </summary>
    private void checkTimer()
    {
        if (time > maxTimeToSubmit && !isSubmitted)
        {
            isSubmitted = true;
            Singleton<MBArrangeCardController>.Instance.RequestSubmitCards();
            if (IsInvoking("checkTimer"))
            {
                CancelInvoke("checkTimer");
            }
        }
        else
        {
            time++;
        }
    }

    public void SubmitCardRes(MBSubmitCardRes data)
    {
        Singleton<MBArrangeCardController>.Instance.OnCardSubmited();
    }

    public void SubmitCardUpdateNoti(MBSubmitCardUpdateNoti data)
    {
        seatManager.SubmitCardNoti(data.CydazoId, data.IsMb, data.NaturalRanking);
    }

    public void EndGameNoti(MBEndGameNoti data)
    {
        // The timer and the arrangement panel are closed before the results are shown.
        Singleton<MBArrangeCardController>.Instance.HideTimer();
        Singleton<MBArrangeCardController>.Instance.OnCardSubmited();
        Singleton<MBSeatManager>.Instance.ShowEndGame(data);
    }

    /// <summary>
    /// Only hides the start button. It stays hidden unless the seats allow play and the local seat
    /// is the boss; BossCanStartGame is what shows it.
    /// </summary>
    public void CheckAbleToStart()
    {
        if (IsAbleToPlay() == false || _roomInfo.BossSeatIndex != myInfo.SeatIndex)
        {
            Singleton<MBUIController>.Instance.ShowStartGame(false);
        }
    }

    public void CheckAbleToInvite()
    {
        if (seatManager.IsFull() == false)
        {
            Singleton<MBUIController>.Instance.SetAbleToInvite(true);
        }
        else
        {
            Singleton<MBUIController>.Instance.SetAbleToInvite(false);
        }
    }

    public bool IsAbleToPlay()
    {
        return seatManager.IsAbleToPlay();
    }

    public bool IsRoomPlaying()
    {
        // Before room info arrives there is no snapshot, so the room counts as not playing.
        if (_roomInfo == null)
            return false;

        return _roomInfo.RoomState == MB.ePKRoomState.RS_MB_DECK_CARD || _roomInfo.RoomState == MB.ePKRoomState.RS_MB_GAME;
    }

    public void ReMainTimeNoti(MB.MBRemainTimeNoti data)
    {
        Singleton<MBUIController>.Instance.UpdateRemainTime(data);
        // A local player still arranging cards gets the arrangement panel; everyone else sees only
        // the timer.
        if (seatManager.GetMySeat().IsPlaying() && seatManager.GetMySeat().IsSubmit() == false)
        {
            Singleton<MBArrangeCardController>.Instance.ShowPanelArrangement(data.RemainTime, totalTime);
        }
        else
        {
            Singleton<MBArrangeCardController>.Instance.ShowTimer(data.RemainTime, totalTime);
        }
    }

    void OnApplicationPause(bool isPause)
    {
        // On pause, queued actions are dropped and the server is asked to exit with the pause
        // flag.
        if (isPause)
        {
            ActionQueue.KillAll();
            RequestExitGame(true);
        }
    }

    public void OnReconnect(ReconnectManager.ConnectResult result)
    {
        Logger.Log("Reconnect--MBGameManager: " + result.ToString());
        switch (result)
        {
            // Both branches reload a scene, so the game scene is always rebuilt from fresh room
            // info. isInitScene is false there, so the help popup and entry sounds are skipped.
            case ReconnectManager.ConnectResult.OK:
            case ReconnectManager.ConnectResult.ReconnectRoom:
                // 성공적으로 재연결된 경우
                ActionQueue.KillAll();
                isInitScene = false;
                var sceneName = GameModeManager.GetGameScene();
                var activeSceneName = SceneManager.GetActiveScene().name;
                if (sceneName.Equals(activeSceneName) == false)
                {
                    SceneManager.LoadScene(sceneName);
                }
                else
                {
                    SceneManager.LoadScene(activeSceneName);
                }

                break;
            case ReconnectManager.ConnectResult.Reconnect:
            // Reconnected outside the room: the kick-out popup is shown and the player returns to
            // the lobby channel.
            case ReconnectManager.ConnectResult.ReconnectLobby:
                // 게임중 재접속시
                SingletonDontDestroy<WebGLVisibilityChangeEvent>.Instance.ShowPopupKickOut();
                LobbySceneManager.SetState(eLobbyState.InChannel, "OnReconnect");
                ExitRoom();

                break;
            default:
                // Any other result turns off reconnecting and goes to the login scene.
                ReconnectManager._instance.SetEnable(false);
                ExitRoom("AIO-LoginScene");
                break;
        }
    }

    public void BossCanStartGame()
    {
        Singleton<MBUIController>.Instance.ShowStartGame(true);
    }

    #endregion Method


    #region Receive Click Event

    // 친구초대 클릭
    public void ReceiveFriendStatusList(eWepAPIResult result, object data)
    {
        Indicator.Instance.Hide("ReceiveFriendStatusList-AIO");

        if (result == eWepAPIResult.OK)
        {
            // On success the data is cast to FriendStatusInfo and converted to channel users for
            // the Bixa game type.
            var friendData = (FriendStatusInfo)data;
            var list = new List<Com.Evlerel.Cydazo.Protocol.Common.ChannelUserInfo>();
            list = friendData.ConvertToChannelUserInfo(GameType.Bixa);
            PopupUtil.ShowPopup<PopupRoomInvite>().SetData(list);
        }
        else
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupFriend_EmptyFriendList"));
        }
    }

    // 채널유저 리스트 응답  (초대팝업)
    public void ShowChannelUserList(ChannelUserListToC data)
    {
        // With no user list, no popup is shown.
        if (data.UserInfos == null)
            return;

        PopupUtil.ShowPopup<PopupRoomInvite>().SetData(PKUtil.ToList<ChannelUserInfo>(data.UserInfos));
    }

    public void ChatMessage(ChatMessageToC data)
    {
        // The sender's nickname and bubble position both come from the message's seat index.
        var userName = seatManager.GetSeatBySeatIndex(data.SeatIndex).PlayerInfo.Nickname;
        Singleton<ChatManagerUGUI>.Instance.ShowChatMessage(userName, data.Message);
        Singleton<ChatManagerUGUI>.Instance.ShowBubbleChat(data.Message, data.SeatIndex);
    }

    public void DisconnectRoom(MB.DisconnectRoomToC data)
    {
        seatManager.Disconnect(data);
    }

    public void Emoticon(MB.EmoticonToC data)
    {
        Singleton<ChatManagerUGUI>.Instance.ShowBubbleEmoticon(data.EmoticonType, data.SeatIndex);
    }

    public void ExpressFeeling(MB.ExpressFeelingToC data)
    {
        Singleton<ChatManagerUGUI>.Instance.ShowExpressFeeling(data.FeelingType, data.FromSeatIndex, data.ToSeatIndex);
    }

    public void PlayerInviteResult(MB.PlayerInviteResultToC data)
    {
        // RetCode 0 means success; either template is then formatted with the other player's
        // nickname.
        var message = (data.RetCode == 0) ? CompactExtend.Translate("@popup_Message_InviteSuccess") : CompactExtend.Translate("@popup_Message_InviteFail");
        message = string.Format(message, data.OtherNickname);
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), message);
    }


    #endregion Receive Click Event

    #region Send Click Event

    public void RequestSubmitCards(MB.MBCardArrangement cards)
    {
        Singleton<MBNetWork>.Instance.RequestSubmitCards(cards);
    }

    public void RequestBaoBinh(MB.MBCardArrangement cards)
    {
        Singleton<MBNetWork>.Instance.RequestBaoBinh(cards);
    }

    public void RequestArrangementCardUpdate(MB.MBCardArrangement cards)
    {
        Singleton<MBNetWork>.Instance.RequestArrangementCardUpdate(cards);
    }

    public void RequestStartGame()
    {
        Singleton<MBNetWork>.Instance.RequestStartGame();
    }

    public void RequestExitGame(bool isPause = false)
    {
        Singleton<MBNetWork>.Instance.RequestExitGame( isPause);
    }

    public void RequestInvite()
    {
        Singleton<MBNetWork>.Instance.RequestChannelUserList();
    }

    public void RequestEmoticon(int index)
    {
        Singleton<MBNetWork>.Instance.RequestEmoticon(index);
    }

    // 채팅 전송
    public void RequestChat(string message)
    {
        // Forbidden words are filtered before the message is sent.
        message = VPokerConfigData.Instance.CheckForbiddenWords(message);
        Singleton<MBNetWork>.Instance.RequestChat(message);
    }

    public void RequestNoInput(bool isTimeOut)
    {
        Singleton<MBNetWork>.Instance.RequestNoInput(isTimeOut);
    }

    #endregion Send Click Event

    #region Popup Click Event

    public void ShowRutLocButton(bool b)
    {
        Singleton<MBUIController>.Instance.ShowRutLocButton(b);
    }

    #endregion Popup Click Event
}
