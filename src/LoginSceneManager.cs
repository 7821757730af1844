/*
 * Drives the login screen through a fixed chain of named states: load remote config, obtain web or
 * guest credentials, connect and authenticate to the game session server, log the user in, then
 * load the lobby scene. The chain lives in a SynchronizedFunc built in InitStateChain. Each
 * asynchronous callback moves the chain forward by calling MoveToNextState and then OnSignal with
 * the signal name that the following wait state was registered with. Failures close the socket and
 * show a popup whose confirm button jumps back to a chosen LoginState. Credentials pass between
 * steps through static GamebaseManager fields (Email, JWT, LastGamebaseId, LastGamebaseToken),
 * which RcvConnect then reads to authenticate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using App.Protocol;
using ISoft.Common;
using ISoft.Common.Util;
using ISoft.Rmi;
using ISoft.Rmi.Payloads;
using SELRATRA;
using static SELRATRA.ConfigLoader;
using SELRATRA.User;
using static SELRATRA.Util;
using UnityEngine.SceneManagement;
using UnityEngine;
using Vexe.Runtime.Extensions;
using Tardis;
using Google.Protobuf;
using Com.Evlerel.Cydazo.Protocol;
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.TienLen;
using AIO.Game.Main;
using SELRATRA.Payloads;
using Nethereum.Signer;
using System.Numerics;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using UnityEngine.Networking;
using Logger = SELRATRA.Logger;

/// <summary>
/// Scene component that owns the login state chain and every session, user and Web3Auth callback
/// that feeds it. It also receives the escape signal so it can offer to quit the app.
/// </summary>
public class LoginSceneManager : MonoBehaviour, IEscapeSignalReceiver
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so it is non-null only while a login scene instance
	/// is alive.
	/// </summary>
	public static LoginSceneManager Instance;

	public GameButton termServices;
	public UILabel infoLabel;
	public GameObject loginButtons;
	public GameObject loadingGameBar;

	/// <summary>
	/// Static so it outlives the scene. It is set to true once a session connects, and
	/// CloseTardisSocket lowers it before a deliberate close, so that OnNetworkDisconnect shows the
	/// lost-connection popup only for unplanned drops.
	/// </summary>
	static bool isShowDisconnectPopup = false;

	public UILabel _lbVersion;

	/// <summary>
	/// Counts consecutive failed login results. RcvLogin_New retries while it is 0 through 3, which
	/// gives four automatic retries. A Success result resets it to 0.
	/// </summary>
	protected int retryConnect = 0;

	/// <summary>
	/// Holds the one error popup this class tracks, so that a new error hides the previous one
	/// instead of stacking popups.
	/// </summary>
	protected PopupMessage _errorPopup = null;

	[NonSerialized]
	static LoginState _startState = LoginState.None;

	/// <summary>
	/// Fetched only in OnWeb3Init, so the login* provider methods depend on OnWeb3Init having run
	/// first.
	/// </summary>
	private Web3Auth web3Auth;

	/// <summary>
	/// Response from the last successful web login. checkGetMessage reads its private key and user
	/// info once the message request returns.
	/// </summary>
	private Web3AuthResponse _response;

	/// <summary>
	/// Added as a component in Awake. It holds the bound state functions, the wait-for-signal
	/// states and the current position in the chain.
	/// </summary>
	public SynchronizedFunc _loginProcedure;

	public UIInput _inputEmail;
	public GameObject guestButton;

	/// <summary>
	/// Subscribes the session and user handlers. Unity runs OnEnable after Awake, and OnDisable
	/// removes exactly the same set, so re-enabling does not register duplicate handlers.
	/// </summary>
	public void OnEnable()
	{
		Connector.GetSession().onConnectListeners	+= RcvConnect;
		Connector.GetSession().onAuthenticationListeners	+= RcvAuthentication;
		Connector.GetSession().onErrorCommandListeners	+= OnErrorCommand;
		Connector.GetSession().onErrorCustomCommandListeners += OnErrorCommand;
		Connector.GetSession().onDisconnectListeners	+= OnNetworkDisconnect;

		UserAgent user								= Util.GetUser();
		user.onLoginListeners						+= RcvLogin_New;
		user.onReloginListeners						+= RcvLogin_New;
		user.onErrorCommandListeners				+= OnErrorUserCommand;
		user.AddListener<Com.Evlerel.Cydazo.Protocol.Common.UpdateUserInfoToC>(RcvUpdateUserInfo);
	}

	public void OnDisable()
	{
		// The session may already be gone during teardown, so the removal is skipped in that case.
		if(Connector.GetSession() != null)
		{
			Connector.GetSession().onConnectListeners	-= RcvConnect;
			Connector.GetSession().onAuthenticationListeners	-= RcvAuthentication;
			Connector.GetSession().onErrorCommandListeners	-= OnErrorCommand;
			Connector.GetSession().onErrorCustomCommandListeners -= OnErrorCommand;
			Connector.GetSession().onDisconnectListeners	-= OnNetworkDisconnect;
		}


		UserAgent user								= Util.GetUser();
		user.onLoginListeners						-= RcvLogin_New;
		user.onReloginListeners						-= RcvLogin_New;
		user.onErrorCommandListeners				-= OnErrorUserCommand;
		user.RemoveListener<Com.Evlerel.Cydazo.Protocol.Common.UpdateUserInfoToC>(RcvUpdateUserInfo);
	}

	/// <summary>
	/// Runs before Start, so _loginProcedure exists by the time InitStateChain binds states to it.
	/// </summary>
	private void Awake()
	{
		Instance = this;

		_loginProcedure = gameObject.AddComponent<SynchronizedFunc>();
		PKUtil.Log(this, SystemInfo.deviceUniqueIdentifier.ToString());
		// Reconnect handling stays off during login. It is switched back on when the chain reaches
		// Complete or when the server asks to rejoin a room.
		ReconnectManager._instance.SetEnable(false);
	}

	void OnDestroy()
	{
		Instance = null;

		if(_errorPopup != null)
		{
			_errorPopup.Hide();
		}
	}

	void Start()
	{
		// Hides both login choices until the Web3Login step decides between auto-login and manual
		// login. The guest button appears only after checkShowLoginGuestButton succeeds.
		loginButtons.SetActive(false);
		guestButton.SetActive(false);
		loadingGameBar.SetActive(false);
		InitStateChain();

		_lbVersion.text = PKUtil.GetVersionString();

		termServices.gameObject.SetActive(true);
	}

	void OnApplicationPause(bool pause) 
	{
		// Drops to 5 fps while the app is paused to reduce work in the background, and restores 60
		// fps on resume.
		Application.targetFrameRate = pause? 5 : 60;
	}

	/// <summary>
	/// Shows the label for non-empty text and makes it fully transparent for an empty string. Msg
	/// must not be null, because its Length is read.
	/// </summary>
	public void ShowMessage(string Msg)
	{	
		if(infoLabel)
		{
			infoLabel.text		= Msg;
			infoLabel.alpha		= Msg.Length > 0 ? 1 : 0;
		}
	}

	public void HideMessage()
	{
		infoLabel.alpha			= 0;
	}

	/// <summary>
	/// Callback from ConfigLoader.LoadStart, started by the LoadConfig state. Success loads the
	/// local config data and releases the WaitForLoadConfig state. The other results stop the chain
	/// behind a popup.
	/// </summary>
	private void OnConfigLoad(ConfigLoaderResult result, string version, string url, bool isMaintenance, string fromDate, string toDate)
	{
		Logger.Log("------ LOGIN SCENE MANAGER : OnConfigLoad");
		switch(result)
		{
		case ConfigLoaderResult.Success:
			VPokerConfigData.Instance.LoadData();
			_loginProcedure.MoveToNextState();
			_loginProcedure.OnSignal("LoadConfigSuccess");
			break;
		// For a newer required version, confirm opens the store URL supplied by the loader and
		// cancel quits. Neither button restarts the chain.
		case ConfigLoaderResult.NewVersion:
			string strUpdateMessage = CompactExtend.Translate("@PopupError_Init_Update");
			strUpdateMessage = string.Format(strUpdateMessage, version);

			if(null != _errorPopup)
			{
				_errorPopup.Hide();
			}

			_errorPopup = PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), strUpdateMessage, () => { Application.OpenURL(url); }, Application.Quit);
			break;
		case ConfigLoaderResult.Maintenance:
			// When a Maintenance result arrives with isMaintenance false, no popup is shown and
			// the chain is left waiting for LoadConfigSuccess.
			if(isMaintenance)
			{
				string	  strGameMaintenanceMessage = CompactExtend.Translate("@PopupError_Init_UnderMaintenance");
				strGameMaintenanceMessage = string.Format(strGameMaintenanceMessage, fromDate, toDate);

				if(null != _errorPopup)
				{
					_errorPopup.Hide();
				}

				_errorPopup = PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), strGameMaintenanceMessage, () => { Application.Quit(); }, Application.Quit);
			}
			break;
		default:
			// Appends the raw result enum name to the translated text and offers a retry from
			// LoadConfig.
			string error = CompactExtend.Translate("@PopupError_Connect_LoadConfig") + result;
			ShowErrorPopupTryState(error, LoginState.LoadConfig);
			break;
		}
	}

	/// <summary>
	/// An empty or null reply counts as a failed login and restarts from LoadConfig. Any other text
	/// advances the chain with the GetCookieSuccess signal.
	/// </summary>
	private void OnAuthen(string data)
	{
		Logger.Info(data);
		if(data.IsNullOrEmpty())
		{
			string strErrorText = CompactExtend.Translate("@PopupError_Connect_LoginFail");
			ShowErrorPopupTryState(strErrorText, LoginState.LoadConfig);
		}
		else
		{	
			_loginProcedure.MoveToNextState();
			_loginProcedure.OnSignal("GetCookieSuccess");
		}
	}

	/// <summary>
	/// First hop of the ServerLogin step: Connect results arrive here, and a successful connection
	/// is followed by an Authenticate call. Its result returns through RcvAuthentication.
	/// </summary>
	public void RcvConnect(SessionAgent session, bool result)
	{
		Logger.Info("GameServerAuth Start");
		if(result)
		{
			Payload payload				= new Payload();
			// From here on a dropped connection is reported to the user, because this connection
			// was expected to stay up.
			isShowDisconnectPopup		= true;
			// Attaches the device info string as UTF-8 bytes in a packet with an empty name,
			// beside the device GUID and the credentials stored by the web or guest login.
			Packet packet				= new Packet("", ByteString.CopyFrom(Encoding.UTF8.GetBytes(PluginUtil.GetDeviceInfo())));
			payload.add(packet);

			session.Authenticate(GamebaseManager.GetDeviceUniqueGUID(), GamebaseManager.Email, GamebaseManager.JWT, payload);
		}
		else
		{
			FailConnect("RcvConnect Fail");
		}
	}

	public void FailConnect(string msg)
	{
		Logger.Error(msg + " : LoginSceneManager");

		string strErrorText = CompactExtend.Translate("@PopupError_Connect_GameServer");
		// Server-side failures retry from ServerLogin rather than reloading config.
		ShowErrorPopupTryState(strErrorText, LoginState.ServerLogin);
	}

	/// <summary>
	/// On success, the next hop is the user login request. On failure, the error type in
	/// AuthInfoRes selects the message, whether the popup can restart the chain, and whether the
	/// login buttons are shown again.
	/// </summary>
	public void RcvAuthentication(SessionAgent session, bool result, Payload payload)
	{
		Logger.Info("GameServerLogin Start");
		if(result)
		{
			ReqLogin("AIO:SPACE", false);
		}
		else
		{
			AuthInfoRes resAuth = null;

			try
			{
				resAuth = Com.Evlerel.Cydazo.Protocol.Common.AuthInfoRes.Parser.ParseFrom(payload.getPacket(typeof(Com.Evlerel.Cydazo.Protocol.Common.AuthInfoRes).Name).GetBytes());
			}
			catch(System.Exception)
			{
				resAuth = new Com.Evlerel.Cydazo.Protocol.Common.AuthInfoRes();
				resAuth.ErrorType = 2;
			}

			CloseTardisSocket(false, "AUTHEN_SERVER_FAIL");

			// Error types outside 1 to 4 leave the message as an empty string.
			string strErrorMsg = "";
			if(resAuth.ErrorType == 1)
			{
				strErrorMsg = CompactExtend.Translate("@MiniGame_Maintance");
			}
			if(resAuth.ErrorType == 2)
			{
				strErrorMsg = CompactExtend.Translate("@Session_Expired");
			}
			if(resAuth.ErrorType == 3)
			{
				strErrorMsg = CompactExtend.Translate("@BAN_ALL");
			}
			if(resAuth.ErrorType == 4)
			{
				strErrorMsg = CompactExtend.Translate("@EMAIL_DUP");
			}
			// Type 3 gets a popup with no callback, so dismissing it does not restart the chain.
			// Every other type restarts from LoadConfig.
			if(resAuth.ErrorType != 3)
			{
				PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), strErrorMsg, StartStateLoadConfig);
			}
			else
			{
				PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), strErrorMsg, "", null);
			}

			// The stored login is cleared for every failure type, so the next Web3Login step finds
			// no token and shows manual login.
			GamebaseManager.ClearLoginHistory("RcvAuthentication");

			// Types 1 and 3 keep the login buttons hidden. The other types let the user pick a
			// login method again.
			if(resAuth.ErrorType == 1 || resAuth.ErrorType == 3)
			{
				loginButtons.SetActive(false);
			}
			else
			{
				loginButtons.SetActive(true);
			}

			loadingGameBar.SetActive(false);
			HideMessage();
		}
	}

	/// <summary>
	/// Builds a UserLoginInfo for the current game type and sends it through the user agent. The
	/// reply is delivered to RcvLogin_New.
	/// </summary>
	private void ReqLogin(string currentChannelID, bool isForceKickOut)
	{
		// An empty channel falls back to the last stored user location. For example, a retry from
		// RcvLogin_New with an empty channelId reuses GamebaseManager.LastUserLocation.
		if (string.IsNullOrEmpty(currentChannelID))
		{
			currentChannelID = GamebaseManager.LastUserLocation;
		}
		Logger.Log("ReqLogin---LoginSceneManager" + currentChannelID);
		Payload payload                         = new Payload();
        Com.Evlerel.Cydazo.Protocol.Common.UserLoginInfo loginInfo	= new Com.Evlerel.Cydazo.Protocol.Common.UserLoginInfo();
		loginInfo.GameType                                  = PKUtil.GetGameID(GameModeManager._instance.CurrentGameType);
      
		// Any game type other than CalveFen is sent as a private game.
		if ((int)(loginInfo.GameType)==(int)(Com.Evlerel.Cydazo.Protocol.Common.GameType.CalveFen))
        {
		loginInfo.IsPrivateGame                             = false;
		}
        else
        {
		loginInfo.IsPrivateGame                             = true;

        }

		Packet packet                               = new Packet(loginInfo);
		
        payload.add(packet);

		Logger.Log("UserLoginInfo---" + loginInfo.ToString());
		// Records the channel before the login call so the inspector reflects the channel actually
		// requested.
		SELRATRACoreInspector.Instance.channelId = currentChannelID;
		Util.GetUser().Login(payload, currentChannelID, "");
	}

	/// <summary>
	/// Optionally sends EnterAppReq first, then asks to enter the lobby of the protocol game type
	/// that matches the client game type.
	/// </summary>
	public void ReqEnterLobbyInLoginScene(GameType gameType, bool isEnterApp)
	{
		if(isEnterApp)
		{
			// Positional arguments are passed through to SELRATRANetworkSender.Request, which defines
			// what they mean.
			SELRATRANetworkSender.Request(new EnterAppReq(), "",2000,3, true);
		}

		Com.Evlerel.Cydazo.Protocol.Common.EnterLobbyReq request = new Com.Evlerel.Cydazo.Protocol.Common.EnterLobbyReq();
		switch (gameType)
		{
			case GameType.Bixa:
				request.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Bixa;
				break;
			case GameType.Holla:
				request.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Holla;
				break;
			case GameType.Xito:
				request.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Xito;
				break;
			case GameType.Tienlen:
				request.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Tienlen;
				break;
			// The client TienlenVS type maps to the protocol's Tienlen11 value. Any type not
			// listed here falls through to CalveFen.
			case GameType.TienlenVS:
				request.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Tienlen11;
				break;
			default:
				request.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.CalveFen;
				break;
		}
		//ALLIN ONE
		if (AllinOneAssetBundleManager.GetInstance().GetGameTypeFollowProductName() != GameType.AIO)
		{
            request.IsPrivateGame = true;
		}
		else
		{
            request.IsPrivateGame = false;
		}
		Logger.Log(string.Format("Relogin----gameMOde{2}--- gameType{0}--isprivate{1}", request.GameType.ToString(), request.IsPrivateGame.ToString(), GameModeManager.GetCurrentGameMode()));
		SELRATRANetworkSender.Request(request, "");
	}

    /// <summary>
    /// Overload matching the relogin listener signature. It drops the rejoin flag, room id and room
    /// payload and handles the rest like a normal login.
    /// </summary>
    public void RcvLogin_New(UserAgent user, LoginResultType result, string serviceId, string channelId, Payload payload, bool isRejoinedRoom, string roomId, Tardis.Payload roomPayload)
    {
        RcvLogin_New(user, result, serviceId, channelId, payload);

    }

	/// <summary>
	/// Handles the user-login result. Transport failures are retried, then the LoginResult code
	/// chooses between advancing the chain, entering account setup, rejoining a room, or resetting.
	/// The unhandled codes and parse failures that reach the end of the method close the socket and
	/// show a popup that restarts from LoadConfig.
	/// </summary>
	public virtual void RcvLogin_New(UserAgent user, LoginResultType result, string serviceId, string channelId, Payload payload)
	{
		string strErrorText = string.Empty;
		if(result != LoginResultType.Success)
		{
			// For example, if the first five results all fail, calls one to four resend the login
			// with retryConnect at 0, 1, 2 and 3. The fifth call sees 4 and shows the failure
			// popup instead. The counter is not reset on that path.
			if (retryConnect <= 3)
			{
				ReqLogin(channelId, false);
				Logger.Log("Reconnect Login002 count : " + retryConnect.ToString());
				retryConnect ++;
				return;
			}
			PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupError_LoginFail"), ()=>
			{
                GamebaseManager.ClearLoginHistory("RcvLogin_New");
				StartStateLoadConfig();
			});
			return;
		}
		else
			retryConnect = 0;

		LoginResult res = null;
		bool is_Parse_LoginResult = false;


		try
		{
			byte[] body = new byte[0];
			// If the LoginResult packet is missing, the GetBytes call on the next line throws
			// inside this try, and the failure is handled below as a parse failure.
			Packet packetLoginResult = payload.getPacket(typeof(LoginResult).Name);
			if (packetLoginResult != null) body = packetLoginResult.GetBytes();
			res = LoginResult.Parser.ParseFrom(payload.getPacket(typeof(LoginResult).Name).GetBytes());
			if(res != null)
			{
				is_Parse_LoginResult = true;
			}
		}
		catch
		{
			is_Parse_LoginResult = false;
		}

		if (is_Parse_LoginResult)
		{
			PKUtil.ShowMessageLogStoC(res);
			// Stores the server-reported location, id and token before branching, so every result
			// code below sees the updated values.
			if(res.LocationInfo != null)
			{
				GameModeManager._instance.SetGameTypeOnLogin(res.LocationInfo);
			}

			if(res.UserId != null)
			{
				GamebaseManager.LastGamebaseId = res.UserId;
			}

			if(res.Token != null)
			{
				GamebaseManager.LastGamebaseToken = res.Token;
			}

			switch (res.RetCode)
			{
				case LoginResult.Types.eRetCode.RetOk:
					// The preference defaults to 1, so the download-photo question is asked until
					// the user declines once. Either answer then advances past WaitForServerLogin.
					if(PlayerPrefs.GetInt("Option_DownloadPhoto", 1) == 1)
					{
						PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Popup_DownloadOption"), ()=>
						{
							_loginProcedure.MoveToNextState();
							_loginProcedure.OnSignal("GameServerLoginSuccess");
						}, ()=>
						{
							PlayerPrefs.SetInt("Option_DownloadPhoto", 0);
							_loginProcedure.MoveToNextState();
							_loginProcedure.OnSignal("GameServerLoginSuccess");
						});
					}
					else
					{
						_loginProcedure.MoveToNextState();
						_loginProcedure.OnSignal("GameServerLoginSuccess");
					}
					return;
				// The server wants the player back in a running room, so the lobby chain is
				// skipped and the game scene loads directly with reconnect enabled.
				case LoginResult.Types.eRetCode.RetReloginRoom:
					ReconnectManager._instance.SetEnable(true);
					SceneManager.LoadScene(GameModeManager.GetGameScene());                    
                    return;
                // The lobby and space relogin codes only log. The chain is not advanced from here.
                case LoginResult.Types.eRetCode.RetReloginLobby:
					Logger.Log("Relogin-LoginResult.Types.eRetCode.RetReloginLobby-loginscenemanager");
					return;
				case LoginResult.Types.eRetCode.RetReloginSpace:
					Logger.Log("Relogin-LoginResult.Types.eRetCode.RetReloginSpace-loginscenemanager");
					return;
				// A newly created account must first set its user info. The chain advances later,
				// in RcvUpdateUserInfo, when that update returns RetOk.
				case LoginResult.Types.eRetCode.RetCreate:
					if(PlayerPrefs.GetInt("Option_DownloadPhoto", 1) == 1)
					{
						PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Popup_DownloadOption"), ()=>
						{
							PlayerPrefs.SetInt("Option_DownloadPhoto", 1);
							PopupUtil.ShowPopup<PopupSetUserInfo>();
						}, ()=>
						{
							PlayerPrefs.SetInt("Option_DownloadPhoto", 0);
							PopupUtil.ShowPopup<PopupSetUserInfo>();
						});
					}
					else
					{
						PopupUtil.ShowPopup<PopupSetUserInfo>();
					}
					return;
				case LoginResult.Types.eRetCode.RetDuplicated:
					// Retry resends the login with the force-kick flag set. The reason string
					// fills both format slots.
					PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupError_LoginDuplicate"), res.Reason, res.Reason), CompactExtend.Translate("@Login_Retry"),()=>{
                        ReqLogin(channelId, true);
					});
					return;
				case LoginResult.Types.eRetCode.RetPlayingGame:
					PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupDuplicate_ShowOnKickerDV"), res.Reason), CompactExtend.Translate("@Login_Retry"),()=>{
						// Marks local player info as uninitialized and drops the session before
						// restarting, so the next pass rebuilds state from LoadConfig.
						MyInfo.Instance.IsInitialized = false;
						CloseTardisSocket(false, "RELOGIN_RETPLAYINGGAME");
						GamebaseManager.ClearLoginHistory("RELOGIN_RETPLAYINGGAME");
                        StartStateLoadConfig();
                    });
					return;
				default:
					strErrorText = "Result " + res.RetCode;
					break;
			}
		}
		else
		{
			strErrorText = string.Format("Res({0})", "fail");
		}

		// Reached only by unhandled result codes and parse failures, which the error popup's
		// confirm button sends back to LoadConfig.
		CloseTardisSocket(false, strErrorText);

		string strRestoreFail = string.Format(CompactExtend.Translate("@PopupError_ConfigLoad"), "Login : " + strErrorText);
		Logger.Error("Restore Fail Login Error : " + strErrorText);
		ShowErrorPopup(strRestoreFail);
	}

	/// <summary>
	/// Reply to the account-setup update sent from PopupSetUserInfo. Success advances the chain
	/// whichever way the welcome popup closes. Nickname errors and failures reopen the setup popup
	/// after a notice.
	/// </summary>
	public void RcvUpdateUserInfo(UserAgent user, IMessage message)
	{
		PKUtil.ShowMessageLog(message);
		
		Indicator.Instance.Hide("RcvUpdateUserInfo-LoginScene");

		// The listener is registered only for UpdateUserInfoToC, so this cast matches the message
		// type it receives.
		UpdateUserInfoToC res = (UpdateUserInfoToC)message;
		switch(res.RetCode)
		{
			case UpdateUserInfoToC.Types.eRetCode.RetOk:
				string reward = PKUtil.ToMoneyString(res.Reward);

				PopupMessage popup	= PopupUtil.ShowPopup<PopupMessage>("PopupCongraturation");
				string text			= string.Format(CompactExtend.Translate("@PopupCongraturation_Desc2"), reward);
				popup.SetData("Welcome", text, PopupMessage.ButtonType.ONE, "", "", null, null);
				popup.SetCallback(()=>
				{
					_loginProcedure.MoveToNextState();
					_loginProcedure.OnSignal("GameServerLoginSuccess");
				}, ()=>
				{
					_loginProcedure.MoveToNextState();
					_loginProcedure.OnSignal("GameServerLoginSuccess");
				});
				break;
			case UpdateUserInfoToC.Types.eRetCode.RetInvalidNickname:
				PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSetUserInfo_InvalidNickname"), () =>
				{
					PopupUtil.ShowPopup<PopupSetUserInfo>();
				});
				break;
			case UpdateUserInfoToC.Types.eRetCode.RetAlreadyNickname:
				PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSetUserInfo_Duplicate"), () =>
				{
					PopupUtil.ShowPopup<PopupSetUserInfo>();
				});
				break;
			case UpdateUserInfoToC.Types.eRetCode.RetSameIdNickname:
				PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSetUserInfo_SameIdNickname"), () =>
				{
					PopupUtil.ShowPopup<PopupSetUserInfo>();
				});
				break;
			case UpdateUserInfoToC.Types.eRetCode.RetFail:
			case UpdateUserInfoToC.Types.eRetCode.RetNotFoundUser:
				Logger.Error("UpdateUserInfoToC RetCode = " + res.RetCode);
				PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_CommonErrorMessage"), () =>
				{
					PopupUtil.ShowPopup<PopupSetUserInfo>();
				});
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Error popup whose confirm button closes any socket and restarts the whole chain from
	/// LoadConfig.
	/// </summary>
	protected void ShowErrorPopup(string errorMessage)
	{
		if(null != _errorPopup)
		{
			_errorPopup.Hide();
		}
		_errorPopup = PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), errorMessage, StartStateLoadConfig);
	}

	/// <summary>
	/// Error popup that offers a retry from the given state or quitting the app. It replaces any
	/// tracked error popup first.
	/// </summary>
	protected void ShowErrorPopupTryState(string errorMessage, LoginState state)
	{
		if(null != _errorPopup)
		{
			_errorPopup.Hide();
		}

		Logger.Log("ShowErrorPopupTryState-->error:" + errorMessage + "----state:" + state.ToString());
		Logger.Error(errorMessage);
		_errorPopup = PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), errorMessage, ()=>StartState(state), Application.Quit);
	}

	protected void StartStateLoadConfig()
	{
		// Closes the socket before jumping back, so the LoadConfig pass starts without an open
		// session. The close is flagged as deliberate, so it does not trigger the lost-connection
		// popup.
		CloseTardisSocket(false, "STATE_LOADCONFIG");
		StartState(LoginState.LoadConfig);
	}

	#region ErrorCommand
	/// <summary>
	/// Session command errors retry from LoadConfig. Only the message text differs between a
	/// timeout and other errors.
	/// </summary>
	public void OnErrorCommand(SessionAgent session, ErrorCode errorCode, SessionCommands commands)
	{
		Logger.Log("OnErrorCommand" + " / ErrorCode : " + errorCode + " / msg : " + commands);
		string strErrorMsg = null;

		if(errorCode == ErrorCode.Timeout)
		{
			strErrorMsg = string.Format(CompactExtend.Translate("@PopupError_Connect_ServerError"), "Timeout");
			ShowErrorPopupTryState(strErrorMsg, LoginState.LoadConfig);
		}
		else
		{
			strErrorMsg = string.Format(CompactExtend.Translate("@PopupError_Connect_ServerError"), "Server Error");
			ShowErrorPopupTryState(strErrorMsg, LoginState.LoadConfig);
		}
	}

	public void OnErrorUserCommand(UserAgent user, ErrorCode errorCode, UserCommands command)
	{
		// These two codes return without a popup.
		if(errorCode == ErrorCode.DuplicateLogin || errorCode == ErrorCode.Error_AuthFailed)
		{
			return;
		}

		Logger.Log("OnErrorCommand" + " / ErrorCode : " + errorCode + " / msg : " + command);
		string strErrorMsg = null;

		if(errorCode == ErrorCode.Timeout)
		{
			strErrorMsg = string.Format(CompactExtend.Translate("@PopupError_Connect_ServerError"), "Timeout");
			ShowErrorPopupTryState(strErrorMsg, LoginState.LoadConfig);
		}
		else
		{
			strErrorMsg = string.Format(CompactExtend.Translate("@PopupError_Connect_ServerError"), "Server Error");
			ShowErrorPopupTryState(strErrorMsg, LoginState.LoadConfig);
		}
	}

	/// <summary>
	/// Overload for custom command errors, which carry the command as a string. It behaves like the
	/// SessionCommands version.
	/// </summary>
	public void OnErrorCommand(SessionAgent session, ErrorCode errorCode, string command)
	{
		Logger.Log("OnErrorCommand" + " / ErrorCode : " + errorCode + " / msg : " + command);
		string strErrorMsg = null;

		if(errorCode == ErrorCode.Timeout)
		{
			strErrorMsg = string.Format(CompactExtend.Translate("@PopupError_Connect_ServerError"), "Timeout");
			ShowErrorPopupTryState(strErrorMsg, LoginState.LoadConfig);
		}
		else
		{
			strErrorMsg = string.Format(CompactExtend.Translate("@PopupError_Connect_ServerError"), "Server Error");
			ShowErrorPopupTryState(strErrorMsg, LoginState.LoadConfig);
		}
	}

	#endregion ErrorCommand

	#region NetworkConnect
	/// <summary>
	/// Shows the lost-connection popup only when the disconnect was not lowered through
	/// CloseTardisSocket. Before the first successful connect the flag is false, so nothing is
	/// shown.
	/// </summary>
	public void OnNetworkDisconnect(Tardis.SessionAgent session, string reason)
	{
		Logger.Log("Disconnect result " + reason);
		if(isShowDisconnectPopup)
		{
			string strErrorText = string.Format(CompactExtend.Translate("@PopupError_Connect_LostConnection"), reason);
			ShowErrorPopupTryState(strErrorText, LoginState.LoadConfig);
		}
	}

	/// <summary>
	/// The flag is written only when a connection exists, so calling this while disconnected leaves
	/// the previous popup setting in place. Calls in this class pass false to suppress the popup
	/// for their own closes.
	/// </summary>
	public static void CloseTardisSocket(bool isShowPopup, string reason)
	{
		if(Network.Communicator.IsConnected())
		{
			isShowDisconnectPopup = isShowPopup;
			Connector.CloseSocket();
		}
	}
	#endregion NetworkConnect

	/// <summary>
	/// Refreshes the version label and the terms button without touching the state chain.
	/// </summary>
	public void ReloadStateScene()
	{
		Logger.Log("ReloadStateScene");
		_lbVersion.text = PKUtil.GetVersionString();

		termServices.gameObject.SetActive(true);
	}

	public void OnReceiveEscape()
	{
		PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Popup_ApplicationQuit"), ()=>
		{
			Application.Quit();
		});
	}


	/// <summary>
	/// Like every provider method here, it switches the screen to the loading view and starts the
	/// Web3Auth login. The result arrives through onLogin, so web3Auth must already have been set
	/// by OnWeb3Init.
	/// </summary>
	public void loginGoogle()
	{
		LoginParams loginParams					= new LoginParams();
		loginParams.loginProvider				= Provider.GOOGLE;
		loginParams.mfaLevel					= MFALevel.NONE;

		ShowMessage(CompactExtend.Translate("@Login_Content_Step3"));
		loginButtons.gameObject.SetActive(false);
		loadingGameBar.gameObject.SetActive(true);
		web3Auth.login(loginParams);
	}

	public void loginApple()
	{
		LoginParams loginParams					= new LoginParams();
		loginParams.loginProvider				= Provider.APPLE;
		loginParams.mfaLevel					= MFALevel.NONE;
		
		ShowMessage(CompactExtend.Translate("@Login_Content_Step3"));
		loginButtons.gameObject.SetActive(false);
		loadingGameBar.gameObject.SetActive(true);
		web3Auth.login(loginParams);
	}

	public void loginEmailPasswordless()
	{
		// Requires a non-empty email, which is passed to the provider as the login hint.
		if (_inputEmail.value == "" || _inputEmail.value == null)
		{
			PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupMessage_InputEmail"), "", null);
			return;
		}
		
		LoginParams loginParams					= new LoginParams();
		loginParams.loginProvider				= Provider.EMAIL_PASSWORDLESS;
		loginParams.extraLoginOptions			= new ExtraLoginOptions();
		loginParams.extraLoginOptions.login_hint = _inputEmail.value;
				
		ShowMessage(CompactExtend.Translate("@Login_Content_Step3"));
		loginButtons.gameObject.SetActive(false);
		loadingGameBar.gameObject.SetActive(true);
		web3Auth.login(loginParams);
	}

	/// <summary>
	/// Asks the web API for guest credentials only to decide whether the guest button is shown. It
	/// then advances the chain with the CheckShowGuestButtonSuccess signal.
	/// </summary>
	public void checkShowLoginGuestButton()
	{
		MonoSingleton<WebAPIManager>.Instance.PlayAsGuest(RcvCheckShowLoginGuestButton);	
	}

	/// <summary>
	/// Guest play starts only after the user accepts the quick-play warning. The credentials come
	/// back through RcvSignIn.
	/// </summary>
	public void loginGuest()
	{
		PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupWarningQuickPlay")), CompactExtend.Translate("@Popup_Accept"), ()=>
		{
			MonoSingleton<WebAPIManager>.Instance.PlayAsGuest(RcvSignIn);	
		});
	}
	public void loginManual()
	{
		PopupUtil.ShowPopup<PopupLoginPC>();
	}

	/// <summary>
	/// On success, the guest user id and token are stored both as the current credentials and as
	/// the remembered login. The chain is then signalled so that WaitForWeb3Login gives way to
	/// ServerLogin. A non-success result leaves the screen unchanged.
	/// </summary>
	public void RcvSignIn(eWepAPIResult result, object data)
	{
		Indicator.Instance.Hide("RcvSignIn-AIO");
		int _webApiCallCount = 0;
		QuickPlayInfo _quickPlruInfo = (QuickPlayInfo)data;
		
		Logger.Log(string.Format("RcvSignIn-CheckAPI[{0}]--->{1} ", _webApiCallCount, result.ToString()));

		if(result == eWepAPIResult.SUCCESS)
		{
			GamebaseManager.Email = _quickPlruInfo.userId;
			GamebaseManager.JWT = _quickPlruInfo.token;

			GamebaseManager.LastGamebaseId = _quickPlruInfo.userId;
			GamebaseManager.LastGamebaseToken = _quickPlruInfo.token;

			loginButtons.gameObject.SetActive(false);

			_loginProcedure.MoveToNextState();
			_loginProcedure.OnSignal("GameBaseLoginSuccess");
		}
	}

	public void RcvCheckShowLoginGuestButton(eWepAPIResult result, object data)
	{
		int _webApiCallCount = 0;
		Logger.Log(string.Format("RcvCheckShowLoginGuestButton-CheckAPI[{0}]--->{1} ", _webApiCallCount, result.ToString()));
		QuickPlayInfo _quickPlruInfo = (QuickPlayInfo)data;

		if (result == eWepAPIResult.SUCCESS)
		{
			// Existing credentials are refreshed only when the guest id equals the remembered id,
			// so a different account's stored login is left alone.
			if (GamebaseManager.LastGamebaseId == _quickPlruInfo.userId)
			{
				GamebaseManager.Email = _quickPlruInfo.userId;
				GamebaseManager.JWT = _quickPlruInfo.token;

				GamebaseManager.LastGamebaseId = _quickPlruInfo.userId;
				GamebaseManager.LastGamebaseToken = _quickPlruInfo.token;
			}

			guestButton.SetActive(true);
		}
		else
		{
			guestButton.SetActive(false);
		}
		// Advances whether or not the guest check succeeded. Only the button's visibility depends
		// on the result.
		_loginProcedure.MoveToNextState();
		_loginProcedure.OnSignal("CheckShowGuestButtonSuccess");
	}

	public void loginDiscord()
	{
		LoginParams loginParams = new LoginParams();
		loginParams.loginProvider = Provider.DISCORD;

		ShowMessage(CompactExtend.Translate("@Login_Content_Step3"));
		loginButtons.gameObject.SetActive(false);
		loadingGameBar.gameObject.SetActive(true);
		web3Auth.login(loginParams);
	}

	public void loginWeibo()
	{
		LoginParams loginParams = new LoginParams();
		loginParams.loginProvider = Provider.WEIBO;

		ShowMessage(CompactExtend.Translate("@Login_Content_Step3"));
		loginButtons.gameObject.SetActive(false);
		loadingGameBar.gameObject.SetActive(true);
		web3Auth.login(loginParams);
	}

	public void loginWechat()
	{
		LoginParams loginParams = new LoginParams();
		loginParams.loginProvider = Provider.WECHAT;

		ShowMessage(CompactExtend.Translate("@Login_Content_Step3"));
		loginButtons.gameObject.SetActive(false);
		loadingGameBar.gameObject.SetActive(true);
		web3Auth.login(loginParams);
	}

	public void loginFacebook()
	{
		LoginParams loginParams					= new LoginParams();
		loginParams.loginProvider				= Provider.FACEBOOK;
		loginParams.mfaLevel					= MFALevel.NONE;
		
		ShowMessage(CompactExtend.Translate("@Login_Content_Step3"));
		loginButtons.gameObject.SetActive(false);
		loadingGameBar.gameObject.SetActive(true);
		web3Auth.login(loginParams);
	}

	#region State
	/// <summary>
	/// Binds action functions for LoadConfig, Web3Login, ServerLogin and Complete, and binds signal
	/// waits for the three WaitFor states. It then orders them by enum value and starts the chain,
	/// either from the beginning or from the static _startState.
	/// </summary>
	protected void InitStateChain()
	{
		loadingGameBar.gameObject.SetActive(true);

		#region
		// Each bound action returns 0 after starting its asynchronous work. The chain then stays
		// in the following wait state until the matching signal arrives.
		_loginProcedure.BindFunction(LoginState.LoadConfig.ToString(), ()=>
		{
			ShowMessage(CompactExtend.Translate("@Login_Content_Step1"));

			Logger.Info("Login Step : LoadConfig");
			ConfigLoader.Instance.LoadStart(OnConfigLoad);
			return 0;
		});
		_loginProcedure.WaitForSignal(LoginState.WaitForLoadConfig.ToString(), "LoadConfigSuccess");
		#endregion

		#region
		_loginProcedure.BindFunction(LoginState.Web3Login.ToString(), ()=>
		{
			ShowMessage(CompactExtend.Translate("@Login_Content_Step3"));

			Logger.Info("LastGamebaseToken : " + (string.IsNullOrEmpty(GamebaseManager.LastGamebaseToken) ? "empty" : "set"));
			// With no remembered token, the user must choose a login method, and the chain waits
			// in WaitForWeb3Login until onLogin or RcvSignIn signals. A stored token skips that
			// choice and signals immediately.
			if(string.IsNullOrEmpty(GamebaseManager.LastGamebaseToken))
			{
				Logger.Info("GameBaseAutoLogin Fail try manual login");
				CloseTardisSocket(false, "AUTO_LOGIN_FAIL");
				loginButtons.SetActive(true);
				loadingGameBar.SetActive(false);
				GamebaseManager.ClearLoginHistory("login");
				HideMessage();
			}
			else
			{
				Logger.Info("Login Step : GameBaseAutoLogin");
				loginButtons.gameObject.SetActive(false);
				loadingGameBar.gameObject.SetActive(true);
				_loginProcedure.MoveToNextState();
				_loginProcedure.OnSignal("GameBaseLoginSuccess");
			}
			return 0;
		});
		_loginProcedure.WaitForSignal(LoginState.WaitForWeb3Login.ToString(), "GameBaseLoginSuccess");
		#endregion

		#region
		_loginProcedure.BindFunction(LoginState.ServerLogin.ToString(), ()=>
		{
			ShowMessage(CompactExtend.Translate("@Login_Content_Step4"));
			
			Logger.Info("Login Step : GameServer Connect");
			Logger.Log("Login Step : GameServer Connect");
			// A null server entry fails with a retry from ServerLogin. Otherwise Connect leads
			// through RcvConnect, RcvAuthentication and ReqLogin to RcvLogin_New, which sends
			// GameServerLoginSuccess.
			SELRATRAServerData serverData	= SELRATRAServerInfo.SelectSessionServer();

			if(null != serverData)
			{
				string ip				= serverData.ip;
				int port				= serverData.port;
				string domain			= serverData.dns;
				Logger.Log("Login - connect ip :" + ip + " -- port:" + port);
				Connector.GetSession().Connect(ip, port);
			}
			else
			{
				FailConnect("HostNotFound");
			}
			
			return 0;
		});
		_loginProcedure.WaitForSignal(LoginState.WaitForServerLogin.ToString(), "GameServerLoginSuccess");
		#endregion

		#region
		// Executes while the chain is being built, not when the Complete state runs.
		ShowMessage(CompactExtend.Translate("@Login_Content_Step5"));
		_loginProcedure.BindFunction(LoginState.Complete.ToString(), ()=>
		{
			// The lobby scene loads only inside this callback, after the purchasable item list
			// request returns, so the two log lines below run before the scene change.
			GamebaseManager.RequestItemListPurchasable((result)=>
			{
				ReconnectManager._instance.SetEnable(true);
				LobbySceneManager.SetState(eLobbyState.Space, "Login_UseAssetBundle");
				SceneManager.LoadScene("AIO-LobbyScene");
			});
			
			Logger.Log("LoginSceneManager_Flow Cydazo ID: " + MyInfo.Instance.CydazoID);
			Logger.Log("LoginSceneManager_Flow User ID: " + MyInfo.Instance.UserID);

			return 0;
		});

		#endregion

		#region
		// Covers LoadConfig up to Complete, which is seven names, and excludes the None and Max
		// sentinels. The enum order is therefore the chain order.
		List<string> stateNameList			= new List<string>();
		for(LoginState state				= LoginState.LoadConfig;state < LoginState.Max; ++state)
		{
			stateNameList.Add(state.ToString());
		}
		_loginProcedure.SetStateChain(stateNameList.ToArray());
		#endregion

		#region
		if(_startState != LoginState.None && _startState != LoginState.Max)
		{
			StartState(_startState);
			_startState = LoginState.None;
		}
		else
		{
			_loginProcedure.StartStateChain();
		}
		#endregion
	}

	/// <summary>
	/// States are addressed by their enum name, which matches the names given to BindFunction,
	/// WaitForSignal and SetStateChain.
	/// </summary>
	public void StartState(LoginState state)
	{
		_loginProcedure.JumpToState(state.ToString());
	}
	#endregion

	/// <summary>
	/// Configures the Web3Auth component on this GameObject and subscribes to its login and logout
	/// events. It must run before any login* provider method uses web3Auth.
	/// </summary>
	public void OnWeb3Init()
	{
		web3Auth = GetComponent<Web3Auth>();
		web3Auth.setOptions(new Web3AuthOptions
		{	
			redirectUrl = new Uri("calvefen://app.example/auth"),
			clientId = "YOUR_WEB3AUTH_CLIENT_ID",
			network = Web3Auth.Network.MAINNET
		});
		web3Auth.onLogin += onLogin;
		web3Auth.onLogout += onLogout;

		_loginProcedure.MoveToNextState();
		_loginProcedure.OnSignal("GameBasePlayable");
	}

	private void onLogin(Web3AuthResponse response)
	{
		// A null response is ignored and no further request is made. Otherwise the response is
		// kept for checkGetMessage, and the web API is asked for a message using the token, email
		// and verifier id.
		if (response == null) return;
		_response = response;
		MonoSingleton<WebAPIManager>.Instance.GetMessageInfo(response.userInfo.idToken, response.userInfo.email, response.userInfo.verifierId, checkGetMessage);
	}

	/// <summary>
	/// Signs the server-issued message with the Web3Auth private key using Nethereum's Ethereum
	/// personal-message signing, and stores both values for later requests. It then records the JWT
	/// and email and releases WaitForWeb3Login.
	/// </summary>
	private void checkGetMessage(eWepAPIResult result, object data)
	{
		if(result != eWepAPIResult.SUCCESS)
		{
			return;
		}
	
		// An empty key, like a non-success result, returns without advancing, so the screen stays
		// on its current view.
		if(_response.privKey != "")
		{
			
			GamebaseManager.signature = new EthereumMessageSigner().EncodeUTF8AndSign((string)data, new EthECKey(_response.privKey));
			GamebaseManager.message = (string)data;
		}
		else
		{
			return;
		}

		if(_response != null)
		{
			GamebaseManager.JWT = _response.userInfo.idToken;
			// Accounts without an email use the verifier id as the login identity.
			if(string.IsNullOrEmpty(_response.userInfo.email))
			{
				GamebaseManager.Email = _response.userInfo.verifierId;
			}
			else
			{
				GamebaseManager.Email = _response.userInfo.email;
			}
		}

		loginButtons.gameObject.SetActive(false);

		_loginProcedure.MoveToNextState();
		_loginProcedure.OnSignal("GameBaseLoginSuccess");
	}

	/// <summary>
	/// Returns the screen to the manual login choice and clears the remembered login, so the next
	/// pass does not auto-login.
	/// </summary>
	private void onLogout()
	{
		loginButtons.gameObject.SetActive(true);
		loadingGameBar.gameObject.SetActive(false);
		web3Auth.logout();
		HideMessage();
		GamebaseManager.ClearLoginHistory("web3");
	}

  	/// <summary>
  	/// The order of values defines the login chain order. None and Max mark the bounds and are
  	/// never part of the chain, so a new step must be inserted before Max and bound in
  	/// InitStateChain.
  	/// </summary>
  	public enum LoginState
	{
		None = 0,
		LoadConfig,
		WaitForLoadConfig,
		Web3Login,
		WaitForWeb3Login,
		ServerLogin,
		WaitForServerLogin,
		Complete,
		Max
	}
}
