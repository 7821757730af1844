/*
 * Connects a game room scene to the server session: OnEnable subscribes room messages and
 * reconnect results, and OnDisable removes them. Room messages go through DispatchMessageCall. It
 * handles forced leave and logout first, drops the rest until _bReceiveRoomInfo is true, and
 * passes unmatched types to the OnDispatchMessageCall hook. Most handlers forward to the shared
 * ProcedureManager, either directly or by queuing a step with AddProc. Update runs an idle-input
 * timer that disables the colliders in _cancelCollider30sec after InputCheckTime seconds without
 * input and re-enables them on the next input.
 */
using System;
using System.Collections.Generic;
using GamebaseCore;
using UnityEngine;
using UnityEngine.SceneManagement;
using Base;
using Com.Evlerel.Cydazo.Protocol.Aiocommon;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;
using Tardis;

public class RoomNetworkManager : MonoBehaviour
{
	//----------------------------------------------------------------------
	//Field
	//----------------------------------------------------------------------

	bool isGamePause;

	/// <summary>
	/// Set in Awake and reset to null in OnDestroy; SendEmoticon and SendChatMessage call through
	/// it, so they need a live instance.
	/// </summary>
	public static RoomNetworkManager Instance = null;

	public ProcedureManager _procedure;
	/// <summary>
	/// Gate for both directions: while false, DispatchMessageCall drops room messages and
	/// SendMessage refuses to send. This class only ever assigns false, in ReqRoomInfo.
	/// </summary>
	protected bool _bReceiveRoomInfo;

	[HideInInspector]
	public bool isGameReady;
	
	/// <summary>
	/// True while Update is accumulating idle time toward InputCheckTime.
	/// </summary>
	public bool _bCheckingInputTime;
	/// <summary>
	/// True from the moment the idle limit fires until the next input is seen, whether in Update or
	/// in RefreshCheckInputTime.
	/// </summary>
	public bool _bSendTimeOut30Sec;
	//잠수시 회색으로 바뀌는 콜라이더 관리
	public List<Collider> _cancelCollider30sec;

	//----------------------------------------------------------------------
	//Unity Method
	//----------------------------------------------------------------------

	protected virtual void Awake()
	{
			isGameReady = true;
		GC.Collect();
		InitializeCheckInputTime();
		Instance = this;
		// Unity calls Awake before OnEnable, so these queues are flushed before any listener below
		// is registered.
		Connector.GetSession().FlushQueue();
		SELRATRA.Util.GetUser().FlushQueue();
	}

	public bool IsAvailableGameStart()
	{
		return _procedure.PlayerManagerInst.IsAvailableGameStart(_procedure._roomType);
	}

	/// <summary>
	/// Only records the pause state; logging happens just on pause, not on resume.
	/// </summary>
	void OnApplicationPause(bool isPause)
	{
		isGamePause = isPause;
		if (isPause)
		{
			SELRATRA.Logger.Log("OnApplicationPause- User not ready " + isPause);
		}
	}

	public void OnEnable()						//delegate 설정 등
	{
		UserAgent user = SELRATRA.Util.GetUser();
		user.onForceLeaveRoomListeners += ForceLeaveRoom;
		user.onForceLogoutListeners += ForceLogout;
		// Every type registered against DispatchMessageCall shares one handler that routes by
		// runtime type and applies the room-info gate.
		user.AddListener<ExitRoomToC>(DispatchMessageCall);
		user.AddListener<AIOGetTimeRemainReply>(DispatchMessageCall);
		user.AddListener<ViewerExitRoomToC>(DispatchMessageCall);
		user.AddListener<EmoticonToC>(DispatchMessageCall);
		user.AddListener<ExpressFeelingToC>(DispatchMessageCall);
		user.AddListener<ChatMessageToC>(DispatchMessageCall);
		user.AddListener<DisconnectRoomToC>(DispatchMessageCall);
		user.AddListener<ChannelUserListToC>(DispatchMessageCall);
		user.AddListener<ViewerRoomListToC>(DispatchMessageCall);
		user.AddListener<PlayerInviteResultToC>(DispatchMessageCall);
		user.AddListener<AIOKickOutToC>(DispatchMessageCall);

		// These three bypass DispatchMessageCall, so they are handled even while _bReceiveRoomInfo
		// is false.
		user.AddListener<RutLocReply>(RcvRutLocReply);
		user.AddListener<RutLocInfoToC>(RcvRutLocInfoToC);
		user.AddListener<RutLocInfoReply>(RcvRutLocInfoReply);


		ReconnectManager._instance.AddHandler(OnReconnect);

		// Called last, so each enable closes the gate again after the listeners are in place.
		ReqRoomInfo();
	}

