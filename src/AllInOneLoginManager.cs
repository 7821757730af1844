/*
 * Runs the login scene's server-login step and acts on the login result. OnEnable subscribes
 * handlers to the session and user events, and OnDisable removes the same handlers. ReqLogin sends
 * a UserLoginInfo payload on a channel. RcvLogin_New parses the LoginResult that comes back and
 * picks one path for each return code: advancing the login state machine, loading the game scene,
 * showing a popup, or starting over from config loading. Awake must run before any result arrives,
 * because it creates the SynchronizedFunc that AIOLoginStep drives.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.Xito;
using Google.Protobuf;
using SELRATRA;
using SELRATRA.DRM;
using SELRATRA.JsonLowerCase;
using Tardis;
using Tardis.Transport;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public class AllInOneLoginManager : LoginSceneManager
{
	public void OnEnable()
	{
		Connector.GetSession().onConnectListeners += RcvConnect;
		Connector.GetSession().onAuthenticationListeners += RcvAuthentication;
		Connector.GetSession().onErrorCommandListeners += OnErrorCommand;
		Connector.GetSession().onErrorCustomCommandListeners += OnErrorCommand;
		Connector.GetSession().onDisconnectListeners += OnNetworkDisconnect;
		Util.GetUser().onLoginListeners += RcvLogin_New;
		Util.GetUser().onReloginListeners += RcvLogin_New;
		Util.GetUser().onErrorCommandListeners += OnErrorUserCommand;
		Util.GetUser().AddListener<UpdateUserInfoToC>(RcvUpdateUserInfo);
	}

	/// <summary>
	/// The session can already be gone when this runs, so its handlers are only removed when it
	/// exists. The user handlers are always removed.
	/// </summary>
	public void OnDisable()
	{
		if (Connector.GetSession() != null)
		{
			Connector.GetSession().onConnectListeners -= RcvConnect;
			Connector.GetSession().onAuthenticationListeners -= RcvAuthentication;
			Connector.GetSession().onErrorCommandListeners -= OnErrorCommand;
			Connector.GetSession().onErrorCustomCommandListeners -= OnErrorCommand;
			Connector.GetSession().onDisconnectListeners -= OnNetworkDisconnect;
		}
		Util.GetUser().onLoginListeners -= RcvLogin_New;
		Util.GetUser().onReloginListeners -= RcvLogin_New;
		Util.GetUser().onErrorCommandListeners -= OnErrorUserCommand;
		Util.GetUser().RemoveListener<UpdateUserInfoToC>(RcvUpdateUserInfo);
	}

	/// <summary>
	/// Reconnect handling is switched off for the whole login scene. It is switched back on only on
	/// the RetReloginRoom path, just before the game scene loads.
	/// </summary>
	private void Awake()
	{
		LoginSceneManager.Instance = this;
		_loginProcedure = base.gameObject.AddComponent<SynchronizedFunc>();
		PKUtil.Log(this, SystemInfo.deviceUniqueIdentifier.ToString());
		ReconnectManager._instance.SetEnable(false);
	}

	private void OnDestroy()
	{
		LoginSceneManager.Instance = null;
		if (_errorPopup != null)
		{
			_errorPopup.Hide();
		}
	}

	private void Start()
	{
		OnWeb3Init();
		SingletonDontDestroy<BroadcastNoticeManager>.Instance.OnInitialize();
		InitStateChain();
		_lbVersion.text = PKUtil.GetVersionString();
		termServices.gameObject.SetActive(true);
	}

	private void OnApplicationPause(bool pause)
	{
		// While the app is paused the frame rate drops to 5, and it goes back to 60 on resume.
		Application.targetFrameRate = (pause ? 5 : 60);
	}

	public override void RcvLogin_New(UserAgent user, LoginResultType result, string serviceId, string channelId, Payload payload)
	{
		// An empty string means no error so far. Any branch that writes text here sends the flow
		// into the shared failure handling at the end of the method.
		string empty = string.Empty;
		if (result != 0)
		{
			// A failed login is retried while the counter is at most 3, and the counter goes up
			// after each request. A successful result resets it to 0. Once the limit is passed,
			// the popup clears the saved login history and restarts config loading.
			if (retryConnect <= 3)
			{
				ReqLogin(channelId);
				SELRATRA.Logger.Log("Reconnect Login AIOLobby count : " + retryConnect);
				retryConnect++;
			}
			else
			{
				PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupError_LoginFail"), delegate
				{
					GamebaseManager.ClearLoginHistory("RcvLogin_New");
					StartStateLoadConfig();
				});
			}
			return;
		}
		retryConnect = 0;
		LoginResult loginResultNullParams = null;
		bool isParsed = false;
		try
		{
			byte[] bytes = new byte[0];
			if (payload.getPacket(typeof(LoginResult).Name) != null)
			{
				bytes = payload.getPacket(typeof(LoginResult).Name).GetBytes();
			}
			loginResultNullParams = LoginResult.Parser.ParseFrom(payload.getPacket(typeof(LoginResult).Name).GetBytes());
			if (loginResultNullParams != null)
			{
				isParsed = true;
			}
		}
		catch
		{
			isParsed = false;
		}
		if (isParsed)
		{
			PKUtil.ShowMessageLogStoC(loginResultNullParams);
			if (loginResultNullParams.UserId != null)
			{
				GamebaseManager.LastGamebaseId = loginResultNullParams.UserId;
			}
			if (loginResultNullParams.Token != null)
			{
				GamebaseManager.LastGamebaseToken = loginResultNullParams.Token;
			}
			if (loginResultNullParams.LocationInfo != null && !string.IsNullOrEmpty(loginResultNullParams.LocationInfo.ChannelId))
			{
				GameModeManager._instance.SetGameTypeOnLogin(loginResultNullParams.LocationInfo);
			}
			// The lobby state is set to Space for every parsed result, before the return code is
			// examined.
			LobbySceneManager.SetState(eLobbyState.Space, "RcvLoginAIO_Space_UseAssetBundle");
			switch (loginResultNullParams.RetCode)
			{
			case LoginResult.Types.eRetCode.RetOk:
				AIOLoginStep();
				break;
			case LoginResult.Types.eRetCode.RetReloginLobby:
				SELRATRA.Logger.Log("Relogin-RetReloginLobby-AIO");
				// A lobby relogin first asks to re-enter the lobby for the current game type.
				// After that it follows the same state step as a normal success.
				ReqEnterLobbyInLoginScene(GameModeManager._instance.CurrentGameType, false);
				AIOLoginStep();
				break;
			case LoginResult.Types.eRetCode.RetReloginSpace:
				SELRATRA.Logger.Log("Relogin-RetReloginSpace-AIO");
				AIOLoginStep();
				break;
			case LoginResult.Types.eRetCode.RetReloginRoom:
				ReconnectManager._instance.SetEnable(true);
				SceneManager.LoadScene(GameModeManager.GetGameScene());
				break;
			case LoginResult.Types.eRetCode.RetCreate:
				PopupUtil.ShowPopup<PopupSetUserInfo>();
				break;
			case LoginResult.Types.eRetCode.RetBanned:
				PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupError_Banned"), loginResultNullParams.Reason), delegate
				{
					GamebaseManager.ClearLoginHistory("RetBanned");
					LoginSceneManager.CloseTardisSocket(isShowPopup: false, "AUTO_LOGIN_FAIL");
					StartStateLoadConfig();
				});
				break;
			case LoginResult.Types.eRetCode.RetDuplicated:
				// The retry button sends the login again with KickOutDuplicate set, so that the
				// other session is pushed out.
				PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupError_LoginDuplicate"), loginResultNullParams.Reason, loginResultNullParams.Reason), CompactExtend.Translate("@Login_Retry"), delegate
				{
					ReqLogin(channelId, isForceKickOut: true);
				});
				break;
			case LoginResult.Types.eRetCode.RetPlayingGame:
				PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupDuplicate_ShowOnKickerDV"), loginResultNullParams.Reason), CompactExtend.Translate("@Login_Retry"), delegate
				{
					// MyInfo is marked uninitialized before the flow restarts, so that the user
					// info is set up again.
					Util.Singleton<MyInfo>.Instance.IsInitialized = false;
					GamebaseManager.ClearLoginHistory("RetPlayingGame");
					StartStateLoadConfig();
				});
				break;
			default:
				empty = "Result " + loginResultNullParams.RetCode;
				break;
			}
		}
		else
		{
			empty = "LoginResult is null";
		}
		if (empty != string.Empty)
		{
			// This is shared failure handling for unknown return codes and unparsed results. It
			// restarts config loading, closes the socket with the error text as reason, logs the
			// error and shows it in a popup.
			StartStateLoadConfig();
			LoginSceneManager.CloseTardisSocket(isShowPopup: false, empty);
			string text = string.Format(CompactExtend.Translate("@PopupError_ConfigLoad"), "Login : " + empty);
			SELRATRA.Logger.Error($"RcvLogin Error code = {empty}");
			ShowErrorPopup(text);
		}
	}

	/// <summary>
	/// Moves the login procedure one state forward, then raises the "GameServerLoginSuccess" signal
	/// that the procedure waits on.
	/// </summary>
	public void AIOLoginStep()
	{
		_loginProcedure.MoveToNextState();
		_loginProcedure.OnSignal("GameServerLoginSuccess");
	}

	private void ReqLogin(string currentChannelID, bool isForceKickOut = false)
	{
		// An empty channel falls back to the last saved user location.
		if (string.IsNullOrEmpty(currentChannelID))
		{
			currentChannelID = GamebaseManager.LastUserLocation;
		}
		SELRATRA.Logger.Log("ReqLogin---AIOLoginManager" + currentChannelID);
		UserLoginInfo userLoginInfo = new UserLoginInfo();
		userLoginInfo.GameType = PKUtil.GetGameID(GameModeManager._instance.CurrentGameType);
		// Any game id other than CalveFen (no game) is sent as a private game.
		if (userLoginInfo.GameType == Com.Evlerel.Cydazo.Protocol.Common.GameType.CalveFen)
		{
			userLoginInfo.IsPrivateGame = false;
		}
		else
		{
			userLoginInfo.IsPrivateGame = true;
		}
		userLoginInfo.KickOutDuplicate = isForceKickOut;
		Payload payload = new Payload().add(new Packet(userLoginInfo));
		SELRATRA.Logger.Log("UserLoginInfo---: " + userLoginInfo.ToString());
		// The inspector records the channel before Login is called with the same value.
		SELRATRACoreInspector.Instance.channelId = currentChannelID;
		Util.GetUser().Login(payload, currentChannelID);
	}

	public void OnClickPopupTermOfServices()
	{
		PopupUtil.ShowPopup<PopupTermOfServices>().Setting(isEnable: true);
	}
}
