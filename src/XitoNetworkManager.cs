/*
 * Turns Xito room protocol messages from the server into queued procedures, and sends the player's
 * own Xito requests back to the server. OnEnable subscribes the shared user agent to each incoming
 * type, and OnDisable removes the same set. RoomInfoReply goes straight to RoomInfo, and
 * OnDispatchMessageCall picks a handler by message type. Each handler flattens protobuf repeated
 * fields into plain lists or dictionaries and passes them to one or more _xitoProcedure builders
 * through _procedure.AddProc, so all screen work is queued in arrival order. The static Send
 * methods build outgoing messages and, except for SendBotRule, skip sending when the local user is
 * a viewer.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using Tardis;
using UnityEngine;
using Logger = SELRATRA.Logger;
using PlayerInfo = Com.Evlerel.Cydazo.Protocol.Aiocommon.PlayerInfo;

/// <summary>
/// Xito 게임의 NetworkManager 이고, RoomNetworkManager의 파생 Class입니다. 
/// 
/// 해당 Class는 Protocol이 들어오면 프로시져 매니저에 Event를 삽입하며
/// Master Timer가 운영되는 시점에 Event를 처리합니다.
/// 주 용도는 Protocol 처리 및 Client의 User 요청 처리로 사용됩니다.
/// 
/// </summary>
public class XitoNetworkManager : RoomNetworkManager
{
    /// <summary>
    /// Typed view of the inherited _procedure, set in Awake, so Xito-only procedure builders can be
    /// called; AddProc is still called on _procedure itself.
    /// </summary>
    public XitoProcedureManager _xitoProcedure;
    // Singleton
    protected override void Awake()
    {
        // The cast runs before base.Awake, so _procedure must already hold an XitoProcedureManager
        // here; any other type throws InvalidCastException, and a null _procedure leaves this
        // field null.
        _xitoProcedure = (XitoProcedureManager)_procedure;

        // Xito 게임은 RoomNetwork 인스턴스를 가져가는 XitoNetworkManager 라는 인스턴스가 Ref 되는데
        // 직접적인 연결이 필요함.
        base.Awake();
    }

    private void Start()
    {
        // Plays the entry sound once, when the object first starts.
        SoundManager.PlaySound("e_In", false);
    }

    // 프로토콜
    public void OnEnable()
    {
        // The base subscriptions are added first; OnDisable undoes them in mirror order, removing
        // the Xito listeners first and calling base.OnDisable last.
        base.OnEnable();

        // Every type added here must also be removed in OnDisable, or the shared user agent keeps
        // calling this object after it is disabled.
        UserAgent agent = SELRATRA.Util.GetUser();
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.RoomInfoReply>(RoomInfo);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.AddRoomPlayerInfoToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.AddRoomViewerInfoToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.StartGameToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.OpenCardToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.OpenCardResultToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.DealCardToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.DealHiddenCardToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.AutoBettingToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.PrepareBettingToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.BettingResultToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.GameResultToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Xito.RegisterDiscardCardToC>(DispatchMessageCall);
        agent.AddListener<Com.Evlerel.Cydazo.Protocol.Common.ExitRoomToC>(DispatchMessageCall);

    }

    public void OnDisable()
    {
        UserAgent agent = SELRATRA.Util.GetUser();
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.RoomInfoReply>(RoomInfo);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.AddRoomPlayerInfoToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.AddRoomViewerInfoToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.StartGameToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.OpenCardToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.OpenCardResultToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.DealCardToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.DealHiddenCardToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.AutoBettingToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.PrepareBettingToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.BettingResultToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.GameResultToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Xito.RegisterDiscardCardToC>(DispatchMessageCall);
        agent.RemoveListener<Com.Evlerel.Cydazo.Protocol.Common.ExitRoomToC>(DispatchMessageCall);

        base.OnDisable();
    }

    /// <summary>
    /// Chooses the handler by the message's runtime type. isGameReady goes true on a player or
    /// viewer joining or a game starting, and false only once a game result has been queued.
    /// </summary>
    protected override void OnDispatchMessageCall(UserAgent user, Google.Protobuf.IMessage message)
    {
        // This test is a plain if, not part of the else-if chain below, so after it the chain is
        // still checked; since a message has only one type, no second branch runs.
        if (message is Com.Evlerel.Cydazo.Protocol.Xito.AddRoomViewerInfoToC)
        {
            RoomNetworkManager.Instance.isGameReady = true;
            AddRoomViewerInfo(user, message as Com.Evlerel.Cydazo.Protocol.Xito.AddRoomViewerInfoToC);
            Logger.Log("RoomNetworkManager.Instance.isGameReady = true");
        }

        if (message is Com.Evlerel.Cydazo.Protocol.Xito.AddRoomPlayerInfoToC)
        {
            RoomNetworkManager.Instance.isGameReady = true;
            AddRoomPlayerInfo(user, message as Com.Evlerel.Cydazo.Protocol.Xito.AddRoomPlayerInfoToC);
            Logger.Log("RoomNetworkManager.Instance.isGameReady = true");
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Xito.StartGameToC)
        {
            RoomNetworkManager.Instance.isGameReady = true;
            StartGame(user, message as Com.Evlerel.Cydazo.Protocol.Xito.StartGameToC);
            Logger.Log("RoomNetworkManager.Instance.isGameReady = true");
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Common.ViewerExitRoomToC)
        {
            // Only the viewer count is read from the exit message, and it is queued as a
            // count-only viewer update.
            int _viewCurrentCount = (message as Com.Evlerel.Cydazo.Protocol.Common.ViewerExitRoomToC).CurrentViewer;
            UpdateRoomInfo_Viewer(_viewCurrentCount);
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Xito.OpenCardToC)
        {
            OpenCard(user, message as Com.Evlerel.Cydazo.Protocol.Xito.OpenCardToC);
        }

        else if (message is Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToC)
        {
            SelectCard(user, message as Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToC);
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Xito.RegisterDiscardCardToC)
        {
            RegisterDiscard(user, message as Com.Evlerel.Cydazo.Protocol.Xito.RegisterDiscardCardToC);
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Xito.OpenCardResultToC)
        {
            OpenCardResult(user, message as Com.Evlerel.Cydazo.Protocol.Xito.OpenCardResultToC);
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Xito.DealCardToC)
        {
            DealCard(user, message as Com.Evlerel.Cydazo.Protocol.Xito.DealCardToC);
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Xito.DealHiddenCardToC)
        {
            DealHiddenCard(user, message as Com.Evlerel.Cydazo.Protocol.Xito.DealHiddenCardToC);
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Xito.AutoBettingToC)
        {
            AutoBetting(user, message as Com.Evlerel.Cydazo.Protocol.Xito.AutoBettingToC);
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Xito.PrepareBettingToC)
        {
            PrepareBetting(user, message as Com.Evlerel.Cydazo.Protocol.Xito.PrepareBettingToC);
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Xito.BettingResultToC)
        {
            BettingResult(user, message as Com.Evlerel.Cydazo.Protocol.Xito.BettingResultToC);
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Xito.GameResultToC)
        {
            GameResult(user, message as Com.Evlerel.Cydazo.Protocol.Xito.GameResultToC);

            // The flag is cleared after GameResult has queued its procedure.
            Logger.Log("RoomNetworkManager.Instance.isGameReady = false");
            RoomNetworkManager.Instance.isGameReady = false;
        }
        else if (message is Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti)
        {
            BossCanStartGame(user, message as Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti);
        }
    }

    //!-공용

    /// <summary>
    /// 방 정보 요청
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    protected override void RoomInfo(UserAgent user, Google.Protobuf.IMessage msg)
    {
        // Clearing the stored result time means SendGameReady does not measure the 8 second gap
        // from a game result in an earlier room.
        _resultReceiveTime = -1;

        Com.Evlerel.Cydazo.Protocol.Xito.RoomInfoReply message = msg as Com.Evlerel.Cydazo.Protocol.Xito.RoomInfoReply;
        // Sets the shared discard-mode flag from the room type before any procedure is queued, so
        // code that reads it later sees this room's mode.
        ClassStatic.IsXitoDiscardMode = ClassStatic.ConvertXitoMode(message.RoomInfo.RoomType);
        PKUtil.ShowMessageLog(message);

        _bReceiveRoomInfo = true;

        Indicator.Instance.Hide("RoomInfo--XitoNet");

        // Stays null when the reply has no betting entries, so the procedure gets null rather than
        // an empty dictionary; PrepareBetting keeps the same rule.
        Dictionary<BettingType, long> bettingInfos = null;
        if (message.BettingInfos != null && 0 < message.BettingInfos.Count)
        {
            bettingInfos = new Dictionary<BettingType, long>();

            foreach (var info in message.BettingInfos)
            {
                // A betting type that appears twice after parsing makes Dictionary.Add throw, and
                // the room info procedure is then never queued.
                bettingInfos.Add(PKUtil.ParseBettingType(info.BettingType), info.BettingMoney);
            }
        }
        // The timer limits for open-card and betting turns come from the room reply and are handed
        // on with the seated players' list.
        _procedure.AddProc(_xitoProcedure.Proc_SetRoomInfo(message.RoomInfo, PKUtil.ToList(message.RoomPlayerInfos), bettingInfos, message.MaxOpencardTimerCount, message.MaxBettingTimerCount));
    }

    /// <summary>
    /// 플레이어 입장
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    private void AddRoomPlayerInfo(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.AddRoomPlayerInfoToC message)
    {
        PKUtil.ShowMessageLog(message);
        // Only the joined player's info is passed; no game-ready check is made here, since the
        // dispatcher sets the flag.
        _procedure.AddProc(_xitoProcedure.Proc_AddPlayer(message.RoomPlayerInfo));
    }

    /// <summary>
    /// 관전자 입장
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    private void AddRoomViewerInfo(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.AddRoomViewerInfoToC message)
    {
        PKUtil.ShowMessageLog(message);
        // Passes the new viewer's info along with the server's current viewer count, so the shown
        // count comes from the server and is not counted on the client.
        _procedure.AddProc(_xitoProcedure.Proc_AddViewer(message.RoomViewerInfo, message.CurrentViewer));
    }

    /// <summary>
    /// 게임 시작
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    public void StartGame(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.StartGameToC message)
    {
        PKUtil.ShowMessageLog(message);

        List<CardData> temp_cards = new List<CardData>();
        for (int i = 0; i < message.Cards.Count; i++)
        {
            temp_cards.Add(new CardData(message.Cards[i]));
        }

        // Maps seat index to that seat's game money at the start of the game; a repeated seat
        // index makes Add throw before the start procedure is queued.
        Dictionary<int, long> startInfos = new Dictionary<int, long>();
        for (int i = 0; i < message.StartInfos.Count; i++)
        {
            startInfos.Add(message.StartInfos[i].SeatIndex, message.StartInfos[i].GameMoney);
        }
        _procedure.AddProc(_xitoProcedure.Proc_SetGameStart(message.BossSeatIndex, message.SeedMoney, message.PotMoney, startInfos));
    }

    /// <summary>
    /// 방 정보 현재 관전자 숫자 갱신 (Viewer Only)
    /// </summary>
    /// <param name="view_CurrentNum"></param>
    public void UpdateRoomInfo_Viewer(int view_CurrentNum = 0)
    {
        // Reuses the add-viewer procedure with null viewer info, so only the viewer count changes.
        _procedure.AddProc(_xitoProcedure.Proc_AddViewer(null, view_CurrentNum));
    }

    /// <summary>
    /// 오픈 카드
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    public void OpenCard(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.OpenCardToC message)
    {
        PKUtil.ShowMessageLog(message);

        // Each card number in the message becomes a CardData, in server order, for the
        // card-choosing step, together with the turn's timer count.
        List<CardData> temp_cards = new List<CardData>();
        for (int i = 0; i < message.Cards.Count; i++)
        {
            temp_cards.Add(new CardData(message.Cards[i]));
        }

        _procedure.AddProc(_xitoProcedure.Proc_StartOpenCard(message.TimerCount, temp_cards));
    }

    /// <summary>
    /// 카드 선택
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    public void SelectCard(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToC message)
    {
        Logger.Log(string.Format("SelectCard----> code{0}---index{1}", message.RetCode, message.SeatIndex));

        // A non-zero return code is only logged; the selection is still queued for that seat
        // either way.
        if ((int)message.RetCode != 0)
        {
            Logger.LogError("SelectCardToC result fail, Seat Index is " + message.SeatIndex.ToString());
        }
        PKUtil.ShowMessageLog(message);
        _procedure.AddProc(_xitoProcedure.Proc_ShowOpenCardSelect(message.SeatIndex));
    }
    public void RegisterDiscard(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.RegisterDiscardCardToC message)
    {
        Logger.Log("xito 4 cards: RegisterDiscard ");
        // As with SelectCard, a failure code is logged but the discard update is still queued,
        // with the server's current registered card number and its cancel flag.
        if ((int)message.RetCode != 0)
        {
            Logger.LogError("RegisterDiscardCardToC result fail");
        }
        PKUtil.ShowMessageLog(message);
        _procedure.AddProc(_xitoProcedure.Pro_UpdateDiscardCard(message.CurrentRegisterCardNumber, message.Cancel));
    }
    /// <summary>
    /// 카드선택결과 (전체)
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    public void OpenCardResult(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.OpenCardResultToC message)
    {
        PKUtil.ShowMessageLog(message);

        // Maps seat index to the cards that seat revealed. Each entry's CardNum is only logged;
        // the cards come from its Cards list.
        Dictionary<int, List<CardData>> temp_OpenCardInfo = new Dictionary<int, List<CardData>>();

        foreach (var item in message.OpenCardInfos)
        {
            Logger.Log(string.Format("OpenCardResultToC:11 seatIndex: {0}--- cardNume: {1}", item.SeatIndex, item.CardNum));

            List<CardData> temp_openCards = new List<CardData>();

            foreach (int number in item.Cards)
            {
                CardData cardData = new CardData(number);

                temp_openCards.Add(cardData);
            }

            // Two entries for the same seat index would make Add throw, and no result procedure
            // would be queued.
            temp_OpenCardInfo.Add(item.SeatIndex, temp_openCards);
        }

        // The discarded card number is wrapped in a CardData like any other card and passed with
        // the boss seat and the hand strength info.
        _procedure.AddProc(_xitoProcedure.Proc_ShowOpenCardResult(message.BossSeatIndex, temp_OpenCardInfo, message.HandstrengthInfo, new CardData(message.DiscardedCard)));
    }

    /// <summary>
    /// 카드분배결과
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    public void DealCard(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.DealCardToC message)
    {
        PKUtil.ShowMessageLog(message);

        // Each seat gets exactly one new card in this deal; a repeated seat index makes Add throw.
        Dictionary<int, CardData> cardInfos = new Dictionary<int, CardData>();
        for (int i = 0; i < message.DealCardInfos.Count; i++)
        {
            PairOfIndexAndCard dealCardInfo = message.DealCardInfos[i];
            cardInfos.Add(dealCardInfo.SeatIndex, new CardData(dealCardInfo.CardNum));
        }
        // The room state comes as a number and is cast straight to eRoomState, so the client enum
        // values must match the server's numbers.
        eRoomState roomState = (eRoomState)message.RoomState;

        _procedure.AddProc(_xitoProcedure.Proc_DealCard(roomState, cardInfos, message.HandstrengthInfo, false));
    }
    //DealHiddenCardToC
    public void DealHiddenCard(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.DealHiddenCardToC message)
    {
        PKUtil.ShowMessageLog(message);
        // Both repeated fields are copied into new List<int> objects, so the procedure gets
        // ordinary lists and not the message's own collections.
        List<int> seatList = new List<int>();
        foreach (var item in message.SeatIndexList)
        {
            seatList.Add(item);
        }
        List<int> otherCardList = new List<int>();
        foreach (var item in message.CardNumberList)
        {
            otherCardList.Add(item);
        }
        _procedure.AddProc(_xitoProcedure.Proc_DealHiddenCard((eRoomState)message.RoomState,seatList, message.CardNumber, message.HandstrengthInfo, otherCardList));
    }

    //AutoBettingToC
    public void AutoBetting(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.AutoBettingToC message)
    {
        PKUtil.ShowMessageLog(message);

        // Each automatic bet queues a betting-start step and then its result, and one completion
        // step is queued after all of them. Two entries give five steps: start, result, start,
        // result, complete.
        foreach (var info in message.AutobettingInfo)
        {
            BettingType bettingType = PKUtil.ParseBettingType(info.BettingType);

            // Timer 0, null betting options and the true auto flag let the turn be shown without
            // waiting for the player to pick a button.
            _procedure.AddProc(_xitoProcedure.Proc_BettingStart(0, message.BossSeatIndex, info.SeatIndex, null, true, message.MatchNo));

            // The amount shown is call plus raise; a call of 100 with a bet of 200 is shown as
            // 300. The same sum is used in BettingResult.
            _procedure.AddProc(_xitoProcedure.Proc_BettingResult(info.SeatIndex, bettingType, info.CallMoney + info.BettingMoney, info.GameMoney, info.PotMoney, info.NextCallMoney));
        }
        // Queued even when the message has no auto-betting entries, so the completion step always
        // runs once for each message.
        _procedure.AddProc(_xitoProcedure.Proc_AutoBettingComplete());
    }

    //PrepareBettingToC
    /// <summary>
    /// 베팅 준비
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    public void PrepareBetting(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.PrepareBettingToC message)
    {
        PKUtil.ShowMessageLog(message);

        Dictionary<BettingType, long> bettingInfos = null;
        if (message.BettingInfos != null && 0 < message.BettingInfos.Count)
        {
            bettingInfos = new Dictionary<BettingType, long>();

            foreach (var info in message.BettingInfos)
            {
                bettingInfos.Add(PKUtil.ParseBettingType(info.BettingType), info.BettingMoney);
            }
        }
        // Unlike the auto path, this passes the server's timer count, the offered betting options
        // and the message's own auto flag for the seat whose turn it is.
        _procedure.AddProc(_xitoProcedure.Proc_BettingStart(message.TimerCount, message.BossSeatIndex, message.SeatIndex, bettingInfos, message.IsAutoBetting, message.MatchNo));
    }

    /// <summary>
    /// 베팅 결과
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    public void BettingResult(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.BettingResultToC message)
    {
        PKUtil.ShowMessageLog(message);

        // When away-from-keyboard monitoring is on, the code only logs, and only when the betting
        // seat is the server index of local player slot 0; the queued result does not change.
        if (message.AfkMonitor)
        {
            int locaLBotIndex = _xitoProcedure.PlayerManagerInst.GetServerIndex(0);

            if (message.SeatIndex == locaLBotIndex)
            {
                Logger.Log("<Color=red> Manual betting Checking afk time  seat index" + locaLBotIndex + "</Color>");
            }
        }

        BettingType bettingType = PKUtil.ParseBettingType(message.BettingType);


        // The parsed betting type and the combined call plus bet amount go to the same procedure
        // the auto-betting path uses.
        _procedure.AddProc(_xitoProcedure.Proc_BettingResult(message.SeatIndex, bettingType, message.CallMoney + message.BettingMoney, message.GameMoney, message.PotMoney, message.NextCallMoney));
    }

    /// <summary>
    /// 게임종료 결과
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    public void GameResult(UserAgent user, Com.Evlerel.Cydazo.Protocol.Xito.GameResultToC message)
    {
        // Stores the arrival time in ticks so SendGameReady can measure how long the player took
        // to become ready.
        _resultReceiveTime = System.DateTime.Now.Ticks;
        
        PKUtil.ShowMessageLog(message);

        // Passes the winner, pot, give-up and jackpot details and the per-player results as one
        // list in a single procedure.
        _procedure.AddProc(_xitoProcedure.Proc_ShowGameResult(message.WinnerIndex, message.PotMoney, message.IsGiveUp, message.Jackpot, message.IsShowJackpot, PKUtil.ToList(message.GameResultInfos)));
    }

    /// <summary>
    /// (boss can start game)
    /// </summary>
    /// <param name="user"></param>
    /// <param name="msg"></param>
    public void BossCanStartGame(UserAgent user, Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOBossCanStartGameNoti message)
    {
        PKUtil.ShowMessageLog(message);
        // The procedure takes no data from the message; the notice only triggers it.
        _procedure.AddProc(_xitoProcedure.BossCanStartGame());
    }
    
    public override void ReqRoomInfo()
    {
        // Base work runs first, then the room info request is sent with the local viewer flag, so
        // the server can answer as it would for a viewer or for a player.
        base.ReqRoomInfo();
        SELRATRANetworkSender.Request(new Com.Evlerel.Cydazo.Protocol.Aiocommon.AIORoomInfoRequest()
        {
            IsViewer = SELRATRA.Util.Singleton<MyInfo>.Instance.isViewer
        }, "", 2000, 3, true);
    }

    /// <summary>
    /// 준비 요청
    /// </summary>
    public static void SendGameReady()
    {
        // Viewers never send ready. For players, the time since the last game result is checked
        // only when one has been recorded, that is, when it is above zero.
        if (!SELRATRA.Util.Singleton<MyInfo>.Instance.isViewer)
        {
            if (0 < _resultReceiveTime)
            {
                long dif = System.DateTime.Now.Ticks - _resultReceiveTime;
                // One tick is 100 nanoseconds, so 80,000,000 ticks is 8 seconds. A ready sent 9.5
                // seconds after the result gives 95,000,000 ticks and logs 9, because the division
                // drops the fraction.
                if (80000000 < dif) // 8sec
                {
                    Logger.Error("Time result To ready over 8sec / time : " + (dif / 10000000));
                }
            }
            
            Google.Protobuf.IMessage sendMessage = null;
            sendMessage = new Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOReadyGameToS();
            RoomNetworkManager.Instance.SendMessage(sendMessage);
        }
    }

    /// <summary>
    /// 보스 게임 시작 요청
    /// </summary>
    public static void SendStartGame()
    {
        // Viewers cannot ask to start the game; the message carries no fields.
        if (!SELRATRA.Util.Singleton<MyInfo>.Instance.isViewer)
        {
            Google.Protobuf.IMessage sendMessage = null;
            sendMessage = new Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOStartGameToS();
            RoomNetworkManager.Instance.SendMessage(sendMessage);
        }
    }

    public static void SendBotRule()
    {
        // Unlike the other senders, this one is gated on the user's special or admin flags, not on
        // viewer status.
        if (SELRATRA.Util.Singleton<MyInfo>.Instance.GetUserInfo().IsSpecial ||
            SELRATRA.Util.Singleton<MyInfo>.Instance.GetUserInfo().IsXitoAdmin ||
            SELRATRA.Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
        {
            Google.Protobuf.IMessage sendMessage = null;
            sendMessage = new Com.Evlerel.Cydazo.Protocol.Xito.ChangeBotRuleToS();
            RoomNetworkManager.Instance.SendMessage(sendMessage);
        }
    }

    public static void SendSelectCard(int selectCard)
    {
        // The procedure timer is cancelled before the viewer check, so it stops even when nothing
        // is sent.
        RoomNetworkManager.Instance._procedure.CancleTimer();

        if (!SELRATRA.Util.Singleton<MyInfo>.Instance.isViewer)
        {
            Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToS sendMessage = new Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToS();
            sendMessage.SelectNumber = selectCard;
            RoomNetworkManager.Instance.SendMessage(sendMessage);
        }
    }
    /// <summary>
    /// Same as the one-argument overload, but also fills DiscardNumber, so the server gets both the
    /// card to show and the card to discard in one message.
    /// </summary>
    public static void SendSelectCard(int selectCard, int discardCard)
    {
        RoomNetworkManager.Instance._procedure.CancleTimer();

        if (!SELRATRA.Util.Singleton<MyInfo>.Instance.isViewer)
        {
            Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToS sendMessage = new Com.Evlerel.Cydazo.Protocol.Xito.SelectCardToS();
            sendMessage.SelectNumber = selectCard;
            sendMessage.DiscardNumber = discardCard;
            RoomNetworkManager.Instance.SendMessage(sendMessage);
        }
    }

    public static void SendRegisterDiscardCard(int card, bool isCancel)
    {
        // Sent both to register a card and to withdraw a registration, chosen by isCancel; the
        // timer is cancelled first in both cases.
        RoomNetworkManager.Instance._procedure.CancleTimer();

        if (!SELRATRA.Util.Singleton<MyInfo>.Instance.isViewer)
        {
            Com.Evlerel.Cydazo.Protocol.Xito.RegisterDiscardCardToS requestMessage = new Com.Evlerel.Cydazo.Protocol.Xito.RegisterDiscardCardToS();
            requestMessage.CardNumber = card;
            requestMessage.Cancel = isCancel;
            RoomNetworkManager.Instance.SendMessage(requestMessage);

        }
    }

    public static void SendBetting(int bettingType, bool isTimeOutDie)
    {
        RoomNetworkManager.Instance._procedure.CancleTimer();

        if (!SELRATRA.Util.Singleton<MyInfo>.Instance.isViewer)
        {
            Com.Evlerel.Cydazo.Protocol.Xito.BettingToS sendMessage = new Com.Evlerel.Cydazo.Protocol.Xito.BettingToS();
            // The button number is sent as given, with no check, along with whether the bet is a
            // timeout fold.
            sendMessage.SelectedButton = bettingType;
            sendMessage.IsTimeoutDie = isTimeOutDie;
            RoomNetworkManager.Instance.SendMessage(sendMessage);
        }
    }

    public static void SendAutoBettingDone()
    {
        // Unlike the other turn senders, this does not cancel the procedure timer.
        if (!SELRATRA.Util.Singleton<MyInfo>.Instance.isViewer)
        {
            Com.Evlerel.Cydazo.Protocol.Xito.AutoBettingDoneToS sendMessage = new Com.Evlerel.Cydazo.Protocol.Xito.AutoBettingDoneToS();
            RoomNetworkManager.Instance.SendMessage(sendMessage);
        }
    }

    /// <summary>
    /// Shared by all instances because it is static. -1 means no result time is recorded; RoomInfo
    /// resets it and GameResult sets it to the current ticks.
    /// </summary>
    private static long _resultReceiveTime = -1;
}
