/*
 * Runs the lobby scene of a multi-game card client through three states: Space (game selection),
 * InLobby and InChannel. UI visibility and server requests follow the current state and the
 * server's replies. OnEnable registers one handler per reply type and per room callback on the
 * shared user agent, and OnDisable removes the same set, so the two lists must stay paired.
 * Request methods send protobuf messages through SELRATRANetworkSender, most of them showing the
 * Indicator first. The matching Rcv handlers hide the Indicator, update MyInfo and the lobby
 * widgets, and pick a popup from the return code. Static fields carry lobby and channel data
 * across scene reloads, and accounts flagged IsSpecial skip most popups and run a timed automatic
 * routine.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Ixvotro.Ongbi;
using DG.Tweening;
using SELRATRA;
using SELRATRA.DRM.Internal;
using SELRATRA.UtilMono;
using PK;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using Logger = SELRATRA.Logger;
using static SELRATRA.Util;
using System.Text;
using Tardis;
using Google.Protobuf;

/// <summary>
/// Extends LobbySceneManager, whose lobbyState, UI references (topBottomUI, goldRankingUI,
/// giftBoxUI, roomListUI and others) and base handlers this class reads and overrides.
/// </summary>
public class AllInOneLobbySceneManager : LobbySceneManager {
	/// <summary>
	/// Returns the lobby ID stored by RcvEnterLobby on a successful reply. It stays null until the
	/// first success and keeps the server's original casing.
	/// </summary>
	public static string GetCurrentLobbyID() {
		return _currentLobbyID;
	}

	/// <summary>
	/// Static, so the value outlives this component when the scene is unloaded and reloaded.
	/// </summary>
	private static string _currentLobbyID;
  /// <summary>
  /// Default background, shown by ShowBackgroundGame for GameType.AIO and for any type it does not
  /// list.
  /// </summary>
  public GameObject _background;
  /// <summary>
  /// Per-game backgrounds. ShowBackgroundGame turns exactly one of them on, and
  /// GetTopPopupWindowTarget reads their active state.
  /// </summary>
  public GameObject _xitoBackground;
  public GameObject _tienlenBackground;
  public GameObject _tienlenvsBackground;
  public GameObject _hollaBackground;
  public GameObject _bixaBackground;
  /// <summary>
  /// Reset with SetInfo(null, true) each time the lobby is entered or a channel is left.
  /// </summary>
  public AIOLobbyChannelItem channelFreeAll;
  /// <summary>
  /// Bottom bar. It is shown in game-mode and lobby views and hidden by ShowInChannelUI.
  /// </summary>
  public GameObject bottom;
  /// <summary>
  /// Three Rut buttons in plain and Active variants, plus three TanLoc buttons. They follow the
  /// "eventPhatLoc" client setting and the HasEvent flag in rut-loc replies, with the Active
  /// variant shown while HasEvent is true.
  /// </summary>
  public GameObject _nutRutLocAnim1;
  public GameObject _nutRutLocAnim1Active;
  public GameObject _nutTanLocAnim1;
  public GameObject _nutRutLocAnim2;
  public GameObject _nutRutLocAnim2Active;
  public GameObject _nutTanLocAnim2;
  public GameObject _nutRutLocAnim3;
  public GameObject _nutRutLocAnim3Active;
  public GameObject _nutTanLocAnim3;
  /// <summary>
  /// Start fills this label from the "shopBonusGold" setting and shows or hides the two bubbles
  /// along with it.
  /// </summary>
  public UILabel shopBonusGold;
  public GameObject bubble1;
  public GameObject bubble2;
  /// <summary>
  /// Shown only while the "taixiuEnableGame" setting reads as a non-empty string.
  /// </summary>
  public GameObject btnTaiXiuVer01;
  public GameObject btnTaiXiuVer02;
  public GameObject btnTaiXiuVer03;
  /// <summary>
  /// Visible only while the "eventEnable1" setting is true.
  /// </summary>
  public GameObject eventToday;
  /// <summary>
  /// Shows the hours:minutes text built by RcvGetTimeRemain, coloured red or green there.
  /// </summary>
  public UILabel remainTime;
  /// <summary>
  /// Channel type and number from the last successful EnterChannelToC. ShowInChannelUI passes them
  /// to roomListUI.SetInfoRangeMoney.
  /// </summary>
  public static int ChannelType1;
  public static int ChannelNo1;
  /// <summary>
  /// Static accessor over _maxMoneyBettingTaiXiu. It starts at 0, and only this setter writes to
  /// it.
  /// </summary>
  public static long GetMaxMoneyBetting
  {
    get
    {
      return _maxMoneyBettingTaiXiu;
    }

    set
    {
      _maxMoneyBettingTaiXiu = value;
    }
  }

  /// <summary>
  /// Sends the base class's invitation request. The reply reaches RcvEnterFacebookFriendInvitation
  /// through the listener added in OnEnable.
  /// </summary>
  public void OnBtnInviteFacebookFriend()
    {
        ReqEnterFacebookFriendInvitation();
    }

  /// <summary>
  /// Suffix of the music clip name. playRandomSound resets it to 0, and playNextSound wraps it back
  /// to 0 once it reaches 1, so the name built is always "music0".
  /// </summary>
  private int range;

  /// <summary>
  /// Sets the singleton before any Start runs, so other components can reach this manager during
  /// their own Start. Reconnect handling is switched off in test mode. The config-driven toggles
  /// also run here so the buttons have the right visibility before the first frame.
  /// </summary>
  private void Awake()
  {
    _instance = this;
    
    if (ReconnectManager._instance != null)
    {
      ReconnectManager._instance.SetEnable(!isTestMode);
    }
    
    ShowBanner();
    CheckingForShowTaiXiu();
    CheckingForShowEvent();
    CheckingForShowEventPhatLoc();
  }

  /// <summary>
  /// Clears the static Instance and cancels any WebRequest still pending when the scene is torn
  /// down.
  /// </summary>
  private void OnDestroy()
  {
	Instance = null;
    WebRequest.StopAllRequest();
  }

  static long _maxMoneyBettingTaiXiu = 0;
  /// <summary>
  /// Static channel list, hidden in the Inspector.
  /// </summary>
  [HideInInspector]
  public static List<ChannelData> _listChannel;
  /// <summary>
  /// Last channel ID. ReqEnterChannel stores only non-empty IDs, and RcvEnterChannel overwrites it
  /// with the packet's ID whenever one is present.
  /// </summary>
  [HideInInspector]
  public static string channelID = null;
  /// <summary>
  /// Money tiers of the current channel. RcvEnterChannel clears and refills all three on each
  /// successful entry, so no values from a previous channel remain.
  /// </summary>
  public static List<long> seedMoneyList = new List<long>();
  public static List<long> createLimitMoneyList = new List<long>();
  public static List<long> seedMoneyViewerList = new List<long>();
  private int _moneyChooseToCreateRoom;

  /// <summary>
  /// Each AddListener here has a RemoveListener in OnDisable. A handler added without its removal
  /// would leave the user agent holding a delegate to this component after it is disabled.
  /// </summary>
  private void OnEnable()
  {
    var user = Util.GetUser();
    user.AddListener<EnterAppRes>(RcvEnterApp);    
    user.AddListener<EnterLobbyRes>(RcvEnterLobby);
    user.AddListener<UserInfoReply>(RcvUserInfo);
    user.AddListener<UserInfoToC>(RcvUserInfoToC);
    user.AddListener<FreeGoldInfoReply>(RcvFreeGoldInfo);
    user.AddListener<FreeGoldToC>(RcvFreeGold);
    user.AddListener<SettingInfoReply>(RcvSettingInfo);
    user.AddListener<SettingUpdateToC>(RcvSettingUpdate);    
    user.AddListener<MailInfoReply>(RcvMailInfo);
    user.AddListener<GetTimeRemainReply>(RcvGetTimeRemain);
    user.AddListener<GoldBoxInfoReply>(RcvGoldBoxInfo);    
    user.AddListener<GetAdsRewardListReply>(RcvAdvertisementVideoReward);
    user.AddListener<EnterChannelToC>(RcvEnterChannel);    
	user.AddListener<UpdatePhotoToC>(RcvUpdatePhotoToC);
	user.AddListener<ExitChannelToC>(RcvExitChannel);    
    user.AddListener<MailBoxReply>(RcvMailBox);    
    user.AddListener<ReceiveMailItemReply>(RcvReceiveMailItem);
    user.AddListener<UserCurrencyInfoReply>(RcvUserCurrencyInfo);
    user.AddListener<UserCurrencyInfo>(Rcv_UserCurrencyInfo);
    user.AddListener<SendGoldGiftReply>(RcvSendGoldGift);
    user.AddListener<EventInfoReply>(RcvEventInfo);
    user.AddListener<EnterSafeMoneyServiceReply>(RcvEnterSafeMoneyService);
    user.AddListener<CreateSafeMoneyServicePasswordReply>(RcvCreateSafeMoneyServicePassword);
    user.AddListener<CheckSafeMoneyServicePasswordReply>(RcvCheckSafeMoneyServicePassword);
    user.AddListener<UpdateSafeMoneyPasswordReply>(RcvUpdateSafeMoneyPassword);
    user.AddListener<FindSafeMoneyPasswordReply>(RcvFindSafeMoneyPassword);
    user.AddListener<UpdateSafeMoneyReply>(RcvUpdateSafeMoney);
    user.AddListener<NoticeSafeMoneyUpdateToC>(RcvNoticeSafeMoneyUpdateToC);
    user.AddListener<WarningSafeMoneyServiceExpiredToC>(RcvWarningSafeMoneyServiceExpiredToC);
    user.AddListener<CommentUpdateToC>(RcvCommentUpdate);    
    user.AddListener<DisconnectInfoReply>(RcvDisconnectInfo);
    user.AddListener<RecvFacebookFriendInvitationRewardReply>(RcvRecvFacebookFriendInvitationReward);
    user.AddListener<FacebookFriendInvitationCompleteReply>(RcvFacebookFriendInvitationComplete);
    user.AddListener<TanLocReply>(RcvTanLocReply);
    user.AddListener<RutLocReply>(RcvRutLocReply);
    user.AddListener<RutLocInfoToC>(RcvRutLocInfoToC);
    user.AddListener<RutLocInfoReply>(RcvRutLocInfoReply);
    user.AddListener<UpGradeVipReply>(RcvUpgradeVip);
    user.AddListener<DailyVipBonusReply>(RcvDailyVipBonus);
    user.AddListener<FriendListReply>(RcvGameFriendList);
    user.AddListener<DownGradeVipReply>(RcvDowngradeVip);
    user.AddListener<ExitLobbyRes>(RcvExitLobby);
    user.AddListener<PlayerInviteToC>(RcvPlayerInvite);
    user.AddListener<EnterFacebookFriendInvitationReply>(RcvEnterFacebookFriendInvitation);    
    // Room results arrive as Payload objects on plain delegate events rather than as typed
    // IMessage listeners, so they are attached with +=.
    user.onAutoJoinRoomListeners += RcvAutoJoinRoom;
    user.onJoinRoomListeners += RcvJoinRoom;
    user.onCreateRoomListeners += RcvCreateRoom;
    user.onForceLogoutListeners += RcvForceLogoutNoti;
    // Registered only when a ReconnectManager exists. OnReconnect then decides what to re-request
    // or which scene to load.
    if (ReconnectManager._instance != null)
    {
      ReconnectManager._instance.AddHandler(OnReconnect);
    }
    // Starts lobby music each time the component is enabled. OnDisable stops it.
    playRandomSound();
  }
  
  /// <summary>
  /// Always starts "music0" looping. Any exception from the sound system is swallowed, so missing
  /// audio never breaks OnEnable.
  /// </summary>
  private void playRandomSound()
  {
    try
    {
      range = 0;
      SoundManager.PlaySound("music" + range, true);
    }
    catch (Exception e)
    {
   
    }
  }

  /// <summary>
  /// Stops the clip named by the current range before changing it. Trace: range 0 becomes 1, hits
  /// the &gt;= 1 check and returns to 0, so "music0" restarts.
  /// </summary>
  public void playNextSound()
  {
    stopAllSounds();
    range++;
    if (range >= 1)
    {
      range = 0;
    }

    SoundManager.PlaySound("music" + range, true);
  }

  /// <summary>
  /// Stops only the clip whose name matches the current range, and swallows exceptions the same way
  /// playRandomSound does.
  /// </summary>
  private void stopAllSounds()
  {
    try
    {
      SoundManager.instance.Stop("music" + range);
    }
    catch (Exception e)
    {
      
    }
  }

  IEnumerator SendInviteFriend(string cydazoId)
  {
    yield return null;

  }

  /// <summary>
  /// Mirror of OnEnable. It removes every listener and delegate, drops the reconnect handler, and
  /// stops the music.
  /// </summary>
  private void OnDisable()
  {
    var user = Util.GetUser();
    user.RemoveListener<EnterAppRes>(RcvEnterApp);
    user.RemoveListener<EnterLobbyRes>(RcvEnterLobby);
    user.RemoveListener<UserInfoReply>(RcvUserInfo);
    user.RemoveListener<UserInfoToC>(RcvUserInfoToC);
    user.RemoveListener<FreeGoldInfoReply>(RcvFreeGoldInfo);
    user.RemoveListener<FreeGoldToC>(RcvFreeGold);
    user.RemoveListener<SettingInfoReply>(RcvSettingInfo);
    user.RemoveListener<SettingUpdateToC>(RcvSettingUpdate);    
    user.RemoveListener<MailInfoReply>(RcvMailInfo);
    user.RemoveListener<GetTimeRemainReply>(RcvGetTimeRemain);    
    user.RemoveListener<GoldBoxInfoReply>(RcvGoldBoxInfo);    
    user.RemoveListener<GetAdsRewardListReply>(RcvAdvertisementVideoReward);
    user.RemoveListener<EnterChannelToC>(RcvEnterChannel);    
    user.RemoveListener<ExitChannelToC>(RcvExitChannel);
		user.RemoveListener<UpdatePhotoToC>(RcvUpdatePhotoToC);
		user.RemoveListener<MailBoxReply>(RcvMailBox);    
    user.RemoveListener<ReceiveMailItemReply>(RcvReceiveMailItem);
    user.RemoveListener<UserCurrencyInfoReply>(RcvUserCurrencyInfo);
    user.RemoveListener<UserCurrencyInfo>(Rcv_UserCurrencyInfo);
    user.RemoveListener<SendGoldGiftReply>(RcvSendGoldGift);
    user.RemoveListener<EventInfoReply>(RcvEventInfo);
    user.RemoveListener<TanLocReply>(RcvTanLocReply);
    user.RemoveListener<RutLocReply>(RcvRutLocReply);
    user.RemoveListener<RutLocInfoToC>(RcvRutLocInfoToC);
    user.RemoveListener<RutLocInfoReply>(RcvRutLocInfoReply);
    user.RemoveListener<EnterSafeMoneyServiceReply>(RcvEnterSafeMoneyService);
    user.RemoveListener<CreateSafeMoneyServicePasswordReply>(RcvCreateSafeMoneyServicePassword);
    user.RemoveListener<CheckSafeMoneyServicePasswordReply>(RcvCheckSafeMoneyServicePassword);
    user.RemoveListener<UpdateSafeMoneyPasswordReply>(RcvUpdateSafeMoneyPassword);
    user.RemoveListener<FindSafeMoneyPasswordReply>(RcvFindSafeMoneyPassword);
    user.RemoveListener<UpdateSafeMoneyReply>(RcvUpdateSafeMoney);
    user.RemoveListener<NoticeSafeMoneyUpdateToC>(RcvNoticeSafeMoneyUpdateToC);
    user.RemoveListener<WarningSafeMoneyServiceExpiredToC>(RcvWarningSafeMoneyServiceExpiredToC);
    user.RemoveListener<CommentUpdateToC>(RcvCommentUpdate);    
    user.RemoveListener<DisconnectInfoReply>(RcvDisconnectInfo);
    user.RemoveListener<EnterFacebookFriendInvitationReply>(RcvEnterFacebookFriendInvitation);    
    user.RemoveListener<UpGradeVipReply>(RcvUpgradeVip);
    user.RemoveListener<DailyVipBonusReply>(RcvDailyVipBonus);
    user.RemoveListener<FriendListReply>(RcvGameFriendList);
    user.RemoveListener<DownGradeVipReply>(RcvDowngradeVip);
    user.RemoveListener<ExitLobbyRes>(RcvExitLobby);
    user.RemoveListener<PlayerInviteToC>(RcvPlayerInvite);
    user.RemoveListener<RecvFacebookFriendInvitationRewardReply>(RcvRecvFacebookFriendInvitationReward);
    user.RemoveListener<FacebookFriendInvitationCompleteReply>(RcvFacebookFriendInvitationComplete);    
    user.onAutoJoinRoomListeners -= RcvAutoJoinRoom;
    user.onJoinRoomListeners -= RcvJoinRoom;
    user.onCreateRoomListeners -= RcvCreateRoom;
    user.onForceLogoutListeners -= RcvForceLogoutNoti;
    if (ReconnectManager._instance != null)
    {
      ReconnectManager._instance.RemoveHandler(OnReconnect);
    }
    stopAllSounds();
  }

	/// <summary>
	/// RetCode 0 is success. The popup has an empty callback, and userInfoUI is refreshed
	/// immediately rather than when the popup closes. Any other code only shows the failure text.
	/// </summary>
	private void RcvUpdatePhotoToC(UserAgent userAgent, IMessage message) {
		UpdatePhotoToC response = (UpdatePhotoToC)message;
		if ((int)response.RetCode == 0) {
			PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), "Bạn đã đổi avatar mới thành công", "", delegate ()
			{
			});			
			userInfoUI.SetUserInfo(response.UserInfo);
		}
		else {
			PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), "Đổi avatar không thành công", "", delegate ()
			{
			});
		}
	}

	/// <summary>
	/// Back-key handling by state. Space asks to quit. InLobby switches to the game-mode UI at once
	/// and sends ExitLobbyReq, whose reply RcvExitLobby continues with ReqEnterApp. InChannel sends
	/// ReqLeaveChannel. Any other state, InGame included, is ignored.
	/// </summary>
	public void OnReceiveEscape()
  {
    Logger.Log($"OnReceiveEscape--------->{lobbyState}");
    switch (lobbyState)
    {
	   case eLobbyState.Space:
	   {
		    ShowGameEndPopup();
		    
		    break;
	   }
      case eLobbyState.InLobby:
        
        ShowGameModeUI();
        
        SELRATRANetworkSender.Request(new ExitLobbyReq());
        break;
      case eLobbyState.InChannel:

        ReqLeaveChannel();
        break;
    }
  }

  /// <summary>
  /// Returns Channel while any game-specific background is active and Home otherwise. This lets the
  /// top popup pick a target without reading lobbyState.
  /// </summary>
  EWindowTarget GetTopPopupWindowTarget()
  {
    if (_tienlenBackground.activeInHierarchy
        || _tienlenvsBackground.activeInHierarchy
        || _xitoBackground.activeInHierarchy
        || _bixaBackground.activeInHierarchy
        || _hollaBackground.activeInHierarchy)
    {
      return EWindowTarget.Channel;
    }

    return EWindowTarget.Home;
  }

  /// <summary>
  /// The Space-state popup path runs only for the AIO product with a non-special user; otherwise
  /// the reply is handled as a lobby reply only while InLobby. Either way, user, TaiXiu and rut-loc
  /// info are requested afterwards. isInitialized is then set, and OnReconnect uses it to skip
  /// re-entering the app or lobby.
  /// </summary>
  public override void RcvEnterApp(UserAgent user, IMessage message)
  {
    Indicator.Instance.Hide("");
    
    GameModeManager._instance.CurrentGameType = GameType.AIO;
    Logger.Log("<Color=red>RcvEnterApp-AllInOneScene</Color>");
    
    CheckingForShowEventPhatLoc();
    if (AllinOneAssetBundleManager.GetInstance().GetGameTypeFollowProductName() == GameType.AIO
        && !MyInfo.Instance.GetUserInfo().IsSpecial)
    {
      SingletonLazyLoadDontDestroy<TopPopupManager>.Instance.GetTopPopup(GetTopPopupWindowTarget());
	  GamebaseManager.LastUserLocation = "AIO:SPACE";
      PKUtil.ShowMessageLog(message);

      ShowReserveMessagePopup();
    }
    else if (lobbyState == eLobbyState.InLobby)
    {
      PKUtil.ShowMessageLog(message);
      Indicator.Instance.Hide("RcvEnterApp--AIO-Inlobby");
        ShowReserveMessagePopup();
    }
    
    Logger.Log($"------------------------------------------ RcvEnterApp -------------------");
    ReqUserInfo();
    ReqTaiXiuInfo();
    ReqRutLocInfo();
    isInitialized = true;
    var packet = (EnterAppRes) message;
    Indicator.Instance.Hide("RcvEnterApp--AIO-OutLobby");
  }
  /// <summary>
  /// Opens the PhatLoc popup with no data and default options.
  /// </summary>
  public void showPopupTanLoc()
  {
    PopupUtil.ShowPopup<PopupPhatLoc>(null, false);
  }
  /// <summary>
  /// Gated by the same "sendGiftLevel" setting used for gold gifts. For example, level 4 against a
  /// setting of 5 shows the limit popup and sends no RutLocRequest.
  /// </summary>
  public void requestRutLoc()
  {
    if (MyInfo.Instance.Level < (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel"))
    {
      PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSafe_LimitLevel"), "", null);
    }
    else
    {
      SELRATRANetworkSender.Request(new RutLocRequest());
    }
  }
  /// <summary>
  /// Called repeatedly by InvokeRepeating from RcvUserInfo, and returns at once for non-special
  /// users. InLobby claims mail. InChannel with at least 100000 gold quick-plays. Any other state
  /// moves safe money when gold is below 100000. For example, InChannel with 80000 gold falls
  /// through to the safe-money request, while Space with 200000 does nothing.
  /// </summary>
  private void AllActionsOnLobby()
  {
    if (!MyInfo.Instance.GetUserInfo().IsSpecial) return;
    if (GetState() == eLobbyState.InLobby)
    {
      ReqCompleteMailAuto();
    }
    else if (GetState() == eLobbyState.InChannel && MyInfo.Instance.GetUserInfo().CurrencyInfo.GameMoney >= 100000)
    {
      AutoJoinRoom();
    }
    else
    {
      if (MyInfo.Instance.GetUserInfo().CurrencyInfo.GameMoney < 100000)
      {
        ReqSafeMoneyUserInfoAuto();
      }
    }
	}

	/// <summary>
	/// Sends a redeem request with a fixed code through Send rather than Request.
	/// </summary>
	public void ReqSendCodeAuto()
	{
		SELRATRANetworkSender.Send(new RedeemRequest()
		{
			Code = "calvefen"
		});
	}


	/// <summary>
	/// Runs a single automatic action, then yields one frame. AutoSafeMoney and AutoInputCode
	/// follow the same pattern.
	/// </summary>
	public IEnumerator AutoGetFreeGold()
  {
    topBottomUI.OnBtnGoldFree();
    yield return null;
  }

  public IEnumerator AutoSafeMoney()
  {
    ReqSafeMoneyUserInfoAuto();
    yield return null;
  }

  public IEnumerator AutoInputCode()
  {
    ReqSendCodeAuto();
    yield return null;
  }
  
  
    /// <summary>
    /// Goes through the room list's own quick-play button handler, so automatic joins take the same
    /// path as a player's tap and end in RcvAutoJoinRoom.
    /// </summary>
    public void AutoJoinRoom()
  {
    roomListUI.OnBtnQuickPlay();
  }
  
  /// <summary>
  /// Triggers the room list's automatic create-room button, whose result comes back through
  /// RcvCreateRoom.
  /// </summary>
  public void AutoCreateRoom()
  {
    roomListUI.OnBtnAutoCreateRoom();
  }

  /// <summary>
  /// Picks a line from chatLobbyMess (filled by RcvUserInfo), passes it through
  /// CheckForbiddenWords, and sends it as channel chat. The float result of Random.Range is
  /// truncated to an int index.
  /// </summary>
  IEnumerator ChatLobbyIE()
  {
	var response = new ChannelChatMessageToS();
	int random = (int)Random.Range(0f, MyInfo.Instance.chatLobbyMess.Count - 1);
	response.Message = VPokerConfigData.Instance.CheckForbiddenWords(MyInfo.Instance.chatLobbyMess[random]);
    SELRATRANetworkSender.Send(response);
    yield return null;
  }

  /// <summary>
  /// In test mode nothing is sent or stored. An empty channelID is still sent but does not
  /// overwrite the stored channelID.
  /// </summary>
  public override void ReqEnterChannel(string channelID)
  {
    Logger.Log($"AIO ------ request enter channel {channelID}");
    if (!isTestMode)
    {
      SELRATRANetworkSender.Send(new EnterChannelToS
      {
        ChannelId = channelID
      });
      if(!string.IsNullOrEmpty(channelID))
        AllInOneLobbySceneManager.channelID = channelID;
    }
  }

  public override void ReqUserInfo()
  {
    SELRATRANetworkSender.Request(new UserInfoRequest());
  }

  /// <summary>
  /// Automatic safe-money update with IsTx false. Its reply is handled as an UpdateSafeMoneyReply
  /// only if the server answers with that type.
  /// </summary>
  public void ReqSafeMoneyUserInfoAuto()
  {
    SELRATRANetworkSender.Request(new UpdateSafeMoneyAutoRequest { IsTx = false });
  }

  /// <summary>
  /// Plays the click sound, then claims the single mail ID 1 through ReqReceiveMailItem. The reply
  /// lands in RcvReceiveMailItem.
  /// </summary>
  public void ReqCompleteMailAuto()
  {
    SoundManager.PlaySound("click");
    var mailSidList = new List<long>();
    mailSidList.Add(1);
    ReqReceiveMailItem(mailSidList);
  }

  
  
  /// <summary>
  /// The Indicator is shown before the test-mode check. RcvFreeGold hides it when the reply
  /// arrives.
  /// </summary>
  public override void ReqFreeGold()
  {
    Indicator.Instance.Show();
    if (!isTestMode)
    {
      SELRATRANetworkSender.Send(new FreeGoldToS());
    }
  }

  public override void ReqSettingUpdate(SettingInfo settingInfo)
  {
    if (!isTestMode)
    {
      SELRATRANetworkSender.Send(new SettingUpdateToS
      {
        SettingInfo = settingInfo
      });
    }
  }

  /// <summary>
  /// Sent with Send, while ReqLeaveChannel sends the same message with Request. RcvExitChannel
  /// handles the reply for both.
  /// </summary>
  public override void ReqExitChannel()
  {
    Indicator.Instance.Show();
    if (!isTestMode)
    {
      Logger.Log($"ReqExitChannel--->{lobbyState}");
      SELRATRANetworkSender.Send(new ExitChannelToS());
    }
  }

  /// <summary>
  /// Asks for mailbox type 1. RcvMailBox opens the gift box only when the reply holds at least one
  /// mail.
  /// </summary>
  public override void ReqMailBox()
  {
    Logger.Log("----------------ReqMailBox----------------");
    Indicator.Instance.Show();
    if (!isTestMode)
    {
      SELRATRANetworkSender.Send(new MailBoxRequest() {MailBoxType = 1});
    }
  }

  /// <summary>
  /// MailSids is a repeated protobuf field, so Add with a list appends every ID in order. An empty
  /// list sends a request with no IDs.
  /// </summary>
  public override void ReqReceiveMailItem(List<long> mailSidList)
  {
    Indicator.Instance.Show();
    if (!isTestMode)
    {
      ReceiveMailItemRequest request = new ReceiveMailItemRequest();
      request.MailSids.Add(mailSidList);
      SELRATRANetworkSender.Send(request);
    }
  }

  /// <summary>
  /// The receiver is stored before sending so RcvSendGoldGift can show the receiver's nickname.
  /// GiftType 1 here matches the only type RcvSendGoldGift handles.
  /// </summary>
  public override void ReqSendGoldGift(GoldRankingItemInfo receiver)
  {
    Indicator.Instance.Show();
    currentGiftReceiver = receiver;
    if (!isTestMode)
    {
      Logger.Log($"ReqSendGoldGift--->giftType: {1}---cydazoId: {currentGiftReceiver.cydazoID}");
      SELRATRANetworkSender.Send(new SendGoldGiftRequest() {GiftType = 1, ReceiverId = currentGiftReceiver.cydazoID});
    }
  }

  /// <summary>
  /// The reply opens the password popup in enter or create mode, or reports a level limit.
  /// </summary>
  public override void ReqEnterSafeMoneySercice()
  {
    Indicator.Instance.Show();
    if (!isTestMode)
    {
      SELRATRANetworkSender.Send(new EnterSafeMoneyServiceRequest());
    }
  }

  /// <summary>
  /// Sets the first safe password. RcvCreateSafeMoneyServicePassword opens the safe on success or
  /// resets the input on failure.
  /// </summary>
  public override void ReqCreateSafeMoneyServicePassword(string password)
  {
    Indicator.Instance.Show();
    if (!isTestMode)
    {
      SELRATRANetworkSender.Send(new CreateSafeMoneyServicePasswordRequest() {Password = password});
    }
  }

  /// <summary>
  /// Verifies the password typed into PopupSafePassword. A correct reply opens PopupSafe with the
  /// returned safe info.
  /// </summary>
  public override void ReqCheckSafeMoneyServicePassword(string password)
  {
    Indicator.Instance.Show();
    if (!isTestMode)
    {
      SELRATRANetworkSender.Send(new CheckSafeMoneyServicePasswordRequest() {Password = password});
    }
  }

  /// <summary>
  /// Sends current, new and repeated new password together, and the server compares them.
  /// RcvUpdateSafeMoneyPassword maps mismatch and same-as-old codes to partial resets of the form.
  /// </summary>
  public override void RepUpdateSafeMoneyPassword(string password, string newPassword, string newPasswordAgain)
  {
    Indicator.Instance.Show();
    if (!isTestMode)
    {
      SELRATRANetworkSender.Send(new UpdateSafeMoneyPasswordRequest()
      {
        CurrentPassword = password, NewPassword = newPassword, NewPasswordCheck = newPasswordAgain
      });
    }
  }

  /// <summary>
  /// Pairs the user's own CydazoID with the entered email, so recovery is always for the logged-in
  /// account.
  /// </summary>
  public override void ReqFindSafeMoneyPassword(string email)
  {
    Indicator.Instance.Show();
    if (!isTestMode)
    {
      SELRATRANetworkSender.Send(new FindSafeMoneyPasswordRequest()
      {
        CydazoId = MyInfo.Instance.CydazoID,
        Email = email
      });
    }
  }

  /// <summary>
  /// Type 0 is a deposit and other values are withdrawals, going by the not-enough messages
  /// RcvUpdateSafeMoney picks from packet.SafeType. The log shows the amount formatted as money.
  /// </summary>
  public override void ReqUpdateSafeMoney(int type, long money)
  {
    Indicator.Instance.Show();
    if (!isTestMode)
    {
      SELRATRANetworkSender.Send(new UpdateSafeMoneyRequest()
      {
        SafeType = type,
        ChangeMoney = money
      });
      Logger.Log($"ReqUpdateSafeMoney--->SafeType: {type.ToString()}---ChangeMoney: {PKUtil.ToMoneyString(money)}");
    }
  }
    /// <summary>
    /// Seed money of 100 or less forces an open five-seat room. For example, seedMoney 100 with
    /// maxUser 4 and password "abc" sends maxUser 5 and an empty password. Xito converts the room
    /// type with the discard flag, and Holla forces RoomType 0. An unlisted mode only logs and
    /// leaves GameType at its protobuf default. The result arrives in RcvCreateRoom.
    /// </summary>
    public override void ReqCreateRoom( long seedMoney,   int gameType,  int bettingType,  int maxUser,  string password,  long minMoneyPlay,  bool isDiscardMode,  bool enableViewer)
    {
		if(seedMoney <= 100)
		{
			password = "";
			maxUser = 5;
		}
		Indicator.Instance.Show();
		JoinRoomInfo roomRequest = new JoinRoomInfo();
		roomRequest.SeedMoney = seedMoney;
		roomRequest.RoomType = GameModeManager.GetCurrentGameMode() == GameType.Xito ? ClassStatic.ConvertXitoGameType(gameType, isDiscardMode) : gameType;
		roomRequest.BettingRule = bettingType;
		roomRequest.MaxUser = maxUser;
		roomRequest.Password = password;
		roomRequest.EnableViewRoom = enableViewer;		
		roomRequest.MinMoneyPlay = minMoneyPlay;
		switch (GameModeManager.GetCurrentGameMode())
		{
			case GameType.Bixa:
				roomRequest.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Bixa;
				break;
			case GameType.Holla:
				roomRequest.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Holla;
				roomRequest.RoomType = 0;
				break;
			case GameType.Tienlen:
				roomRequest.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Tienlen;
				break;
			case GameType.TienlenVS:
				roomRequest.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Tienlen11;
				break;
			case GameType.Xito:
				roomRequest.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Xito;
				break;
			default:
				Logger.Log("ReqCreateRoom----GameMode: " + GameModeManager.GetCurrentGameMode().ToString());
				break;
		}
		PKUtil.ShowMessageLog(roomRequest);

		var payload = new Payload().add(new Packet(roomRequest));
		
		Util.GetUser().CreateRoom(payload);

	}
    /// <summary>
    /// The password is set only when non-empty, so an empty one stays at the protobuf default. The
    /// room ID travels outside the JoinRoomInfo packet, and RcvJoinRoom handles the result.
    /// </summary>
    public override void ReqJoinRoom( string roomID,  bool isViewer,  string password = null)
    {
		Indicator.Instance.Show();
		Payload payload = null;
	
		payload = new Payload();
		
		JoinRoomInfo roomRequest = new JoinRoomInfo();
		roomRequest.IsViewer = isViewer;
		if(!string.IsNullOrEmpty(password))
		{
			roomRequest.Password = password;
		}

		payload.add(new Packet(roomRequest));
    	Util.GetUser().JoinRoom(roomID,payload);
	}

    /// <summary>
    /// RoomType is fixed per mode: Bixa 2, Holla 0, Tienlen 2, TienlenVS 3, Xito 1. An unlisted
    /// mode leaves it at the default. GameType comes from the current mode's GetGameID, and the
    /// gameType argument appears only in the log line. The result returns through RcvAutoJoinRoom.
    /// </summary>
    public override void ReqAutoJoinRoom( long seedMoney,  int gameType,  int bettingType)
    {
      Indicator.Instance.Show();
      JoinRoomInfo autoJoinInfo = new JoinRoomInfo();
	  autoJoinInfo.SeedMoney = seedMoney;
	  autoJoinInfo.EnableViewRoom = false;
      switch (GameModeManager.GetCurrentGameMode())
      {
        case GameType.Bixa:
			autoJoinInfo.RoomType = 2;
			break;
		case GameType.Holla:
			autoJoinInfo.RoomType = 0;
			break;
		case GameType.Tienlen:
			autoJoinInfo.RoomType = 2;
			break;
		case GameType.TienlenVS:
			autoJoinInfo.RoomType = 3;
			break;
		case GameType.Xito:
			autoJoinInfo.RoomType = 1;
			break;
		default:
			Logger.Log("ReqCreateRoom----GameMode: " + GameModeManager.GetCurrentGameMode().ToString());
			break;
	}
	autoJoinInfo.GameType = GameModeManager.GetCurrentGameMode().GetGameID();
	  autoJoinInfo.BettingRule = bettingType;
	  PKUtil.ShowMessageLog(autoJoinInfo);
	  Logger.Log($"ReqAutoJoinRoom-->{autoJoinInfo.GameType}-seedMoney: {seedMoney.ToString()} gametype: {gameType.ToString()} bettype: {bettingType.ToString()}");
      var payload = new Payload().add(new Packet(autoJoinInfo));
	
      Util.GetUser().AutoJoinRoom(true, payload);
    }

  public override void ReqCommentUpdate(string comment)
  {
    if (!isTestMode)
    {
      SELRATRANetworkSender.Send(new CommentUpdateToS
      {
        Comment = comment
      });
    }
  }

  /// <summary>
  /// Unlike most requests, this one has no test-mode check and no Indicator. Initialize calls it on
  /// entering InChannel with the Currency code and the current mode's channel prefix.
  /// </summary>
  public override void ReqUserInfoRefresh(UserInfoRefreshRequest.Types.eRefreshCode type, string gameID)
  {
    UserInfoRefreshRequest request = new UserInfoRefreshRequest();
    request.RequestType = type;
    request.GameId = gameID;
    SELRATRANetworkSender.Send(request);
    Logger.Log($"ReqUserInfoRefresh: {request.ToString()}");
  }

  /// <summary>
  /// Always switches to the ranking tab and refreshes user, TaiXiu and rut-loc info before looking
  /// at the result. On Result 0 it derives the game type from the lobby ID, stores the ID, hides
  /// game selection and moves to InLobby. After either outcome, a non-special InLobby user with
  /// game plus safe money below 5000 gets a low-money popup. For example, 3000 + 1500 = 4500
  /// qualifies.
  /// </summary>
  public override void RcvEnterLobby(UserAgent user, IMessage message)
  {
    Logger.Log("<Color=red>RcvEnterLobby </Color>");
    OnBtnGoldRankingTab();
    ReqUserInfo();
    ReqTaiXiuInfo();
    ReqRutLocInfo();
    PKUtil.ShowMessageLog(message);

    var userClassInfo = new UserClassInfo();
    var packet = (EnterLobbyRes) message;
    Logger.Log("RcvEnterLobby----->" +packet.ToString());
    if (packet.Result == 0)
	{
	  GameType gameType= GameType.AIO;
	  // Lower-cased only for prefix matching. The stored _currentLobbyID keeps the original form.
	  string lobbyId = packet.LobbyId.ToLower();
	  // Reset before matching, and set to 1 only for TienlenVS.
	  _tienlenGameType = 0;
	  if (lobbyId.Contains(PKUtil.GetChannelIDPrefix(GameType.Bixa)))
	  {
		  gameType = GameType.Bixa;		  
	  }
	  else if (lobbyId.Contains(PKUtil.GetChannelIDPrefix(GameType.Holla)))
	  {
		  gameType = GameType.Holla;
	  }
	  else if (lobbyId.Contains(PKUtil.GetChannelIDPrefix(GameType.Xito)))
	  {
		  gameType = GameType.Xito;
		  
	  }
	  else if (lobbyId.Contains(PKUtil.GetChannelIDPrefix(GameType.TienlenVS)))
	  {
		  gameType = GameType.TienlenVS;		 
		  _tienlenGameType = 1;		 
		  // Entering either Tienlen lobby ends a switch started by ReqChangeTienlenGameType.
		  _isChangingTienlenGameType = false;
	  }
	  else if (lobbyId.Contains(PKUtil.GetChannelIDPrefix(GameType.Tienlen)))
	  {
		  _isChangingTienlenGameType = false;
		  _tienlenGameType = 0;
		  gameType = GameType.Tienlen;		 
	  }
	  _currentLobbyID = packet.LobbyId;
	  GamebaseManager.LastUserLocation = packet.LobbyId;
	  
	  if (gameModeSelectUI != null)
		  gameModeSelectUI.Hide();
	  
	  selectGame.SetActive(false);
	  bottom.SetActive(true);
	  
	  // The Rummy manager and network singletons are active only in a Holla lobby.
	  SingletonDontDestroy<RummyGameManager>.Instance.gameObject.SetActive(gameType==GameType.Holla);
	  SingletonDontDestroy<RummyNetwork>.Instance.gameObject.SetActive(gameType==GameType.Holla);
	  GameModeManager._instance.SetGameType(gameType);
	  channelFreeAll.SetInfo(null, true);
	  ChangeStateInLobby();
	}
    else
    {
      PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), packet.Result.ToString(), "");
      Logger.Log("AIO--->" + packet.Result.ToString());
    }
    
    if(lobbyState == eLobbyState.InLobby && MyInfo.Instance.GameMoney + MyInfo.Instance.SafeMoney < 5000)
    {
		if (MyInfo.Instance.GetUserInfo().IsSpecial) return;
		// With every free-gold source at zero (free gold, missions, gift boxes, ad rewards), the
		// shop is offered. Otherwise PopupGetFreeGold opens, unless one is already open.
		if (MyInfo.Instance.FreeGoldCount == 0 && MyInfo.Instance.CheckMissionCount == 0 && MyInfo.Instance.NewGiftBoxCount == 0 && MyInfo.Instance.RewardAdsCount == 0)
		{
			
			PopupUtil.ShowMessagePopup(CompactExtend.Translate("@PopupGetFreeGold_Title"),
				CompactExtend.Translate("@PopupGetFreeGold_GotoShop"),
				CompactExtend.Translate("@PopupGetFreeGold_Shop"),
				CompactExtend.Translate("@Popup_Cancle"),  () =>
				{
					// shopType 1 when "theEnableGame" is true, else 2. Type 1 also refreshes user
					// info and shows an alert on top of the shop.
					if ((bool) VPokerConfigData.Instance.GetClientSetting("theEnableGame"))
						PopupShopAIO.shopType = 1;
					else
						PopupShopAIO.shopType = 2;
					PopupUtil.ShowPopup<PopupShopAIO>();
					if(PopupShopAIO.shopType==1){
						LobbySceneManager.Instance.ReqUserInfo();
						PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
						CompactExtend.Translate("@ALERT"),
						"");
					}					
				},
				() =>
				{
					Logger.Log("PopupGetFreeGold_Title--- Cancle");
				});
		}
		else
		{
				if (PopupUtil.FindPopup<PopupGetFreeGold>() == null)
					PopupUtil.ShowPopup<PopupGetFreeGold>();
		}
	}

  }

  /// <summary>
  /// The pending popups, info refreshes and Indicator hide happen before the return code is
  /// checked, so they run on success and failure alike. On RetOk, ChannelType -2 returns early,
  /// skipping the state change and the channel-ID update at the end. Otherwise the three money
  /// lists are rebuilt, the state becomes InChannel, and currentChannelId takes the channel type
  /// rather than the channel number.
  /// </summary>
  public override void RcvEnterChannel(UserAgent user, IMessage message)
  {
    Indicator.Instance.Hide("RcvEnterChannel-AIO");
    ShowReserveMessagePopup();
    ReqUserInfo();
    ReqTaiXiuInfo();
    ReqRutLocInfo();
    var packet = (EnterChannelToC) message;
    
    PKUtil.Log(this, packet.ToString(), "", LogType.Log);
	PKUtil.ParseChannelType1(packet.ChannelType);
    Logger.Log($"RcvEnterChannel-AIO: {GameModeManager.GetCurrentGameMode()}---ChannelNo: {packet.ChannelNo}---ChannelType: {packet.ChannelType}");
    if (packet.RetCode == EnterChannelToC.Types.eRetCode.RetOk)
    {
      // This return also skips storing packet.ChannelId below.
      if (packet.ChannelType == -2)
        return;

      ChannelType1 = packet.ChannelType;
      ChannelNo1 = packet.ChannelNo;
      seedMoneyList.Clear();
      seedMoneyViewerList.Clear();
      createLimitMoneyList.Clear();
      foreach (long value in packet.SeedMoneyList)
      {
        seedMoneyList.Add(value);
      }
      foreach (long value in packet.SeedMoneyViewerList)
      {
        seedMoneyViewerList.Add(value);
      }
      foreach (long value in packet.RoomCreateLimitMoneyList)
      {
        createLimitMoneyList.Add(value);
      }
      // Must follow the list copies and ChannelType1/ChannelNo1, because ShowInChannelUI reads
      // ChannelNo1 and ChannelType1 through roomListUI.SetInfoRangeMoney.
      SetState(eLobbyState.InChannel, "RcvEnterChannel");
      currentChannelId = packet.ChannelType;
      ShowInChannelUI();
      channelUserListUI.SetInfo(PKUtil.ToList(packet.UserInfos));
    }
    else
    {
		string notice = CompactExtend.Translate("@Popup_ChannelRetFail");
		Indicator.Instance.Hide("RcvEnterChannel--AIOLobby");
		// The three suspect codes are logged as errors but show the same text as the default case.
		// Only a full channel gets its own message.
		switch (packet.RetCode)
	  {
		case EnterChannelToC.Types.eRetCode.RetChannelFull:
		  notice = CompactExtend.Translate("@Popup_ChannelFull");
		  break;
		case EnterChannelToC.Types.eRetCode.RetSuspectLowMoney:
		case EnterChannelToC.Types.eRetCode.RetSuspectHighMoney:
		case EnterChannelToC.Types.eRetCode.RetSuspectRedTier:
		  Logger.Error($"EnterChannelToC RetCode = {packet.RetCode}");
				notice = CompactExtend.Translate("@Popup_ChannelRetFail");
		  break;
		default:
		  notice = CompactExtend.Translate("@Popup_ChannelRetFail");
		  break;
	  }

	  // If the client already thinks it is in a channel, confirming the popup sends ReqExitChannel
	  // so the state can return to the lobby.
	  if (lobbyState == eLobbyState.InChannel)
	  {
		  PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), notice,
			  () => { ReqExitChannel(); });		  
	  }
	  else
	  {
		  PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), notice);			
	  }
    }
    // Runs for failed replies too, so channelID and the last location reflect any channel ID the
    // server returned.
    if(!string.IsNullOrEmpty(packet.ChannelId))
    {
		GamebaseManager.LastUserLocation=packet.ChannelId;
		channelID = packet.ChannelId;
	}
  }

 private void ReqEnterChannelSpace()
  {
    Logger.Log("ReqEnterChannelSpace"+GameModeManager.GetCurrentGameMode().ToString());

  }

  /// <summary>
  /// A missing or non-string setting is caught and treated as "", which hides all three buttons.
  /// The Unity null checks skip buttons not assigned in the Inspector.
  /// </summary>
  void CheckingForShowTaiXiu(){
	string versionTX = "";
	try{
		versionTX = (string)VPokerConfigData.Instance.GetClientSetting("taixiuEnableGame");
	}catch(Exception e){
		versionTX = "";
	}

	if(btnTaiXiuVer01)
	    btnTaiXiuVer01.gameObject.SetActive(!String.IsNullOrEmpty(versionTX));
	if(btnTaiXiuVer02)
	    btnTaiXiuVer02.gameObject.SetActive(!String.IsNullOrEmpty(versionTX));
	if(btnTaiXiuVer03)
	    btnTaiXiuVer03.gameObject.SetActive(!String.IsNullOrEmpty(versionTX));
	try{
		string versionTX02 = (string)VPokerConfigData.Instance.GetClientSetting("taixiuEnableGameVer02");
	}catch(Exception e){
	}
  }
  /// <summary>
  /// Sets all nine Rut and TanLoc objects, plain and Active alike, to the config flag. The rut-loc
  /// replies later narrow the Rut buttons to one variant each. Any read failure counts as false.
  /// </summary>
  void CheckingForShowEventPhatLoc(){
	bool isEvent;
	try{
		isEvent=(bool)VPokerConfigData.Instance.GetClientSetting("eventPhatLoc");
	}catch(Exception e){
		isEvent=false;
	}
	
	if(_nutRutLocAnim1){
		_nutRutLocAnim1.SetActive(isEvent);
	}
	if(_nutRutLocAnim2){
		_nutRutLocAnim2.SetActive(isEvent);
	}
	if(_nutRutLocAnim3){
		_nutRutLocAnim3.SetActive(isEvent);
	}
	if(_nutRutLocAnim1Active){
		_nutRutLocAnim1Active.SetActive(isEvent);
	}
	if(_nutRutLocAnim2Active){
		_nutRutLocAnim2Active.SetActive(isEvent);
	}
	if(_nutRutLocAnim3Active){
		_nutRutLocAnim3Active.SetActive(isEvent);
	}
	if(_nutTanLocAnim1){
		_nutTanLocAnim1.SetActive(isEvent);
	}
	if(_nutTanLocAnim2){
		_nutTanLocAnim2.SetActive(isEvent);
	}
	if(_nutTanLocAnim3){
		_nutTanLocAnim3.SetActive(isEvent);
	}
  }

  /// <summary>
  /// A missing or non-bool "eventEnable1" counts as false and hides the event object.
  /// </summary>
  void CheckingForShowEvent(){
	bool isEvent;
	try{
		isEvent=(bool)VPokerConfigData.Instance.GetClientSetting("eventEnable1");
	}catch(Exception e){
		isEvent=false;
	}
	if(eventToday){
		eventToday.gameObject.SetActive(isEvent);
	}
  }

  /// <summary>
  /// Same rule as CheckingForShowTaiXiu: a non-empty "taixiuEnableGame" string means enabled.
  /// OnBtnTaixiu returns early when this is false.
  /// </summary>
  public bool IsShowTaiXiu(){
	string versionTX = "";
	try{
		versionTX = (string)VPokerConfigData.Instance.GetClientSetting("taixiuEnableGame");
	}catch(Exception e){
		versionTX = "";
	}
	if (String.IsNullOrEmpty(versionTX)) return false;
	return true;
  }
  /// <summary>
  /// With the version OverUnderV2 nothing is sent, so callers can invoke this after every state
  /// change without checking the version themselves.
  /// </summary>
  void ReqTaiXiuInfo()
  {
    GameInfoToS request = new GameInfoToS();
    request.ServiceId=PKUtil.GetVersionTaiXiu;
    if(request.ServiceId==MiniGameType.OverUnderV2)	return;
    SELRATRANetworkSender.Send(request);
  }
  void ReqRutLocInfo()
  {
    SELRATRANetworkSender.Send(new RutLocInfoToS());
  }

  /// <summary>
  /// Base handling runs first. With the event off, all nine objects hide. With it on, HasEvent
  /// chooses the Active variant over the plain one for each of the three Rut pairs, and the TanLoc
  /// objects keep what CheckingForShowEventPhatLoc set. Unlike the startup toggles, these calls
  /// have no null checks, so every field must be assigned.
  /// </summary>
  public override void RcvRutLocInfoToC(UserAgent user, IMessage message)
  {
    base.RcvRutLocInfoToC(user, message);
    var packet = (RutLocInfoToC) message;
    bool isEvent;
	try{
		isEvent=(bool)VPokerConfigData.Instance.GetClientSetting("eventPhatLoc");
	}catch(Exception e){
		isEvent=false;
	}
	
	if(!isEvent){
		_nutRutLocAnim1.SetActive(false);
		_nutRutLocAnim2.SetActive(false);
		_nutRutLocAnim3.SetActive(false);
		_nutRutLocAnim1Active.SetActive(false);
		_nutRutLocAnim2Active.SetActive(false);
		_nutRutLocAnim3Active.SetActive(false);
		_nutTanLocAnim1.SetActive(false);
		_nutTanLocAnim2.SetActive(false);
		_nutTanLocAnim3.SetActive(false);
	}
	else
	{
		if (packet.HasEvent)
	    {
	      _nutRutLocAnim1.SetActive(false);
	      _nutRutLocAnim2.SetActive(false);
	      _nutRutLocAnim3.SetActive(false);
        _nutRutLocAnim1Active.SetActive(true);
        _nutRutLocAnim2Active.SetActive(true);
        _nutRutLocAnim3Active.SetActive(true);
      }
	    else
	    {
	      _nutRutLocAnim1.SetActive(true);
	      _nutRutLocAnim2.SetActive(true);
	      _nutRutLocAnim3.SetActive(true);
	      _nutRutLocAnim1Active.SetActive(false);
	      _nutRutLocAnim2Active.SetActive(false);
	      _nutRutLocAnim3Active.SetActive(false);
	    }
	}
  }

  /// <summary>
  /// Same selection as RcvRutLocInfoToC, but with the event on it also turns the three TanLoc
  /// buttons on. The packet is cast only in that branch.
  /// </summary>
  public override void RcvRutLocInfoReply(UserAgent user, IMessage message)
  {
    base.RcvRutLocInfoReply(user, message);
    bool isEvent;
	try{
		isEvent=(bool)VPokerConfigData.Instance.GetClientSetting("eventPhatLoc");
	}catch(Exception e){
		isEvent=false;
	}
	
	if(!isEvent){
		_nutRutLocAnim1.SetActive(false);
		_nutRutLocAnim2.SetActive(false);
		_nutRutLocAnim3.SetActive(false);
		_nutRutLocAnim1Active.SetActive(false);
		_nutRutLocAnim2Active.SetActive(false);
		_nutRutLocAnim3Active.SetActive(false);
		_nutTanLocAnim1.SetActive(false);
		_nutTanLocAnim2.SetActive(false);
		_nutTanLocAnim3.SetActive(false);
	}
	else
	{
		var packet = (RutLocInfoReply) message;
	    if (packet.HasEvent)
	    {
	      _nutRutLocAnim1.SetActive(false);
	      _nutRutLocAnim2.SetActive(false);
	      _nutRutLocAnim3.SetActive(false);
        _nutRutLocAnim1Active.SetActive(true);
        _nutRutLocAnim2Active.SetActive(true);
        _nutRutLocAnim3Active.SetActive(true);
      }
	    else
	    {
	      _nutRutLocAnim1.SetActive(true);
	      _nutRutLocAnim2.SetActive(true);
	      _nutRutLocAnim3.SetActive(true);
	      _nutRutLocAnim1Active.SetActive(false);
	      _nutRutLocAnim2Active.SetActive(false);
	      _nutRutLocAnim3Active.SetActive(false);
	    }
	    _nutTanLocAnim1.SetActive(true);
		_nutTanLocAnim2.SetActive(true);
		_nutTanLocAnim3.SetActive(true);
	}
  }

  /// <summary>
  /// A withdrawal paying more than 0 switches the Rut buttons back to their plain variants without
  /// reading the config flag. A Money of 0 or less leaves them as they are.
  /// </summary>
  public override void RcvRutLocReply(UserAgent user, IMessage message)
  {
    base.RcvRutLocReply(user, message);
    var packet = (RutLocReply) message;
    if (packet.Money > 0)
    {
	  _nutRutLocAnim1.SetActive(true);
	  _nutRutLocAnim2.SetActive(true);
	  _nutRutLocAnim3.SetActive(true);
	  _nutRutLocAnim1Active.SetActive(false);
	  _nutRutLocAnim2Active.SetActive(false);
	  _nutRutLocAnim3Active.SetActive(false);
    }
  }

  public override void RcvTanLocReply(UserAgent user, IMessage message)
  {
    base.RcvTanLocReply(user, message);
  }

  /// <summary>
  /// Stores the user info in MyInfo and the UI, and saves the ID as "LastLoginID" in PlayerPrefs.
  /// It also copies the four chat-message lists. For special users it picks a whole-second interval
  /// from 30 to 59 and cancels any earlier automation so replies don't stack. AllActionsOnLobby
  /// then runs after that delay and repeats at the same interval; for example, 42 means first at 42
  /// s, then every 42 s.
  /// </summary>
  public override void RcvUserInfo(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Logger.Log("AIO--------- RcvUserInfo" + message.ToString());
    Indicator.Instance.Hide();
    var packet = (UserInfoReply) message;
    MyInfo.Instance.SetUserInfo(packet.UserInfo);
    userInfoUI.SetUserInfo(packet.UserInfo);
    PlayerPrefs.SetString("LastLoginID", MyInfo.Instance.CydazoID);
    var lobbyChatMessages = PKUtil.ToList(packet.LobbyMessages);
    var txChatMessages = PKUtil.ToList(packet.TxMessages);
    var roomChatMessages = PKUtil.ToList(packet.RoomMessages);
    var agentChatMessages = PKUtil.ToList(packet.AgentMessages);

    MyInfo.Instance.chatLobbyMess = lobbyChatMessages;
    MyInfo.Instance.chatTxMess = txChatMessages;
    MyInfo.Instance.chatRoomMess = roomChatMessages;
    MyInfo.Instance.chatAgentMess = agentChatMessages;

    if(!MyInfo.Instance.IsInitialized)
    {
      MyInfo.Instance.IsInitialized = true;
    }
	if(MyInfo.Instance.GetUserInfo().IsSpecial)
	{
		int numRandom= Random.Range(30, 60);
		CancelInvoke("AllActionsOnLobby");
		CancelInvoke("AllActionsOnTaiXiu");
		InvokeRepeating("AllActionsOnLobby", numRandom, numRandom);
	}

  }
  
  /// <summary>
  /// Pushed update. Only the user-info widget changes here, not MyInfo.
  /// </summary>
  public void RcvUserInfoToC(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Logger.Log("AIO--------- RcvUserInfoToC" + message.ToString());
    Indicator.Instance.Hide();
    var packet = (UserInfoToC) message;
    userInfoUI.SetUserInfo(packet.UserInfo);
  }

  public void UpdateProgress(float percent)
  {
  }
  
  public void FinishDownloadAsset()
  {
  }
  
  public override void RcvFreeGoldInfo(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var packet = (FreeGoldInfoReply) message;
    // The countdown is NextTime minus ServerTime, so it follows the server clock. For example,
    // 1000 - 940 gives 60.
    topBottomUI.freeGoldComponent.SetInfo(packet.RemainCount, (packet.NextTime - packet.ServerTime));
  }

  public override void RcvSettingInfo(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var packet = (SettingInfoReply) message;
    MyInfo.Instance.SetSettingInfo(packet.SettingInfo);
  }

  public override void RcvSettingUpdate(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var packet = (SettingUpdateToC) message;
  }

  /// <summary>
  /// Stores both new-item counts in MyInfo, then shows them on the ranking tab badge and the
  /// friend-message badge.
  /// </summary>
  public override void RcvMailInfo(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var packet = (MailInfoReply) message;
    MyInfo.Instance.NewGiftBoxCount = packet.NewGiftboxCount;
    MyInfo.Instance.NewMailBoxCount = packet.NewMailCount;
    goldRankingUI.SetNewGiftBoxCount(MyInfo.Instance.NewGiftBoxCount);
    topBottomUI.SetFriendMessageCount(MyInfo.Instance.NewMailBoxCount);
  }

  /// <summary>
  /// Divides RemainTime by 60 into whole minutes, then splits those into hours and minutes past the
  /// hour, zero-padded to two digits. For example, 5430 s gives 90 min, shown as "01:30" in green.
  /// 1500 s gives "00:25", shown in red because the second field is below 30 with no hours.
  /// </summary>
  public void RcvGetTimeRemain(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var packet = (GetTimeRemainReply) message;
    int remainSecond = (int)packet.RemainTime;
    int TIME = 60;
    int remainMinute = remainSecond / TIME;
    int remainHour = remainMinute / 60;
    int remainSec = remainMinute % 60;
    string hours, sec;
    if (remainHour < 10)
      hours = "0" + remainHour;
    else
      hours = remainHour + "";

    if (remainSec < 10)
      sec = "0" + remainSec;
    else
      sec = remainSec + "";

    remainTime.text = hours + ":" + sec;
    if (remainSec < 30 && remainHour <= 0)
    {
      remainTime.color = Color.red;
    }
    else
    {
      remainTime.color = Color.green;
    }
    userInfoUI.OnBtnTime();
  }
  
  /// <summary>
  /// Adds the signed change to the stored count, so negative values decrement it, and redraws the
  /// friend-message badge.
  /// </summary>
  public override void ChangeFriendMessageCount(int changeValue)
  {
    MyInfo.Instance.NewMailBoxCount += changeValue;
    topBottomUI.SetFriendMessageCount(MyInfo.Instance.NewMailBoxCount);
  }

  public override void RcvGoldBoxInfo(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var packet = (GoldBoxInfoReply) message;
    Logger.Log("RcvGoldBoxInfo--->" + packet.ToString());
    // MyInfo keeps the whole reply, and the channel list redraws its text from MyInfo.
    MyInfo.Instance.SetGoldBoxInfo( packet);
    channelListUI.SetGoldBoxInfoText();
  }
  
  public void RefeshChannelList()
  {
  }

  /// <summary>
  /// On RetOk, non-special users see the amount and remaining count, and their currency updates
  /// only when the popup is confirmed. Special users get the update at once. The countdown is
  /// refreshed in both cases. For every other code, special users return silently. RetEarlyRequest
  /// and RetNotConfirm share the wait message.
  /// </summary>
  public override void RcvFreeGold(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvFreeGold-AIO");
    var packet = (FreeGoldToC) message;
    switch ((FreeGoldToC.Types.eRetCode)packet.RetCode)
    {
      case FreeGoldToC.Types.eRetCode.RetOk:
        if(!MyInfo.Instance.GetUserInfo().IsSpecial)
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          string.Format(CompactExtend.Translate("@Popup_SuccessFreeGold"), PKUtil.ToMoneyString(packet.GameMoney), packet.RemainCount.ToString()),
          () => { UpdateUserCurrencyInfo(packet.CurrencyInfo); });
        else  UpdateUserCurrencyInfo(packet.CurrencyInfo); 
        topBottomUI.freeGoldComponent.SetInfo(packet.RemainCount, (packet.NextTime - packet.ServerTime));
        break;
      case FreeGoldToC.Types.eRetCode.RetFail:
        if(MyInfo.Instance.GetUserInfo().IsSpecial) return;
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Popup_FailFreeGold"));
        break;
      case FreeGoldToC.Types.eRetCode.RetEarlyRequest:
        if(MyInfo.Instance.GetUserInfo().IsSpecial) return;
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Popup_WaitFreeGold"));
        break;
      case FreeGoldToC.Types.eRetCode.RetDeny:
        if(MyInfo.Instance.GetUserInfo().IsSpecial) return;
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Popup_TaiXiuFreeGold"));
        break;
      case FreeGoldToC.Types.eRetCode.RetNotConfirm:
        if(MyInfo.Instance.GetUserInfo().IsSpecial) return;
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Popup_WaitFreeGold"));
        break;
      default:
        if(MyInfo.Instance.GetUserInfo().IsSpecial) return;
        Logger.Error($"FreeGoldToC RetCode = {packet.RetCode}");
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Popup_ErrorFreeGold"));
        break;
    }
  }

  /// <summary>
  /// Pending popups and refreshes run before the result check. On RetOk the free-gold widget is
  /// reset with 0 seconds remaining, the state returns to InLobby and the lobby widgets reappear. A
  /// failure is only logged, so the client stays InChannel.
  /// </summary>
  public override void RcvExitChannel(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvExitChannel-AIO");
    ShowReserveMessagePopup();
    ReqUserInfo();
    ReqTaiXiuInfo();
    ReqRutLocInfo();
    var packet = (ExitChannelToC) message;
    if ((ExitChannelToC.Types.eRetCode)packet.RetCode == ExitChannelToC.Types.eRetCode.RetOk)
    {
      topBottomUI.freeGoldComponent.SetInfo(MyInfo.Instance.FreeGoldCount, 0);
  	Logger.Log("<Color=red>RcvExitChannel </Color>");
	SetState(eLobbyState.InLobby, "RcvExitChannel");
	GamebaseManager.LastUserLocation = packet.ChannelId;
	ShowInLobbyUI();
	OnBtnGoldRankingTab();
	channelFreeAll.SetInfo(null, true);

    }
    else
    {
      Logger.Error($"ExitChannelToC RetCode = {packet.RetCode}");
    }
  }

  public override void RcvMailBox(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvMailBox-AIO");
    var packet = (MailBoxReply) message;
    // The gift box opens only when no FriendNetworkReceiver instance exists and the reply holds at
    // least one mail. Opening it zeroes the new-gift badge.
    if (FriendNetworkReceiver.Instance == null &&PKUtil.ToList(packet.MailInfos).Count > 0)
    {
      giftBoxUI.SetInfo(PKUtil.ToList(packet.MailInfos));
      goldRankingUI.Hide();
      giftBoxUI.Show();
      MyInfo.Instance.NewGiftBoxCount = 0;
      goldRankingUI.SetNewGiftBoxCount(MyInfo.Instance.NewGiftBoxCount);
    }
  }

  /// <summary>
  /// Signed change to the gift-box count, mirrored straight to the ranking tab badge.
  /// </summary>
  public override void UpdateMailboxCount(int change)
  {
    MyInfo.Instance.NewGiftBoxCount += change;
    goldRankingUI.SetNewGiftBoxCount(MyInfo.Instance.NewGiftBoxCount);
  }

  /// <summary>
  /// A reply with no mail IDs just applies the currency and zeroes the gift count. Otherwise
  /// non-special users see the total, computed by giftBoxUI before anything is taken, and the gifts
  /// are taken on confirmation. Special users have the list cleaned immediately. Both paths
  /// subtract the number of returned IDs from the badge count.
  /// </summary>
  public override void RcvReceiveMailItem(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvReceiveMailItem-AIO");
    var packet = (ReceiveMailItemReply) message;
    
    if (packet.MailSids.Count == 0)
    {
      UpdateUserCurrencyInfo(packet.CurrencyInfo);
      MyInfo.Instance.NewGiftBoxCount = 0;
      goldRankingUI.SetNewGiftBoxCount(MyInfo.Instance.NewGiftBoxCount);
      return;
    }
    
	if(!MyInfo.Instance.GetUserInfo().IsSpecial)
    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
      string.Format(CompactExtend.Translate("@Lobby_ReceiveGift"),
        PKUtil.ToMoneyString(giftBoxUI.GetTakeMoneyInfo(PKUtil.ToList(packet.MailSids)))),
      () =>
      {
        giftBoxUI.TakeGift(PKUtil.ToList(packet.MailSids));
        ShowCoinEffect();
        UpdateUserCurrencyInfo(packet.CurrencyInfo);
        MyInfo.Instance.NewGiftBoxCount -= packet.MailSids.Count;
        goldRankingUI.SetNewGiftBoxCount(MyInfo.Instance.NewGiftBoxCount);
      });
    else
    {
		giftBoxUI.CleanGift();
        ShowCoinEffect();
        UpdateUserCurrencyInfo(packet.CurrencyInfo);
        MyInfo.Instance.NewGiftBoxCount -= packet.MailSids.Count;
        goldRankingUI.SetNewGiftBoxCount(MyInfo.Instance.NewGiftBoxCount);
    }
	
  }

  public override void RcvUserCurrencyInfo(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var packet = (UserCurrencyInfoReply) message;
    // Checks the message's text form for a "gameMoney" field. When the field is missing, GameMoney
    // is set to 0 explicitly before the update.
    if (!packet.UserCurrencyInfo.ToString().Contains("gameMoney"))
    {
      packet.UserCurrencyInfo.GameMoney = 0;
    }
    UpdateUserCurrencyInfo(packet.UserCurrencyInfo);
  }

    /// <summary>
    /// Registered for UserCurrencyInfo pushes, with an empty body.
    /// </summary>
    public void Rcv_UserCurrencyInfo(UserAgent user, IMessage message)
    {
    }

  /// <summary>
  /// Only GiftType 1 is handled, matching ReqSendGoldGift. On success the popup shows a fixed 1000
  /// and the stored receiver's nickname, or "" if none is stored. The ranking entry and currency
  /// update when the popup is confirmed. RetMaxCount and RetAlreadyGift share a message, and
  /// RetNone falls through to the error popup.
  /// </summary>
  public override void RcvSendGoldGift(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvSendGoldGift-AIO");
    var packet = (SendGoldGiftReply) message;
    if (packet.GiftType != 1)
      return;
    string receiverID;
    switch (packet.RetCode)
    {
      case SendGoldGiftReply.Types.eRetCode.RetOk:
	receiverID =  currentGiftReceiver != null ? currentGiftReceiver.nickname : "";
	PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
	  string.Format(CompactExtend.Translate("@Popup_SuccessSendGold"),
        PKUtil.ToMoneyString(1000),
		receiverID),
	  () =>
	  {
		goldRankingUI.SuccessSendGold(receiverID);
		UpdateUserCurrencyInfo(packet.CurrencyInfo);
	  });        
	  break;
      case SendGoldGiftReply.Types.eRetCode.RetLimitLevel:
        // Reads the same "sendGiftLevel" setting that requestRutLoc checks, so the message shows
        // the threshold in force.
        int levellimit = (int) VPokerConfigData.Instance.GetClientSetting("sendGiftLevel");
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
			string.Format(CompactExtend.Translate("@Popup_SendGoldLevelLimit"),levellimit));
        break;
      case SendGoldGiftReply.Types.eRetCode.RetBlockFriend:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@PopupSendGold_Blocked"));
        break;
      case SendGoldGiftReply.Types.eRetCode.RetMaxCount:
      case SendGoldGiftReply.Types.eRetCode.RetAlreadyGift:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@PopupSendGold_AlreadyGift"));
        break;
      case SendGoldGiftReply.Types.eRetCode.RetNoGold:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@PopupSendGold_NoGold"));
        break;
      case SendGoldGiftReply.Types.eRetCode.RetNone:
      default:
        Logger.Error($"SendGoldGiftReply RetCode = {packet.RetCode}");
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@PopupSendGold_Error"));

        break;
    }
  }
  
  public override void RcvEventInfo(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var packet = (EventInfoReply) message;
    
    // Only the gold-gift event is read: Ival1 becomes the sent count and Ival2 the maximum.
    if (packet.EventInfo.EventId =="EVENT_GOLD_GIFT")
    {
      MyInfo.Instance.SendGiftCount = (int)packet.EventInfo.Ival1;
      MyInfo.Instance.MaxSendGiftCount = (int)packet.EventInfo.Ival2;
    }
  }

  /// <summary>
  /// The local safe balance is zeroed and the safe type reset to Free before any check, so the
  /// icons update even when the popup is skipped. The popup is suppressed while a friend, shop, VIP
  /// or option popup is open, or while InGame.
  /// </summary>
  public void RcvWarningSafeMoneyServiceExpiredToC(UserAgent user, IMessage message)
  {
    WarningSafeMoneyServiceExpiredToC response = (WarningSafeMoneyServiceExpiredToC) message;
    Logger.LogWarning($"RcvWarningSafeMoneyServiceExpiredToC ---> {response}");
    if (MyInfo.Instance != null)
    {
      MyInfo.Instance.SafeMoney = 0;
      topBottomUI.CheckSafeEffect();
      MyInfo.Instance.GetUserInfo().SafeType = SafeMoneyInfo.Types.eUpgradePackType.Free;
      topBottomUI.CheckStatusSafeBoxIcon(MyInfo.Instance.GetUserInfo());
    }
    if (PopupUtil.FindPopup<PopupFriend>() != null)
    {
      return;
    }
    if (PopupUtil.FindPopup<PopupShopAIO>() != null)
    {
      return;
    }
    if (PopupUtil.FindPopup<PopupVipInfo>() != null)
    {
      return;
    }
    if (PopupUtil.FindPopup<PopupOption>() != null)
    {
      return;
    }
    if (lobbyState == eLobbyState.InGame)
    {
      return;
    }
    PopupUtil.ShowPopup<PopupSafeNotifyExpirated>().SetData(string.Format(CompactExtend.Translate("@PopupSafeBox_ContentNotifyExpired"), response.PreSafeType, PKUtil.ToMoneyString(response.WithdrawGold)));
  }

/// <summary>
/// Success opens the password popup in enter mode, and CreatePassword opens it in set mode, so the
/// same popup serves both flows.
/// </summary>
public override void RcvEnterSafeMoneyService(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvEnterSafeMoneyService-AIO");
    var packet = (EnterSafeMoneyServiceReply) message;
    switch (packet.RetCode)
    {
      case EnterSafeMoneyServiceReply.Types.eRetCode.Success:
        PopupUtil.ShowPopup<PopupSafePassword>().SetDataEnterPassword();
        break;
      case EnterSafeMoneyServiceReply.Types.eRetCode.CreatePassword:
        PopupUtil.ShowPopup<PopupSafePassword>().SetDataSetPassword();
        break;
      case EnterSafeMoneyServiceReply.Types.eRetCode.LevelError:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
			CompactExtend.Translate("@PopupSafe_LimitLevel"));
        break;
      default:
        Logger.Error($"EnterSafeMoneyServiceReply RetCode = {packet.RetCode}");
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Lobby_CommonErrorMessage"));
        break;
    }
  }

  /// <summary>
  /// On success, the password popup closes and PopupSafe opens only after the notice is confirmed.
  /// On failure a toast appears and the password popup's input is reset.
  /// </summary>
  public override void RcvCreateSafeMoneyServicePassword(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvCreateSafeMoneyServicePassword-AIO");
    var packet = (CreateSafeMoneyServicePasswordReply) message;
    switch (packet.RetCode)
    {
      case CreateSafeMoneyServicePasswordReply.Types.eRetCode.Success:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@PopupSafe_SuccessCreatePassword"),
          () =>
          {
            PopupSafePassword popupSafePassword = PopupUtil.FindPopup<PopupSafePassword>();
            if (popupSafePassword != null)
            {
              popupSafePassword.Hide();
            }
            PopupUtil.ShowPopup<PopupSafe>().SetPopupInfo(packet.SafeMoneyInfo);
          });
      break;
      case CreateSafeMoneyServicePasswordReply.Types.eRetCode.Fail:
        NoticeManager.instance.ShowNotice<NoticeToast>(
          CompactExtend.Translate("@PopupSafe_FailCreatePassword"));
        PopupSafePassword popupSafe = PopupUtil.FindPopup<PopupSafePassword>();
        if (popupSafe != null)
        {
          popupSafe.Reset();
        }
        break;
      default:
        Logger.Error($"CreateSafeMoneyServicePasswordReply RetCode = {packet.RetCode}");
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Lobby_CommonErrorMessage"));
        break;
    }
  }

  /// <summary>
  /// A correct password closes the password popup and opens PopupSafe with the returned info. A
  /// wrong one shows a toast and clears the input.
  /// </summary>
  public override void RcvCheckSafeMoneyServicePassword(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvCheckSafeMoneyServicePassword-AIO");
    var packet = (CheckSafeMoneyServicePasswordReply) message;
    switch (packet.RetCode)
    {
      case CheckSafeMoneyServicePasswordReply.Types.eRetCode.Success:
        PopupSafePassword popupSafePassword = PopupUtil.FindPopup<PopupSafePassword>();
        if (popupSafePassword != null)
        {
          popupSafePassword.Hide();
        }

        PopupUtil.ShowPopup<PopupSafe>().SetPopupInfo(packet.SafeMoneyInfo);
        break;
      case CheckSafeMoneyServicePasswordReply.Types.eRetCode.Fail:
        
    
        NoticeManager.instance.ShowNotice<NoticeToast>(CompactExtend.Translate("@PopupSafe_WrongPassword"));
        PopupSafePassword popupSafe = PopupUtil.FindPopup<PopupSafePassword>();
        if (popupSafe != null)
        {
          popupSafe.Reset();
        }
        break;
      default:
        Logger.Error($"CreateSafeMoneyServicePasswordReply RetCode = {packet.RetCode}");
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Lobby_CommonErrorMessage"));
        break;
    }
  }

  /// <summary>
  /// RetOk closes the topmost popup once the notice is confirmed. A wrong current password resets
  /// every field. A mismatched or unchanged new password resets only the new-password fields. When
  /// the change-password popup is not open, the callback stays null and the popup only informs.
  /// </summary>
  public override void RcvUpdateSafeMoneyPassword(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvUpdateSafeMoneyPassword-AIO");
    var packet = (UpdateSafeMoneyPasswordReply) message;
    switch (packet.RetCode)
    {
      case UpdateSafeMoneyPasswordReply.Types.eRetCode.RetOk:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@PopupSafe_SuccessChangePassword"), () =>
          {
            PopupManager.Instance.HideHighestOne();
          });
        break;
      case UpdateSafeMoneyPasswordReply.Types.eRetCode.RetPasswordWrong:
        PopupSafeChangePassword popupPassword = PopupUtil.FindPopup<PopupSafeChangePassword>();
        Action onOk = null;
        if (popupPassword != null)
        {
          onOk = popupPassword.ResetAll;
        }
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), 
          CompactExtend.Translate("@PopupSafe_FailChangePassword"), onOk);
        break;
      case UpdateSafeMoneyPasswordReply.Types.eRetCode.RetNewPasswordDiff:
        PopupSafeChangePassword popupDiff = PopupUtil.FindPopup<PopupSafeChangePassword>();
        Action onOkDiff = null;
        if (popupDiff != null)
        {
          onOkDiff = popupDiff.ResetNewPassword;
        }
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), 
          CompactExtend.Translate("@PopupSafe_DoNotMatchNewPassword"), onOkDiff);
        break;
      case UpdateSafeMoneyPasswordReply.Types.eRetCode.RetNewPasswordSame:
        PopupSafeChangePassword popupSame = PopupUtil.FindPopup<PopupSafeChangePassword>();
        Action onOkSame = null;
        if (popupSame != null)
        {
          onOkSame = popupSame.ResetNewPassword;
        }
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), 
          CompactExtend.Translate("@PopupSafe_SamePassword"), onOkSame);
        break;
      default:
        Logger.Error($"UpdateSafeMoneyPasswordReply RetCode = {packet.RetCode}");
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Lobby_CommonErrorMessage"));
        break;
    }
  }

  /// <summary>
  /// Address errors and plain failures share one message, and None falls through to the common
  /// error.
  /// </summary>
  public override void RcvFindSafeMoneyPassword(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvFindSafeMoneyPassword-AIO");
    var packet = (FindSafeMoneyPasswordReply) message;
    switch (packet.RetCode)
    {
      case FindSafeMoneyPasswordReply.Types.eRetCode.RetOk:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@PopupSafe_SuccessSendEmail"));
        break;
      case FindSafeMoneyPasswordReply.Types.eRetCode.RetEmailAddressError:
      case FindSafeMoneyPasswordReply.Types.eRetCode.RetFail:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@PopupSafe_InvalidAccountOrEmail"));
        break;
      case FindSafeMoneyPasswordReply.Types.eRetCode.None:
      default:
        Logger.Error($"FindSafeMoneyPasswordReply RetCode = {packet.RetCode}");
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Lobby_CommonErrorMessage"));
        break;
    }
  }

  /// <summary>
  /// CompletePurchase applies the new currency. If PopupSafe is open, it also rebuilds the popup's
  /// list and updates the stored safe type and icons. The default notice type opens the
  /// maintenance-fee popup with the whole response.
  /// </summary>
  public void RcvNoticeSafeMoneyUpdateToC(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide();
    var response = (NoticeSafeMoneyUpdateToC) message;
    Logger.LogWarning($"RcvNoticeSafeMoneyUpdateToC ---> {response}");
    if (response.NoticeType == NoticeSafeMoneyUpdateToC.Types.eNoticeType.CompletePurchase)
    {
      UpdateUserCurrencyInfo(response.UserInfo.CurrencyInfo);
      PopupSafe popupSafe = PopupUtil.FindPopup<PopupSafe>();
      if (popupSafe != null)
      {
        popupSafe.RemoveListItem();
        popupSafe.SetPopupInfo(response.Info);
		topBottomUI.CheckSafeEffect();
		MyInfo.Instance.GetUserInfo().SafeType = response.Info.CurrentSafeType;
		topBottomUI.CheckStatusSafeBoxIcon(MyInfo.Instance.GetUserInfo());
      }
    }

    if (response.NoticeType == default(NoticeSafeMoneyUpdateToC.Types.eNoticeType))
    {
      PopupUtil.ShowPopup<PopupSafeNotiyMaintainFee>().SetData(response);
    }


  }

  /// <summary>
  /// On RetOk, SafeMoney is first set from SafeMoneyInfo. UpdateUserCurrencyInfo then sets it again
  /// from UserCurrencyInfo, so that value is the one kept. For errors, special users get no popup,
  /// and RetFail shows nothing to anyone.
  /// </summary>
  public override void RcvUpdateSafeMoney(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvUpdateSafeMoney-AIO");
    var packet = (UpdateSafeMoneyReply) message;
    switch (packet.RetCode)
    {
      case UpdateSafeMoneyReply.Types.eRetCode.RetOk:
		MyInfo.Instance.SafeMoney = packet.SafeMoneyInfo.SafeMoney;
		topBottomUI.CheckSafeEffect();	  
        UpdateUserCurrencyInfo(packet.UserCurrencyInfo);
        Logger.LogWarning($"RcvUpdateSafeMoney -----> {packet}");
        PopupSafe popupSafe = PopupUtil.FindPopup<PopupSafe>();
        if (popupSafe != null)
        {
          Logger.LogWarning($"RcvUpdateSafeMoney 1-----> {packet}");
          popupSafe.UpdateSafeMoneyInfo(packet.SafeType, packet.ChangeMoney, packet.SafeMoneyInfo);
        }
        break;
      
      case UpdateSafeMoneyReply.Types.eRetCode.RetMaxUseCount:
        if(MyInfo.Instance.GetUserInfo().IsSpecial) break;
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@PopupSafe_MaxUseCount"));
        break;
      
      case UpdateSafeMoneyReply.Types.eRetCode.RetNotEnough:
        if(MyInfo.Instance.GetUserInfo().IsSpecial) break;
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          packet.SafeType == 0
            ? CompactExtend.Translate("@PopupSafe_NotEnoughMoneyDeposit")
            : CompactExtend.Translate("@PopupSafe_NotEnoughMoneyWithdraw"));
        break;

      case UpdateSafeMoneyReply.Types.eRetCode.RetMaxGoldBalanceAllow:
        if(MyInfo.Instance.GetUserInfo().IsSpecial) break;
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@PopupSafeBox_MaxGoldBalanceAllowNoice"));
        break;
        
      case UpdateSafeMoneyReply.Types.eRetCode.RetFail:
        break;
      default:
        if(MyInfo.Instance.GetUserInfo().IsSpecial) return;
        Logger.Error($"UpdateSafeMoneyReply RetCode = {packet.RetCode}");
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Lobby_CommonErrorMessage"));
        break;
    }
  }

  
  /// <summary>
  /// A None result means no room was found. A payload without a JoinRoomResult packet is treated as
  /// a created room: it is parsed as CreateRoomResult and handed to RcvCreateRoom, with the flag
  /// set from RetOk. Any exception while parsing gives the generic join-failure popup. Special
  /// users stop silently on any non-OK code.
  /// </summary>
  public override void RcvAutoJoinRoom(UserAgent user, AutoJoinRoomResultType result, string roomId, Payload payload)
  {
	 Indicator.Instance.Hide("RcvAutoJoinRoom---result: "+result);
    Logger.Log("RcvAutoJoinRoom---result: "+result);
    if (result == AutoJoinRoomResultType.None)
      {
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Popup_NoEmptyRoom"));
        return;
      }
    
     JoinRoomResult joinRoomResult = null;
     bool ret = false;
     try
     {
       // An empty array parses to a message with default fields, so a missing create packet still
       // produces a result object.
       byte[] bytes = new byte[0];
       Packet roomPacket = payload.getPacket(nameof(JoinRoomResult));
       if (roomPacket == null)
       {
         Logger.Log("RcvAutoJoinRoom redirect to RcvCreateRoom");
         CreateRoomResult roomResult = null;
         Packet createRoomPacket = payload.getPacket(nameof(CreateRoomResult));
         if (createRoomPacket != null)
         {
           bytes = createRoomPacket.GetBytes();
         }

         roomResult = CreateRoomResult.Parser.ParseFrom(bytes);
         Logger.Log("createRoomResult---->"+roomResult.MinMoney);
         if (roomResult.RetCode == CreateRoomResult.Types.eRetCode.RetOk)
         {
           RcvCreateRoom(user, true, roomId, payload);
         }
         else
         {
           RcvCreateRoom(user, false, roomId, payload);
         }
         return;
       }

       if (roomPacket != null)
       {
         bytes = roomPacket.GetBytes();
       }

       joinRoomResult = JoinRoomResult.Parser.ParseFrom(payload.getPacket(nameof(JoinRoomResult)).GetBytes());
       Logger.Log(joinRoomResult.ToString());
       if(joinRoomResult!=null) ret=true;
     }
     catch(Exception e)
     {
       ret = false;
     }

     if (!ret)
     {
       PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
         CompactExtend.Translate("@Lobby_RoomJoinFail"));
       return;
     }

     PKUtil.ShowMessageLog(joinRoomResult);
	 
	   if(joinRoomResult.RetCode!=JoinRoomResult.Types.eRetCode.RetOk && MyInfo.Instance.GetUserInfo().IsSpecial) return;
     Logger.Log("joinRoomResult--->" + joinRoomResult.ToString());
     switch (joinRoomResult.RetCode)
     {
       case JoinRoomResult.Types.eRetCode.RetOk:
         // Records the join time, a random whole limit from 50 to 79, the cleared leave flag and
         // the gold at join before loading the game scene for the current type.
         MyInfo.Instance.timeJoinGame = DateTime.Now;
         MyInfo.Instance.maxTimeJoinGame = Random.Range(50,80);
         MyInfo.Instance.botClickLeaveRoom = false;
         MyInfo.Instance.moneyJoinGame = MyInfo.Instance.GameMoney;
         SceneManager.LoadScene(PKUtil.ConvertGameTypeToName(GameModeManager._instance.CurrentGameType));
         break;
       case JoinRoomResult.Types.eRetCode.RetFail:
       case JoinRoomResult.Types.eRetCode.RetInvalidRoom:
         PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
           CompactExtend.Translate("@Lobby_RoomJoinFail"));
         break;
       case JoinRoomResult.Types.eRetCode.RetPasswordWrong:
         PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
           CompactExtend.Translate("@PopupJoinRoomPassword_FailPassword"));
         break;
       case JoinRoomResult.Types.eRetCode.RetRoomFull:
         PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
           CompactExtend.Translate("@Lobby_RoomJoinRoomIsFull"));
         break;
       case JoinRoomResult.Types.eRetCode.RetRoomBanned:
         PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
           CompactExtend.Translate("@Lobby_RoomJoinRoomIsBanned"));
         break;
       case JoinRoomResult.Types.eRetCode.RetRoomFullViewer:
         PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
           CompactExtend.Translate("@Lobby_ViewerRoomJoinRoomIsFull"));
         break;
       case JoinRoomResult.Types.eRetCode.RetSameIp:
         PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
           CompactExtend.Translate("@Lobby_RoomJoinSameIP"));
         break;
       case JoinRoomResult.Types.eRetCode.RetLimitMoney:
         // At or below the minimum the message names MinMoney, otherwise MaxMoney. For example,
         // 8000 gold against a 10000 minimum reports the 10000 needed.
         if (MyInfo.Instance.GameMoney <= joinRoomResult.MinMoney)
         {
           PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
             string.Format(CompactExtend.Translate("@Lobby_JoinRoomNotEnoughMoney"),
               PKUtil.ToMoneyString(joinRoomResult.MinMoney)));
         }
         else
         {
           PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
             string.Format(CompactExtend.Translate("@Lobby_JoinRoomOverMaximumMoney"),
               PKUtil.ToMoneyString(joinRoomResult.MaxMoney)));
         }

         break;
       case JoinRoomResult.Types.eRetCode.RetLimitMoneyViewer:
         if (MyInfo.Instance.GameMoney <= joinRoomResult.MinMoney)
         {
           PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
             string.Format(CompactExtend.Translate("@Lobby_JoinRoomNotEnoughMoneyViewer"),
               PKUtil.ToMoneyString(joinRoomResult.MinMoney)));
         }
         else
         {
           PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
             string.Format(CompactExtend.Translate("@Lobby_JoinRoomOverMaximumMoney"),
               PKUtil.ToMoneyString(joinRoomResult.MaxMoney)));
         }

         break;
       default:
         Logger.Error($"AutoJoinRoomRes RetCode = {joinRoomResult.RetCode}");
         PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
           CompactExtend.Translate("@Lobby_CommonErrorMessage"));
         break;
     }
  }

  /// <summary>
  /// The result flag is not read; the outcome comes only from the parsed JoinRoomResult. Unlike
  /// RcvAutoJoinRoom, popups are not suppressed for special users. On success it also clears the
  /// friend-invite joining flag and records whether the player joined as a viewer.
  /// </summary>
  public override void RcvJoinRoom(UserAgent user, bool result, string roomId, Payload payload)
  {
    Logger.Log(payload.ToString());
    Indicator.Instance.Hide("RcvJoinRoom-AIO");
    JoinRoomResult joinRoomResult = null;
    bool ret = false;
    try
    {
      byte[] bytes = new byte[0];
      Packet roomPacket = payload.getPacket(nameof(JoinRoomResult));
      if (roomPacket != null)
      {
        bytes = roomPacket.GetBytes();
      }

      joinRoomResult = JoinRoomResult.Parser.ParseFrom(payload.getPacket(nameof(JoinRoomResult)).GetBytes());
      if(joinRoomResult!=null) ret=true;
    }
    catch(Exception e)
    {
      ret = false;
    }

    if (!ret)
    {
      PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
        CompactExtend.Translate("@Lobby_RoomJoinFail"));
      return;
    }
    PKUtil.ShowMessageLog(joinRoomResult);
    if (joinRoomResult.RetCode != JoinRoomResult.Types.eRetCode.RetOk)
    {
      Logger.Log("Join Room Fail : " + joinRoomResult.RetCode);
    }

    switch (joinRoomResult.RetCode)
    {
      case JoinRoomResult.Types.eRetCode.RetOk:
        PopupInviteGame.IsJoiningFriendRoom = false;
        MyInfo.Instance.isViewer = joinRoomResult.IsViewer;
        MyInfo.Instance.timeJoinGame = DateTime.Now;
        MyInfo.Instance.botClickLeaveRoom = false;
        MyInfo.Instance.maxTimeJoinGame = Random.Range(50,80);
        MyInfo.Instance.moneyJoinGame = MyInfo.Instance.GameMoney;
        SceneManager.LoadScene(PKUtil.ConvertGameTypeToName(GameModeManager._instance.CurrentGameType), LoadSceneMode.Single);
        break;
      case JoinRoomResult.Types.eRetCode.RetFail:
      case JoinRoomResult.Types.eRetCode.RetInvalidRoom:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_RoomJoinFail"), "", () =>
        {
        });
        break;
      case JoinRoomResult.Types.eRetCode.RetPasswordWrong:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupJoinRoomPassword_FailPassword"), "", () =>
        {
        });
        break;
      case JoinRoomResult.Types.eRetCode.RetRoomFull:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_RoomJoinRoomIsFull"), "", () =>
        {
        });
        break;
      case JoinRoomResult.Types.eRetCode.RetRoomBanned:
		PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),CompactExtend.Translate("@Lobby_RoomJoinRoomIsBanned"));
        break;
      case JoinRoomResult.Types.eRetCode.RetRoomFullViewer:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_ViewerRoomJoinRoomIsFull"));
        break;
      case JoinRoomResult.Types.eRetCode.RetSameIp:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_RoomJoinSameIP"), "", () =>
        {
        });
        break;
      case JoinRoomResult.Types.eRetCode.RetLimitMoney:
        if (MyInfo.Instance.GameMoney <= joinRoomResult.MinMoney)
          PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
            string.Format(CompactExtend.Translate("@Lobby_JoinRoomNotEnoughMoney"),
              PKUtils.MakeStringMoney(joinRoomResult.MinMoney)), "", () =>
            {
            });
        else
          PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
            string.Format(CompactExtend.Translate("@Lobby_JoinRoomOverMaximumMoney"),
              PKUtils.MakeStringMoney(joinRoomResult.MaxMoney)), "", () =>
            {
            });
        break;
      case JoinRoomResult.Types.eRetCode.RetLimitMoneyViewer:
        if (MyInfo.Instance.GameMoney <= joinRoomResult.MinMoney)
        {
          PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
            string.Format(CompactExtend.Translate("@Lobby_JoinRoomNotEnoughMoneyViewer"),
              PKUtil.ToMoneyString(joinRoomResult.MinMoney)));
			
        }
        else
        {
          PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
            string.Format(CompactExtend.Translate("@Lobby_JoinRoomOverMaximumMoney"),
              PKUtil.ToMoneyString(joinRoomResult.MaxMoney)));
        }

        break;
      default:
        Logger.Error($"JoinRoomRes RetCode = {joinRoomResult.RetCode}");
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Lobby_CommonErrorMessage"), "", () =>
          {
          });
        break;
    }
  }

  /// <summary>
  /// A missing packet parses from empty bytes to a default result. Only a thrown exception shows
  /// the create-failure popup. Success records the same join data as the join handlers and loads
  /// the game scene.
  /// </summary>
  public override void RcvCreateRoom(UserAgent user, bool result, string roomId, Payload payload)
  {
    Indicator.Instance.Hide("RcvCreateRoom-AIO");
    CreateRoomResult createRoomResult = null;
    bool ret = false;
    try
    {
      byte[] bytes = new byte[0];
      Packet roomPacket = payload.getPacket(nameof(CreateRoomResult));
      if (roomPacket != null)
      {
        bytes = roomPacket.GetBytes();
      }

      createRoomResult = CreateRoomResult.Parser.ParseFrom(bytes);
      if(createRoomResult!=null) ret=true;
      
    }
    catch(Exception e)
    {
      ret = false;
    }

    if (!ret)
    {
      PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
        CompactExtend.Translate("@Lobby_CreateRoomFail"));
      return;
    }
    
    PKUtil.ShowMessageLog(createRoomResult);
    switch (createRoomResult.RetCode)
    {
      case CreateRoomResult.Types.eRetCode.RetOk:
        
		MyInfo.Instance.timeJoinGame = DateTime.Now;
		MyInfo.Instance.maxTimeJoinGame = Random.Range(50,80);
		MyInfo.Instance.botClickLeaveRoom = false;
        MyInfo.Instance.moneyJoinGame = MyInfo.Instance.GameMoney;
        SceneManager.LoadScene(PKUtil.ConvertGameTypeToName(GameModeManager._instance.CurrentGameType));
        break;
      case CreateRoomResult.Types.eRetCode.RetFail:
      case CreateRoomResult.Types.eRetCode.RetInvalidRoom:
      case CreateRoomResult.Types.eRetCode.RetInvalidGameType:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Lobby_CreateRoomFail"), () =>
          {
          });
        break;
      case CreateRoomResult.Types.eRetCode.RetLimitMoney:
        // Same rule as the join limit: gold at or below MinMoney reports the minimum, anything
        // else the maximum.
        if (MyInfo.Instance.GameMoney <= createRoomResult.MinMoney)
          PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
            string.Format(CompactExtend.Translate("@Lobby_CreateRoomNotEnoughMoney"),
              PKUtils.MakeStringMoney(createRoomResult.MinMoney)), () =>
            {
            });
        else
          PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
            string.Format(CompactExtend.Translate("@Lobby_CreateRoomOverLimitMoney"),
              PKUtils.MakeStringMoney(createRoomResult.MaxMoney)), () =>
            {
            });
        break;
      case CreateRoomResult.Types.eRetCode.RetPasswordWrong:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Lobby_CreateRoomIncorrectPassword"), () =>
          {
          });
        break;
      case CreateRoomResult.Types.eRetCode.RetNotEnoughGold:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          string.Format(CompactExtend.Translate("@PopupCreateRoom_RetNotEnoughGold"),PKUtils.MakeStringMoney(createRoomResult.MinMoney)), () =>
          {
          });
        break;
      default:
        Logger.Error($"CreateRoomRes RetCode = {createRoomResult.RetCode}");
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Lobby_CommonErrorMessage"), () =>
          {
          });
        break;
    }
  }

  public override void RcvCommentUpdate(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var packet = (CommentUpdateToC) message;
  }

  /// <summary>
  /// Special accounts return before any popup. A positive change shows the win message and a
  /// negative one the loss, both with the absolute amount; zero shows nothing. Either popup sets
  /// isSkipRankChangePopup so the next ranking refresh does not stack a rank popup on it.
  /// </summary>
  public override void RcvDisconnectInfo(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var packet = (DisconnectInfoReply) message;
	if(packet.IsSpecial) return;
    if (packet.ChangeMoney > 0)
    {
		isSkipRankChangePopup=true;
		PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
        	string.Format(CompactExtend.Translate("@Popup_DisconnectMessageWin"), PKUtil.ToMoneyString(Math.Abs(packet.ChangeMoney))));
    }
    else if (packet.ChangeMoney < 0)
    {
		isSkipRankChangePopup=true;
		PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
        	string.Format(CompactExtend.Translate("@Popup_DisconnectMessageLose"),
          	PKUtil.ToMoneyString(Math.Abs(packet.ChangeMoney))));
    }
  }

  /// <summary>
  /// If the LoginResult parses, game type is restored from LocationInfo, the state goes to Space in
  /// both branches, login history is cleared, and a popup explains the kick. Confirming it marks
  /// MyInfo uninitialized. If the payload cannot be parsed, reconnect is disabled and the login
  /// scene loads.
  /// </summary>
  public override void RcvForceLogoutNoti(UserAgent user, Payload payload)
  {
    LoginResult loginResult = null;
    bool ret = false;
    try
    {
      byte[] bytes = new byte[0];
      Packet packet = payload.getPacket(nameof(LoginResult));
      if (packet != null)
      {
        bytes = packet.GetBytes();
      }

      loginResult = LoginResult.Parser.ParseFrom(payload.getPacket(nameof(LoginResult)).GetBytes());
      if(loginResult!=null) ret=true;
    }
    catch(Exception e)
    {
      ret = false;
    }
    
    if (ret)
    {
      Logger.Log("RcvForceLogoutNoti--->" + loginResult.RetCode);
      
	  PKUtil.ShowMessageLogStoC(loginResult);	  if(loginResult.LocationInfo != null) GameModeManager._instance.SetGameTypeOnLogin(loginResult.LocationInfo);	  
	  if(GameModeManager._instance.CurrentGameType == GameType.Tienlen ||
		     GameModeManager._instance.CurrentGameType == GameType.TienlenVS)
			  {
				  SetState(eLobbyState.Space, "RcvForceLogoutNoti-AllInOneLobbySceneManager");
			  }
			  else
			  {
				   SetState(eLobbyState.Space, "RcvForceLogoutNoti-AllInOneLobbySceneManager");
			  }
	    GamebaseManager.ClearLoginHistory("ForceLogout");
      switch (loginResult.RetCode)
      {
        case LoginResult.Types.eRetCode.RetDuplicated:
          PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
            string.Format(CompactExtend.Translate("@PopupDuplicate_ShowOnKickedDV"), loginResult.Reason),
            CompactExtend.Translate("@Login_Retry"), () =>
            {
              MyInfo.Instance.IsInitialized = false;
            });
          break;
        case LoginResult.Types.eRetCode.RetPlayingGame:
          PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
            string.Format(CompactExtend.Translate("@PopupDuplicate_ShowOnKickerDV"), loginResult.Reason),
            CompactExtend.Translate("@Login_Retry"), () =>
            {
              MyInfo.Instance.IsInitialized = false;
            });
          break;
        default:
          PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
            string.Format(CompactExtend.Translate("@PopupDuplicate_ShowOnKickedDV"), loginResult.Reason),
            CompactExtend.Translate("@Login_Retry"), () =>
            {
              MyInfo.Instance.IsInitialized = false;
            });
          break;
      }
    }
    else
    {
      ReconnectManager._instance.SetEnable(false);
      SceneManager.LoadScene("AIO-LoginScene");
    }
  }

  /// <summary>
  /// Refreshes the first 20 ranked friends, shows the level-up popup with the bonus, and
  /// re-requests the VIP type.
  /// </summary>
  public override void RcvUpgradeVip(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    RequestFriendFromMoralis(1, 20);
    var upGradeVipReply = (UpGradeVipReply) message;
    Logger.LogWarning("RcvUpgradeVip - <Color=blue> RcvUpgradeVip level: " + upGradeVipReply.NewVipLevel + "  gold: "+upGradeVipReply.BonusGold+"</Color>");
    topBottomUI.ShowPopupVipLevelUp(upGradeVipReply.NewVipLevel, upGradeVipReply.BonusGold);
    ReqCurrentVIP();
  }
  /// <summary>
  /// Shows the reward popup for the new level and bonus, then re-requests the VIP type.
  /// </summary>
  public override void RcvDowngradeVip(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var downGradeVipReply = (DownGradeVipReply) message;
    Logger.Log("<Color=blue> DownGradeVipReply level: " + downGradeVipReply.NewVipLevel + " _ " + downGradeVipReply.BonusGold+"  gold: </Color>");
    topBottomUI.ShowPopupVipReward(downGradeVipReply.NewVipLevel, downGradeVipReply.BonusGold);
    ReqCurrentVIP();
  }

  public override void RcvDailyVipBonus(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    var dailyVipBonus = (DailyVipBonusReply) message;
    Logger.Log("<Color=blue> DailyVipBonusReply : " + dailyVipBonus + dailyVipBonus.BonusGold+"  gold:</Color>");
    // A zero bonus shows nothing.
    if (dailyVipBonus.BonusGold != 0)
    {
      topBottomUI.ShowVipDailyReward(dailyVipBonus.BonusGold, dailyVipBonus.CurrentLevel);
    }
  }

  private void ReqCurrentVIP()
  {
    Logger.LogWarning("=======> ReqCurrentVIP");
    SELRATRANetworkSender.Request(new VipTypeInfoRequest());
  }

  public override void FailConnect(SocketError error)
  {
  }
  
  /// <summary>
  /// Shows the raw reason text without translation.
  /// </summary>
  public override void OnNetworkDisconnect(string reason)
  {
    Logger.Error("Lobby OnNetworkDisconnect reason = " + reason);
    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
      "Lobby OnNetworkDisconnect reason = " + reason);
  }

  public override void OnNetworkConnect()
  {
  }

  /// <summary>
  /// Requests up to 100 friends. The list fills in asynchronously, while the tabs switch
  /// immediately.
  /// </summary>
  public override void OnBtnGoldRankingTab()
  {
    RequestFriendFromMoralis(1, 100);
    goldRankingUI.Show();
    giftBoxUI.Hide();
    refUI.Hide();
    avaShopUI.Hide();
  }
  /// <summary>
  /// Requests up to 100 referral entries and shows the referral tab before the data arrives.
  /// </summary>
  public void OnBtnRefTab()
  {
    RequestRefList(1, 100);
    refUI.Show();
    giftBoxUI.Hide();
    goldRankingUI.Hide();
    avaShopUI.Hide();
  }
  
  public void RequestRefList(int page, int size)
  {
    MonoSingleton<WebAPIManager>.Instance.GetRefList(MyInfo.Instance.CydazoID, page, size,
      ReceiveRefList);
  }

  /// <summary>
  /// Null data just shows the tab. On OK, the entries are converted and sorted, and the user is
  /// inserted before the first entry whose gold is at or below theirs, with indexMe as the 1-based
  /// rank. For example, golds 900, 500, 200 with the user at 600 give index 1 and rank 2. If no
  /// entry qualifies, the user is appended last. The stored key is the same one
  /// ReceiveFriendListFromMoralis writes, so both lists share one saved rank.
  /// </summary>
  public void ReceiveRefList(eWepAPIResult result, object data)
  {
    Indicator.Instance.Hide("ReceiveRefList-AIO");
    List<UserDetailInfo> dataList = (List<UserDetailInfo>) data;
    if (dataList == null)
    {
      refUI.Show();
      return;
    }
	List<string> cydazoIds = new List<string>();
    if (dataList != null && result == eWepAPIResult.OK)
    {
      listRef.Clear();
      if (dataList.Count > 0)
      {
        foreach (var frd in dataList)
        {
          var gameFriend = new FriendInfo();
          gameFriend.SetGameFriendInfo(frd);
          cydazoIds.Add(frd.zgameId);
          listRef.Add(gameFriend);
        }
      }

      listRef.Sort(new FriendGoldComparer());
      if (listRef.Count > 0)
      {
        FriendInfo meInfo = MyInfo.Instance.MakeFriendInfo();
        int indexMe = 0;
        int index = listRef.FindIndex(temp => temp.Gold <= meInfo.Gold);
        if (index == -1)
        {
          listRef.Add(meInfo);
          indexMe = listRef.Count;
        }
        else
        {
          listRef.Insert(index, meInfo);
          indexMe = index + 1;
        }
        string key = "GlodRank_" + MyInfo.Instance.CydazoID;
        int oldInt = PlayerPrefs.GetInt(key, 0);
        // The rank-change popup needs a saved rank, a new rank within the top 50, and no pending
        // skip flag. After a drop, indexMe - 2 is the entry just above the user: old rank 3 and
        // new rank 5 show the entry at index 3, now rank 4. After a rise, indexMe is the entry
        // just below.
        if (oldInt > 0 && indexMe <= 50 && !isSkipRankChangePopup)
        {
			
          if (indexMe > oldInt)
          {
            PopupUtil.ShowPopup<PopupRankingChange>().SetPopupInfo(oldInt, indexMe, listRef[indexMe - 2].GetProfileInfo(), listRef[indexMe - 2].Nickname);
          }
          else if (indexMe < oldInt && indexMe < listRef.Count)
          {
            PopupUtil.ShowPopup<PopupRankingChange>().SetPopupInfo(oldInt, indexMe, listRef[indexMe].GetProfileInfo(), listRef[indexMe].Nickname);
          }

        }
        // The list is cut to 50 entries only when the user is inside the top 50; otherwise it
        // keeps every entry so the user's row remains.
        if (indexMe <= 50)
        {
          while (listRef.Count > 50)
          {
            listRef.RemoveAt(50);
          }
        } 
        
        refUI.SetInfo(listRef);
        PlayerPrefs.SetInt(key, indexMe);
        PlayerPrefs.Save();
      }
      else
      {
        // Empty result: only the user is added, and the stored rank is reset to 0 so no change
        // popup fires next time.
        FriendInfo meInfo = MyInfo.Instance.MakeFriendInfo();
        listRef.Add(meInfo);
        PlayerPrefs.SetInt("GlodRank_" + MyInfo.Instance.CydazoID,0);
      }

      refUI.Show();     
      if (!giftBoxUI.gameObject.activeInHierarchy && !goldRankingUI.gameObject.activeInHierarchy)
      {
        refUI.Show();
      }
    }
    else
    {
      // Non-OK result: the tab shows a one-entry list containing only the user.
      List<FriendInfo> list = new List<FriendInfo>();
      FriendInfo meInfo = MyInfo.Instance.MakeFriendInfo();
      list.Add(meInfo);
      refUI.SetInfo(list);
      refUI.Show();

      if (!giftBoxUI.gameObject.activeInHierarchy && !goldRankingUI.gameObject.activeInHierarchy)
      {
        refUI.Show();
      }
    }
    // Cleared after every non-null reply, so a skip set by a queued popup or disconnect message
    // applies to one refresh only.
    isSkipRankChangePopup = false;
  }
  
  /// <summary>
  /// Reveals the gift box before the mailbox request; RcvMailBox fills it only if mail exists.
  /// </summary>
  public override void OnBtnGiftBoxTab()
  {
    goldRankingUI.Hide();
    giftBoxUI.Reveal();
    refUI.Hide();
    avaShopUI.Hide();
    ReqMailBox();
  }
  /// <summary>
  /// Reveals the avatar shop, then requests the full avatar list for ReceiveListAva.
  /// </summary>
  public void OnBtnShopAvaTab()
  {
    goldRankingUI.Hide();
    giftBoxUI.Hide();
    refUI.Hide();
    avaShopUI.Reveal();
	RequestListAva();
  }
  public void OnBtnChannelUserList()
  {
    PopupUtil.ShowPopup<PopupChannel_UserList>();
  }

  public void OnBtnHideRanking()
  {
    goldRankingUI.Hide();
  }

  public void OnBtnHideGiftBox()
  {
    giftBoxUI.Hide();
  }

  public override void OnBtnExitChannel()
  {
    ReqExitChannel();
  }

  /// <summary>
  /// Returns when TaiXiu is disabled by config. Version OverUnderV2 also opens tutorial image 30.
  /// Special users have their lobby automation cancelled while the popup is used.
  /// </summary>
  public void OnBtnTaixiu()
  {
     if(!IsShowTaiXiu())	return;
     PopupUtil.ShowPopup<PopupTaiXiu>();
	 if(PKUtil.GetVersionTaiXiu==MiniGameType.OverUnderV2)	PopupUtil.ShowPopup<PopupTutorial>().SetImageInfo(30);
	 if(MyInfo.Instance.GetUserInfo().IsSpecial)
		CancelInvoke("AllActionsOnLobby");
	 ReqTaiXiuInfo();
  }

  /// <summary>
  /// Fetches one page of friends for the current ID through WebAPIManager.
  /// ReceiveFriendListFromMoralis fills the gold ranking from the result.
  /// </summary>
  public override void RequestFriendFromMoralis(int page, int size)
  {
    MonoSingleton<WebAPIManager>.Instance.GetMoralisFriendList(MyInfo.Instance.CydazoID, page, size,
		ReceiveFriendListFromMoralis);
	    
  }
  public void RequestListAva()
  {
    MonoSingleton<WebAPIManager>.Instance.GetAvaListAll(
       ReceiveListAva);
	    
  }

  /// <summary>
  /// For each ranked friend whose ID appears in the reply, copies the VIP type at the same position
  /// j. This treats VipTypes as parallel to CydazoIds.
  /// </summary>
  public override void RcvGameFriendList(UserAgent user, FriendListReply msg)
  {
    	Indicator.Instance.Hide("RcvGameFriendList-AIO");
		ShowReserveMessagePopup();
			for (int i = 0; i < listFriendRank.Count; i++)
			{
				for (int j = 0; j < msg.CydazoIds.Count; j++)
				{
					if (listFriendRank[i].CydazoID.Equals(msg.CydazoIds[j]))
					{
						UserDetailInfo rankInfo = listFriendRank[i].GetGameFriendInfo();
						if(msg.VipTypes == null || msg.VipTypes.Count < 0)	break;
						rankInfo.vipType = msg.VipTypes[j];
						listFriendRank[i].SetGameFriendInfo(rankInfo);
					}
				}
			}
			Logger.Log($"RcvGameFriendList-------->{msg.CydazoIds.Count}---{listFriendRank.Count}");
			goldRankingUI.SetInfo(listFriendRank);
			goldRankingUI.Show();
  }
  
  /// <summary>
  /// Same ranking algorithm as ReceiveRefList, applied to listFriendRank and goldRankingUI, with
  /// the same top-50 cut and the same saved-rank key.
  /// </summary>
  public override void ReceiveFriendListFromMoralis(eWepAPIResult result, object data)
  {
	Indicator.Instance.Hide("ReceiveFriendList-AIO");
    List<UserDetailInfo> dataList = (List<UserDetailInfo>) data;
    if (dataList == null)
    {
      goldRankingUI.Show();
      return;
    }
	List<string> cydazoIds = new List<string>();
    if (dataList != null && result == eWepAPIResult.OK)
    {
      listFriendRank.Clear();
      if (dataList.Count > 0)
      {
        foreach (var frd in dataList)
        {
          var gameFriend = new FriendInfo();
          gameFriend.SetGameFriendInfo(frd);
          cydazoIds.Add(frd.zgameId);
          listFriendRank.Add(gameFriend);
        }
      }

      listFriendRank.Sort(new FriendGoldComparer());
      if (listFriendRank.Count > 0)
      {
        FriendInfo meInfo = MyInfo.Instance.MakeFriendInfo();
        int indexMe = 0;
        int index = listFriendRank.FindIndex(temp => temp.Gold <= meInfo.Gold);
        if (index == -1)
        {
          listFriendRank.Add(meInfo);
          indexMe = listFriendRank.Count;
        }
        else
        {
          listFriendRank.Insert(index, meInfo);
          indexMe = index + 1;
        }
        
        string key = "GlodRank_" + MyInfo.Instance.CydazoID;
        int oldInt = PlayerPrefs.GetInt(key, 0);
        if (oldInt > 0 && indexMe <= 50 && !isSkipRankChangePopup)
        {
			
          if (indexMe > oldInt)
          {
            PopupUtil.ShowPopup<PopupRankingChange>().SetPopupInfo(oldInt, indexMe, listFriendRank[indexMe - 2].GetProfileInfo(), listFriendRank[indexMe - 2].Nickname);
          }
          else if (indexMe < oldInt && indexMe < listFriendRank.Count)
          {
            PopupUtil.ShowPopup<PopupRankingChange>().SetPopupInfo(oldInt, indexMe, listFriendRank[indexMe].GetProfileInfo(), listFriendRank[indexMe].Nickname);
          }

        }
        if (indexMe <= 50)
        {
          while (listFriendRank.Count > 50)
          {
            listFriendRank.RemoveAt(50);
          }
        } 
        
        goldRankingUI.SetInfo(listFriendRank);
        PlayerPrefs.SetInt(key, indexMe);
        PlayerPrefs.Save();
      }
      else
      {
        FriendInfo meInfo = MyInfo.Instance.MakeFriendInfo();
        listFriendRank.Add(meInfo);
        PlayerPrefs.SetInt("GlodRank_" + MyInfo.Instance.CydazoID,0);
      }

      goldRankingUI.Show();
      
      if (!giftBoxUI.gameObject.activeInHierarchy && !refUI.gameObject.activeInHierarchy)
      {
        goldRankingUI.Show();
      }
    }
    else
    {
      List<FriendInfo> list = new List<FriendInfo>();
      FriendInfo meInfo = MyInfo.Instance.MakeFriendInfo();
      list.Add(meInfo);
      goldRankingUI.SetInfo(list);
      goldRankingUI.Show();
      
      if (!giftBoxUI.gameObject.activeInHierarchy && !refUI.gameObject.activeInHierarchy)
      {
        goldRankingUI.Show();
      }
    }
    isSkipRankChangePopup = false;
    
        }
  
  /// <summary>
  /// The result is kept in listAva. OK with entries refreshes the shop before showing it. An empty
  /// OK list shows the shop as it was, and a non-OK non-null result shows nothing.
  /// </summary>
  public void ReceiveListAva(eWepAPIResult result, object data)
  {
    Indicator.Instance.Hide("ReceiveListAva");
	
	listAva = (List<AvaPhotoInfos>)data;
    if (listAva == null)
    {
      avaShopUI.Show();
      return;
    }
  
    if (listAva != null && result == eWepAPIResult.OK)
    {
     if (listAva.Count > 0)
      {
        avaShopUI.SetInfo(listAva);

      }   
			avaShopUI.Show();
      if (!avaShopUI.gameObject.activeInHierarchy)
      {
        avaShopUI.Show();
      }
	}
  }
  
  /// <summary>
  /// Shows the Indicator, and ReceiveUserDetailInfo hides it whatever the outcome.
  /// </summary>
  public override void RequestUserDetailInfo(string cydazoID, string nickname, ProfilePhotoComponent profile = null)
  {
    Indicator.Instance.Show();
    MonoSingleton<WebAPIManager>.Instance.GetUserDetailInfo(cydazoID, nickname, ReceiveUserDetailInfo);
  }

  /// <summary>
  /// On OK, an open player popup is reused or a new one opened. On failure failCount grows and any
  /// open player popup closes.
  /// </summary>
  public override void ReceiveUserDetailInfo(eWepAPIResult result, object data)
  {
    Indicator.Instance.Hide("ReceiveUserDetailInfo-AIO");
    UserDetailInfo userInfo = (UserDetailInfo) data;
    Logger.Log($"UserDetail-CheckAPI[{(callAPITime)}]--->{result.ToString()} ");

    if (result == eWepAPIResult.OK)
    {
      PopupPlayerInfo popupPlayerInfo = PopupUtil.FindPopup<PopupPlayerInfo>();
      if (popupPlayerInfo == null)
      {
        popupPlayerInfo = PopupUtil.ShowPopup<PopupPlayerInfo>();
      }

      popupPlayerInfo.SetPopupInfo(userInfo);
    }
    else
    {
      failCount++;

      PopupPlayerInfo popupPlayerInfo = PopupUtil.FindPopup<PopupPlayerInfo>();
      if (popupPlayerInfo != null)
      {
        popupPlayerInfo.Hide();
      }
    }
  }

  /// <summary>
  /// 0 for Tienlen and 1 for TienlenVS, set while RcvEnterLobby matches the lobby ID.
  /// </summary>
  private int _tienlenGameType;

  private int callAPITime = 0;

  private int failCount = 0;
  
  /// <summary>
  /// A non-empty "shopBonusGold" string is shown as "+N%" with both bubbles. An empty one hides the
  /// label and bubbles. The TaiXiu and event checks repeat here before Initialize restores the
  /// view.
  /// </summary>
  private void Start()
  {
	  if(shopBonusGold){
		  string bonusPercent = (string)VPokerConfigData.Instance.GetClientSetting("shopBonusGold");
		  if(!string.IsNullOrEmpty(bonusPercent)){
			  shopBonusGold.text = "+"+bonusPercent+"%";
			  bubble1.gameObject.SetActive(true);
			  bubble2.gameObject.SetActive(true);
		  }
		  else{
			  shopBonusGold.gameObject.SetActive(false);
			  bubble1.gameObject.SetActive(false);
			  bubble2.gameObject.SetActive(false);
		  }
	  }
	  CheckingForShowTaiXiu();
	  CheckingForShowEvent();
    Initialize();
  }

  /// <summary>
  /// True from ReqChangeTienlenGameType until the next Tienlen or TienlenVS lobby entry.
  /// RcvExitLobby reads it to pick the next lobby.
  /// </summary>
  private bool _isChangingTienlenGameType;

  private void OnApplicationPause(bool pause)
  {
      // Drops to 5 frames per second while paused and restores 60 on resume.
      Application.targetFrameRate = pause ? 5 : 60;
  }

  /// <summary>
  /// lobbyState survives scene reloads, so returning from a game scene rebuilds the matching view.
  /// Space requests app entry, and InLobby re-enters the current lobby. InChannel does not re-enter
  /// the channel; it only refreshes currency with the channel prefix.
  /// </summary>
  private void Initialize()
  {
    Logger.Log("<Color=yellow>" + $"AIOInitialize-->:{GameModeManager.GetCurrentGameMode()}-----Stage: {lobbyState.ToString()}" + "</Color>");
    switch (lobbyState)
    {
      case eLobbyState.Space:
        ShowGameModeUI();
        ReqEnterApp();
        break;
      case eLobbyState.InLobby:
        ShowInLobbyUI();
        ReqEnterLobby(GameModeManager.GetCurrentGameMode());
        break;
      case eLobbyState.InChannel:
        ShowInChannelUI();
        NGUILableStyleManager.Instance.NotifyChange();
        ReqUserInfoRefresh(UserInfoRefreshRequest.Types.eRefreshCode.Currency,GameModeManager.GetCurrentGameMode().GetChannelIDPrefix());
        break;
    }
  }

  /// <summary>
  /// Same as Initialize, except InChannel also calls ChangeStateInLobby, leaving the client in the
  /// lobby view.
  /// </summary>
  private void ReconnectAction()
  {
    switch (lobbyState)
    {
      case eLobbyState.Space:
        ShowGameModeUI();
        ReqEnterApp();
        break;
      case eLobbyState.InLobby:
        ShowInLobbyUI();
        ReqEnterLobby(GameModeManager.GetCurrentGameMode());
        break;
      case eLobbyState.InChannel:
        ShowInChannelUI();
        NGUILableStyleManager.Instance.NotifyChange();
        ReqUserInfoRefresh(UserInfoRefreshRequest.Types.eRefreshCode.Currency, GameModeManager.GetCurrentGameMode().GetChannelIDPrefix());
        ChangeStateInLobby();
        break;
    }
  }
  /// <summary>
  /// Writes the shared state directly, without the reason argument that SetState takes.
  /// </summary>
  public static void SetStateAIO(eLobbyState state)
  {
    lobbyState = state;
  }
  /// <summary>
  /// Sets Space and creates the game-mode selector from _modeSelectUI the first time it is needed,
  /// parented under commonRoot with unit scale and zero offset, then localized. Later calls reuse
  /// it. Lobby and channel roots and their ranking and channel-list parents are hidden, and the AIO
  /// background is shown.
  /// </summary>
  void ShowGameModeUI()
  {
    backCharacter.SetActive(true);
    SetState(eLobbyState.Space);
    topBottomUI.advertisementEvent.SetActive(false);	
	selectGame.SetActive(true);
    if (gameModeSelectUI == null)
    {
      GameObject ins = Instantiate(_modeSelectUI);
      ins.transform.parent = commonRoot.transform;
      ins.transform.localScale = Vector3.one;
      ins.transform.localPosition = Vector3.zero;
      gameModeSelectUI = ins.GetComponent<IGameSelectMode>();
      LocalizingStringManager.LocalizeGameObject(ins);
    }

    FriendRequestGiftBoxChecker.RequestNewUserInfo();
    lobbyRoot.SetActive(false);
    topBottomUI.gameObject.SetActive(true);
    channelRoot.SetActive(false);
    if (gameModeSelectUI != null)
    {
			gameModeSelectUI.Show();
    }
    goldRankingUI.transform.parent.gameObject.SetActive(false);
    channelListUI.transform.parent.gameObject.SetActive(false);
	ShowBackgroundGame(GameType.AIO);
    bottom.SetActive(true);
  }

  /// <summary>
  /// Shows the lobby root and its ranking and channel-list parents, hides channel and game
  /// selection, and picks the background for the current game type.
  /// </summary>
  public override void ShowInLobbyUI()
  {
    topBottomUI.advertisementEvent.SetActive(false);	
    Logger.Log("ShowInLobbyUI----AIOLobby-->" + GameModeManager._instance.CurrentGameType.ToString());
    FriendRequestGiftBoxChecker.RequestNewUserInfo();
		lobbyRoot.SetActive(true);
    channelRoot.SetActive(false);
	selectGame.SetActive(false);
    topBottomUI.gameObject.SetActive(true);
    goldRankingUI.transform.parent.gameObject.SetActive(true);
    channelListUI.transform.parent.gameObject.SetActive(true);
    backCharacter.SetActive(true);
	ShowBackgroundGame(GameModeManager._instance.CurrentGameType);
    bottom.SetActive(true);
  }
  /// <summary>
  /// Every background is turned off first, so only one is ever active. AIO and any unlisted type
  /// fall to _background.
  /// </summary>
  public void ShowBackgroundGame(GameType type)
  {
	  _background.SetActive(false);
	  _xitoBackground.SetActive(false);
    	_bixaBackground.SetActive(false);
    	_hollaBackground.SetActive(false);
    	_tienlenBackground.SetActive(false);
	  _tienlenvsBackground.SetActive(false);
    switch (type)
    {
	  case GameType.Xito:
		_xitoBackground.SetActive(true);
		break;
      case GameType.Bixa:
		_bixaBackground.SetActive(true);
		break;
      case GameType.Holla:
		_hollaBackground.SetActive(true);
		break;
      case GameType.Tienlen:
		_tienlenBackground.SetActive(true);
		break;
	  case GameType.TienlenVS:
		_tienlenvsBackground.SetActive(true);
		break;
      default:
	_background.SetActive(true);
	break;
    }
  }
  /// <summary>
  /// Also requests user and rut-loc info. The room list takes ChannelType1 and ChannelNo1, so these
  /// must be set before this runs. The bottom bar is hidden only in channel view.
  /// </summary>
  void ShowInChannelUI()
  {
    FriendRequestGiftBoxChecker.RequestNewUserInfo();
    ReqUserInfo();
    ReqRutLocInfo();
    lobbyRoot.SetActive(false);
	selectGame.SetActive(false);
    topBottomUI.gameObject.SetActive(true);
    topBottomUI.advertisementEvent.SetActive(false);	
    backCharacter.SetActive(true);
    channelRoot.SetActive(true);
    roomListUI.gameObject.SetActive(true);
    channelUserListUI.gameObject.SetActive(true);
    roomListUI.SetInfoRangeMoney(ChannelType1, ChannelNo1);
    bottom.SetActive(false);
	
	ShowBackgroundGame(GameModeManager._instance.CurrentGameType);

  }
  void ShowBanner()
  {
  }

  /// <summary>
  /// A second call while the effect is visible restarts the 2-second timer. For example, calls at 0
  /// s and 1.5 s hide it at 3.5 s.
  /// </summary>
  void ShowCoinEffect()
  {
    coinEffect.SetActive(true);
    if (IsInvoking(nameof(HideCoinEffect)))
    {
      CancelInvoke(nameof(HideCoinEffect));
    }

    Invoke(nameof(HideCoinEffect), 2f);
  }

  void HideCoinEffect()
  {
    coinEffect.SetActive(false);
  }

  /// <summary>
  /// The Indicator is shown here and stays until a later reply hides it, such as RcvUserInfo.
  /// </summary>
  public override void ChangeStateInLobby()
  {
    SetState(eLobbyState.InLobby, "ChangeStateInLobby");
    Indicator.Instance.Show();
    ShowInLobbyUI();
  }

  /// <summary>
  /// Updates MyInfo first, then the user-info and ranking widgets, and stores SafeMoney from this
  /// info. In Space, InLobby or InChannel, a non-special user whose game money plus safe money is
  /// below 5000 gets the same free-gold or shop offer as RcvEnterLobby.
  /// </summary>
  public override void UpdateUserCurrencyInfo(UserCurrencyInfo currencyInfo)
  {
    Logger.Log("UpdateUserCurrencyInfo " + currencyInfo.ToString());
    long oldLobbyMoney = MyInfo.Instance.GameMoney;
    MyInfo.Instance.UpdateUserCurrencyInfo(currencyInfo);
    userInfoUI.UpdateUserCurrencyInfo(currencyInfo);
    goldRankingUI.UpdateUserCurrencyInfo(currencyInfo);
    RefeshChannelList();
    MyInfo.Instance.SafeMoney = currencyInfo.SafeMoney;
    if (lobbyState == eLobbyState.InLobby || lobbyState == eLobbyState.InChannel || lobbyState == eLobbyState.Space)
    {
		if(MyInfo.Instance.GetUserInfo().IsSpecial) return;
		if (MyInfo.Instance.GameMoney + currencyInfo.SafeMoney < 5000)
		{
			if (MyInfo.Instance.FreeGoldCount == 0 && MyInfo.Instance.CheckMissionCount == 0 && MyInfo.Instance.NewGiftBoxCount == 0 && MyInfo.Instance.RewardAdsCount == 0)
			{
				
				PopupUtil.ShowMessagePopup(CompactExtend.Translate("@PopupGetFreeGold_Title"),
					CompactExtend.Translate("@PopupGetFreeGold_GotoShop"),
					CompactExtend.Translate("@PopupGetFreeGold_Shop"),
					CompactExtend.Translate("@Popup_Cancle"),  () =>
					{
						if((bool)VPokerConfigData.Instance.GetClientSetting("theEnableGame"))
							PopupShopAIO.shopType = 1;
						else
							PopupShopAIO.shopType = 2;	
						PopupUtil.ShowPopup<PopupShopAIO>();
						if(PopupShopAIO.shopType==1){
							LobbySceneManager.Instance.ReqUserInfo();
							PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
							CompactExtend.Translate("@ALERT"));
						}
					},
					() =>
					{
						Logger.Log("PopupGetFreeGold_Title--- Cancle");
					});
			}
			else
			{
				if (PopupUtil.FindPopup<PopupGetFreeGold>() == null)
					PopupUtil.ShowPopup<PopupGetFreeGold>();
			}
		}
	}
  }

  public override void StopRepeateLogic()
  {
  }

  /// <summary>
  /// Queues text to show on the next app reply, channel entry or exit, or friend-list reply. The
  /// list is created on first use.
  /// </summary>
  public static void AddReserveMessagePopup(string message)
  {
    if (reservePopupMessages == null)
    {
      reservePopupMessages = new List<string>();
    }

    reservePopupMessages.Add(message);
  }

  /// <summary>
  /// Each message sets isSkipRankChangePopup so a rank-change popup does not open on top of it. The
  /// queue is emptied after all are shown.
  /// </summary>
  private void ShowReserveMessagePopup()
  {
    foreach (var message in reservePopupMessages)
    {
		isSkipRankChangePopup=true;
		PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), message);
    }

    reservePopupMessages.Clear();
  }

  /// <summary>
  /// Lobby, channel and game reconnects re-enter the app or lobby only while the lobby root is
  /// visible and the app reply has not yet arrived. Then any reserved action runs once and is
  /// cleared. A room reconnect reloads the game scene. Any other result disables reconnecting and
  /// returns to the login scene.
  /// </summary>
  private void OnReconnect(ReconnectManager.ConnectResult result)
  {
    Logger.Log($"Reconnect--AIOLobbySceneManager: {result.ToString()}");
    switch (result)
      {
        case ReconnectManager.ConnectResult.ReconnectLobby:
        case ReconnectManager.ConnectResult.ReconnectChannel:
        case ReconnectManager.ConnectResult.ReconnectGame:
          if (lobbyRoot.activeInHierarchy && !isInitialized)
          {
            if (lobbyState == eLobbyState.Space)
            {
              Logger.Log("OnApplicationPause->RCSpace");
                ReqEnterApp();
            }
            else
            {
              Logger.Log("OnApplicationPause->RCLobby");
              ReqEnterLobby(GameModeManager.GetCurrentGameMode());
            }
          }

          if (reserveReconnectAction != null)
          {
            Logger.Log("call reserveReconnectAction");
            reserveReconnectAction();
            reserveReconnectAction = null;
          }
        break;

      case ReconnectManager.ConnectResult.ReconnectRoom:
        SceneManager.LoadScene(PKUtil.ConvertGameTypeToName(GameModeManager._instance.CurrentGameType),LoadSceneMode.Single);
        break;

      default:
        ReconnectManager._instance.SetEnable(false);
        SceneManager.LoadScene("AIO-LoginScene");
        break;
    }
  }

  /// <summary>
  /// Holds a single action, so a later call replaces an earlier one that has not run yet.
  /// </summary>
  public override void SetReserveReconnectAction(Action action)
  {
    reserveReconnectAction = action;
  }

  /// <summary>
  /// Returns the channel type stored by RcvEnterChannel, not the channel number.
  /// </summary>
  public override int GetCurrentChannelID()
  {
    return currentChannelId;
  }

  public override void CheckGuestNoti()
  {
  }

  /// <summary>
  /// Confirming clears login history with the "web3" tag, then quits. There is no cancel callback.
  /// </summary>
  private void ShowGameEndPopup()
  {
    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice")
      , CompactExtend.Translate("@Popup_ApplicationQuit"), () =>
    {
	GamebaseManager.ClearLoginHistory("web3");
      Application.Quit();}
		, null);
  }

  public override void SortTabIconNLable()
  {
    goldRankingUI.SortTabIconNLable();
    giftBoxUI.SortTabIconNLable();
  }

  /// <summary>
  /// Closes any open invite first, so only the newest invitation is shown.
  /// </summary>
  public void RcvPlayerInvite(UserAgent user, PlayerInviteToC msg)
  {
    PKUtil.ShowMessageLog(msg);
    PopupInviteGame popupInviteGame = PopupUtil.FindPopup<PopupInviteGame>();
    if (popupInviteGame != null)
    {
      popupInviteGame.Hide();
    }

    PopupUtil.ShowPopup<PopupInviteGame>().SetData(msg.ReqeustCydazoId, msg.ReqeustNickname, msg.RoomId,
      msg.Password, msg.RoomType, msg.SeedMoney, msg.BettingRule, msg.ChannelId);
  }

  public void ReqLeaveLobby()
  {
    Logger.Log("==============================ReqExitLobby==============================");
    Indicator.Instance.Show();
	SELRATRANetworkSender.Request(new ExitLobbyReq());
  }

  public void ReqLeaveChannel()
  {
    Logger.Log("==============================ExitChannelToS==============================");
    Indicator.Instance.Show();
    SELRATRANetworkSender.Request(new ExitChannelToS());        
  }

  /// <summary>
  /// On success during a Tienlen switch, it enters the other variant's lobby instead of returning
  /// to selection. For example, leaving Tienlen requests TienlenVS. Otherwise it requests app
  /// entry. A non-zero result does nothing.
  /// </summary>
  public void RcvExitLobby(UserAgent user, IMessage message)
  {
    Logger.Log("<Color=red>RcvExitLobby </Color>");
    var exitLobbyRes = (ExitLobbyRes)message;
    Logger.Log("RcvExitLobby: " + message.ToString());
    if (exitLobbyRes.Result == 0)
    {
      if (_isChangingTienlenGameType)
      {
        if (GameModeManager.GetCurrentGameMode() == GameType.Tienlen)
        {
          ReqEnterLobby(GameType.TienlenVS);
        }
        else
        {
          ReqEnterLobby(GameType.Tienlen);
        }
        return;
      }

      ReqEnterApp();
    }
  }

  /// <summary>
  /// Sequence: set the flag, send ExitLobbyReq, then RcvExitLobby enters the other variant and
  /// RcvEnterLobby clears the flag.
  /// </summary>
  public override void ReqChangeTienlenGameType()
  {
    _isChangingTienlenGameType = true;
    ReqLeaveLobby();
  }

  /// <summary>
  /// Passes the total invitation count to the open invite popup. If that popup is closed, the reply
  /// is only logged.
  /// </summary>
  public override void RcvFacebookFriendInvitationComplete(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvFacebookFriendInvitationComplete-AIO");
    FacebookFriendInvitationCompleteReply response = (FacebookFriendInvitationCompleteReply) message;
    PopupInviteFacebookFriends popupInviteFacebookFriends = PopupUtil.FindPopup<PopupInviteFacebookFriends>();
    if (popupInviteFacebookFriends != null)
    {
      popupInviteFacebookFriends.InvitationComplete(response.TotalInvitationCount);
    }
  }

  /// <summary>
  /// On success, the open invite popup records the reward and the currency is applied. None,
  /// AlreadyRecvComplete and Error share the common error popup, and any other value does nothing.
  /// </summary>
  public override void RcvRecvFacebookFriendInvitationReward(UserAgent user, IMessage message)
  {
    PKUtil.ShowMessageLog(message);
    Indicator.Instance.Hide("RcvRecvFacebookFriendInvitationReward-AIO");
    RecvFacebookFriendInvitationRewardReply response = (RecvFacebookFriendInvitationRewardReply) message;
    switch (response.Result)
    {
      case RecvFacebookFriendInvitationRewardReply.Types.eResult.Success:
        PopupInviteFacebookFriends popupInviteFacebookFriends = PopupUtil.FindPopup<PopupInviteFacebookFriends>();
        if (popupInviteFacebookFriends != null)
        {
          popupInviteFacebookFriends.ReceiveInviteReward();
        }
        UpdateUserCurrencyInfo(response.CurrencyInfo);
        break;
      case RecvFacebookFriendInvitationRewardReply.Types.eResult.None:
      case RecvFacebookFriendInvitationRewardReply.Types.eResult.AlreadyRecvComplete:
      case RecvFacebookFriendInvitationRewardReply.Types.eResult.Error:
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
          CompactExtend.Translate("@Lobby_CommonErrorMessage"));
        break;
    }
  }
}