	public void OnDisable()						//delegate 해제 등
	{
		// Mirrors OnEnable one for one; a listener left registered here would keep calling into
		// this object after it is disabled, and a re-enable would register it twice.
		ReconnectManager._instance.RemoveHandler(OnReconnect);

		UserAgent user = SELRATRA.Util.GetUser();
		user.onForceLeaveRoomListeners -= ForceLeaveRoom;
		user.onForceLogoutListeners -= ForceLogout;
		user.RemoveListener<ExitRoomToC>(DispatchMessageCall);
		user.RemoveListener<ViewerExitRoomToC>(DispatchMessageCall);
		user.RemoveListener<AIOGetTimeRemainReply>(DispatchMessageCall);
		user.RemoveListener<EmoticonToC>(DispatchMessageCall);
		user.RemoveListener<ExpressFeelingToC>(DispatchMessageCall);
		user.RemoveListener<ChatMessageToC>(DispatchMessageCall);
		user.RemoveListener<DisconnectRoomToC>(DispatchMessageCall);
		user.RemoveListener<ChannelUserListToC>(DispatchMessageCall);
		user.RemoveListener<ViewerRoomListToC>(DispatchMessageCall);
		user.RemoveListener<PlayerInviteResultToC>(DispatchMessageCall);
		user.RemoveListener<AIOKickOutToC>(DispatchMessageCall);
		
		user.RemoveListener<RutLocReply>(RcvRutLocReply);
		user.RemoveListener<RutLocInfoToC>(RcvRutLocInfoToC);
		user.RemoveListener<RutLocInfoReply>(RcvRutLocInfoReply);
	}

	void OnDestroy()
	{
		Instance = null;
	}

	#region rut

