/*
 * A persistent singleton MonoBehaviour that connects the client network layer to the rummy game:
 * it listens for server messages and login events and turns game actions into outgoing protobuf
 * requests. OnEnable registers one handler per incoming message type plus the login and relogin
 * listeners, and OnDisable removes the same set. The scene callbacks add the channel user list
 * handler only while the Holla game scene is loaded. Most incoming handlers log the message and
 * pass it unchanged to RummyGameManager, keeping no state of their own; the two room-state
 * handlers also send a ready signal back. Requests go out through ClientNetwork.SendRequest or
 * SELRATRANetworkSender, depending on the message.
 */
using Newtonsoft.Json;
using SELRATRA;
using UnityEngine.SceneManagement;



using Logger = SELRATRA.Logger;
using AssetBundleLoadState = SELRATRA.AssetBundleLoadState;
using Com.Evlerel.Cydazo.Protocol.Aiocommon;
using Google.Protobuf;
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;


using Nethereum.Signer;

using Task = System.Threading.Tasks.Task;

using Tardis;
using Protocol = Com.Evlerel.Cydazo.Protocol;

public class RummyNetwork : SingletonDontDestroy<RummyNetwork>
{


    /// <summary>
    /// Handler registration lives in OnEnable and removal in OnDisable, so each enable and disable
    /// cycle adds and then removes the same delegates.
    /// </summary>
    void OnEnable()
    {
        PKUtil.Log(this, "Enable RummyNetwork", "", UnityEngine.LogType.Log);
        AddHandler();
        
    }
    /// <summary>
    /// The scene hooks are added in Start rather than OnEnable, so OnDisable does not touch them
    /// and they stay attached after the component is disabled.
    /// </summary>
    private void Start()
    {
        SceneManager.sceneLoaded += OnSceneLoaded;
        SceneManager.sceneUnloaded += OnSceneUnloaded;
    }
    void OnDisable()
    {
        PKUtil.Log(this, "Disable RummyNetwork", "", UnityEngine.LogType.Log);
        RemoveHandler();
    }

