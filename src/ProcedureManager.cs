/*
 * Runs the room's UI updates as coroutines, either one at a time through a FIFO queue or
 * immediately. AddProc appends to _listProcData, and each NextProcedure call starts the head only
 * when nothing is running, then chains itself after that procedure finishes, so queued work never
 * overlaps. _bProcedureEnable, set in Start through ProcessEnable, gates the queue. Event methods
 * such as Chatting and Emoticon bypass the queue through TryOrReserveProcedure, which parks the
 * coroutine in _reserveProc while any player it names has not joined. Leaving the room stops every
 * coroutine on this object and clears the queue before another scene loads.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;
using System.Collections;
using System.Collections.Generic;
using Tardis;
using UnityEngine;
using UnityEngine.SceneManagement;

public class ProcedureManager : MonoBehaviour, IEscapeSignalReceiver
{
    public TableUIManager TableManagerInst = null;
    public PlayerManager PlayerManagerInst = null;
    public InputManager InputManagerInst = null;
    public BubbleManager BubbleManagerInst = null;
    public EffectManager EffectManagerInst = null;
    public InputManager InputManagerInst_Viewer = null;

    [System.NonSerialized]
    public ChannelType _channelType = ChannelType.None;
    [System.NonSerialized]
    public int _channelNumber = 0;
    [System.NonSerialized]
    public RoomType _roomType = RoomType.Poker7;
    [System.NonSerialized]
    public int _roomNumber = 0;

    public int ruleBot = 0;

    private List<IEnumerator> _listProcData = new List<IEnumerator>();
    private IEnumerator _currentProcData = null;

    [System.NonSerialized]
    public bool _bProcedureEnable = false;                          // 대기해야하는 상황일시 사용.

    private List<Prce_ReserveInfo> _reserveProc = new List<Prce_ReserveInfo>();

    /// <summary>
    /// A coroutine held back until each listed server seat has joined. _playerIndex shrinks as
    /// seats are released through GetProc_Reserve, and _addedTime keeps the Time.time at
    /// reservation.
    /// </summary>
    private class Prce_ReserveInfo
    {
        public List<int> _playerIndex;
        public IEnumerator _procedure;
        public float _addedTime;

        public Prce_ReserveInfo(List<int> playerIndex, IEnumerator procedure)
        {
            _playerIndex = playerIndex;
            _procedure = procedure;
            _addedTime = Time.time;
        }
    }

    protected virtual void Awake()
    {

    }

    void OnDestroy()
    {
        StopProcedure(true);
    }

    void Start()
    {
        ProcessEnable();

        InputManagerInst.gameObject.SetActive(!Util.Singleton<MyInfo>.Instance.isViewer);

        if (InputManagerInst_Viewer != null)
        {
            InputManagerInst_Viewer.gameObject.SetActive(Util.Singleton<MyInfo>.Instance.isViewer);
        }
    }

    public void OnReceiveEscape()
    {

    }

    public void CancleTimer()
    {
        PlayerManagerInst._userUI.StopTimer();
    }

    /// <summary>
    /// StopProcedure(true) runs first, so no queued or running coroutine of this object keeps
    /// acting while the next scene loads.
    /// </summary>
    public void ExitRoom(string moveSceneName = "AIO-LobbyScene", eLobbyState lobbyState = eLobbyState.InChannel)
    {
        StopProcedure(true);
        LobbySceneManager.SetState(lobbyState, "ExitRoom_Procedu");

        Util.Singleton<MyInfo>.Instance.isViewer = false;
        SceneManager.LoadScene(moveSceneName);
    }

    /// <summary>
    /// With a forced logout, the exit waits for the notice popup's callback, which also turns off
    /// reconnection and goes to the login scene. Otherwise the room is left for the lobby at once.
    /// </summary>
    public IEnumerator Proc_ForceLeaveRoom(bool isForceLogout)
    {
        SELRATRA.Logger.Log("Proc_ForceLeaveRoom--->" + isForceLogout.ToString());

        if (isForceLogout)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Popup_ForceLogoutMessage"), () =>
            {
                ReconnectManager._instance.SetEnable(false);
                ExitRoom("AIO-LoginScene");
            });
        }
        else
        {
            ExitRoom("AIO-LobbyScene");
        }
        yield return null;
    }

    /// <summary>
    /// Only the removal of the local, non-viewer player leaves the room, and an AFK removal first
    /// queues a popup with LobbySceneManager. Any other player is removed through the protected
    /// overload, which this coroutine waits on.
    /// </summary>
    public IEnumerator Proc_RemovePlayer(int playerIndex, int bossIndex, int hostIndex, bool isShowNoMoney, ExitRoomToC.Types.eExitReasonDetail reasonDetail)
    {
        if (playerIndex == PlayerManagerInst._userUI._serverIndex && !Util.Singleton<MyInfo>.Instance.isViewer)
        {
            if (isShowNoMoney)
            {
                ExitRoom();
            }
            else
            {
                SELRATRA.Logger.Log("Proc_RemovePlayer ReasonDetail " + reasonDetail.ToString());
                if (reasonDetail == ExitRoomToC.Types.eExitReasonDetail.ReasonAfk)
                {
                    LobbySceneManager.AddReserveMessagePopup(CompactExtend.Translate("@PopupMessage_afk_30s"));
                }
                
                ExitRoom();
            }
        }
        else
        {
            yield return StartCoroutine(Proc_RemovePlayer(playerIndex, bossIndex, hostIndex));
        }

        yield return null;
    }

    /// <summary>
    /// LeavePlayer runs before SetHostData and SetBoss, so the departed seat is already out of the
    /// joined map when marks are refreshed, and SetBoss clears boss marks on every slot. The invite
    /// button is disabled when the table is full or the user is a viewer.
    /// </summary>
    protected virtual IEnumerator Proc_RemovePlayer(int playerIndex, int bossIndex, int hostIndex)
    {
        PlayerManagerInst.LeavePlayer(playerIndex, true);
        PlayerManagerInst.SetHostData(hostIndex);
        PlayerManagerInst.SetBoss(bossIndex);
        TableManagerInst._inviteButton.SetState((PlayerManagerInst.IsFull() || Util.Singleton<MyInfo>.Instance.isViewer) ? GameButton.State.DISABLE : GameButton.State.NORMAL);
        TableManagerInst.ShowInviteButton(PlayerManagerInst.IsFull() || Util.Singleton<MyInfo>.Instance.isViewer);

        yield return null;
    }

    public void ExitReservePlayer(int playerIndex, bool isReserve)
    {
        TryOrReserveProcedure(Proc_ExitReservePlayer(playerIndex, isReserve), playerIndex);
    }

    public void AIOKickOutPlayer()
    {
        TryOrReserveProcedure(Proc_AIOKickOutPlayer());
    }

    public void Emoticon(int playerIndex, int emoticon)
    {
        TryOrReserveProcedure(Proc_Emoticon(playerIndex, emoticon), playerIndex);
    }

    public void ExpressFeeling(int fromPlayerIndex, int toPlayerIndex, int feelIndex)
    {
        TryOrReserveProcedure(Proc_ExpressFeeling(fromPlayerIndex, toPlayerIndex, feelIndex), fromPlayerIndex, toPlayerIndex);
    }

    public void ShowRemainTime(Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOGetTimeRemainReply reply)
    {
        TryOrReserveProcedure(Proc_ShowRemainTime(reply));
    }

    public void Chatting(int playerIndex, string message, string viewName)
    {
        TryOrReserveProcedure(Proc_Chatting(playerIndex, message, viewName), playerIndex);
    }

    public void Disconnect(int playerIndex, bool isDisconnect)
    {
        TryOrReserveProcedure(Proc_Disconnect(playerIndex, isDisconnect), playerIndex);
    }

    private IEnumerator Proc_ExitReservePlayer(int playerIndex, bool isReserve)
    {
        PlayerUI player = PlayerManagerInst.GetPlayerUI(playerIndex);
        player._bExitReserve = isReserve;
        player._exitReserve.gameObject.SetActive(isReserve);
        if (player._bUser)
        {
            TableManagerInst.ShowExitButton(isReserve);
        }

        yield return null;
    }

    private IEnumerator Proc_AIOKickOutPlayer()
    {
        TableManagerInst.KickOutUserAction();
        AllInOneLobbySceneManager.AddReserveMessagePopup(CompactExtend.Translate("@PopupMessage_AIOKickOutRoom"));

        yield return null;
    }

    private IEnumerator Proc_ShowRutLocAnim(bool enable)
    {
        TableManagerInst.ShowRutLocButton(enable);

        yield return null;
    }

    /// <summary>
    /// An index of -1 marks a message from a viewer: it goes only to the viewer chat list under
    /// viewerName, with no bubble. A seated player's message is shown as "[nickname] message" in
    /// the chat list and as a bubble over that player's client slot.
    /// </summary>
    private IEnumerator Proc_Chatting(int playerIndex, string message, string viewerName = "")
    {
        if (playerIndex != -1)
        {
            PlayerUI player = PlayerManagerInst.GetPlayerUI(playerIndex);
            InputManagerInst.ShowChatMessage(string.Format("[{0}] {1}", player._lbNickName.text, message), player._bUser);
            BubbleManagerInst.ShowTalkMessage(player._clientIndex, message);
        }
        else
        {
            Debug.Log("--->Viewer Chatting");
            InputManagerInst_Viewer.ShowChatMessage(string.Format("[{0}] {1}", viewerName, message), true);
        }

        yield return null;
    }

    private IEnumerator Proc_Disconnect(int playerIndex, bool isDisconnect)
    {
        PlayerManagerInst.GetPlayerUI(playerIndex).ShowDisconnect(isDisconnect);
        yield return null;
    }

    private IEnumerator Proc_Emoticon(int playerIndex, int emoticon)
    {
        BubbleManagerInst.ShowEmoticon(PlayerManagerInst.GetClientIndex(playerIndex), emoticon);
        yield return null;
    }

    private IEnumerator Proc_ExpressFeeling(int fromPlayerIndex, int toPlayerIndex, int feelIndex)
    {
        BubbleManagerInst.ShowExpressFeeling(PlayerManagerInst.GetClientIndex(fromPlayerIndex), PlayerManagerInst.GetClientIndex(toPlayerIndex), feelIndex);
        yield return null;
    }

    private IEnumerator Proc_ShowRemainTime(Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOGetTimeRemainReply reply)
    {
        BubbleManagerInst.showRemainTime(reply);
        yield return null;
    }
    #region Reserve Procedure
    /// <summary>
    /// Collects each named server seat that has not joined, skipping the check for viewers and for
    /// index -1. If any remain, the coroutine is parked with those seats; otherwise it starts at
    /// once, outside the queue and alongside any queued procedure. Example: ExpressFeeling from
    /// seat 1 to seat 3 with only seat 1 joined is parked with [3].
    /// </summary>
    protected void TryOrReserveProcedure(IEnumerator co, params int[] playerIndex)
    {
        List<int> seatIndex = new List<int>();
        for(int i = 0; i < playerIndex.Length; ++i)
        {
            // viewmode에서는 PlayerManagerInst.IsJoinedPlayer가 정상적으로 동작하지 않으므로
            // 예외처리 하지 않는다.
            if (PlayerManagerInst.IsJoinedPlayer(playerIndex[i]) == false && Util.Singleton<MyInfo>.Instance.isViewer == false && playerIndex[i] != -1)
            {
                seatIndex.Add(playerIndex[i]);
            }
        }

        if(0 < seatIndex.Count)
        {
            _reserveProc.Add(new Prce_ReserveInfo(seatIndex, co));
        }
        else
        {
            StartCoroutine(co);
        }
    }

    /// <summary>
    /// Releases the given seat from each reserved entry that names it. An entry where it is the
    /// last seat left is returned for the caller to run, while one with other seats just loses this
    /// seat. Example: an entry [1, 3] becomes [3] when called with 1, and is returned on a later
    /// call with 3.
    /// </summary>
    protected List<IEnumerator> GetProc_Reserve(int playerIndex)
    {
        List<IEnumerator> execProc = new List<IEnumerator>();

        for(int i = 0; i < _reserveProc.Count; ++i)
        {
            Prce_ReserveInfo prceInfo = _reserveProc[i];
            if(prceInfo._playerIndex.Contains(playerIndex))
            {
                if(1 == prceInfo._playerIndex.Count)
                {
                    execProc.Add(prceInfo._procedure);
                }
                else
                {
                    prceInfo._playerIndex.Remove(playerIndex);
                }
            }
        }

        return execProc;
    }
    #endregion

    #region Procedure Utility

    /// <summary>
    /// Counts fixed steps, adding Time.fixedDeltaTime each time, until the total reaches timeDealy.
    /// Example: a 1 s delay with a 0.25 s step waits 4 fixed updates; a zero or negative delay
    /// returns at once.
    /// </summary>
    public IEnumerator WaitForSecondsFixedUpdate(float timeDealy)
    {
        float time = 0f;

        while (time < timeDealy)
        {
            time += Time.fixedDeltaTime;
            yield return new WaitForFixedUpdate();
        }
    }
    #endregion

    #region Procedure Method
    public void ProcessEnable()
    {
        _bProcedureEnable = true;
        StartProcedure();
    }

    public void StartProcedure()
    {
        if (_bProcedureEnable)
        {
            StartCoroutine(NextProcedure());
        }
    }

    /// <summary>
    /// StopAllCoroutines also ends procedures started directly by TryOrReserveProcedure, and
    /// clearing _currentProcData lets a later NextProcedure start. Without isClear the queue
    /// survives, and the next StartProcedure or AddProcedure resumes it while enabled.
    /// </summary>
    public void StopProcedure(bool isClear)
    {
        StopAllCoroutines();
        _currentProcData = null;
        if (isClear)
        {
            ClearProcedure();
        }
    }

    public void ClearProcedure()
    {
        _currentProcData = null;
        _listProcData.Clear();
    }
    #endregion
    #region Procedure Add

    public void AddProc(IEnumerator procEnumerator)
    {
        AddProcedure(procEnumerator);
    }

    /// <summary>
    /// Every add starts a NextProcedure. While one is running, that call ends immediately and the
    /// running chain picks the new item up later. With _bProcedureEnable false, the item only waits
    /// in the queue.
    /// </summary>
    protected void AddProcedure(IEnumerator procEnumerator)
    {
        _listProcData.Add(procEnumerator);

        if (_bProcedureEnable)
        {
            StartCoroutine(NextProcedure());
        }
    }
    #endregion

    /// <summary>
    /// Takes the head only when nothing is running, waits for it to finish, then clears the lock
    /// and starts another NextProcedure to continue. An empty queue or a busy lock ends the call
    /// without effect.
    /// </summary>
    private IEnumerator NextProcedure()
    {
        if (null == _currentProcData && 0 < _listProcData.Count)
        {
            _currentProcData = _listProcData[0];
            _listProcData.RemoveAt(0);

            yield return StartCoroutine(_currentProcData);

            _currentProcData = null;
            StartCoroutine(NextProcedure());
        }
    }
}
