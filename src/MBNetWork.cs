/*
 * Connects the client network layer to this card game's room and match logic. On enable it
 * registers one handler per incoming message type plus a reconnect callback, and on disable it
 * removes each of them again. Most handlers log the message and pass it to MBGameManager or
 * MBArrangeCardController. Request methods build a message and send it through ClientNetwork;
 * several block the UI until the matching response handler unblocks it. The TEST region builds
 * fake players, room data, deals and results and feeds them through the same handlers;
 * InitDataTest must run before the other test methods, and Test_Recv_EndGameNoti needs currentCard
 * to have been set by an earlier request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.NetGameServer;
using com.ootii.Messages;
using SELRATRA;
using UnityEngine;
using Vexe.Runtime.Types;
using Com.Evlerel.Cydazo.Protocol.Aiocommon;
using Newtonsoft.Json;
using Random = UnityEngine.Random;
using Logger = SELRATRA.Logger;

//========================================
//PACKET => TARGET: SERVER ==> HANDLER
//========================================
public class MBNetWork : Singleton<MBNetWork>
{
    public void TestMessageHandler()
    {
    }
    /// <summary>
    /// Each AddHandler here has a matching RemoveHandler in OnDisable, so a new message type should
    /// be added to both lists to keep registration paired with the component's enabled state.
    /// </summary>
    private void OnEnable()
    {
        ClientNetwork.AddHandler<StartGameToC>(Recv_StartGameNoti);
        ClientNetwork.AddHandler<MBEndGameNoti>(Recv_EndGameNoti);
        ClientNetwork.AddHandler<MBNaturalNoti>(Recv_MBNaturalNoti);
        ClientNetwork.AddHandler<MBRemainTimeNoti>(Recv_RemainTimeNoti);
        ClientNetwork.AddHandler<MBSubmitCardUpdateNoti>(Recv_SubmitCardUpdateNoti);
        ClientNetwork.AddHandler<MBCardArangementUpdateRes>(Recv_MBCardArangementUpdateRes);
        ClientNetwork.AddHandler<MBSubmitCardRes>(Recv_SubmitCardRes);
        ClientNetwork.AddHandler<ExitRoomToC>(Recv_ExitRoom);
        ClientNetwork.AddHandler<RoomInfoReply>(Recv_RoomInfo);
        ClientNetwork.AddHandler<AIOKickOutToC>(Recv_KickOutPlayerMauBinh);
        ClientNetwork.AddHandler<AddRoomPlayerInfoToC>(Recv_AddRoomPlayerInfoToC);
        ClientNetwork.AddHandler<ChannelUserListToC>(Recv_ChannelUserList);
        ClientNetwork.AddHandler<ChatMessageToC> (Recv_ChatMessage);
        ClientNetwork.AddHandler<DisconnectRoomToC>(Recv_DisconnectRoom);
        ClientNetwork.AddHandler<EmoticonToC>(Recv_Emoticon);
        ClientNetwork.AddHandler<ExpressFeelingToC>(Recv_ExpressFeeling);
        ClientNetwork.AddHandler<PlayerInviteResultToC> (Recv_PlayerInviteResult);
        ClientNetwork.AddHandler<AIOBossCanStartGameNoti> (Recv_BossCanStartGame);
        ClientNetwork.AddHandler<RutLocReply>(RcvRutLocReply);
        ClientNetwork.AddHandler<AIOGetTimeRemainReply>(RcvGetTimeRemain);
        ClientNetwork.AddHandler<RutLocInfoToC>(RcvRutLocInfoToC);
        ClientNetwork.AddHandler<RutLocInfoReply> (RcvRutLocInfoReply);
        
        // Reconnect results arrive through OnReconnect, which passes them on to MBGameManager
        // unchanged.
        ReconnectManager._instance.AddHandler(OnReconnect);
    }
    private void OnDisable()
    {
        // Removes exactly the handlers registered in OnEnable, in a different order, together with
        // the reconnect callback.
        ClientNetwork.RemoveHandler<StartGameToC>(Recv_StartGameNoti);
        ClientNetwork.RemoveHandler<MBEndGameNoti>(Recv_EndGameNoti);
        ClientNetwork.RemoveHandler<MBNaturalNoti>(Recv_MBNaturalNoti);
        ClientNetwork.RemoveHandler<MBRemainTimeNoti>(Recv_RemainTimeNoti);
        ClientNetwork.RemoveHandler<MBSubmitCardUpdateNoti>(Recv_SubmitCardUpdateNoti);
        ClientNetwork.RemoveHandler<MBCardArangementUpdateRes>(Recv_MBCardArangementUpdateRes);
        ClientNetwork.RemoveHandler<AIOGetTimeRemainReply>(RcvGetTimeRemain);
        ClientNetwork.RemoveHandler<MBSubmitCardRes>(Recv_SubmitCardRes);
        ClientNetwork.RemoveHandler<ExitRoomToC>(Recv_ExitRoom);
        ClientNetwork.RemoveHandler<RoomInfoReply>(Recv_RoomInfo);
        ClientNetwork.RemoveHandler<AIOKickOutToC>(Recv_KickOutPlayerMauBinh);
        ClientNetwork.RemoveHandler<AddRoomPlayerInfoToC>(Recv_AddRoomPlayerInfoToC);
        ClientNetwork.RemoveHandler<ChannelUserListToC>(Recv_ChannelUserList);
        ClientNetwork.RemoveHandler<ChatMessageToC> (Recv_ChatMessage);
        ClientNetwork.RemoveHandler<DisconnectRoomToC>(Recv_DisconnectRoom);
        ClientNetwork.RemoveHandler<EmoticonToC>(Recv_Emoticon);
        ClientNetwork.RemoveHandler<ExpressFeelingToC>(Recv_ExpressFeeling);
        ClientNetwork.RemoveHandler<PlayerInviteResultToC>(Recv_PlayerInviteResult);
        ClientNetwork.RemoveHandler<AIOBossCanStartGameNoti>(Recv_BossCanStartGame);
        ClientNetwork.RemoveHandler<RutLocReply>(RcvRutLocReply);
        ClientNetwork.RemoveHandler<RutLocInfoToC>(RcvRutLocInfoToC);
        ClientNetwork.RemoveHandler<RutLocInfoReply>(RcvRutLocInfoReply);
        
        ReconnectManager._instance.RemoveHandler(OnReconnect);
    }

    /// <summary>
    /// Test-only roster of ten fake players. InitDataTest fills it, and the test methods index into
    /// it, so calling them before InitDataTest fails on a null list.
    /// </summary>
    private List<MBRoomPlayerInfo> listPlayer;
    /// <summary>
    /// CydazoIds of seated test players in seat order. Each player's SeatIndex is set to the list's
    /// count just before the append, so a player's position in this list equals their seat.
    /// </summary>
    private List<string> playerPlaying;
    /// <summary>
    /// Last arrangement sent by RequestSubmitCards, RequestBaoBinh or RequestArrangementCardUpdate.
    /// Test_Recv_EndGameNoti reads it and writes hand rankings into it.
    /// </summary>
    public MBCardArrangement currentCard;
    /// <summary>
    /// Chooses which deal GetSetCard builds when Test_Recv_StartGame runs.
    /// </summary>
    public MBNaturalRanking type;

    public void RcvGetTimeRemain(AIOGetTimeRemainReply msg)
    {
        PKUtil.ShowMessageLog(msg);
        // The reply's RemainTime value is passed straight to the remain-time display on
        // MBUIController.
        Singleton<MBUIController>.Instance.remainTime.Show(msg.RemainTime);
    }

    public void RcvRutLocInfoToC(RutLocInfoToC message)
    {
        var msg = message;
        bool isEventOn;
        // The unboxing cast throws if the setting is missing or isn't a bool. Any exception is
        // treated as the event being off, so a bad config hides the button rather than failing the
        // handler.
        try {
            isEventOn = (bool)VPokerConfigData.Instance.GetClientSetting("eventPhatLoc");
        } catch(System.Exception) {
            isEventOn = false;
        }

        // While the event is off, the button stays hidden whatever the server's HasEvent says.
        // Only when it is on does HasEvent decide.
        if (!isEventOn) {
            Singleton<MBGameManager>.Instance.ShowRutLocButton(false);
            return;
        }
        Singleton<MBGameManager>.Instance.ShowRutLocButton(msg.HasEvent);
    }

    public void RcvRutLocInfoReply(RutLocInfoReply message)
    {
        // Same config gate as RcvRutLocInfoToC. This reply and that push message both end in the
        // same button visibility decision.
        bool isEventOn;
        try {
            isEventOn = (bool)VPokerConfigData.Instance.GetClientSetting("eventPhatLoc");
        } catch(System.Exception) {
            isEventOn = false;
        }

        if (!isEventOn) {
            Singleton<MBGameManager>.Instance.ShowRutLocButton(false);
            return;
        }

        var msg = message;
        Singleton<MBGameManager>.Instance.ShowRutLocButton(msg.HasEvent);
    }

    public void RcvRutLocReply(RutLocReply message)
    {
        PKUtil.ShowMessageLog(message);
        var msg = message;
        // The reply's flags are checked in a fixed order, and the first match picks the only popup
        // shown: IsOwner first, then inside the event RemainTime > 0, NotEnoughtTime,
        // OverMaxMoney, NearTime, and only when none hold the money popup. For example, InEvent
        // true, RemainTime 0, NotEnoughtTime false and OverMaxMoney true shows the over-money
        // help.
        if (msg.IsOwner) {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupWarning_RutLoc"), string.Empty, null);
            return;
        }

        if (msg.InEvent) {
            if (msg.RemainTime > 0) {
                // The translated text is used as a format string, and RemainTime fills its first
                // placeholder.
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupWarning_RutLocWait"), msg.RemainTime), string.Empty, null);
            } else
            if(msg.NotEnoughtTime) {
                PopupUtil.ShowPopup<PopupHelpRutLoc>(null, false).setText(string.Format(CompactExtend.Translate("@PopupWarning_RutLocNotEnoughtTime")));
            } else if (msg.OverMaxMoney) {
                PopupUtil.ShowPopup<PopupHelpRutLoc>(null, false).setText(string.Format(CompactExtend.Translate("@PopupWarning_RutLocOverMoney")));
            } else if (msg.NearTime)
            {
                PopupUtil.ShowPopup<PopupHelpRutLoc>(null, false).setText(string.Format(CompactExtend.Translate("@PopupWarning_RutLocNearTime")));
            } else
            {
                // Reached only when the player is in the event with no wait and no blocking flag.
                // PopupRutLoc then shows the reply's Money.
                PopupUtil.ShowPopup<PopupRutLoc>(null, false).SetMoney(msg.Money);
            }
            
        } else
        if (!msg.InEvent) {
            // Reached only when InEvent is false, so the condition here always holds.
            PopupUtil.ShowPopup<PopupHelpRutLoc>(null, false).setText(string.Format(CompactExtend.Translate("@PopupWarning_RutLocNotInEvent")));
        }
    }
    public void OnReconnect(ReconnectManager.ConnectResult result)
    {
        Singleton<MBGameManager>.Instance.OnReconnect(result);
    }
    public void Recv_ChatMessage(ChatMessageToC data)
    {
        Logger.Log(data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.ChatMessage(data);
    }

    public void Recv_DisconnectRoom(DisconnectRoomToC data)
    {
        Logger.Log(data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.DisconnectRoom(data);
    }

    public void Recv_Emoticon(EmoticonToC data)
    {
        Logger.Log(data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.Emoticon(data);
    }

    public void Recv_ExpressFeeling(ExpressFeelingToC data)
    {
        Logger.Log(data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.ExpressFeeling(data);
    }
    public void Recv_PlayerInviteResult(PlayerInviteResultToC data)
    {
        Logger.Log(data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.PlayerInviteResult(data);
    }
    public void Recv_ChannelUserList(ChannelUserListToC data)
    {
        // Logs the user count before the full message, then hands the list to MBGameManager for
        // display.
        Logger.Log("AIO Recv_ChannelUserList " + data.UserInfos.Count, DebugType.UnityConsole);
        Logger.Log(data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.ShowChannelUserList(data);
    }
    public void Recv_MBCardArangementUpdateRes(MBCardArangementUpdateRes data)
    {
        // The UI was blocked by RequestArrangementCardUpdate. It is unblocked on every result, but
        // only Success tells the arrange controller to accept the change.
        Indicator.Instance.UnBlockUI();
        Logger.Log(data.ToString(), DebugType.UnityConsole);
        if (data.Result == MBCardArangementUpdateRes.Types.Result.Success)
        {
            Singleton<MBArrangeCardController>.Instance.OnChangeArrangementSuccess();
        }
    }
    public void Recv_MBNaturalNoti(MBNaturalNoti data)
    {
        // A natural-hand notice goes to the arrange controller, not to MBGameManager like most
        // messages.
        Singleton<MBArrangeCardController>.Instance.ShowBaoBinh(data);
    }
    public void Recv_RoomInfo(RoomInfoReply data)
    {
        Logger.Log(data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.UpdateRoomInfo(data);
    }

    public void Recv_AddRoomPlayerInfoToC(AddRoomPlayerInfoToC data)
    {
        Logger.Log(data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.AddPlayerToRoom(data);
    }

    public void Recv_ExitRoom(ExitRoomToC data)
    {
        Logger.Log(data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.PlayerExitRoom (data);
    }

    public void Recv_KickOutPlayerMauBinh(AIOKickOutToC data)
    {
        // The message body is ignored. A translated kick notice is queued on the lobby scene to be
        // shown later, and the room itself is not touched here.
        AllInOneLobbySceneManager.AddReserveMessagePopup(CompactExtend.Translate("@PopupMessage_AIOKickOutRoom")); 
    }
    public void Recv_StartGameNoti(StartGameToC data)
    {
        Logger.Log("Recv_StartGameNoti: " + data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.StartGame(data);
    }

    public void Recv_EndGameNoti(MBEndGameNoti data)
    {
        Logger.Log("Recv_EndGameNoti: " + data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.EndGameNoti(data);
    }

    public void Recv_RemainTimeNoti(MBRemainTimeNoti data)
    {
        Logger.Log("Recv_RemainTimeNoti: " + data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.ReMainTimeNoti(data);
    }

    public void Recv_SubmitCardUpdateNoti(MBSubmitCardUpdateNoti data)
    {
        Logger.Log("Recv_SubmitCardUpdateNoti: " + data.ToString(), DebugType.UnityConsole);
        Singleton<MBGameManager>.Instance.SubmitCardUpdateNoti(data);
    }

    public void Recv_SubmitCardRes(MBSubmitCardRes data)
    {
        // Lifts the block set by RequestSubmitCards or RequestBaoBinh for every result. On Success
        // it forwards the response and cancels a pending "checkTimer" invocation if one is
        // scheduled by name on this component; other results only unblock.
        Indicator.Instance.UnBlockUI();
        Logger.Log("Recv_SubmitCardRes: " + data.ToString(), DebugType.UnityConsole);
        if (data.Result == MBSubmitCardRes.Types.Result.Success)
        {
            Singleton<MBGameManager>.Instance.SubmitCardRes(data);
            if (IsInvoking("checkTimer"))
            {
                CancelInvoke("checkTimer");
            }
        }
    }

    public void Recv_BossCanStartGame(AIOBossCanStartGameNoti data)
    {
        Singleton<MBGameManager>.Instance.BossCanStartGame ();
    }

    public void RequestSubmitCards(MBCardArrangement cards)
    {
        // Blocks the UI until Recv_SubmitCardRes arrives, and remembers the cards in currentCard.
        // Bao false marks an ordinary submission.
        Indicator.Instance.BlockUI(0);
        currentCard = cards;
        var message = new MBSubmitCardReq()
        {
            CardArrangement = cards,
            Bao = false
        };
        ClientNetwork.SendRequest(message);
    }

    public void RequestBaoBinh(MBCardArrangement cards)
    {
        // Sends the same request type as RequestSubmitCards but with Bao true. The same response
        // handler unblocks the UI.
        Indicator.Instance.BlockUI(0);
        currentCard = cards;
        var message = new MBSubmitCardReq()
        {
            CardArrangement = cards,
            Bao = true
        };
        ClientNetwork.SendRequest(message);
    }

    public void RequestRoomInfo()
    {
        var message = new AIORoomInfoRequest();
        ClientNetwork.SendRequest(message);
    }

    public void RequestStartGame()
    {
       var message = new AIOStartGameToS();      
       ClientNetwork.SendRequest(message);
    }

    public void RequestArrangementCardUpdate(MBCardArrangement cards)
    {
        // Blocks the UI until Recv_MBCardArangementUpdateRes, which unblocks it whatever the
        // result.
        Indicator.Instance.BlockUI(0);
        currentCard = cards;
        var message = new MBCardArangementUpdateReq()
        {
            CardArrangement = cards
        };
        ClientNetwork.SendRequest(message);
    }

    public void RequestExitGame(bool isPause)
    {
        // IsPause is passed to the server as given. This method doesn't block the UI or wait for a
        // reply.
        var message = new ExitRoomToS()
        {
            IsPause = isPause
        };
        ClientNetwork.SendRequest(message);
    }

    public void RequestChannelUserList()
    {
        // Always asks for a list of size 10. Recv_ChannelUserList handles the reply.
        var message = new ChannelUserListToS()
        {
            Size = 10
        };
        ClientNetwork.SendRequest(message);
    }

    public void RequestChat(string message)
    {
        // The text is sent as given, and incoming chat arrives separately through
        // Recv_ChatMessage.
        var chatMessage = new ChatMessageToS()
        {
            Message = message
        };
        ClientNetwork.SendRequest(chatMessage);
    }

    public void RequestEmoticon(int emoticon)
    {
        // The emoticon number is sent as given. Incoming emoticons arrive through Recv_Emoticon.
        var message = new EmoticonToS()
        {
            EmoticonType = emoticon
        };
        ClientNetwork.SendRequest(message);
    }

    public void RequestNoInput(bool isNoInput)
    {
    }

    #region TEST

    [Show]
    public void InitDataTest()
    {
        // Replaces both lists, so any seats from earlier test runs are dropped and playerPlaying
        // starts empty.
        listPlayer = new List<MBRoomPlayerInfo>();
        playerPlaying = new List<string>();
       
        for (int i = 0; i < 10; i++)
        {
            MBRoomPlayerInfo p = new MBRoomPlayerInfo();
            p.UserId = "UserID" + i;
            p.CydazoId = "CydazoID" + i;
            p.Nickname = "kaka" + i;
            // UnityEngine.Random.Range with int arguments excludes the maximum, so Level falls in
            // 1..19 and GameMoney in 1000..9999.
            p.Level = Random.Range(1, 20);
            p.GameMoney = Random.Range(1000, 10000);
            p.IsExitReserve = false;
            p.Sex = 1;
            listPlayer.Add(p);
        }
    }

    [Show]
    public void Test_Recv_RoomInfo()
    {
        RoomInfoReply data = new RoomInfoReply();
        // Two random picks can land on the same player, who is then added twice and seated twice.
        // The player picked second becomes the local player through MyInfoController.CydazoID.
        int index = Random.Range(0, listPlayer.Count);

        MBRoomPlayerInfo PlayerMe = listPlayer[index];
        
        MBRoomInfo info = new MBRoomInfo();
        info.TotalTime = 60000;
        info.SeedMoney = 1;

        // With an empty playerPlaying, the second pick gets seat 0 and the first pick gets seat 1.
        // For example, index 3 and index1 7 seat player 7 at 0 and player 3 at 1, and CydazoID3
        // becomes the local player.
        int index1 = Random.Range(0, listPlayer.Count);
        MBRoomPlayerInfo Player = listPlayer[index1];
        listPlayer[index1].SeatIndex = playerPlaying.Count;
        playerPlaying.Add(listPlayer[index1].CydazoId);

        data.RoomPlayerInfos.Add(Player);
        data.RoomPlayerInfos.Add(PlayerMe);
        data.RoomInfo = info;

        listPlayer[index].SeatIndex = playerPlaying.Count;
        playerPlaying.Add(listPlayer[index].CydazoId);
        MyInfoController.CydazoID = listPlayer[index].CydazoId;
        // Runs through the real handler, so the fake room reaches MBGameManager.UpdateRoomInfo.
        Recv_RoomInfo(data);
    }

    [Show]
    public void Test_Recv_AddPlayer(int i)
    {
        var msg = new AddRoomPlayerInfoToC();

        // i must be 0..9 or the list index throws. The new seat is the current count, so after
        // Test_Recv_RoomInfo seated two players, the next one gets seat 2. Nothing stops a player
        // who is already seated from being added again.
        listPlayer[i].SeatIndex = playerPlaying.Count;
        msg.RoomPlayerInfo = listPlayer[i];
        playerPlaying.Add(listPlayer[i].CydazoId);
        Recv_AddRoomPlayerInfoToC(msg);
    }

    [Show]
    public void Test_Recv_StartGame()
    {
        var data = new StartGameToC();
        // Every seated test player is marked as playing. The local hand comes from GetSetCard for
        // the current type.
        data.PlayingPlayers.Add(playerPlaying);
        data.TotalTime = 60*1000;

        data.PlayerCards = new MBCardArrangement(GetSetCard(type));
        
        Recv_StartGameNoti(data);
    }

    [Show]
    public void Test_Recv_RemainTime()
    {
        MBRemainTimeNoti data = new MBRemainTimeNoti();
        data.RemainTime = 60 * 1000;
        Recv_RemainTimeNoti(data);
    }

    [Show]
    public void Test_Recv_SubmitCardNoti()
    {
        // Sends one submit notification per seated player, in seat order, as if everyone had
        // submitted.
        foreach (var player in playerPlaying)
        {
            MBSubmitCardUpdateNoti data = new MBSubmitCardUpdateNoti();
            data.CydazoId = player;
            Recv_SubmitCardUpdateNoti(data);
        }
    }

    [Show]
    public void Test_Recv_EndGameNoti()
    {
        MBEndGameNoti data = new MBEndGameNoti();
        // Each player's result shares the same currentCard object. The three hand rankings are
        // recomputed into it on every pass, and it throws if no request has set currentCard.
        foreach (var player in playerPlaying)
        {
            MBPlayerResult p = new MBPlayerResult();

            currentCard.BottomHand.HandRanking =
                PKHandRankingCaculator.GetCardRank(currentCard.BottomHand.Cards.ToList(), false).HandRanking;
            currentCard.MiddleHand.HandRanking =
                PKHandRankingCaculator.GetCardRank(currentCard.MiddleHand.Cards.ToList(), false).HandRanking;
            currentCard.TopHand.HandRanking =
                PKHandRankingCaculator.GetCardRank(currentCard.TopHand.Cards.ToList(), false).HandRanking;
            p.CardArrangement = currentCard;

            // Range(-9, 9) excludes 9, so each score is -9..8 and ChangeAmount, their sum, ranges
            // from -36 to 32.
            p.AceHand = UnityEngine.Random.Range(-9, 9);
            p.TopHand = UnityEngine.Random.Range(-9, 9);
            p.MiddleHand = UnityEngine.Random.Range(-9, 9);
            p.BottomHand = UnityEngine.Random.Range(-9, 9);
            p.ChangeAmount = p.AceHand +p.TopHand + p.MiddleHand +p.BottomHand;

            // Win needs all three hands positive and Lose all three negative. Mixed or zero scores
            // leave Domination at its default.
            if (p.MiddleHand > 0 && p.TopHand > 0 && p.BottomHand > 0)
            {
                p.Domination = Domination.Win;
            }
            else if (p.MiddleHand < 0 && p.TopHand < 0 && p.BottomHand < 0)
            {
                p.Domination = Domination.Lose;
            }

            // The natural ranking comes from the shared arrangement, so every fake player gets the
            // same value.
            p.NaturalRanking = MBNaturalCalculator.GetNaturalRanking(currentCard).naturalRanking;
            

            p.CydazoId = player;
            data.PlayerResult.Add(p);
        }
        Recv_EndGameNoti(data);
    }

    [Show]
    public void Test_Recv_Chat(int seat , string text)
    {
        var data = new ChatMessageToC();
        data.SeatIndex = seat;
        data.Message = text;
        Recv_ChatMessage(data);

    }

    /// <summary>
    /// Builds a 13-card test hand for the requested natural. Ranks and suits are parsed from
    /// numeric strings, ranks 1..13 and suits 1..4. Cards are drawn independently, so the same card
    /// can appear twice, and a type with no case here returns an empty list.
    /// </summary>
    public List<Card> GetSetCard(MBNaturalRanking type)
    {
        List<Card> ls = new List<Card>();

        switch (type)
        {
            case MBNaturalRanking.MbNoneRanking:
                // Thirteen fully random cards, with no pattern intended.
                for (int i = 0; i < 13; i++)
                {
                    Card card = new Card();
                    card.CardRank = (CardRank)Enum.Parse(typeof(CardRank), UnityEngine.Random.Range(1, 14).ToString());
                    card.CardSuit = (CardSuit)Enum.Parse(typeof(CardSuit), UnityEngine.Random.Range(1, 5).ToString());
                    ls.Add(card);
                }
                break;

            case MBNaturalRanking.DragonStraight:
                // One card of each rank 1 through 13, with random suits.
                for (int i = 0; i < 13; i++)
                {
                    Card card = new Card();
                    card.CardRank = (CardRank)Enum.Parse(typeof(CardRank), (i + 1).ToString());
                    card.CardSuit = (CardSuit)Enum.Parse(typeof(CardSuit), UnityEngine.Random.Range(1, 5).ToString());
                    ls.Add(card);
                }

                break;
            case MBNaturalRanking.SixPairs:

                // Each pair shares a rank, but its suits are drawn separately, so both cards can
                // be identical. The thirteenth card is random and can turn a pair into three of a
                // kind.
                for (int i = 0; i < 6; i++)
                {
                    int ran = UnityEngine.Random.Range(1, 14);
                    Card card = new Card();
                    card.CardRank = (CardRank)Enum.Parse(typeof(CardRank), ran.ToString());
                    card.CardSuit = (CardSuit)Enum.Parse(typeof(CardSuit), UnityEngine.Random.Range(1, 5).ToString());
                    ls.Add(card);

                    Card card1 = new Card();
                    card1.CardRank = (CardRank)Enum.Parse(typeof(CardRank), ran.ToString());
                    card1.CardSuit = (CardSuit)Enum.Parse(typeof(CardSuit), UnityEngine.Random.Range(1, 5).ToString());
                    ls.Add(card1);
                }

                Card lastcard = new Card();
                lastcard.CardRank = (CardRank)Enum.Parse(typeof(CardRank), UnityEngine.Random.Range(1, 14).ToString());
                lastcard.CardSuit = (CardSuit)Enum.Parse(typeof(CardSuit), UnityEngine.Random.Range(1, 5).ToString());
                ls.Add(lastcard);
                break;

            case MBNaturalRanking.ThreeFlushes:
                // Builds groups of 5, 5 and 3 cards, each drawn in a single random suit. The
                // groups can share a suit, and ranks are random within each.
                int flush = UnityEngine.Random.Range(1, 5);
                for (int i = 0; i < 5; i++)
                {
                    Card card = new Card();
                    card.CardRank = (CardRank)Enum.Parse(typeof(CardRank), UnityEngine.Random.Range(1, 14).ToString());
                    card.CardSuit = (CardSuit)Enum.Parse(typeof(CardSuit), flush.ToString());
                    ls.Add(card);
                }

                flush = UnityEngine.Random.Range(1, 5);
                for (int i = 0; i < 5; i++)
                {
                    Card card = new Card();
                    card.CardRank = (CardRank)Enum.Parse(typeof(CardRank), UnityEngine.Random.Range(1, 14).ToString());
                    card.CardSuit = (CardSuit)Enum.Parse(typeof(CardSuit), flush.ToString());
                    ls.Add(card);
                }

                flush = UnityEngine.Random.Range(1, 5);
                for (int i = 0; i < 3; i++)
                {
                    Card card = new Card();
                    card.CardRank = (CardRank)Enum.Parse(typeof(CardRank), UnityEngine.Random.Range(1, 14).ToString());
                    card.CardSuit = (CardSuit)Enum.Parse(typeof(CardSuit), flush.ToString());
                    ls.Add(card);
                }

                break;

            case MBNaturalRanking.ThreeStraights:

                // st is 1..8, so a five-card run tops out at st+4 ≤ 12 and the three-card run at
                // st+2 ≤ 10. For example, st 4 gives ranks 4..8.
                int st = UnityEngine.Random.Range(1, 9);
                for (int i = 0; i < 5; i++)
                {
                    Card card = new Card();
                    card.CardRank = (CardRank)Enum.Parse(typeof(CardRank), (st + i).ToString());
                    card.CardSuit = (CardSuit)Enum.Parse(typeof(CardSuit), UnityEngine.Random.Range(1, 5).ToString());
                    ls.Add(card);
                }

                st = UnityEngine.Random.Range(1, 9);
                for (int i = 0; i < 5; i++)
                {
                    Card card = new Card();
                    card.CardRank = (CardRank)Enum.Parse(typeof(CardRank), (st + i).ToString());
                    card.CardSuit = (CardSuit)Enum.Parse(typeof(CardSuit), UnityEngine.Random.Range(1, 5).ToString());
                    ls.Add(card);
                }
 
                st = UnityEngine.Random.Range(1, 9);
                for (int i = 0; i < 3; i++)
                {
                    Card card = new Card();
                    card.CardRank = (CardRank)Enum.Parse(typeof(CardRank), (st + i).ToString());
                    card.CardSuit = (CardSuit)Enum.Parse(typeof(CardSuit), UnityEngine.Random.Range(1, 5).ToString());
                    ls.Add(card);
                }
                break;
        }

        // Shuffles away the group order, so the arrangement code has to find the pattern in the
        // cards itself.
        ls.Shuffle();
        return ls;
    }
    #endregion
}