    /// <summary>
    /// Each incoming message type is bound to exactly one method here. RemoveHandler mirrors this
    /// list line for line, so a message type added here must also be added there, or its handler
    /// will outlive OnDisable.
    /// </summary>
    private void AddHandler()
    {
        ClientNetwork.AddHandler<Protocol.Holla.RummyGetRoomStateRes>(Rcv_GetRoomState);
        ClientNetwork.AddHandler<Protocol.Holla.RummyRoomStateNoti>(Rcv_RoomStateNoti);
        ClientNetwork.AddHandler<Protocol.Holla.RummyPlayerJoinNoti>(Rcv_RummyPlayerJoin);
        ClientNetwork.AddHandler<Protocol.Holla.RummyPlayerLeaveNoti>(Rcv_RummyPlayerLeave);
        ClientNetwork.AddHandler<Protocol.Holla.RummyGameStartedNoti>(Rcv_GameStarted);
        ClientNetwork.AddHandler<Protocol.Holla.RummyMoneyChangeNoti>(Rcv_MoneyChanged);

        ClientNetwork.AddHandler<Protocol.Holla.RummyPlayerNextTurnNoti>(Rcv_NextTurn);
        ClientNetwork.AddHandler<Protocol.Holla.RummyPlayerDrawCardNoti>(Rcv_PlayerDrawcard);
        ClientNetwork.AddHandler<Protocol.Holla.RummyUserDrawCardRes>(Rcv_UserDrawCard);
        ClientNetwork.AddHandler<Protocol.Holla.RummyUserDiscardRes>(Rcv_UserDiscardCard);
        ClientNetwork.AddHandler<Protocol.Holla.RummyPlayerDiscardNoti>(Rcv_PlayerDiscardCard);
        ClientNetwork.AddHandler<Protocol.Holla.RummyUserStealCardRes>(Rcv_UserStealCard);
        ClientNetwork.AddHandler<Protocol.Holla.RummyPlayerStealCardNoti>(Rcv_PlayerStealCard);
        ClientNetwork.AddHandler<Protocol.Holla.RummyUserLayDownRes>(Rcv_UserLaydownCard);
        ClientNetwork.AddHandler<Protocol.Holla.RummyPlayerLayDownNoti>(Rcv_PlayerLaydownCard);
        ClientNetwork.AddHandler<Protocol.Holla.RummyUserLayOffRes>(Rcv_UserLayOffCard);
        ClientNetwork.AddHandler<Protocol.Holla.RummyPlayerLayOffNoti>(Rcv_PlayerLayOffCard);
        ClientNetwork.AddHandler<Protocol.Holla.RummyGameEndNoti>(Rcv_GameEnd);

        ClientNetwork.AddHandler<Protocol.Holla.RummyUserRummyRes>(Rcv_UserRummy);
        ClientNetwork.AddHandler<Protocol.Holla.RummyEditMeldRes>(Rcv_EditRummy);
        ClientNetwork.AddHandler<Protocol.Common.ExitRoomToC>(Rcv_ExitRoom);
        ClientNetwork.AddHandler<Protocol.Holla.RummyPlayerRummyNoti>(Rcv_PlayerRummy);
        ClientNetwork.AddHandler<Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOKickOutToC>(Rcv_KickoutPlayerRummy);
        ClientNetwork.AddHandler<Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOGetTimeRemainReply>(RcvGetTimeRemain);
        ClientNetwork.AddHandler<Com.Evlerel.Cydazo.Protocol.Common.ChatMessageToC>(Rcv_ChatMessage);
        ClientNetwork.AddHandler<Com.Evlerel.Cydazo.Protocol.Common.DisconnectRoomToC>(Rcv_DisconnectRoom);
        ClientNetwork.AddHandler<Com.Evlerel.Cydazo.Protocol.Common.EmoticonToC>(Rcv_Emoticon);
        ClientNetwork.AddHandler<Com.Evlerel.Cydazo.Protocol.Common.ExpressFeelingToC>(Rcv_ExpressFeeling);
        ClientNetwork.AddHandler<Com.Evlerel.Cydazo.Protocol.Common.PlayerInviteResultToC>(Rcv_PlayerInviteResult);

        ClientNetwork.AddHandler<Protocol.Common.RutLocInfoToC>(this.RcvRutLocInfoToC);
        ClientNetwork.AddHandler<Protocol.Common.RutLocInfoReply>(this.RcvRutLocInfoReply);

        // Both login and relogin events go to Rcv_Login_New. The delegate type of these listener
        // events decides which of the two overloads binds.
        UserAgent userAgent = SELRATRA.Util.GetUser();
        userAgent.onReloginListeners += Rcv_Login_New;
        userAgent.onLoginListeners += Rcv_Login_New;

    }