	public void requestRutLoc()
	{
		// Below the "sendGiftLevel" client setting, only a notice popup is shown and no request is
		// sent.
		if (SELRATRA.Util.Singleton<MyInfo>.Instance.Level < (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel"))
		{
			PopupUtil.ShowMessagePopup(@"@Popup_Notice".Translate(), @"@PopupSafe_LimitLevel".Translate());
			return;
		}
		
		RutLocRequest message = new RutLocRequest();
		SELRATRANetworkSender.Request(message, "", 2000, 3, true);
	}

	public void RcvRutLocInfoToC(UserAgent user, IMessage message)
	{
		RutLocInfoToC msg = (RutLocInfoToC)message;

		bool useEvent;
		// If the setting lookup or the cast to bool throws, the event is treated as off and the
		// button is hidden.
		try
		{
			useEvent = (bool) VPokerConfigData.Instance.GetClientSetting("eventPhatLoc");
		}
		catch (Exception e)
		{
			useEvent = false;
		}
		if (useEvent)
		{
			// The button shows only when both the client setting and the message's HasEvent are
			// true.
			_procedure.TableManagerInst.ShowRutLocButton(msg.HasEvent);
		}
		else
		{
			_procedure.TableManagerInst.ShowRutLocButton(false);
		}
	}

	public void RcvRutLocInfoReply(UserAgent user, IMessage message)
	{
		bool useEvent;
		try
		{
			useEvent = (bool) VPokerConfigData.Instance.GetClientSetting("eventPhatLoc");
		}
		catch (Exception e)
		{
			useEvent = false;
		}

		if (useEvent)
		{
			// The cast happens only in the enabled branch, so a disabled setting never touches the
			// message body.
			RutLocInfoReply msg = (RutLocInfoReply)message;
			_procedure.TableManagerInst.ShowRutLocButton(msg.HasEvent);
		}
		else
		{
			_procedure.TableManagerInst.ShowRutLocButton(false);
		}
	}

	public void RcvRutLocReply(UserAgent user, IMessage message)
	{
		PKUtil.ShowMessageLog(message);

		// Checks run in a fixed order and the first match wins: owner, then within an event
		// RemainTime, NotEnoughtTime, OverMaxMoney and NearTime. Example: InEvent true, RemainTime
		// 0, OverMaxMoney and NearTime both true gives the over-money help popup. The money popup
		// appears only when none match.
		RutLocReply msg = message as RutLocReply;

		if (msg.IsOwner)
		{
			PopupUtil.ShowMessagePopup(@"@Popup_Notice".Translate(), @"@PopupWarning_RutLoc".Translate());
			return;
		}
		
		
		if (msg.InEvent)// 현재 진행되고 있는 이벤트가 있음
		{
			if (msg.RemainTime > 0)// 이벤트 대기 시간이 있음
			{
				PopupUtil.ShowMessagePopup(@"@Popup_Notice".Translate(), string.Format(@"@PopupWarning_RutLocWait".Translate(), msg.RemainTime));
				return;
			}
			if (msg.NotEnoughtTime)//시간 아직 안됨
			{
				PopupUtil.ShowPopup<PopupHelpRutLoc>().setText(string.Format(@"@PopupWarning_RutLocNotEnoughtTime".Translate()));
				return;
			}

			if (msg.OverMaxMoney) //이미 가능한 최대 금액보다 큼
			{
				PopupUtil.ShowPopup<PopupHelpRutLoc>().setText(string.Format(@"@PopupWarning_RutLocOverMoney".Translate()));
				return;
			}
			
			if (msg.NearTime) //곧 이벤트 됨
			{
				PopupUtil.ShowPopup<PopupHelpRutLoc>().setText(string.Format(@"@PopupWarning_RutLocNearTime".Translate()));
				return;
			}
			
			PopupUtil.ShowPopup<PopupRutLoc>().SetMoney(msg.Money);
		}
		else // 이벤트가 없음 
		{
			PopupUtil.ShowPopup<PopupHelpRutLoc>().setText(string.Format(@"@PopupWarning_RutLocNotInEvent".Translate()));
		}
	}
#endregion

	/// <summary>
	/// Handles reconnect outcomes: a room or OK result restarts the room here, a lobby or plain
	/// Reconnect result leaves for the lobby, and anything else disables reconnecting and leaves
	/// for the login scene.
	/// </summary>
	void OnReconnect(ReconnectManager.ConnectResult result)
	{
		SELRATRA.Logger.Log("Reconnect--RoomNetworkManager: " + result);

		switch (result)
		{
		case ReconnectManager.ConnectResult.ReconnectRoom:
		case ReconnectManager.ConnectResult.OK:
			// success
			// stop procedure
			_procedure.StopProcedure(true);

			// reload scene
			string gameScene = GameModeManager.GetGameScene();
			string currentSceneName = SceneManager.GetActiveScene().name;
			// When the active scene is not the game scene, that scene is loaded and the method
			// returns without calling ReqRoomInfo.
			if (!gameScene.Equals(currentSceneName))
			{
				SceneManager.LoadScene(gameScene);
				return;
			}

			// Same scene: closes the gate again and shows the indicator, as on enable.
			ReqRoomInfo();
			break;

		case ReconnectManager.ConnectResult.ReconnectLobby:
		case ReconnectManager.ConnectResult.Reconnect:
			_procedure.ExitRoom("AIO-LobbyScene", eLobbyState.InChannel);
			break;

		default:
			ReconnectManager._instance.SetEnable(false);
			// exit channel
			_procedure.ExitRoom("AIO-LoginScene", eLobbyState.InChannel);
			break;
		}
	}

	public void DispatchMessageCall(UserAgent UserAgent, IMessage message)
	{
		// Forced leave and logout are handled before the gate, so they take effect even before
		// room info arrives.
		if (message is ForceLeaveRoomRecv)
		{
			ForceLeaveRoomRecv noti = message as ForceLeaveRoomRecv;
			this.ForceLeaveRoom(UserAgent, noti.RoomId, noti.Payload.ToPayload());

			return;
		}

		if (message is ForceLogoutNoti)
		{
			ForceLogoutNoti noti = message as ForceLogoutNoti;
			this.ForceLogout(UserAgent, noti.Payload.ToPayload());
			return;
		}

		

		if (!_bReceiveRoomInfo)
		{
			return;
		}

		// No return here, so after ViewerExitRoom the message keeps falling through the checks and
		// ends at OnDispatchMessageCall.
		if (message is ViewerExitRoomToC)
		{
			this.ViewerExitRoom(UserAgent, message as ViewerExitRoomToC);
		}

		if (message is ExitRoomToC)
		{
			this.ExitRoom(UserAgent, message as ExitRoomToC);
			return;
		}

		if (message is EmoticonToC)
		{
			this.Emoticon(UserAgent, message as EmoticonToC);
			return;
		}

		if (message is ExpressFeelingToC)
		{
			this.ExpressFeeling(UserAgent, message as ExpressFeelingToC);
			return;
		}

		if (message is AIOGetTimeRemainReply)
		{
			this.ShowRemainTime(UserAgent, message as AIOGetTimeRemainReply);
			return;
		}

		if (message is ChatMessageToC)
		{
			this.ChatMessage(UserAgent, message as ChatMessageToC);
			return;
		}
		if (message is DisconnectRoomToC)
		{
			this.DisconnectRoom(UserAgent, message as DisconnectRoomToC);
			return;
		}

		if (message is ChannelUserListToC)
		{
			this.ChannelUserList(UserAgent, message as ChannelUserListToC);
			return;
		}
		if (message is ViewerRoomListToC)
		{
			this.ViewerRoomList(UserAgent, message as ViewerRoomListToC);
			return;
		}

		if (message is PlayerInviteResultToC)
		{
			this.PlayerInviteResult(UserAgent, message as PlayerInviteResultToC);
			return;
		}
		if (message is AIOKickOutToC)
		{
			this.KickOutPlayer(UserAgent, message as AIOKickOutToC);
			return;
		}

		// Any type not matched above reaches this hook, which is empty in this class.
		OnDispatchMessageCall(UserAgent, message);
	}

	protected virtual void OnDispatchMessageCall(UserAgent UserAgent, IMessage message)
	{
	}

	protected virtual void RoomInfo(UserAgent user, IMessage message)
	{
	}

	/// <summary>
	/// roomId and payload are not used; this always queues the forced leave with isForceLogout
	/// false.
	/// </summary>
	void ForceLeaveRoom(UserAgent user, string roomId, Payload payload)
	{
		SELRATRA.Logger.Log("ForceLeaveRoom", "Packet");
		this.ForceLeaveRoom(false);
	}

	/// <summary>
	/// Tries to read a LoginResult from the payload packet named after that type. With a result, it
	/// clears login history and shows a popup chosen by RetCode. Without one, it falls back to a
	/// forced leave with the logout flag set.
	/// </summary>
	void ForceLogout(UserAgent user, Payload payload)
	{
		bool hasPayload = false;
		LoginResult Result = null;

		try
		{
			byte[] bytes = new byte[0];
			Packet p = payload.getPacket(typeof(LoginResult).Name);
			if (p != null)
			{
				bytes = p.GetBytes();
			}
		
			// getPacket is called again here; if it returns null, GetBytes throws, the catch sets
			// hasPayload false and the forced-leave fallback runs.
			Result = LoginResult.Parser.ParseFrom(payload.getPacket(typeof(LoginResult).Name).GetBytes());
			if (Result != null)
			{
				hasPayload = true;
			}
		}
		catch
		{
			hasPayload = false;
		}
		
		if (hasPayload)
		{
			SELRATRA.Logger.Log("RcvForceLogoutNoti---" + Result.RetCode);
			PKUtil.ShowMessageLogStoC(Result);
			// Clear LoginHistory because If LoginHistory exists in local storage
			// Popup will not be displayed.
			GamebaseManager.ClearLoginHistory("ForceLogout");

			// RetDuplicated and the default case use the same text key; only RetPlayingGame
			// differs. Every popup's retry callback resets IsInitialized.
			switch (Result.RetCode)
			{
				case LoginResult.Types.eRetCode.RetDuplicated:
					PopupUtil.ShowMessagePopup(@"@Popup_Notice".Translate(),
						string.Format(@"@PopupDuplicate_ShowOnKickedDV".Translate(), Result.Reason),
						@"@Login_Retry".Translate(), () => { SELRATRA.Util.Singleton<MyInfo>.Instance.IsInitialized = false; });				
					break;
				case LoginResult.Types.eRetCode.RetPlayingGame:
					
					PopupUtil.ShowMessagePopup(@"@Popup_Notice".Translate(),
						string.Format(@"@PopupDuplicate_ShowOnKickerDV".Translate(), Result.Reason),
						@"@Login_Retry".Translate(), () => { SELRATRA.Util.Singleton<MyInfo>.Instance.IsInitialized = false; });					
					break;
				default :
					PopupUtil.ShowMessagePopup(@"@Popup_Notice".Translate(),
						string.Format(@"@PopupDuplicate_ShowOnKickedDV".Translate(), Result.Reason),
						@"@Login_Retry".Translate(), () => { SELRATRA.Util.Singleton<MyInfo>.Instance.IsInitialized = false; });
					break;
			}
			
			return;
		}
		SELRATRA.Logger.Log("ForceLogout", "Packet");
		this.ForceLeaveRoom(true);
	}

	void ForceLeaveRoom(bool isForceLogout)
	{
		// Reconnecting is disabled first, so OnReconnect does not start its own scene change while
		// the forced leave runs.
		ReconnectManager._instance.SetEnable(false);
		// When the procedure runner is not enabled, it is cleared and started before the
		// forced-leave step is queued, so the step is not added to a stopped runner.
		if (!_procedure._bProcedureEnable)
		{
			_procedure.ClearProcedure();
			_procedure.StartProcedure();
		}
		_procedure.AddProc(_procedure.Proc_ForceLeaveRoom(isForceLogout));
	}

	void ViewerExitRoom(UserAgent user, ViewerExitRoomToC message)
	{
	}

	void ExitRoom(UserAgent user, ExitRoomToC message)
	{
		SELRATRA.Logger.Log($"ExitRoom reason--- seatIdex({message.SeatIndex})--ExiType({message.ExitType})---Reason({message.Reason}-{message.ReasonDetail})");

		PKUtil.ShowMessageLog(message);
		//1: 회원이 EXIT 버튼으로 room으로 나감.   2: 예약자가 EXIT 버튼으로 나감 일반 시점 -reserve 3: 예약자가 EXIT 버튼으로 나감 - 잠수 3번 이상 4:room에서 강퇴

		switch (message.ExitType)
		{
			// Types 1 and 4 queue the same removal; the kicked flag ExitType == 4 is true only for
			// type 4. Values outside 1 to 4 are ignored.
			case 1:
				_procedure.AddProc(_procedure.Proc_RemovePlayer(message.SeatIndex, message.BossSeatIndex, message.RoomOwnerSeatIndex, message.ExitType == 4, message.ReasonDetail));
					break;
			case 2:
			case 3:
				// The if has no braces, so it guards only the ExitReservePlayer call. The flag
				// passed is true for type 2 and false for type 3.
				if (!SELRATRA.Util.Singleton<MyInfo>.Instance.isViewer) //자신이 나간사람이 아님.
				_procedure.ExitReservePlayer(message.SeatIndex, message.ExitType == 2);
				break;
			case 4:
				_procedure.AddProc(_procedure.Proc_RemovePlayer(message.SeatIndex, message.BossSeatIndex, message.RoomOwnerSeatIndex, message.ExitType == 4, message.ReasonDetail));
				break;
		}
	}

	void Emoticon(UserAgent user, EmoticonToC message)
	{
		PKUtil.ShowMessageLog(message);
		_procedure.Emoticon(message.SeatIndex, message.EmoticonType);
	}

	void ExpressFeeling(UserAgent user, ExpressFeelingToC message)
	{
		PKUtil.ShowMessageLog(message);
		Debug.Log("===>>Express Feeling");
		_procedure.ExpressFeeling(message.FromSeatIndex, message.ToSeatIndex, message.FeelingType);
	}

	void ShowRemainTime(UserAgent user, AIOGetTimeRemainReply message)
	{
		PKUtil.ShowMessageLog(message);
		Debug.Log("===>>Express Feeling");
		_procedure.ShowRemainTime(message);
	}

	void ChatMessage(UserAgent user, ChatMessageToC message)
	{
		PKUtil.ShowMessageLog(message);
		_procedure.Chatting(message.SeatIndex, message.Message, message.Username);
	}

	void DisconnectRoom(UserAgent user, DisconnectRoomToC message)
	{
		PKUtil.ShowMessageLog(message);
		_procedure.Disconnect(message.SeatIndex, message.IsDisconnect);
	}

	void ChannelUserList(UserAgent user, ChannelUserListToC message) //초대할 user list!
	{
		// A null list shows no popup at all.
		if (message.UserInfos == null)
		{
			return; //리스트 없으면
		}
		PopupUtil.ShowPopup<PopupRoomInvite>().SetData(PKUtil.ToList<ChannelUserInfo>(message.UserInfos));
	}

	void ViewerRoomList(UserAgent user, ViewerRoomListToC message)
	{
		if (message.UserInfos == null)
		{
			return; //리스트 없으면
		}
		PopupUtil.ShowPopup<PopupViewerList>().SetData(PKUtil.ToList<ChannelUserInfo>(message.UserInfos));
	}

	void KickOutPlayer(UserAgent user, AIOKickOutToC message)
	{
		PKUtil.ShowMessageLog(message);

		SELRATRA.Logger.Log("AIOKickOutToC---RoomNetworkManager");

		_procedure.AIOKickOutPlayer();
	}

	void PlayerInviteResult(UserAgent user, PlayerInviteResultToC message)
	{
		// This initial value is always overwritten by the switch below.
		string messageResult = "@popup_Message_InviteFail".Translate();

		//초대 멘트 출력!
		switch (message.RetCode)
		{
			// RetCode 0 formats the success text with the other player's nickname, 3 uses the
			// limit text, and any other code formats the failure text with the nickname.
			case 0:
				messageResult = string.Format(@"@popup_Message_InviteSuccess".Translate(), message.OtherNickname);
				break;
			case 3:
				messageResult = @"@PopupInviteLimited_Message".Translate();
				break;
			default:
				messageResult = string.Format(@"@popup_Message_InviteFail".Translate(), message.OtherNickname);
				break;
		}

		PopupUtil.ShowMessagePopup(@"@Popup_Notice".Translate(), messageResult);
	}
	
	
	/// <summary>
	/// The base version only shows the indicator and clears the gate; it sends nothing itself.
	/// </summary>
	public virtual void ReqRoomInfo()
	{
		Indicator.Instance.Show();
		_bReceiveRoomInfo = false;
	}

	public void SendMessage(IMessage message)
	{
		// Before room info arrives, outgoing messages are logged and dropped rather than queued.
		if (_bReceiveRoomInfo == false)
		{
			SELRATRA.Logger.Warning("===Not Receive RoomInfo! Ignore Message : " + PKUtil.GetLogStr(message));
			return;
		}

		SELRATRANetworkSender.Send(message);
	}

	/// <summary>
	/// Static and sent through ClientNetwork, so it needs no Instance and ignores the room-info
	/// gate.
	/// </summary>
	public static void SendExitRoom(bool isPause = false)
	{
		SELRATRA.Logger.Log("SendExitRoom : " + isPause);
		ClientNetwork.SendRequest(new ExitRoomToS {IsPause = isPause});
	}
	
	public static void SendEmoticon(int emoticonType)
	{
		EmoticonToS message = new EmoticonToS();
		message.EmoticonType = emoticonType;

		Instance.SendMessage(message);
	}

	public static void SendExpressFeeling(int toSeatIndex, int feelingType)
	{
		ExpressFeelingToS message = new ExpressFeelingToS();
		message.ToSeatIndex = toSeatIndex;
		message.FeelingType = feelingType;

		// Unlike the emoticon and chat senders, this sends directly and skips the room-info gate.
		SELRATRANetworkSender.Send(message);
	}

	public static void SendChatMessage(string chatMessage)
	{
		ChatMessageToS message = new ChatMessageToS();
		// The text is passed through the forbidden-word filter before it is sent, and the send
		// goes through the gated SendMessage.
		message.Message = VPokerConfigData.Instance.CheckForbiddenWords(chatMessage);

		Instance.SendMessage(message);
	}

	/// <summary>
	/// Static and shared, so it is overwritten by StartCheckInputTime (20 for Holdem, 30 otherwise)
	/// and reset to 30 by Update on any input. Example: a Holdem timer starts at 20 s, and a touch
	/// at 5 s raises the limit to 30 s.
	/// </summary>
	public static float InputCheckTime = 30f; //입력 체크 지연 초

	public static void SendNoInput(bool isTimeOut)
	{
	}

	public void InitializeCheckInputTime()
	{
		_bSendTimeOut30Sec = false;
	}

	/// <summary>
	/// The limit is set on every call, but the timer is reset only when checking is not already
	/// running, so repeated calls do not extend the current count.
	/// </summary>
	public void StartCheckInputTime()
	{
		if (GameModeManager._instance.CurrentGameType == GameModeManager.EGameType.Holdem)
			InputCheckTime = 20f;
		else
			InputCheckTime = 30f;

		if (!_bCheckingInputTime)
		{
			RefreshCheckInputTime();
			_bCheckingInputTime = true;
		}
	}

	void RefreshCheckInputTime()
	{
		// A pending timeout is cleared and reported as input resumed before the colliders come
		// back.
		if (_bSendTimeOut30Sec)
		{
			_bSendTimeOut30Sec = false;
			SendNoInput(false);
		}
			
		foreach (var cancelobj in _cancelCollider30sec)
		{
			cancelobj.enabled = true;
		}
		accumulated = 0;
	}

	public void StopCheckInputTime()
	{
		SELRATRA.Logger.Log("StopCheckInputTime");
		foreach (var cancelobj in _cancelCollider30sec)
		{
			cancelobj.enabled = true;
		}
		accumulated = 0;
		_bCheckingInputTime = false;
	}

	/// <summary>
	/// Fired once when the idle limit is reached. Clearing _bCheckingInputTime stops Update from
	/// firing again each frame until input resumes.
	/// </summary>
	void CheckInputTime()
	{
		SELRATRA.Logger.Log("CheckInputTime");
		foreach (var cancelobj in _cancelCollider30sec)
		{
			cancelobj.enabled = false;
		}
		_bCheckingInputTime = false;
		_bSendTimeOut30Sec = true;
		SELRATRA.Logger.Log("CheckInputTime=============> " + accumulated);
		SendNoInput(true);
	}

	public float accumulated = 0;

	//입력이 30초 이상 안들어 왔는지 체크
	void Update()
	{
		// Example: limit 20 s at 0.02 s per frame with no input reaches the limit after about 1000
		// frames and calls CheckInputTime. Input on any frame first zeroes the count, so that
		// frame cannot reach the limit.
		if (_bCheckingInputTime)
		{
			accumulated += Time.deltaTime;
			if (IsInput())
			{
				SELRATRA.Logger.Log("IsInput------------>reset");
				accumulated = 0;
				InputCheckTime = 30; //받을때마다 리셋
			}
			if (accumulated >= InputCheckTime)
			{
				CheckInputTime();
			}
		}
		else
		{
			accumulated = 0;
		}

		//30초후에 입력받으면 , 30초 30초 잠수 하는 화자 처리
		if (_bSendTimeOut30Sec && IsInput())
		{
			SELRATRA.Logger.Log("+++++IsInput reset");
			accumulated = 0;
			InputCheckTime = 30; //받을때마다 리셋
			_bSendTimeOut30Sec = false; //이것으로 unpause 결정.
			SendNoInput(false);
			foreach (var cancelobj in _cancelCollider30sec)
			{
				cancelobj.enabled = true;
			}
			_bCheckingInputTime = true;
		}
	}

	bool IsInput()
	{
		// True for the single frame in which a touch is present, or a key or mouse button is
		// pressed.
		return 0 < Input.touchCount || Input.anyKeyDown || Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1);
	}
}
