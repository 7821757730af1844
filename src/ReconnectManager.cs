/*
 * Restores a lost server session and reports the outcome to registered handlers. Session and user
 * events arrive through the listeners attached in OnEnable. A disconnect, a timeout or an app
 * resume calls StartRestoreConnect, which either re-sends only the login when the socket is still
 * up or runs the RestoreConnect coroutine. Each restore walks through connect, authenticate and
 * login, with _lastStep recording the current phase so callbacks from other phases are ignored and
 * a failure maps to the right ConnectResult. CallResult ends a restore: it stops coroutines, hides
 * the indicator and notifies every handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;
using Tardis;
using UnityEngine;
using Logger = SELRATRA.Logger;

public class ReconnectManager : SingletonDontDestroy<ReconnectManager>
{
    /// <summary>
    /// Login and relogin results both feed RcvLogin_New, and both session error events feed
    /// OnErrorCommand; the compiler picks the overload that matches each event's delegate type.
    /// </summary>
    private void OnEnable()
    {
        Connector.GetSession().onConnectListeners += RcvConnect;
        Connector.GetSession().onAuthenticationListeners += RcvAuthentication;
        Connector.GetSession().onErrorCommandListeners += OnErrorCommand;
        Connector.GetSession().onErrorCustomCommandListeners += OnErrorCommand;
        Connector.GetSession().onDisconnectListeners += OnNetworkDisconnect;

        var user = Util.GetUser();
        user.onLoginListeners += RcvLogin_New;
        user.onReloginListeners += RcvLogin_New;
        user.onErrorCommandListeners += OnErrorUserCommand;
    }

    private void OnDisable()
    {
        // The session may already be gone by the time the component is disabled, so its listeners
        // are removed only when it exists.
        if (Connector.GetSession() != null)
        {
            Connector.GetSession().onConnectListeners -= RcvConnect;
            Connector.GetSession().onAuthenticationListeners -= RcvAuthentication;
            Connector.GetSession().onErrorCommandListeners -= OnErrorCommand;
            Connector.GetSession().onErrorCustomCommandListeners -= OnErrorCommand;
            Connector.GetSession().onDisconnectListeners -= OnNetworkDisconnect;
        }

        var user = Util.GetUser();
        user.onLoginListeners -= RcvLogin_New;
        user.onReloginListeners -= RcvLogin_New;
        user.onErrorCommandListeners -= OnErrorUserCommand;
    }


    #region ManagerRoutine
    /// <summary>
    /// Set in Awake; OnApplicationPause checks it so resume handling waits until this instance
    /// exists.
    /// </summary>
    public static ReconnectManager _instance = null;

    /// <summary>
    /// Order matters: CallResult treats every value up to ReconnectRoom (OK, Reconnect,
    /// ReconnectLobby, ReconnectRoom) as success, so inserting or moving members changes which
    /// results reset the state.
    /// </summary>
    public enum ConnectResult
    {
        OK,
        Reconnect,
        ReconnectLobby,
        ReconnectRoom,
        Fail_Timeout,
        Fail_Connect,
        Fail_Auth,
        Fail_Login,
        RECONNECT,
        ReconnectChannel,
        ReconnectGame,
    }

    /// <summary>
    /// Phase the current restore has reached; callbacks for any other phase are ignored, and
    /// CallResultFail maps it to a failure code. CheckLogin marks a login sent over a socket that
    /// was still connected.
    /// </summary>
    enum LastRestoreStep
    {
        None,
        Connect,
        Auth,
        Login,
        CheckLogin,
    }

    /// <summary>
    /// Connect lets a new restore begin, Restore means a connect attempt is in flight, and Stop
    /// tells the RestoreConnect loop to make the next attempt.
    /// </summary>
    public enum NetworkState
    {
        Connect,
        Restore,
        Stop
    }

    private NetworkState _networkState;
    private int _retryCount;

    /// <summary>
    /// Result callbacks, invoked in registration order; a handler added twice is called twice.
    /// </summary>
    [NonSerialized]
    List<Action<ConnectResult>> OnConnectResultList = new List<Action<ConnectResult>>();

    /// <summary>
    /// Cleared when a restore starts and set again only by CallResult, for success results or
    /// Fail_Connect.
    /// </summary>
    public bool isRestoreComplete = true;
    LastRestoreStep _lastStep;

    /// <summary>
    /// Starts disabled with a fresh state; reconnect handling begins once SetEnable(true) is
    /// called.
    /// </summary>
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        _instance = this;

        _retryCount = 0;
        _networkState = NetworkState.Connect;
        _lastStep = LastRestoreStep.None;
        this.enabled = false;
    }

    /// <summary>
    /// Stopping coroutines first keeps an earlier RestoreConnect loop from running on after the
    /// reset. Enabling also clears any failed state, so StartRestoreConnect is no longer blocked.
    /// </summary>
    public void SetEnable(bool isEnable)
    {
        StopAllCoroutines();

        this.enabled = isEnable;

        if (isEnable)
        {
            _retryCount = 0;
            _networkState = NetworkState.Connect;
            _lastStep = LastRestoreStep.None;
        }
    }

    public void AddHandler(Action<ConnectResult> handler)
    {
        OnConnectResultList.Add(handler);
    }


    public void RemoveHandler(Action<ConnectResult> handler)
    {
        OnConnectResultList.Remove(handler);
    }

    // 재접속 유무리턴
    public bool IsRestoreComplete()
    {
        return isRestoreComplete;
    }

    public NetworkState GetNetWorkState()
    {
        return _networkState;
    }

    void CallResult(ConnectResult result)
    {
        Logger.Log($"Reconnect Result: {result}");
		Logger.Log($"Reconnect Result: {result}");
        // Example: OK is 0 and ReconnectRoom is 3, so results 0–3 plus Fail_Connect return to
        // Connect and mark the restore complete. Fail_Timeout, Fail_Auth and Fail_Login leave
        // _networkState as it is, so StartRestoreConnect keeps returning early until
        // SetEnable(true) resets it.
        if (result <= ConnectResult.ReconnectRoom || result == ConnectResult.Fail_Connect)
        {
            _networkState = NetworkState.Connect;
			isRestoreComplete = true;
        }

        // Coroutines are stopped before the handlers run, so a coroutine a handler starts is not
        // cancelled by this call.
        StopRestoreConnect();

        for (int i = 0; i < OnConnectResultList.Count; i++)
        {
            OnConnectResultList[i](result);
            Logger.Log($"Reconnect--OnConnectResultList {result}");
        }
    }

    /// <summary>
    /// Turns the phase reached into a failure code: a connect phase gives Fail_Connect, auth gives
    /// Fail_Auth, login or login check gives Fail_Login, and None gives Fail_Timeout.
    /// </summary>
    void CallResultFail()
    {
        switch (_lastStep)
        {
            case LastRestoreStep.Connect:
                CallResult(ConnectResult.Fail_Connect);
                break;
            case LastRestoreStep.Auth:
                CallResult(ConnectResult.Fail_Auth);
                break;
            case LastRestoreStep.Login:
            case LastRestoreStep.CheckLogin:
                CallResult(ConnectResult.Fail_Login);
                break;
            default:
                CallResult(ConnectResult.Fail_Timeout);
                break;
        }
    }

    void StopRestoreConnect()
    {
        StopAllCoroutines();
        Indicator.Instance.Hide("StopRestoreConnect-reconnect");
    }

    /// <summary>
    /// Ignored while disabled or while a restore is already under way, so repeated disconnects and
    /// timeouts don't start parallel attempts.
    /// </summary>
    public void StartRestoreConnect()
    {
        if (!this.enabled)
        {
            return;
        }

        if (_networkState != NetworkState.Connect)
        {
            return;
        }

        StopAllCoroutines();
        // The indicator shown here is hidden by StopRestoreConnect once CallResult reports a
        // result.
        Indicator.Instance.Show(0, true);

        _retryCount = 0;
        _lastStep = LastRestoreStep.None;
		isRestoreComplete = false;
		
        //웹 소켓에 남아있는 명령 제거
        Connector.GetSession().FlushQueue();
        //로그인 체크여부
        if (Tardis.Network.Communicator.IsConnected())
        {
            // The socket is still up, so only the login is re-sent; RcvLogin_New decides from the
            // server's answer whether a full restore is needed.
            _lastStep = LastRestoreStep.CheckLogin;
            Logger.Log($"Reconnect-StartRestoreConnect: {_lastStep}");
            ReqLogin("", false);
        }
        else
        {
            StartCoroutine(RestoreConnect());
        }
    }



    /// <summary>
    /// Starts one connect attempt whenever the state is Stop and otherwise just waits while an
    /// attempt is in flight; the callbacks set Stop again on failure. Example: with maxReconnect 3,
    /// attempts run at _retryCount 0 through 3, giving four tries, and the loop exits one second
    /// after the fourth starts and reports failure unless a result has already stopped the
    /// coroutine.
    /// </summary>
    IEnumerator RestoreConnect()
    {
        // Starting in Stop makes the first iteration attempt a connect at once.
        _networkState = NetworkState.Stop;
        int maxReconnect = 3;

        while (_retryCount <= maxReconnect)
        {
            if (_networkState == NetworkState.Stop)
            {
                Logger.Log($"Reconnect Restore count : {_retryCount}");
                _retryCount++;
                // The old socket is closed before each attempt, so the new Connect starts from a
                // closed session.
                LoginSceneManager.CloseTardisSocket(false, "NETWORK_STOP");
                _networkState = NetworkState.Restore;
                // Marks the phase so that RcvConnect accepts the answer to this attempt.
                _lastStep = LastRestoreStep.Connect;

                SELRATRAServerData serverData = SELRATRAServerInfo.SelectSessionServer();
                if (serverData != null)
                {
                    string ip = serverData.ip;
                    int port = serverData.port;
					Tardis.Connector.GetSession().Connect(ip , port);
                }
                else
                {
                    // No server was selected: the state returns to Stop, so the next tick counts
                    // and makes another attempt.
                    Logger.LvNetwork("[ReqConnect] SelectSessionServer result is null", 3);
                    _networkState = NetworkState.Stop;
                    Logger.Error("Restore Fail Connect Error : " + 11001);
                }
            }

            yield return new WaitForSeconds(1f);
        }

        CallResultFail();
    }

    /// <summary>
    /// A connect timeout goes through TimeOut; other errors during a restore mark the attempt as
    /// failed so the loop retries, and outside a restore they are only logged.
    /// </summary>
    public void OnErrorCommand(SessionAgent session, ErrorCode errorCode, SessionCommands commands)
    {
        if (errorCode == ErrorCode.CONNECTOR_TIMEOUT_CONNECT)
        {
            TimeOut(commands.ToString());
        }
        else
        {
            if (_networkState != NetworkState.Connect)
                _networkState = NetworkState.Stop;
            Logger.Error("Restore Fail Error : " + commands.ToString());
        }
    }

    /// <summary>
    /// Room errors reset the invite state and show a notice without touching the restore; other
    /// errors follow the same timeout and failure rules as OnErrorCommand.
    /// </summary>
    public void OnErrorUserCommand(UserAgent user, ErrorCode errorCode, UserCommands command)
    {
        switch (errorCode)
        {
            case ErrorCode.ROOM_NO_EXIST:
                PopupInviteGame.ResetState();
                Indicator.Instance.Hide("");
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_ROOM_DOES_NOT_EXIST"), "", () => { });
                break;
            case ErrorCode.ALEADY_JOINED_ROOM:
                PopupInviteGame.ResetState();
                Indicator.Instance.Hide("ErrorCode.ALEADY_JOINED_ROOM:" + "");                
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_ALREADY_JOINED_ROOM"), "", () => { });
                break;
            default:
				Logger.Log($"OnErrorUserCommand: {errorCode.ToString()}");
                string logMsg = "OnErrorCommand";
                logMsg += " / ErrorCode : " + errorCode.ToString();
                logMsg += " / msg : " + command.ToString();
				Logger.Log(logMsg);
				Logger.Log($"logMsg: {logMsg}");
				if (errorCode == ErrorCode.CONNECTOR_TIMEOUT_CONNECT)
                {
                    TimeOut(command.ToString());
                }
                else
                {
                    if (_networkState != NetworkState.Connect)
                        _networkState = NetworkState.Stop;
                    Logger.Error("Restore Fail Error : " + command.ToString());
                }
                break;
        }
    }

    /// <summary>
    /// Variant for the custom-command error event, with the same handling.
    /// </summary>
    public void OnErrorCommand(SessionAgent session, ErrorCode errorCode, string command)
    {
		Logger.Log($"OnErrorCommand: {errorCode.ToString()}--{command.ToString()}");
		if (errorCode == ErrorCode.CONNECTOR_TIMEOUT_CONNECT)
        {
            TimeOut(command);
        }
        else
        {
            if (_networkState != NetworkState.Connect)
                _networkState = NetworkState.Stop;
            Logger.Error("Restore Fail Error : " + command);
        }
    }

    /// <summary>
    /// Outside a restore a timeout starts one; during a restore it fails the current attempt so the
    /// loop tries again.
    /// </summary>
    void TimeOut(string error)
    {
        Logger.Network_Warning("Timeout Error : " + error);

        if (_networkState == NetworkState.Connect)
        {
            StartRestoreConnect();
        }
        else
        {
            _networkState = NetworkState.Stop;
        }
    }

    /// <summary>
    /// During a restore, a drop is left to the retry loop, which already tracks the attempt.
    /// </summary>
    public void OnNetworkDisconnect(SessionAgent session, string reason)
    {
        Logger.Network_Warning("Disconnect : " + reason);

        if (_networkState == NetworkState.Connect)
        {
            StartRestoreConnect();
        }
    }



    public void RcvConnect(SessionAgent session, bool result)
    {
        // Connect answers count only during this restore's Connect phase, so connects made
        // elsewhere do not advance the restore.
        if (_lastStep != LastRestoreStep.Connect)
        {
            return;
        }

        if (result)
        {
            _lastStep = LastRestoreStep.Auth;
            Logger.Log("Reconnect-RcvConnect ");
            // Authentication carries the device info as a single UTF-8 encoded packet with an
            // empty name.
            Packet deviceData = new Packet(string.Empty, Google.Protobuf.ByteString.CopyFrom(System.Text.Encoding.UTF8.GetBytes(PluginUtil.GetDeviceInfo())));
            Payload authPay = new Payload().add(deviceData);
			// Only whether a token is present is logged, not its value.
			Logger.Log("Reconnect---->token: " + (string.IsNullOrEmpty(GamebaseManager.LastGamebaseToken) ? "empty" : "set"));
			Logger.Log("Reconnect---->userID: " + GamebaseManager.LastGamebaseId );
            session.Authenticate(GamebaseManager.GetDeviceUniqueGUID(), GamebaseManager.Email, GamebaseManager.JWT, authPay);
        }
        else
        {
            _networkState = NetworkState.Stop;
            Logger.Error("Restore Fail Connect Error");
        }
    }


    public void RcvAuthentication(SessionAgent session, bool result, Payload payload)
    {
        // Accepted only after this restore's connect has succeeded; ReqLogin with an empty channel
        // falls back to the last stored user location.
        if (_lastStep != LastRestoreStep.Auth)
        {
            return;
        }

        if (result)
        {
            _lastStep = LastRestoreStep.Login;
            Logger.Log($"Reconnect-RcvAuthentication: {_lastStep}");
            ReqLogin("", false);
        }
        else
        {
            _networkState = NetworkState.Stop;
            Logger.Error("Restore Fail Auth Error");
        }
    }

    /// <summary>
    /// The room rejoin details are dropped, and both login events share the five-argument handling.
    /// </summary>
    public void RcvLogin_New(UserAgent user, LoginResultType result, string serviceId, string channelId, Payload payload, bool isRejoinedRoom, string roomId, Payload roomPayload)
    {
        Logger.Log($"Reconnect-RcvLogin_New--11");
        RcvLogin_New(user, result, serviceId, channelId, payload); 
    }


    /// <summary>
    /// Counts consecutive unsuccessful login answers; it is reset on success or after the limit,
    /// but not when a new restore starts.
    /// </summary>
    int retryConnect = 0;
    public void RcvLogin_New(UserAgent user, LoginResultType result, string serviceId, string channelId, Payload payload)
    {
		
        Logger.Log($"Reconnect-onLoginListeners-->{result.ToString()}--{serviceId}--{channelId}");
        if (result != LoginResultType.SUCCESS)
        {
            // 응답패킷을 받고 실패한 경우. 다시 로그인을 요청한다.
            if (retryConnect <= 3)
            {
                ReqLogin(channelId, false);
                Logger.Log($"Relogin-Login count : {retryConnect}");
                retryConnect++;
                return;
            }

            retryConnect = 0;

            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupError_LoginFail"), () =>
                                         {
                                             CallResultFail();
                                         });
            return;
        }

       
        retryConnect = 0;
        string logMsg = string.Empty;
        LoginResult loginResult = null;
        bool isPayload = false;

        // Any parse problem, including a missing LoginResult packet (GetBytes on null throws),
        // leaves isPayload false and leads to the failure path below.
        try
        {
            byte[] bytes = new byte[0];

            Packet packet = payload.getPacket(typeof(LoginResult).Name);
            if (packet != null)
            {
                bytes = packet.GetBytes();
            }

            loginResult = LoginResult.Parser.ParseFrom(payload.getPacket((typeof(LoginResult).Name)).GetBytes());

            if (loginResult != null)
            {
                isPayload = true;
            }
        }
        catch
        {
            isPayload = false;
        }
		


		Logger.Log("ReLogin--isPayload: " + isPayload.ToString());
        if (isPayload)
        {
            // A channel in the login result sets the game type before the scene mode is read.
            if (loginResult.LocationInfo != null && !string.IsNullOrEmpty(loginResult.LocationInfo.ChannelId))
            {
                GameModeManager._instance.SetGameTypeOnLogin(loginResult.LocationInfo);
            }

            PKUtil.ShowMessageLog(loginResult);
            GameModeManager.SceneMode mode = GameModeManager.GetSceneMode();
			Logger.Log($"Relogin--gamemode: {mode}---- Reason: {loginResult.Reason}------RetCode: {(int)loginResult.RetCode}");
			// The returned id and token replace the stored ones only when they are present.
			if (loginResult.UserId != null)
			{
				GamebaseManager.LastGamebaseId = loginResult.UserId;
			}
			if (loginResult.Token != null)
			{
				GamebaseManager.LastGamebaseToken = loginResult.Token;
			}

            switch (loginResult.RetCode)
            {
                case LoginResult.Types.eRetCode.RetOk:
                    Logger.Log("Relogin-RetOk");
                    CallResult(ConnectResult.Reconnect);
                    return;
                case LoginResult.Types.eRetCode.RetReloginRoom:
                    // If the socket never dropped and the player is already in a room, nothing
                    // needs restoring and OK is reported; otherwise the handlers are told to
                    // rebuild the room.
                    if (mode == GameModeManager.SceneMode.Room && _lastStep == LastRestoreStep.CheckLogin)
                    {
                        CallResult(ConnectResult.OK);
                        return;

                    }
                    CallResult(ConnectResult.ReconnectRoom);
                    return;
                case LoginResult.Types.eRetCode.RetReloginSpace:
					Logger.Log($"Relogin-RetReloginSpace: {loginResult.Reason}--{loginResult.RetCode.ToString()}");
                    CallResult(ConnectResult.OK);
                    return;
                case LoginResult.Types.eRetCode.RetReloginLobby:
                    Logger.Log($"Relogin-RetReloginLobby: {loginResult.Reason}--{loginResult.RetCode.ToString()}");
                    if (mode == GameModeManager.SceneMode.Lobby && _lastStep == LastRestoreStep.CheckLogin)
                    {
                        CallResult(ConnectResult.OK);
                        return;
                    }
                    CallResult(ConnectResult.ReconnectLobby);
                    return;
                // The duplicate and in-game answers show a popup and return without CallResult, so
                // the restore stays incomplete; retrying after a duplicate re-sends the login with
                // kick-out of the other session.
                case LoginResult.Types.eRetCode.RetDuplicated:
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupError_LoginDuplicate"), loginResult.Reason), CompactExtend.Translate("@Login_Retry"),
                    () =>
                    {
                        ReqLogin(channelId, true);
                    });
                    return;
                case LoginResult.Types.eRetCode.RetPlayingGame:
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupDuplicate_ShowOnKickerDV"), loginResult.Reason), CompactExtend.Translate("@Login_Retry"),
                    () =>
                    {
                        Util.Singleton<MyInfo>.Instance.IsInitialized = false;
                    });
                    return;
                default:
                    // Unlisted codes fall through to the failure handling below.
                    logMsg = string.Format("Relogin-default: Retcode-{0}_____Reasone-{1}", (int)loginResult.RetCode, loginResult.Reason);
                    break;
            }
        }
        else
        {
            logMsg = string.Format("Res({0})", "Relogin-LoginResult is null");
        }

        Logger.Error("Relogin-onLoginListeners Faild: " + logMsg);
		Logger.Log($"Relogin---LastStep{_lastStep.ToString()}");
        // If the login recheck fails, a full connect-and-auth restore follows; the coroutine is
        // started directly because the socket is still connected. A failure after auth re-enters
        // the app. Otherwise the attempt is marked failed for the coroutine.
        if (_lastStep == LastRestoreStep.CheckLogin)
        {
            StartCoroutine(RestoreConnect());
        }
        else if (_lastStep == LastRestoreStep.Login)
        {
            LobbySceneManager.Instance.ReqEnterApp();
        }
        else
        {
            _networkState = NetworkState.Stop;
        }
    }

    /// <summary>
    /// Builds the login request from the current game type, the kick-out flag and the channel,
    /// which is also written to SELRATRACoreInspector.
    /// </summary>
    void ReqLogin(string currentChannelID, bool isForceKickOut)
    {
        if (string.IsNullOrEmpty(currentChannelID))
        {
            currentChannelID = GetCurrentLocation();
        }
		Logger.Log($"Relogin--->{currentChannelID}");
        UserLoginInfo userLoginInfo = new UserLoginInfo();
        userLoginInfo.GameType = PKUtil.GetGameID(GameModeManager._instance.CurrentGameType);
        // IsPrivateGame is true whenever the current game type maps to anything other than CalveFen (no game).
        if (userLoginInfo.GameType != Com.Evlerel.Cydazo.Protocol.Common.GameType.CalveFen)
        {
            userLoginInfo.IsPrivateGame = true;
        }
        else userLoginInfo.IsPrivateGame = false;

        userLoginInfo.KickOutDuplicate = isForceKickOut;

        Payload payload = new Payload()
            .add(new Packet(userLoginInfo));
		Logger.Log($"Relogin-UserLoginInfo{userLoginInfo.ToString()}");
        SELRATRACoreInspector.Instance.channelId = currentChannelID;
        Util.GetUser().Login(payload, currentChannelID, "");

    }

    /// <summary>
    /// On resume a restore is attempted, and StartRestoreConnect itself chooses between a login
    /// check and a full reconnect.
    /// </summary>
    public void OnApplicationPause(bool pause)
    {
        if (null == _instance || !enabled)
            return;
        if (!pause)
            StartRestoreConnect();
    }

    /// <summary>
    /// Returns the last stored user location, used when ReqLogin receives no channel.
    /// </summary>
    private string GetCurrentLocation()
    {
        return GamebaseManager.LastUserLocation;
    }

    #endregion


}