    /// <summary>
    /// This must stay the exact mirror of AddHandler, passing the same message types and the same
    /// methods, so every registration made on enable is undone.
    /// </summary>
    private void RemoveHandler()
    {
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyGetRoomStateRes>(Rcv_GetRoomState);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyRoomStateNoti>(Rcv_RoomStateNoti);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyPlayerJoinNoti>(Rcv_RummyPlayerJoin);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyPlayerLeaveNoti>(Rcv_RummyPlayerLeave);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyGameStartedNoti>(Rcv_GameStarted);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyMoneyChangeNoti>(Rcv_MoneyChanged);

        ClientNetwork.RemoveHandler<Protocol.Holla.RummyPlayerNextTurnNoti>(Rcv_NextTurn);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyPlayerDrawCardNoti>(Rcv_PlayerDrawcard);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyUserDrawCardRes>(Rcv_UserDrawCard);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyUserDiscardRes>(Rcv_UserDiscardCard);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyPlayerDiscardNoti>(Rcv_PlayerDiscardCard);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyUserStealCardRes>(Rcv_UserStealCard);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyPlayerStealCardNoti>(Rcv_PlayerStealCard);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyUserLayDownRes>(Rcv_UserLaydownCard);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyPlayerLayDownNoti>(Rcv_PlayerLaydownCard);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyUserLayOffRes>(Rcv_UserLayOffCard);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyPlayerLayOffNoti>(Rcv_PlayerLayOffCard);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyGameEndNoti>(Rcv_GameEnd);

        ClientNetwork.RemoveHandler<Protocol.Holla.RummyUserRummyRes>(Rcv_UserRummy);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyEditMeldRes>(Rcv_EditRummy);
        ClientNetwork.RemoveHandler<Protocol.Common.ExitRoomToC>(Rcv_ExitRoom);
        ClientNetwork.RemoveHandler<Protocol.Holla.RummyPlayerRummyNoti>(Rcv_PlayerRummy);
        ClientNetwork.RemoveHandler<Protocol.Aiocommon.AIOKickOutToC>(Rcv_KickoutPlayerRummy);
        ClientNetwork.RemoveHandler<Protocol.Aiocommon.AIOGetTimeRemainReply>(RcvGetTimeRemain);
        ClientNetwork.RemoveHandler<Com.Evlerel.Cydazo.Protocol.Common.ChatMessageToC>(Rcv_ChatMessage);
        ClientNetwork.RemoveHandler<Protocol.Common.DisconnectRoomToC>(Rcv_DisconnectRoom);
        ClientNetwork.RemoveHandler<Protocol.Common.EmoticonToC>(Rcv_Emoticon);
        ClientNetwork.RemoveHandler<Protocol.Common.ExpressFeelingToC>(Rcv_ExpressFeeling);
        ClientNetwork.RemoveHandler<Protocol.Common.PlayerInviteResultToC>(Rcv_PlayerInviteResult);


        ClientNetwork.RemoveHandler<Protocol.Common.RutLocInfoToC>(this.RcvRutLocInfoToC);
        ClientNetwork.RemoveHandler<Protocol.Common.RutLocInfoReply>(this.RcvRutLocInfoReply);

        UserAgent userAgent = SELRATRA.Util.GetUser();
        userAgent.onReloginListeners -= Rcv_Login_New;
        userAgent.onLoginListeners -= Rcv_Login_New;
    }

    /// <summary>
    /// This receives the reply to RequestGetRemainTime and passes its RemainTime straight to the
    /// info UI's remaining-time display.
    /// </summary>
    public void RcvGetTimeRemain(AIOGetTimeRemainReply msg)
    {
        PKUtil.ShowMessageLog(msg);
        RummyUIController.Share.infoUI.remainTime.Show(msg.RemainTime);
    }


    #region 로그인 핸들러

    /**
         * <b>@brief 씬이 로드됐을때 호출되는 콜백 함수 추가</b>
         */
    public void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        // The current mode is logged for every scene load, before the Holla filter.
        Logger.Log(GameModeManager.GetCurrentGameMode().ToString());
        // Scene events arrive for every scene in every game mode, and only Holla mode continues
        // past this point.
        if (GameModeManager.GetCurrentGameMode() != GameType.Holla)
        {
            return;
        }

        PKUtil.Log(this, scene.ToString(), "", UnityEngine.LogType.Log);

