/*
 * Carries Tienlen table messages from the user agent into the procedure manager and sends the
 * player's table actions. OnEnable registers a listener for room info and for each table message
 * type, and OnDisable removes the same set. OnDispatchMessageCall turns each message's protobuf
 * fields into arguments for the matching TienlenProcedureManager procedure and queues it with
 * AddProc. It also tracks isGameReady: set when a player or viewer joins or a game starts, cleared
 * once the game result is queued. The static senders reach the active room through
 * RoomNetworkManager.Instance.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Tienlen;
using Tardis;
using UnityEngine;
using Logger = SELRATRA.Logger;

/// <summary>
/// Tienlen (and 1-vs-1) room network: puts each table message as a procedure into the
/// TienlenProcedureManager, and sends the user's requests. Modelled on XitoNetworkManager.
/// </summary>
public class TienlenNetworkManager : RoomNetworkManager
{
    /// <summary>
    /// This is the same object as _procedure, typed so the Tienlen Proc_ methods can be called
    /// without casting.
    /// </summary>
    public TienlenProcedureManager _tienlenProcedure;

    protected override void Awake()
    {
        // _procedure is wired by the scene before Awake
        _tienlenProcedure = (TienlenProcedureManager)_procedure;
        // Because the cast comes first, the field is set before base.Awake runs; a procedure of
        // another type makes the cast throw InvalidCastException.
        base.Awake();
    }

    private void Start()
    {
        SoundManager.PlaySound("e_In", false);
    }

    public void OnEnable()
    {
        // AddListener appends on every call, and Remove takes out one match, so OnDisable must
        // remove exactly this list or messages would be dispatched twice.
        base.OnEnable();

        UserAgent agent = SELRATRA.Util.GetUser();
        // Only RoomInfoReply has its own handler; every other type here goes through
        // DispatchMessageCall.
        agent.AddListener<RoomInfoReply>(RoomInfo);
        agent.AddListener<AddRoomPlayerInfoToC>(DispatchMessageCall);
        agent.AddListener<AddRoomViewerInfoToC>(DispatchMessageCall);
        agent.AddListener<SelectTurnCardToC>(DispatchMessageCall);
        agent.AddListener<SelectCardToC>(DispatchMessageCall);
        agent.AddListener<SelectTurnCardResultToC>(DispatchMessageCall);
        agent.AddListener<StartGameToC>(DispatchMessageCall);
        agent.AddListener<NoticeTurnToC>(DispatchMessageCall);
        agent.AddListener<TurnResultToC>(DispatchMessageCall);
        agent.AddListener<ResumedGameToC>(DispatchMessageCall);
        agent.AddListener<GameResultToC>(DispatchMessageCall);
        // Dispatch matches by short type name, so this common-protocol message is received by its
        // name AIOBossCanStartGameNoti.
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti>(DispatchMessageCall);
    }

    public void OnDisable()
    {
        UserAgent agent = SELRATRA.Util.GetUser();
        agent.RemoveListener<RoomInfoReply>(RoomInfo);
        agent.RemoveListener<AddRoomPlayerInfoToC>(DispatchMessageCall);
        agent.RemoveListener<AddRoomViewerInfoToC>(DispatchMessageCall);
        agent.RemoveListener<SelectTurnCardToC>(DispatchMessageCall);
        agent.RemoveListener<SelectCardToC>(DispatchMessageCall);
        agent.RemoveListener<SelectTurnCardResultToC>(DispatchMessageCall);
        agent.RemoveListener<StartGameToC>(DispatchMessageCall);
        agent.RemoveListener<NoticeTurnToC>(DispatchMessageCall);
        agent.RemoveListener<TurnResultToC>(DispatchMessageCall);
        agent.RemoveListener<ResumedGameToC>(DispatchMessageCall);
        agent.RemoveListener<GameResultToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti>(DispatchMessageCall);

        // The base class is disabled only after every listener added in OnEnable is gone.
        base.OnDisable();
    }

    protected override void OnDispatchMessageCall(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        if (message is AddRoomPlayerInfoToC)
        {
            // A joining player marks the table ready and queues its seat setup; a joining viewer
            // only sets the flag.
            isGameReady = true;
            _procedure.AddProc(_tienlenProcedure.Proc_AddPlayer((message as AddRoomPlayerInfoToC).RoomPlayerInfo));
        }
        else if (message is AddRoomViewerInfoToC)
        {
            isGameReady = true;
        }
        else if (message is SelectTurnCardToC)
        {
            SelectTurnCardToC msg = message as SelectTurnCardToC;
            // Repeated protobuf fields are copied into Lists before they are queued.
            _procedure.AddProc(_tienlenProcedure.Proc_StartSelectTurnCard(PKUtil.ToList(msg.SeatIndexes), PKUtil.ToList(msg.SunCardInfos), msg.MaxSelectTimerCount, msg.TimerCount));
        }
        else if (message is SelectCardToC)
        {
            SelectCardToC msg = message as SelectCardToC;
            // A failed selection is still queued, with false, so the procedure can react to it.
            _procedure.AddProc(_tienlenProcedure.Proc_SelectTurnCard(msg.SelectInfo, msg.RetCode == SelectCardToC.Types.eRetCode.RetOk));
        }
        else if (message is SelectTurnCardResultToC)
        {
            SelectTurnCardResultToC msg = message as SelectTurnCardResultToC;
            _procedure.AddProc(_tienlenProcedure.Proc_ResultSelectTurnCard(PKUtil.ToList(msg.SelectSunCardInfos), msg.BossSeatIndex));
        }
        else if (message is StartGameToC)
        {
            isGameReady = true;
            StartGameToC msg = message as StartGameToC;
            _procedure.AddProc(_tienlenProcedure.Proc_SetGameStart(msg.BossSeatIndex, msg.SeedMoney, PKUtil.ToList(msg.StartInfos), msg.MissionInfo));
        }
        else if (message is NoticeTurnToC)
        {
            NoticeTurnToC msg = message as NoticeTurnToC;
            _procedure.AddProc(_tienlenProcedure.Proc_StartTurn(msg.TurnSeatIndex, msg.TimerCount));
        }
        else if (message is TurnResultToC)
        {
            TurnResultToC msg = message as TurnResultToC;
            // A failed turn is only logged; nothing is queued for it.
            if (msg.RetCode != TurnResultToC.Types.eRetCode.RetOk)
            {
                Logger.LogError("TurnResultToC result fail, Seat Index is " + msg.TurnSeatIndex);
                return;
            }
            // Thrown cards and added bomb cards are converted to CardData lists first.
            _procedure.AddProc(_tienlenProcedure.Proc_ResultTurn(msg.TurnSeatIndex, CardData.ConvertCardList(msg.ThrowCards), msg.MissionCompleter, msg.BombInfo, CardData.ConvertCardList(msg.AddBombCards), PKUtil.ToList(msg.RankInfos), msg.IsRoundEnd));
        }
        else if (message is ResumedGameToC)
        {
            ResumedGameToC msg = message as ResumedGameToC;
            // Any return code other than RetOk is ignored without a log.
            if (msg.RetCode == ResumedGameToC.Types.eRetCode.RetOk)
                _procedure.AddProc(_tienlenProcedure.Proc_TurnResume(msg.SeatIndex));
        }
        else if (message is GameResultToC)
        {
            GameResultToC msg = message as GameResultToC;
            List<GameResultInfo> all = PKUtil.ToList(msg.GameResultInfos);
            // no winner list on the wire: who gained money won; nobody gaining is a draw (all win)
            List<GameResultInfo> winners = all.FindAll(info => 0 < info.ChangeMoney);
            if (winners.Count == 0)
                winners = new List<GameResultInfo>(all);
            // With ChangeMoney +300, -100 and -200, winners is the first entry and losers the
            // other two; with all three at 0, all three win and losers is empty.
            List<GameResultInfo> losers = all.FindAll(info => !winners.Contains(info));
            _procedure.AddProc(_tienlenProcedure.Proc_ShowGameResult(winners, losers, all, msg.BossSeatIndex));
            // The flag is cleared only after the result procedure is queued.
            isGameReady = false;
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti)
        {
            _procedure.AddProc(_tienlenProcedure.BossCanStartGame());
        }
    }

    protected override void RoomInfo(UserAgent user, Google.Protobuf.IMessage msg)
    {
        RoomInfoReply message = msg as RoomInfoReply;
        PKUtil.ShowMessageLog(message);
        // The room info is marked received and its indicator hidden before the room setup is
        // queued.
        _bReceiveRoomInfo = true;
        Indicator.Instance.Hide("RoomInfo--TienlenNet");
        _procedure.AddProc(_tienlenProcedure.Proc_SetRoomInfo(message.RoomInfo, PKUtil.ToList(message.RoomPlayerInfos), message.MaxThrowTimerCount));
    }

    public override void ReqRoomInfo()
    {
        base.ReqRoomInfo();
        // base.ReqRoomInfo runs first; the request then carries IsViewer taken from MyInfo.
        SELRATRANetworkSender.Request(new Com.Evlerel.Cydazo.Protocol.Aiocommon.AIORoomInfoRequest()
        {
            IsViewer = SELRATRA.Util.Singleton<MyInfo>.Instance.isViewer
        }, "", 2000, 3, true);
    }

    /// <summary>
    /// 준비 요청 (not for viewers)
    /// </summary>
    public static void SendGameReady()
    {
        // A viewer sends nothing here, so it never reports ready.
        if (!SELRATRA.Util.Singleton<MyInfo>.Instance.isViewer)
        {
            RoomNetworkManager.Instance.SendMessage(new Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOReadyGameToS());
        }
    }

    public static void SendSelectTurnCard(int cardIndex)
    {
        RoomNetworkManager.Instance.SendMessage(new SelectCardToS() { CardIndex = cardIndex });
    }

    /// <summary>
    /// null or empty = pass
    /// </summary>
    public static void SendThrowCard(List<int> throwCards)
    {
        // The procedure's timer is cancelled before the throw is sent.
        RoomNetworkManager.Instance._procedure.CancleTimer();
        ThrowCardToS sendMessage = new ThrowCardToS();
        if (null != throwCards)
        {
            // With null nothing is added, and an empty list adds nothing, so both send a pass.
            sendMessage.ThrowCards.Add(throwCards);
        }
        RoomNetworkManager.Instance.SendMessage(sendMessage);
    }

    public static void SendTurnTimeOut()
    {
        // A timeout goes out as ThrowCardToS with no cards and IsTimeOut set; unlike
        // SendThrowCard, this does not cancel the timer.
        RoomNetworkManager.Instance.SendMessage(new ThrowCardToS() { IsTimeOut = true });
    }

    public static void SendResumedGame()
    {
        RoomNetworkManager.Instance.SendMessage(new ResumedGameToS());
    }
}