        // The channel user list handler exists only while the game scene is loaded.
        // OnSceneUnloaded removes it under the same two conditions, so Recv_ChannelUserList fires
        // only in that window.
        if (scene.name == GameModeManager.GetGameScene())
        {
            ClientNetwork.AddHandler<Protocol.Common.ChannelUserListToC>(Recv_ChannelUserList);
        }

    }

    /// <summary>
    /// These two handlers are registered in AddHandler but have empty bodies, so these messages
    /// have no effect here.
    /// </summary>
    public void RcvRutLocInfoToC(Google.Protobuf.IMessage message)
    {
    }
    public void RcvRutLocInfoReply(Google.Protobuf.IMessage message)
    {
    }



    /**
     * <b>@brief 씬이 언로드됐을 때 호출되는 콜백 함수 제거</b>
     */
    public void OnSceneUnloaded(Scene scene)
    {
        Logger.Log(GameModeManager.GetCurrentGameMode().ToString());
        if (GameModeManager.GetCurrentGameMode() != GameType.Holla)
        {
            return;
        }
        PKUtil.Log(this, scene.ToString(), "", UnityEngine.LogType.Log);

        // This condition must match the one in OnSceneLoaded, so the removal pairs with the
        // earlier registration.
        if (scene.name == GameModeManager.GetGameScene())
        {
            ClientNetwork.RemoveHandler<Protocol.Common.ChannelUserListToC>(Recv_ChannelUserList);
        }

    }

    #endregion

    #region Reconnect

    /// <summary>
    /// OK and ReconnectRoom both rebuild the game scene. Reconnect and ReconnectLobby do nothing
    /// here, and any other result falls to RummyGameManager.OnRelogin.
    /// </summary>
    public void OnReconnect(ReconnectManager.ConnectResult result)
    {
        Logger.Log("Reconnect----OnReconnect- Rummy " + result.ToString());

        switch (result)
        {
            case ReconnectManager.ConnectResult.OK:
            case ReconnectManager.ConnectResult.ReconnectRoom:
                // The action queue is cleared before any scene load, so nothing queued before the
                // disconnect carries over into the reloaded scene.
                ActionQueue.KillAll();

                var gameScene = GameModeManager.GetGameScene();
                var nowScene = SceneManager.GetActiveScene().name;

                // If the game scene is already active, it is still reloaded by name. In that case,
                // room info is requested first.
                if (!gameScene.Equals(nowScene))
                {
                    SceneManager.LoadScene(gameScene);
                }
                else
                {
                    // The room info request is sent before the reload, so the request is already
                    // out when the fresh scene starts.
                    MBNetWork.Instance.RequestRoomInfo();
                    SceneManager.LoadScene(nowScene);
                }
                
                break;
            case ReconnectManager.ConnectResult.Reconnect:
                break;
            case ReconnectManager.ConnectResult.ReconnectLobby:
                break;
            default:
                RummyGameManager.Instance.OnRelogin();
                break;
        }
    }

    #endregion

    #region User Info
    /// <summary>
    /// The cast assumes a UserInfoReply; any other message type throws InvalidCastException here
    /// before any state changes. The flag below only moves from false to true, and nothing in this
    /// method resets it.
    /// </summary>
    public void Rcv_UserInfo(IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        Protocol.Common.UserInfoReply res = (Protocol.Common.UserInfoReply)message;

        SELRATRA.Util.Singleton<MyInfo>.Instance.SetUserInfo(res.UserInfo);

        Logger.Log("RummyNetwork-Rcv_UserInfo");

        if (!SELRATRA.Util.Singleton<MyInfo>.Instance.IsInitialized)
        {
            SELRATRA.Util.Singleton<MyInfo>.Instance.IsInitialized = true;

        }
    }
    #endregion

    #region Login

    /// <summary>
    /// This is the eight-argument listener form. It drops the rejoin flag, roomId and roomPayload
    /// and handles the login through the five-argument overload.
    /// </summary>
    public void Rcv_Login_New(UserAgent user, LoginResultType result, string serviceId, string channelId, Payload payload, bool isRejoinedRoom, string roomId, Payload roomPayload)
    {
        Logger.Log("RummyNetWork-Rcv_Login1");
        Rcv_Login_New(user, result, serviceId, channelId, payload);
    }

    /**
     * <b>@brief Login Result Callback</b>
     */
    public void Rcv_Login_New(UserAgent user, LoginResultType result, string serviceId, string channelId, Payload payload)
    {
        // A non-success login returns before any parsing, and so also skips the final log line.
        Logger.Log("RummyNetWork-Rcv_Login2");

        // stResult stays empty unless parsing fails. For example, a parsed RetOk returns early,
        // and an unknown return code reaches the final log as "RummyNetWork-Rcv_Login " with
        // nothing after it.
        string stResult = string.Empty;

        if (result != LoginResultType.RESULT_SUCCESS)
        {
            return;
        }

        Protocol.Common.LoginResult info = null;
        bool parseCheck = false;
        try
        {
            byte[] value = new byte[0];
            var packet = payload.getPacket(typeof(Protocol.Common.LoginResult).Name);

            if (null != packet)
            {
                value = payload.getPacket(typeof(Protocol.Common.LoginResult).Name).GetBytes();
            }

            // If getPacket returns null, the chained GetBytes call throws. A malformed payload
            // makes ParseFrom throw. The catch turns any such exception into parseCheck = false.
            info = Protocol.Common.LoginResult.Parser.ParseFrom(payload.getPacket(typeof(Protocol.Common.LoginResult).Name).GetBytes());
            if (info != null)
            {
                parseCheck = true;
            }
        } catch
        {
            parseCheck = false;
        }

        if (parseCheck)
        {

            PKUtil.Log(this, "[RummyNetwork] : on login: " + info.RetCode.ToString());

            // An empty string is not null, so an empty UserId or Token still overwrites the stored
            // Gamebase value.
            if (info.UserId != null)
            {
                GamebaseManager.LastGamebaseId = info.UserId;
            }

            if (info.Token != null)
            {
                GamebaseManager.LastGamebaseToken = info.Token;
            }

            // RetOk and the two lobby and space codes only log. RetReloginRoom triggers a rejoin.
            // Any other code breaks out to the final log with stResult still empty.
            switch (info.RetCode)
            {
                case Protocol.Common.LoginResult.Types.eRetCode.RetOk:
                    Logger.Log("RummyNetwork----" + info.RetCode.ToString());
                    return;
                case Protocol.Common.LoginResult.Types.eRetCode.RetReloginRoom:
                    // The rejoin only happens in Holla mode; in other modes the relogin-room code
                    // just returns.
                    if (GameModeManager.GetCurrentGameMode() == GameType.Holla)
                    {
                        SingletonDontDestroy<RummyGameManager>.instance.OnRejoinRoom();
                    }
                    return;
                case Protocol.Common.LoginResult.Types.eRetCode.RetReloginLobby:
                    // lobby support
                    Logger.Log("RummyNetwork----" + info.RetCode.ToString());
                    return;
                case Protocol.Common.LoginResult.Types.eRetCode.RetReloginSpace:
                    // lobby support
                    Logger.Log("RummyNetwork----" + info.RetCode.ToString());

                    return;
                default:
                    break;
            }
        }
        else
        {
            // With a constant argument, this always yields "Res(Rummynetwork-fail to login)".
            stResult = String.Format("Res({0})",  ("Rummynetwork-fail to login"));
        }

        Logger.Log("RummyNetWork-Rcv_Login " + stResult);
    }
    #endregion

    #region Network Managers

    /// <summary>
    /// This is reached only between OnSceneLoaded and OnSceneUnloaded for the Holla game scene,
    /// because that is the only window in which it is registered.
    /// </summary>
    public void Recv_ChannelUserList(Protocol.Common.ChannelUserListToC data)
    {
        Logger.Log(data.ToString());

        RummyGameManager.Instance.ShowChannelUserList(data);
    }

    public void Rcv_ChatMessage(Protocol.Common.ChatMessageToC data)
    {
        SingletonDontDestroy<RummyGameManager>.instance.ChatMessage(data);
    }

    public void Rcv_DisconnectRoom(Protocol.Common.DisconnectRoomToC data)
    {
        SingletonDontDestroy<RummyGameManager>.instance.DisconnectRoom(data);
    }

    public void Rcv_Emoticon(Protocol.Common.EmoticonToC data)
    {
        SingletonDontDestroy<RummyGameManager>.instance.Emoticon(data);
    }

    public void Rcv_ExpressFeeling(Protocol.Common.ExpressFeelingToC data)
    {
        SingletonDontDestroy<RummyGameManager>.instance.ExpressFeeling(data);
    }

    public void Rcv_PlayerInviteResult(Protocol.Common.PlayerInviteResultToC data)
    {
        SingletonDontDestroy<RummyGameManager>.instance.PlayerInviteResult(data);
    }

    /// <summary>
    /// The room state is applied first, and then a ready signal is sent. So every
    /// RummyGetRoomStateRes, including the reply to RequestRoomState, is answered with an
    /// AIOReadyGameToS.
    /// </summary>
    public void Rcv_GetRoomState(Protocol.Holla.RummyGetRoomStateRes data)
    {
        PKUtil.Log(this, "[Rcv_RummyGetRoomStateRes]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.UpdateRoomState(data);

        // The ready signal goes through SELRATRANetworkSender rather than
        // ClientNetwork.SendRequest.
        SELRATRANetworkSender.Send(new AIOReadyGameToS(), "");

    }

    /// <summary>
    /// The room-state notification follows the same update-then-ready sequence as the reply above,
    /// so each of these pushes also sends a ready signal.
    /// </summary>
    public void Rcv_RoomStateNoti(Protocol.Holla.RummyRoomStateNoti data)
    {
        PKUtil.Log(this, "[Rcv_RummyRoomStateNoti]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.UpdateRoomState(data);

        SELRATRANetworkSender.Send(new AIOReadyGameToS(), "");

    }

    /// <summary>
    /// From here to Rcv_EditRummy, each handler logs the message with a bracketed tag and forwards
    /// it unchanged to the RummyGameManager method of matching name. Nothing is filtered or stored
    /// here.
    /// </summary>
    public void Rcv_RummyPlayerJoin(Protocol.Holla.RummyPlayerJoinNoti data)
    {
        PKUtil.Log(this, "[Rcv_RummyPlayerJoin]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.PlayerJoin(data);
    }

    public void Rcv_RummyPlayerLeave(Protocol.Holla.RummyPlayerLeaveNoti data)
    {
        PKUtil.Log(this, "[Rcv_RummyPlayerLeave]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.PlayerLeave(data);
    }

    public void Rcv_GameStarted(Protocol.Holla.RummyGameStartedNoti data)
    {
        PKUtil.Log(this, "[Rcv_GameStarted]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.StartGame(data);
    }

    public void Rcv_MoneyChanged(Protocol.Holla.RummyMoneyChangeNoti data)
    {
        PKUtil.Log(this, "[Rcv_MoneyChanged]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.MoneyChanged(data);
    }

    public void Rcv_NextTurn(Protocol.Holla.RummyPlayerNextTurnNoti data)
    {
        PKUtil.Log(this, "[Rcv_NextTurn]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.NextTurn(data);

    }

    public void Rcv_PlayerDrawcard(Protocol.Holla.RummyPlayerDrawCardNoti data)
    {
        PKUtil.Log(this, "[Rcv_PlayerDrawcard]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.PlayerDrawcard(data);

    }

    public void Rcv_UserDrawCard(Protocol.Holla.RummyUserDrawCardRes data)
    {
        PKUtil.Log(this, "[Rcv_UserDrawCard]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.UserDrawCard(data);
    }

    public void Rcv_UserDiscardCard(Protocol.Holla.RummyUserDiscardRes data)
    {
        PKUtil.Log(this, "[Rcv_UserDiscardCard]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.UserDiscardCard(data);
    }

    public void Rcv_PlayerDiscardCard(Protocol.Holla.RummyPlayerDiscardNoti data)
    {
        PKUtil.Log(this, "[Rcv_PlayerDiscardCard]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.PlayerDiscardCard(data);

    }

    public void Rcv_UserStealCard(Protocol.Holla.RummyUserStealCardRes data)
    {
        PKUtil.Log(this, "[Rcv_UserStealCard]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.UserStealCard(data);
    }

    public void Rcv_PlayerStealCard(Protocol.Holla.RummyPlayerStealCardNoti data)
    {
        PKUtil.Log(this, "[Rcv_PlayerStealCard]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.PlayerStealCard(data);

    }

    public void Rcv_UserLaydownCard(Protocol.Holla.RummyUserLayDownRes data)
    {
        PKUtil.Log(this, "[Rcv_UserLaydownCard]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.UserLaydownCard(data);
    }

    public void Rcv_PlayerLaydownCard(Protocol.Holla.RummyPlayerLayDownNoti data)
    {
        PKUtil.Log(this, "[Rcv_PlayerLaydownCard]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.PlayerLaydownCard(data);

    }

    public void Rcv_UserLayOffCard(Protocol.Holla.RummyUserLayOffRes data)
    {
        PKUtil.Log(this, "[Rcv_UserLayOffCard]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.UserLayOffCard(data);
    }

    public void Rcv_PlayerLayOffCard(Protocol.Holla.RummyPlayerLayOffNoti data)
    {
        PKUtil.Log(this, "[Rcv_PlayerLayOffCard]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.PlayerLayOffCard(data);
    }

    public void Rcv_GameEnd(Protocol.Holla.RummyGameEndNoti data)
    {
        PKUtil.Log(this, "[Rcv_GameEnd]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.GameEnd(data);
    }

    public void Rcv_UserRummy(Protocol.Holla.RummyUserRummyRes data)
    {
        PKUtil.Log(this, "[Rcv_UserRummy]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.UserRummy(data);
    }


    public void Rcv_PlayerRummy(Protocol.Holla.RummyPlayerRummyNoti data)
    {
        // This logs under the [Rcv_UserRummy] tag, the same tag Rcv_UserRummy uses, so that tag in
        // the log can come from either handler.
        PKUtil.Log(this, "[Rcv_UserRummy]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.PlayerRummy(data);
    }

    public void Rcv_EditRummy(Protocol.Holla.RummyEditMeldRes data)
    {
        PKUtil.Log(this, "[Rcv_EditRummy]: " + data, "", UnityEngine.LogType.Log);

        RummyGameManager.Instance.EditRummy(data);
    }

    /// <summary>
    /// Unlike the game handlers above, this one forwards without logging.
    /// </summary>
    public void Rcv_ExitRoom(Protocol.Common.ExitRoomToC data)
    {
        RummyGameManager.Instance.ExitRoom(data);
    }


    /// <summary>
    /// No fields of the kick-out message are read. A translated popup is reserved in the lobby
    /// scene manager, and the game manager is not called.
    /// </summary>
    public void Rcv_KickoutPlayerRummy(AIOKickOutToC msg)
    {
        AllInOneLobbySceneManager.AddReserveMessagePopup(CompactExtend.Translate("@PopupMessage_AIOKickOutRoom"));
    }

    #endregion

    

    #region Request_Function

    /// <summary>
    /// IsPause is copied from the argument, so a plain RequestExitRoom() sends IsPause = false.
    /// </summary>
    public void RequestExitRoom(bool isPause = false)
    {
        ClientNetwork.SendRequest(new Protocol.Common.ExitRoomToS
        {
            IsPause = isPause
        });
    }
    /// <summary>
    /// The reply arrives as AIOGetTimeRemainReply and is handled by RcvGetTimeRemain.
    /// </summary>
    public void RequestGetRemainTime()
    {
        ClientNetwork.SendRequest(new Com.Evlerel.Cydazo.Protocol.Aiocommon.AIOGetTimeRemainRequest());
    }

    /// <summary>
    /// The reply arrives as RummyGetRoomStateRes in Rcv_GetRoomState, which also sends the ready
    /// signal.
    /// </summary>
    public void RequestRoomState()
    {
        ClientNetwork.SendRequest(new Protocol.Holla.RummyGetRoomStateReq());
    }

    /// <summary>
    /// The room-state request is sent only when the stored user info marks this user as a Holla
    /// admin; for anyone else the call sends nothing.
    /// </summary>
    public void RequestRoomStateF()
    {
        Protocol.Common.UserInfoCalveFen userInfo = SELRATRA.Util.Singleton<MyInfo>.Instance.GetUserInfo();
        if (userInfo.IsHollaAdmin)
        {
            RequestRoomState();
        }
    }

    public void RequestStartGame()
    {
        ClientNetwork.SendRequest(new Protocol.Holla.RummyStartGameReq());
    }

    /// <summary>
    /// The card object is put into the request as given, with no local check that it is in the
    /// hand.
    /// </summary>
    public void RequestDiscardCard(Protocol.Holla.RummyCard card)
    {
        ClientNetwork.SendRequest(new Protocol.Holla.RummyUserDiscardReq
        {
            Card = card
        });
    }

    public void RequestDrawCard()
    {
        ClientNetwork.SendRequest(new Protocol.Holla.RummyUserDrawCardReq());
    }

    /// <summary>
    /// AddRange adds the list's elements to the message's repeated field. An empty list still sends
    /// a lay-down request, just one with no melds.
    /// </summary>
    public void RequestLayDown(List<Protocol.Holla.RummyMeld> melds)
    {
        Protocol.Holla.RummyUserLayDownReq msg = new Protocol.Holla.RummyUserLayDownReq();

        msg.Melds.AddRange(melds);

        ClientNetwork.SendRequest(msg);
    }


    /// <summary>
    /// Works the same way as RequestLayDown, but carries loose cards instead of melds.
    /// </summary>
    public void RequestLayOff(List<Protocol.Holla.RummyCard> cards)
    {
        Protocol.Holla.RummyUserLayOffReq msg = new Protocol.Holla.RummyUserLayOffReq();

        msg.Cards.AddRange(cards);

        ClientNetwork.SendRequest(msg);
    }

    /// <summary>
    /// The given cards go into ListCardTobeMeld, the only field set on the steal request.
    /// </summary>
    public void RequestStealCard(List<Protocol.Holla.RummyCard> cards)
    {
        Protocol.Holla.RummyUserStealCardReq msg = new Protocol.Holla.RummyUserStealCardReq();
        msg.ListCardTobeMeld.AddRange(cards);

        ClientNetwork.SendRequest(msg);
    }

    /// <summary>
    /// Two separate repeated fields are filled, melds into RummyCheck and layoffCards into
    /// CardsLayOff. Either list may be empty, but both are read, so each must be a list.
    /// </summary>
    public void RequestRummy(List<Protocol.Holla.RummyMeld> melds, List<Protocol.Holla.RummyCard> layoffCards)
    {
        Protocol.Holla.RummyUserRummyReq msg = new Protocol.Holla.RummyUserRummyReq();
        msg.RummyCheck.AddRange(melds);
        msg.CardsLayOff.AddRange(layoffCards);

        ClientNetwork.SendRequest(msg);
    }

    /// <summary>
    /// The edit request carries only cards; its result returns in Rcv_EditRummy.
    /// </summary>
    public void RequestEditRummy(List<Protocol.Holla.RummyCard> cards)
    {
        Protocol.Holla.RummyEditMeldReq msg = new Protocol.Holla.RummyEditMeldReq();

        msg.Cards.AddRange(cards);

        ClientNetwork.SendRequest(msg);
    }

    public void RequestChannelUserList()
    {
        Protocol.Common.ChannelUserListToS msg = new Protocol.Common.ChannelUserListToS();
        msg.Size = 0;
        // The chat, emoticon and user-list requests go through SELRATRANetworkSender, like the ready
        // signal. The game actions go through ClientNetwork.SendRequest instead.
        SELRATRANetworkSender.Send(msg, "");
    }

    /// <summary>
    /// The text is sent as given, with no length or content check here.
    /// </summary>
    public void RequestChat(string message)
    {
        Protocol.Common.ChatMessageToS msg = new Protocol.Common.ChatMessageToS();
        msg.Message = message;
        SELRATRANetworkSender.Send(msg, "");
    }

    /// <summary>
    /// The integer is sent as EmoticonType without any range check.
    /// </summary>
    public void RequestEmoticon(int emoticon)
    {
        Protocol.Common.EmoticonToS msg = new Protocol.Common.EmoticonToS();
        msg.EmoticonType = emoticon;

        SELRATRANetworkSender.Send(msg, "");
    }


    #endregion
}
