/*
 * Runs the lobby scene of a multi-game card client. It subscribes handlers to the shared UserAgent
 * in OnEnable and removes them in OnDisable. It sends requests through SELRATRANetworkSender or
 * the UserAgent room calls, and turns each reply into MyInfo updates, lobby panel changes and
 * translated popups. A static lobby state (Space, InLobby, InChannel, InGame) decides what
 * TryResumConnect and RcvEnterApp do next, while lobbyRoot and channelRoot switch between the
 * lobby and channel views. Successful room join and create replies load the game scene that
 * GameModeManager reports. Most Req methods show the Indicator and the matching Rcv handler hides
 * it, and isTestMode makes many Req methods return before anything is sent.
 */
using System.Collections.Generic;
using UnityEngine;
using SELRATRA;
using UnityEngine.SceneManagement;
using System.Text;
using System;
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.Xito;
using Tardis;
using UnityEngine.Events;
using DG.Tweening;
using Logger = SELRATRA.Logger;


/// <summary>
/// Holds one live instance in the static Instance from Awake until OnDestroy, so other scripts can
/// reach the lobby without a scene reference. Almost every method is virtual, which lets a derived
/// lobby manager replace single request or reply steps while keeping the listener wiring in
/// OnEnable and OnDisable.
/// </summary>
public class LobbySceneManager : MonoBehaviour, IEscapeSignalReceiver
{
    /// <summary>
    /// Checked at the top of most Req methods, which return before building a message when it is
    /// true; Awake also uses it to switch the ReconnectManager off. Because it is static, the value
    /// outlives scene reloads until code sets it again.
    /// </summary>
    [HideInInspector] public static bool isTestMode = false;
    public LobbyUserInfoUI userInfoUI;
    public LobbyTopBottomUI topBottomUI;
    public LobbyGoldRankingUI goldRankingUI;
    public LobbyGiftBoxUI giftBoxUI;
    public LobbyChannelListUI channelListUI;
    public LobbyRoomListUI roomListUI;
    public LobbyChannelUserListUI channelUserListUI;
    public SpaceUserListUI spaceUserListUI;
    public GameObject commonRoot;
    /// <summary>
    /// lobbyRoot and channelRoot are toggled in opposite directions by ShowInLobbyUI and
    /// ShowInChannelUI. OnReconnect and StopRepeateLogic read channelRoot.activeInHierarchy to tell
    /// which of the two views is showing.
    /// </summary>
    public GameObject lobbyRoot;
    public GameObject channelRoot;
    /// <summary>
    /// Activated by ShowCoinEffect and switched off again two seconds later by HideCoinEffect,
    /// which is scheduled through Invoke.
    /// </summary>
    public GameObject coinEffect;
    public GameObject backCharacter;

    public LobbyGoldRankingUI refUI;

    public GameObject selectGame;

    public LobbyAvaShopUI avaShopUI;

    /// <summary>
    /// On a failed channel entry, RcvEnterChannel searches this list for the entry whose channelID
    /// matches the static channelID. It reads the entry's minimum and maximum entry money for the
    /// popup text, so the list must hold the channel being entered.
    /// </summary>
    [HideInInspector] public static List<ChannelData> _listChannel;
    /// <summary>
    /// Overwritten by RcvEnterChannel only when a reply carries a non-empty ChannelId. An empty
    /// reply therefore keeps the previous channel, and the failure lookup in _listChannel uses that
    /// id.
    /// </summary>
    [HideInInspector] public static string channelID;
    public GameObject _modeSelectUI;

    /// <summary>
    /// Static backing field, so the lobby state survives scene loads such as a trip into a game
    /// scene and back. It starts as Space, which makes TryResumConnect send EnterApp rather than
    /// EnterLobby.
    /// </summary>
    protected static eLobbyState _lobbyState = eLobbyState.Space;

    /// <summary>
    /// Rebuilt from the web friend list by ReceiveFriendListFromMoralis, which also inserts the
    /// local user at their rank. RcvGameFriendList later fills in VIP types and hands the list to
    /// goldRankingUI.
    /// </summary>
    protected List<FriendInfo> listFriendRank = new List<FriendInfo>();
    protected List<FriendInfo> listRef = new List<FriendInfo>();
    protected List<AvaPhotoInfos> listAva = new List<AvaPhotoInfos>();

    protected IGameSelectMode gameModeSelectUI;

    /// <summary>
    /// Stored by ReqSendGoldGift before the test-mode check, so RcvSendGoldGift can name the
    /// receiver in its success popup; when it is null the name is an empty string.
    /// </summary>
    protected GoldRankingItemInfo currentGiftReceiver;

    /// <summary>
    /// Set to true by RcvEnterApp. OnReconnect sends EnterApp again only while the lobby view is
    /// active and this is still false, which avoids repeating the app entry after a completed one.
    /// </summary>
    protected bool isInitialized = false;
    /// <summary>
    /// Set back to false whenever this class shows certain notice popups (reserved messages,
    /// disconnect results) and after each friend-list reply.
    /// </summary>
    protected bool isSkipRankChangePopup = false;

    /// <summary>
    /// One-shot callback run by OnReconnect after a successful reconnect and then cleared, so each
    /// action set through SetReserveReconnectAction runs at most once.
    /// </summary>
    protected System.Action reserveReconnectAction = null;

    /// <summary>
    /// Static queue drained by ShowReserveMessagePopup, which shows one notice per entry and then
    /// clears the list; the drain happens on the EnterApp and EnterChannel replies.
    /// </summary>
    public static List<string> reservePopupMessages = new List<string>();

    /// <summary>
    /// Plain static wrapper over _lobbyState with no checks; SetState(int) writes through it, while
    /// SetState(eLobbyState, string) forwards to AllInOneLobbySceneManager instead.
    /// </summary>
    public static eLobbyState lobbyState
    {
        get
        {
            return _lobbyState;
        }
        
        set
        {
            _lobbyState = value;
        }
    }

    /// <summary>
    /// Set from the ChannelType of a successful EnterChannel reply and returned by
    /// GetCurrentChannelID; it starts at 0 before any channel is entered.
    /// </summary>
    protected int currentChannelId = 0;

    protected static LobbySceneManager _instance = null;
    /// <summary>
    /// The setter lets outside code replace the instance, but Awake and OnDestroy write the backing
    /// field directly.
    /// </summary>
    public static LobbySceneManager Instance
    {
        get
        {
            return _instance;
        }
        set
        {
            _instance = value;
        }
    }

    public bool ResumeConnect { get; set; }

    #region --MonoBehaviour
    /// <summary>
    /// Registers this object as the instance before any Start or reply handler can run, then
    /// enables reconnect handling unless the lobby runs in test mode.
    /// </summary>
    void Awake()
    {
        _instance = this;

        // The null check allows the lobby to start in a scene where no ReconnectManager has been
        // created yet.
        if (ReconnectManager._instance != null)
        {
            ReconnectManager._instance.SetEnable(!LobbySceneManager.isTestMode);
        }
        
        ShowBanner();
    }

    void Start()
    {
        Initialize();
    }

    /// <summary>
    /// Drops the frame rate to 5 while the app is paused to save work and restores 60 on resume;
    /// the value applies to the whole application, not only this scene.
    /// </summary>
    void OnApplicationPause(bool pause)
    {
        Application.targetFrameRate = (pause) ? 5 : 60;
    }

    void Update()
    {
    }

    /// <summary>
    /// Clearing the instance makes static callers see null after the scene unloads. The call then
    /// stops every request in SELRATRA.DRM.Internal.WebRequest.
    /// </summary>
    void OnDestroy()
    {
        _instance = null;
        SELRATRA.DRM.Internal.WebRequest.StopAllRequest();
    }
    #endregion

    #region --Network
    //우리가 Listen을 걸어놓은 메세지인지 아닌지를 이 곳에서 결정합니다. 
    void OnEnable()
    {
        // Every AddListener here has a matching RemoveListener in OnDisable; a handler added
        // without its removal would keep the UserAgent calling into a disabled or destroyed lobby.
        UserAgent user = Util.GetUser();
        user.AddListener<EnterAppRes>(RcvEnterApp);

        user.AddListener<EnterLobbyRes>(RcvEnterLobby);

        user.AddListener<GameInfoToC>(RcvLobbyTaiXiuInfo);
        user.AddListener<OverUnderResult>(RcvTaiXiuResult);
        user.AddListener<GameInfoReply>(RcvGameInfoReply);

        user.AddListener<TanLocReply>(RcvTanLocReply);
        user.AddListener<RutLocReply>(RcvRutLocReply);
        user.AddListener<RutLocInfoToC>(RcvRutLocInfoToC);
        user.AddListener<RutLocInfoReply>(RcvRutLocInfoReply);

        user.AddListener<UserInfoReply>(RcvUserInfo);
        user.AddListener<FreeGoldInfoReply>(RcvFreeGoldInfo);
        user.AddListener<FreeGoldToC>(RcvFreeGold);
        user.AddListener<SettingInfoReply>(RcvSettingInfo);
        user.AddListener<SettingUpdateToC>(RcvSettingUpdate);
        user.AddListener<MailInfoReply>(RcvMailInfo);
        user.AddListener<GoldBoxInfoReply>(RcvGoldBoxInfo);
        
        user.AddListener<EnterChannelToC>(RcvEnterChannel);

        user.AddListener<ExitChannelToC>(RcvExitChannel);

        user.AddListener<MailBoxReply>(RcvMailBox);
        user.AddListener<ReceiveMailItemReply>(RcvReceiveMailItem);

        user.AddListener<UserCurrencyInfoReply>(RcvUserCurrencyInfo);

        user.AddListener<SendGoldGiftReply>(RcvSendGoldGift);

        user.AddListener<EventInfoReply>(RcvEventInfo);

        user.AddListener<EnterSafeMoneyServiceReply>(RcvEnterSafeMoneyService);
        user.AddListener<CreateSafeMoneyServicePasswordReply>(RcvCreateSafeMoneyServicePassword);
        user.AddListener<CheckSafeMoneyServicePasswordReply>(RcvCheckSafeMoneyServicePassword);
        user.AddListener<UpdateSafeMoneyPasswordReply>(RcvUpdateSafeMoneyPassword);
        user.AddListener<FindSafeMoneyPasswordReply>(RcvFindSafeMoneyPassword);
        user.AddListener<UpdateSafeMoneyReply>(RcvUpdateSafeMoney);

        user.AddListener<CommentUpdateToC>(RcvCommentUpdate);
        user.AddListener<DisconnectInfoReply>(RcvDisconnectInfo);

        user.AddListener<UpGradeVipReply>(RcvUpgradeVip);
        user.AddListener<DailyVipBonusReply>(RcvDailyVipBonus);

        user.AddListener<FriendListReply>(RcvGameFriendList);
        user.AddListener<DownGradeVipReply>(RcvDowngradeVip);

        user.AddListener<EnterFacebookFriendInvitationReply>(RcvEnterFacebookFriendInvitation);

        // Room results do not arrive as typed messages but through these delegate events with a
        // Payload, which RcvAutoJoinRoom, RcvJoinRoom and RcvCreateRoom decode themselves.
        user.onAutoJoinRoomListeners += RcvAutoJoinRoom;
        user.onJoinRoomListeners += RcvJoinRoom;
        user.onCreateRoomListeners += RcvCreateRoom;
        user.onForceLogoutListeners += RcvForceLogoutNoti;

        CardSpriteHolder.GetInstance();
    }

    void OnDisable()
    {
        // Mirrors OnEnable one for one, so disabling the lobby, for example on a scene change,
        // stops all replies from reaching it.
        UserAgent user = Util.GetUser();
        user.RemoveListener<EnterAppRes>(RcvEnterApp);

        user.RemoveListener<EnterLobbyRes>(RcvEnterLobby);

        user.RemoveListener<GameInfoToC>(RcvLobbyTaiXiuInfo);
        user.RemoveListener<OverUnderResult>(RcvTaiXiuResult);
        user.RemoveListener<GameInfoReply>(RcvGameInfoReply);

        user.RemoveListener<TanLocReply>(RcvTanLocReply);
        user.RemoveListener<RutLocReply>(RcvRutLocReply);
        user.RemoveListener<RutLocInfoToC>(RcvRutLocInfoToC);
        user.RemoveListener<RutLocInfoReply>(RcvRutLocInfoReply);

        user.RemoveListener<UserInfoReply>(RcvUserInfo);
        user.RemoveListener<FreeGoldInfoReply>(RcvFreeGoldInfo);
        user.RemoveListener<FreeGoldToC>(RcvFreeGold);
        user.RemoveListener<SettingInfoReply>(RcvSettingInfo);
        user.RemoveListener<SettingUpdateToC>(RcvSettingUpdate);
        user.RemoveListener<MailInfoReply>(RcvMailInfo);
        user.RemoveListener<GoldBoxInfoReply>(RcvGoldBoxInfo);

        user.RemoveListener<EnterChannelToC>(RcvEnterChannel);

        user.RemoveListener<ExitChannelToC>(RcvExitChannel);

        user.RemoveListener<MailBoxReply>(RcvMailBox);
        user.RemoveListener<ReceiveMailItemReply>(RcvReceiveMailItem);

        user.RemoveListener<UserCurrencyInfoReply>(RcvUserCurrencyInfo);

        user.RemoveListener<SendGoldGiftReply>(RcvSendGoldGift);

        user.RemoveListener<EventInfoReply>(RcvEventInfo);

        user.RemoveListener<EnterSafeMoneyServiceReply>(RcvEnterSafeMoneyService);
        user.RemoveListener<CreateSafeMoneyServicePasswordReply>(RcvCreateSafeMoneyServicePassword);
        user.RemoveListener<CheckSafeMoneyServicePasswordReply>(RcvCheckSafeMoneyServicePassword);
        user.RemoveListener<UpdateSafeMoneyPasswordReply>(RcvUpdateSafeMoneyPassword);
        user.RemoveListener<FindSafeMoneyPasswordReply>(RcvFindSafeMoneyPassword);
        user.RemoveListener<UpdateSafeMoneyReply>(RcvUpdateSafeMoney);

        user.RemoveListener<CommentUpdateToC>(RcvCommentUpdate);
        user.RemoveListener<DisconnectInfoReply>(RcvDisconnectInfo);

        user.RemoveListener<UpGradeVipReply>(RcvUpgradeVip);
        user.RemoveListener<DailyVipBonusReply>(RcvDailyVipBonus);

        user.RemoveListener<FriendListReply>(RcvGameFriendList);
        user.RemoveListener<DownGradeVipReply>(RcvDowngradeVip);

        user.RemoveListener<EnterFacebookFriendInvitationReply>(RcvEnterFacebookFriendInvitation);

        user.onAutoJoinRoomListeners -= RcvAutoJoinRoom;
        user.onJoinRoomListeners -= RcvJoinRoom;
        user.onCreateRoomListeners -= RcvCreateRoom;
        user.onForceLogoutListeners -= RcvForceLogoutNoti;
    }

    /// <summary>
    /// Marks the current mode as AIO before asking the server to enter the app; RcvEnterApp handles
    /// the reply and decides whether the indicator is hidden there or after the friend list
    /// arrives.
    /// </summary>
    public virtual void ReqEnterApp()
    {
        if (isTestMode == true)
        {
            return;
        }

        GameModeManager._instance.CurrentGameType = GameType.AIO;

        Indicator.Instance.Show();

        EnterAppReq req = new EnterAppReq();
        SELRATRANetworkSender.Request(req);
    }

    /// <summary>
    /// Picks the current game type from the channel id before sending, so later room requests
    /// choose the right payload (Xito or common). The channel list and the reply handler read the
    /// type through GameModeManager.
    /// </summary>
    public virtual void ReqEnterChannel(string channelID)
    {
        if (isTestMode == true)
        {
            return;
        }

        Indicator.Instance.Show();

        // The checks are independent ifs rather than else-ifs, so when several prefixes occur in
        // the lowercased id the last matching one in this order wins; an id with no matching
        // prefix leaves the current game type unchanged.
        if (channelID.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Bixa)))
        {
            GameModeManager._instance.CurrentGameType = GameType.Bixa;
        }
        if (channelID.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Holla)))
        {
            GameModeManager._instance.CurrentGameType = GameType.Holla;
        }
        if (channelID.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Xito)))
        {
            GameModeManager._instance.CurrentGameType = GameType.Xito;
        }
        if (channelID.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Tienlen)))
        {
            GameModeManager._instance.CurrentGameType = GameType.Tienlen;
        }
        if (channelID.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.TienlenVS)))
        {
            GameModeManager._instance.CurrentGameType = GameType.TienlenVS;
        }


        EnterChannelToS req = new EnterChannelToS();
        req.ChannelId = channelID;
        SELRATRANetworkSender.Send(req);
    }

    /// <summary>
    /// Shows no indicator; the reply RcvUserInfo updates MyInfo, the user panel and the saved login
    /// id.
    /// </summary>
    public virtual void ReqUserInfo()
    {
        if (isTestMode == true)
        {
            return;
        }

        UserInfoRequest req = new UserInfoRequest();
        SELRATRANetworkSender.Request(req);
    }

    /// <summary>
    /// The indicator is shown before the test-mode check; in normal mode RcvFreeGold hides it when
    /// the reply arrives.
    /// </summary>
    public virtual void ReqFreeGold()
    {
        Indicator.Instance.Show();
        if (isTestMode == true)
        {
            return;
        }
        
        FreeGoldToS req = new FreeGoldToS();
        SELRATRANetworkSender.Send(req);
    }


    public virtual void ReqSettingUpdate(SettingInfo settingInfo)
    {
        if (isTestMode == true)
        {
            return;
        }
        
        SettingUpdateToS req = new SettingUpdateToS();

        req.SettingInfo = settingInfo;
        SELRATRANetworkSender.Send(req);
    }

    /// <summary>
    /// RcvExitChannel hides the indicator and, on success, returns the UI to the lobby view and
    /// sets the state to InLobby.
    /// </summary>
    public virtual void ReqExitChannel()
    {
        Indicator.Instance.Show();

        
        if (isTestMode == true)
        {
            return;
        }

        ExitChannelToS req = new ExitChannelToS();
        SELRATRANetworkSender.Send(req);
    }

    /// <summary>
    /// Requests mailbox type 1; RcvMailBox hides the indicator and fills the gift box panel.
    /// </summary>
    public virtual void ReqMailBox()
    {
        Logger.Log("----------------ReqMailBox - ReqMailBox----------------", Logger.CONSOLE,LogType.Log);
        Indicator.Instance.Show();

        if (isTestMode == true)
        {
            return;
        }

        
        MailBoxRequest req = new MailBoxRequest();
        req.MailBoxType = 1;
        SELRATRANetworkSender.Send(req);
    }

    /// <summary>
    /// Sends all given mail ids in one request; RcvReceiveMailItem then takes the gifts from the
    /// panel and refreshes the currency display.
    /// </summary>
    public virtual void ReqReceiveMailItem(List<long> mailSidList)
    {
        Indicator.Instance.Show();

        if (isTestMode == true)
        {
            return;
        }
        
        ReceiveMailItemRequest req = new ReceiveMailItemRequest();
        // MailSids is a repeated field, and Add with a list appends every id in order.
        req.MailSids.Add(mailSidList);
        SELRATRANetworkSender.Send(req);
    }

    /// <summary>
    /// The receiver is stored first so that the success popup in RcvSendGoldGift can show the
    /// nickname, and the request carries only the receiver's cydazoID.
    /// </summary>
    public virtual void ReqSendGoldGift(GoldRankingItemInfo receiver)
    {
        Indicator.Instance.Show();
        currentGiftReceiver = receiver;

        if (isTestMode == true)
        {
            return;
        }

        SendGoldGiftRequest req = new SendGoldGiftRequest();
        // Gift type 1 is also the only type RcvSendGoldGift acts on; replies with other types are
        // ignored there.
        req.GiftType = 1;
        req.ReceiverId = currentGiftReceiver.cydazoID;
        SELRATRANetworkSender.Send(req);
    }
    
    public virtual void ReqChangeTienlenGameType()
    {
        Logger.Log("----ReqChangeTienlenGameType----", Logger.CONSOLE, LogType.Log);
    }

    /// <summary>
    /// The reply RcvEnterSafeMoneyService opens the password popup in enter or create mode, or
    /// shows a level-limit notice.
    /// </summary>
    public virtual void ReqEnterSafeMoneySercice()
    {
        Indicator.Instance.Show();

    if (isTestMode == true)
        {
            return;
        }
        EnterSafeMoneyServiceRequest req = new EnterSafeMoneyServiceRequest();
        SELRATRANetworkSender.Send(req);
    }

    public virtual void ReqCreateSafeMoneyServicePassword(string password)
    {
        Indicator.Instance.Show();

        if (isTestMode == true)
        {
            return;
        }
        CreateSafeMoneyServicePasswordRequest req = new CreateSafeMoneyServicePasswordRequest();
        req.Password = password;
        SELRATRANetworkSender.Send(req);
    }

    public virtual void ReqCheckSafeMoneyServicePassword(string password)
    {
        Indicator.Instance.Show();

        if (isTestMode == true)
        {
            return;
        }
        CheckSafeMoneyServicePasswordRequest req = new CheckSafeMoneyServicePasswordRequest();
        req.Password = password;
        SELRATRANetworkSender.Send(req);
    }

    /// <summary>
    /// All three password fields go to the server unchanged. The reply handler shows a distinct
    /// notice when the current password is wrong, when the two new entries differ, or when the new
    /// password equals the old one.
    /// </summary>
    public virtual void RepUpdateSafeMoneyPassword(string password, string newPassword, string newPasswordAgain)
    {
        Indicator.Instance.Show();

        if (isTestMode == true)
        {
            return;
        }
        UpdateSafeMoneyPasswordRequest req = new UpdateSafeMoneyPasswordRequest();
        req.CurrentPassword = password;
        req.NewPassword = newPassword;
        req.NewPasswordCheck = newPasswordAgain;
        SELRATRANetworkSender.Send(req);
    }

    /// <summary>
    /// The account id comes from MyInfo rather than from a parameter, so only the email address is
    /// taken from the caller.
    /// </summary>
    public virtual void ReqFindSafeMoneyPassword(string email)
    {
        Indicator.Instance.Show();

        if (isTestMode == true)
        {
            return;
        }
        FindSafeMoneyPasswordRequest req = new FindSafeMoneyPasswordRequest();
        req.CydazoId = Util.Singleton<MyInfo>.Instance.CydazoID;
        req.Email = email;
        SELRATRANetworkSender.Send(req);
    }

    /// <summary>
    /// The reply handler treats SafeType 0 as a deposit when it picks its not-enough-money message
    /// and any other value as a withdrawal. money is sent as the signed change amount.
    /// </summary>
    public virtual void ReqUpdateSafeMoney(int type, long money)
    {
        Indicator.Instance.Show();

        if (isTestMode == true)
        {
            return;
        }
        UpdateSafeMoneyRequest req = new UpdateSafeMoneyRequest();
        req.SafeType = type;
        req.ChangeMoney = money;
        SELRATRANetworkSender.Send(req);
    }

    /// <summary>
    /// Room creation goes through the UserAgent CreateRoom call with a one-packet Payload, and the
    /// result comes back to RcvCreateRoom through onCreateRoomListeners.
    /// </summary>
    public virtual void ReqCreateRoom(long seedMoney, int gameType, int bettingType, int maxUser, string password, long minMoneyPlay = 0, bool isDiscardMode = false, bool enableViewer = true)
    {
        Indicator.Instance.Show();

        // The choice depends on GameModeManager's current type, which ReqEnterChannel and
        // ReqEnterLobby set, so those must run before a room is created.
        if (GameModeManager._instance.CurrentGameType is GameType.Xito)
        {
            Com.Evlerel.Cydazo.Protocol.Xito.JoinRoomInfo req = new Com.Evlerel.Cydazo.Protocol.Xito.JoinRoomInfo();
            req.SeedMoney = seedMoney;
            // Xito rooms encode the discard mode into RoomType through ConvertXitoGameType and
            // also carry the viewer flag and minimum play money.
            req.RoomType = ClassStatic.ConvertXitoGameType(gameType, isDiscardMode);
            req.BettingRule = bettingType;
            req.MaxUser = maxUser;
            req.Password = password;
            req.EnableViewRoom = enableViewer;
            req.MinMoneyPlay = minMoneyPlay;
            PKUtil.ShowMessageLog(req);
            Payload pl = new Payload().add(new Packet(req));
            Util.GetUser().CreateRoom(pl);
        }
        else
        {
            // The common message carries only seed money, room type, betting rule, maximum users
            // and password; minMoneyPlay, isDiscardMode and enableViewer have no effect on this
            // path.
            Com.Evlerel.Cydazo.Protocol.Common.JoinRoomInfo req = new Com.Evlerel.Cydazo.Protocol.Common.JoinRoomInfo();
            req.SeedMoney = seedMoney;
            req.RoomType = gameType;
            req.BettingRule = bettingType;
            req.MaxUser = maxUser;
            req.Password = password;
            PKUtil.ShowMessageLog(req);
            Payload pl = new Payload().add(new Packet(req));
            Util.GetUser().CreateRoom(pl);
        }
    }

     /// <summary>
     /// Joins a room by id; the result comes back through onJoinRoomListeners to RcvJoinRoom.
     /// </summary>
     public virtual void ReqJoinRoom(string roomID, bool isViewer, string password = null)
    {
        Indicator.Instance.Show();

        Payload joinInfo = null;
        // A join-info payload is built only when a password is given; otherwise null is passed,
        // and isViewer travels only inside that payload.
        if (string.IsNullOrEmpty(password)==false)
        {
            joinInfo = new Payload();
            if (GameModeManager._instance.CurrentGameType is GameType.Xito)
            {
                Com.Evlerel.Cydazo.Protocol.Xito.JoinRoomInfo req = new Com.Evlerel.Cydazo.Protocol.Xito.JoinRoomInfo();
                req.Password = password;
                req.IsViewer = isViewer;
                joinInfo.add(new Packet(req));

            }
            else
            {
                Com.Evlerel.Cydazo.Protocol.Common.JoinRoomInfo req = new Com.Evlerel.Cydazo.Protocol.Common.JoinRoomInfo();
                req.Password = password;
                req.IsViewer = isViewer;
                joinInfo.add(new Packet(req));
            }

        }

        Util.GetUser().JoinRoom(roomID, joinInfo);
    }

    /// <summary>
    /// Asks the server to pick a matching room; RcvAutoJoinRoom either loads the game scene or,
    /// when no room exists, opens room creation.
    /// </summary>
    public virtual void ReqAutoJoinRoom(long seedMoney, int gameType, int bettingType)
    {
        Indicator.Instance.Show();

        if (GameModeManager._instance.CurrentGameType is GameType.Xito)
        {
            Com.Evlerel.Cydazo.Protocol.Xito.JoinRoomInfo req = new Com.Evlerel.Cydazo.Protocol.Xito.JoinRoomInfo();
            req.SeedMoney = seedMoney;
            // For Xito the caller's gameType is replaced by 1 before conversion, so every Xito
            // auto join asks for the same converted room type with default discard mode.
            gameType = 1;
            req.RoomType = ClassStatic.ConvertXitoGameType(gameType);
            req.BettingRule = bettingType;
            PKUtil.ShowMessageLog(req);
            Payload pl = new Payload().add(new Packet(req));
            Util.GetUser().AutoJoinRoom(true, pl);
        }
        else
        {
            Com.Evlerel.Cydazo.Protocol.Common.JoinRoomInfo req = new Com.Evlerel.Cydazo.Protocol.Common.JoinRoomInfo();
            req.SeedMoney = seedMoney;
            req.RoomType = gameType;
            req.BettingRule = bettingType;
            PKUtil.ShowMessageLog(req);
            Payload pl = new Payload().add(new Packet(req));
            Util.GetUser().AutoJoinRoom(true, pl);
        }
    }

    /// <summary>
    /// Sends the new profile comment without an indicator; RcvCommentUpdate only logs the reply.
    /// </summary>
    public virtual void ReqCommentUpdate(string comment)
    {
        if (isTestMode == true)
        {
            return;
        }
        CommentUpdateToS req = new CommentUpdateToS();
        req.Comment = comment;
        SELRATRANetworkSender.Send(req);
    }

    /// <summary>
    /// Asks the server to refresh one part of the user info for the given game id; RcvTanLocReply
    /// uses it with the Currency code after a successful transfer.
    /// </summary>
    public virtual void ReqUserInfoRefresh(UserInfoRefreshRequest.Types.eRefreshCode type, string gameID)
    {
        if (isTestMode == true)
        {
            return;
        }
        UserInfoRefreshRequest req = new UserInfoRefreshRequest();
        req.RequestType = type;
        req.GameId = gameID;
        SELRATRANetworkSender.Send(req);
        Logger.Log(string.Format("ReqUserInfoRefresh: {0}", req.ToString()), Logger.CONSOLE, LogType.Log);
    }
     
    /// <summary>
    /// Drains queued popup messages and marks the lobby as initialized, which OnReconnect checks
    /// before sending EnterApp again.
    /// </summary>
    public virtual void RcvEnterApp(UserAgent user, Google.Protobuf.IMessage message)
    {
        Logger.Log("<Color=red>RcvEnterLobby </Color>", Logger.CONSOLE, LogType.Log);
        PKUtil.ShowMessageLog(message);

        ShowReserveMessagePopup();

        isInitialized = true;

        // In the lobby the indicator stays visible through the web friend-list request and is
        // hidden in ReceiveFriendListFromMoralis; in any other state it is hidden here.
        if (lobbyState == eLobbyState.InLobby)
        {
            RequestFriendFromMoralis(1, 20);
        }
        else
        {
            Indicator.Instance.Hide("RcvEnterApp");
        }
    }

    /// <summary>
    /// Restarts the server session to match the saved lobby state: Space sends EnterApp, InLobby
    /// and InChannel send EnterLobby for the current game mode, and InGame sends nothing.
    /// </summary>
    public void TryResumConnect()
    {
        Logger.Log("TryResumConnect-->" + lobbyState.ToString(), Logger.CONSOLE, LogType.Log);
        if(lobbyState == eLobbyState.Space)
        {
            ReqEnterApp();
        }
        else if (lobbyState == eLobbyState.InLobby || lobbyState == eLobbyState.InChannel)
        {
            ReqEnterLobby(GameModeManager.GetCurrentGameMode());
        }
    }

    /// <summary>
    /// Sends without a test-mode check or indicator. Besides filling the request, it sets
    /// GameModeManager's current type for every mapped game, which later room requests depend on.
    /// </summary>
    public virtual void ReqEnterLobby(GameType gameType)
    {
        EnterLobbyReq reqMessage = new EnterLobbyReq();


        // The client and server enums differ. The client's TienlenVS maps to the server's
        // Tienlen11, and any unmapped type is sent as CalveFen without changing the current game
        // type.
        switch (gameType)
        {
            case GameType.Bixa:
                reqMessage.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Bixa;
                GameModeManager._instance.CurrentGameType = GameType.Bixa;
                break;
            case GameType.Holla:
                reqMessage.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Holla;
                GameModeManager._instance.CurrentGameType = GameType.Holla;
                break;
            case GameType.Xito:
                reqMessage.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Xito;
                GameModeManager._instance.CurrentGameType = GameType.Xito;
                break;
            case GameType.Tienlen:
                reqMessage.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Tienlen;
                GameModeManager._instance.CurrentGameType = GameType.Tienlen;
                break;
            case GameType.TienlenVS:
                reqMessage.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.Tienlen11;
                GameModeManager._instance.CurrentGameType = GameType.TienlenVS;
                break;
            default:
                reqMessage.GameType = Com.Evlerel.Cydazo.Protocol.Common.GameType.CalveFen;
                break;
        }

        // Any build whose product name maps to a single game type rather than AIO asks for a
        // private game lobby.
        if (AllinOneAssetBundleManager.GetInstance().GetGameTypeFollowProductName() != GameType.AIO)
        {
            reqMessage.IsPrivateGame = true;
        }
        else
        {
            reqMessage.IsPrivateGame = false;
        }

        Logger.Log(string.Format("ReqEnterLobby-lobby: {0}---GameType: {1}", reqMessage.GameType.ToString(), GameModeManager.GetCurrentGameMode()), Logger.CONSOLE, LogType.Log);
        SELRATRANetworkSender.Request(reqMessage);
    }
    
    /// <summary>
    /// Does nothing here; being virtual, a derived lobby can supply the request.
    /// </summary>
    public virtual void ReqEnterGame(GameType gameType)
    {
        
    }

    /// <summary>
    /// Does nothing here; a derived lobby can override it to handle the reply.
    /// </summary>
    public virtual void RcvEnterGame(UserAgent user, Google.Protobuf.IMessage message)
    {

    }

    /// <summary>
    /// Only logs the reply; the lobby UI is not changed here.
    /// </summary>
    public virtual void RcvEnterLobby(UserAgent user, Google.Protobuf.IMessage message)
    {
        Logger.Log("RcvEnterLobby-->" + message.ToString(), Logger.CONSOLE, LogType.Log);
    }

    /// <summary>
    /// Hides the indicator and shows queued notices first, so they appear whether entry succeeds or
    /// fails.
    /// </summary>
    public virtual void RcvEnterChannel(UserAgent user, Google.Protobuf.IMessage message)
    {
        Logger.Log("<Color=red>RcvEnterChannel </Color>", Logger.CONSOLE, LogType.Log);
        PKUtil.ShowMessageLog(message);
        
        Indicator.Instance.Hide("");
        ShowReserveMessagePopup();

        EnterChannelToC msg = (EnterChannelToC)message;

        if(string.IsNullOrEmpty(msg.ChannelId)==false)
        {
            channelID = msg.ChannelId;
        }

        if (msg.RetCode == EnterChannelToC.Types.eRetCode.RetOk)
        {
            List<long> seedMoneyList = new List<long>();
            foreach (long seedMoney in msg.SeedMoneyList)
            {
                seedMoneyList.Add(seedMoney);
            }
            // On success the room list and channel user list are filled before the state switches
            // to InChannel; the seed money values are copied but only the room and user infos
            // reach the UI.
            roomListUI.SetInfoRoomList(msg.ChannelType, msg.ChannelNo, PKUtil.ToList<ChannelRoomInfo>(msg.ChannelRoomInfos));
            channelUserListUI.SetInfo(PKUtil.ToList<ChannelUserInfo>(msg.UserInfos));


            // SetState with a reason string forwards the state to AllInOneLobbySceneManager rather
            // than writing _lobbyState directly.
            SetState(eLobbyState.InChannel, "EnterChannelToC");
            currentChannelId = msg.ChannelType;
        }
        else
        {
            // The generic error text is the fallback for return codes not listed below.
            string failText =  CompactExtend.Translate("@Lobby_CommonErrorMessage");
            // The money limits shown in the popups come from the locally cached channel list, not
            // from the reply, so they are looked up by the current channelID.
            ChannelData result = _listChannel.Find(x => x.channelID == channelID);
            switch (msg.RetCode)
            {
                case EnterChannelToC.Types.eRetCode.RetNoMoney:
                    failText = string.Format(CompactExtend.Translate("@Popup_JoinChannelMinMoney"), PKUtils.MakeStringMoney((long)result.channelEnterMinMoney));
                    break;
                case EnterChannelToC.Types.eRetCode.RetExceedMoney:
                    failText = string.Format(CompactExtend.Translate("@Popup_JoinChannelMaxMoney"), PKUtils.MakeStringMoney((long)result.channelEnterLimitMoney));
                    break;
                case EnterChannelToC.Types.eRetCode.RetChannelFull:
                    failText = CompactExtend.Translate("@Popup_ChannelFull");
                    break;
                case EnterChannelToC.Types.eRetCode.RetChannelClosed:
                case EnterChannelToC.Types.eRetCode.RetChannelNoAuthority:
                case EnterChannelToC.Types.eRetCode.RetChannelFailed:
                    Logger.Error("EnterChannelToC RetCode = " + msg.RetCode.ToString());
                    failText = CompactExtend.Translate("@Popup_ChannelRetFail");
                    break;
            }

            // When the user is already in a channel, dismissing the notice sends ExitChannel so
            // the client leaves the channel it failed to refresh; from other states the notice
            // only closes.
            if(lobbyState == eLobbyState.InChannel)
            {
                PopupUtil.ShowMessagePopup(
               CompactExtend.Translate("@Popup_Notice")
               , failText
               , ReqExitChannel);
            }
            else
            {
                PopupUtil.ShowMessagePopup(
               CompactExtend.Translate("@Popup_Notice")
               , failText
               , "", null);
            }
        }
    }

    /// <summary>
    /// This handler and the next four only log the received message; the lobby takes no other
    /// action on them.
    /// </summary>
    public virtual void RcvLobbyTaiXiuInfo(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
    }

    public virtual void RcvTaiXiuResult(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
    }

    public virtual void RcvGameInfoReply(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
    }

    public virtual void RcvRutLocInfoReply(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
    }

    public virtual void RcvRutLocInfoToC(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
    }

    /// <summary>
    /// Decides which popup to show from the flags in the reply. Owners get a warning. Inside the
    /// event a positive RemainTime shows the wait notice with that number, and otherwise the first
    /// set flag among NotEnoughtTime, OverMaxMoney and NearTime picks a help text. When none is
    /// set, the withdrawal popup opens with msg.Money. Outside the event a not-in-event help text
    /// is shown.
    /// </summary>
    public virtual void RcvRutLocReply(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        RutLocReply msg = (RutLocReply)message;

        if (msg.IsOwner == true)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupWarning_RutLoc"),"",null);
        }
        else
        {
            if(msg.InEvent == true)
            {
                // For example RemainTime 30 fills the wait text with 30, and the later flags are
                // not checked at all in that case.
                if (msg.RemainTime > 0)
                {
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupWarning_RutLocWait"), msg.RemainTime), "", null);
                }
                else
                {
                    if (msg.NotEnoughtTime == true)
                    {
                        PopupHelpRutLoc rutLoc = PopupUtil.ShowPopup<PopupHelpRutLoc>();
                        rutLoc.setText(string.Format(CompactExtend.Translate("@PopupWarning_RutLocNotEnoughtTime")));
                        
                    }
                    else if (msg.OverMaxMoney == true)
                    {
                        PopupHelpRutLoc rutLoc = PopupUtil.ShowPopup<PopupHelpRutLoc>();
                        rutLoc.setText(string.Format(CompactExtend.Translate("@PopupWarning_RutLocOverMoney")));
                       
                    }
                    else if (msg.NearTime == true)
                    {
                        PopupHelpRutLoc rutLoc = PopupUtil.ShowPopup<PopupHelpRutLoc>();
                        rutLoc.setText(string.Format(CompactExtend.Translate("@PopupWarning_RutLocNearTime")));
                       
                    }
                    else
                    {
                        PopupRutLoc popRutLoc = PopupUtil.ShowPopup<PopupRutLoc>();
                        popRutLoc.SetMoney(msg.Money);
                        
                    }
                }
            }
            else
            {
                PopupHelpRutLoc rutLoc = PopupUtil.ShowPopup<PopupHelpRutLoc>();
                rutLoc.setText(string.Format(CompactExtend.Translate("@PopupWarning_RutLocNotInEvent")));
            }
        }
    }

    /// <summary>
    /// Shows the success notice first and then asks for a currency refresh using the current game
    /// mode's channel id prefix as the game id.
    /// </summary>
    public virtual void RcvTanLocReply(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupTanLoc_Success"), "", null);
        // Any exception from building or sending the refresh is written to the console and
        // swallowed, so the success popup stays on screen.
        try
        {
            ReqUserInfoRefresh(UserInfoRefreshRequest.Types.eRefreshCode.Currency, PKUtil.GetChannelIDPrefix(GameModeManager.GetCurrentGameMode()));

        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);
        }
    }

    /// <summary>
    /// Checks whether the account is unverified and shows a reminder popup at most once per run,
    /// then stores the user info and refreshes the dependent UI.
    /// </summary>
    public virtual void RcvUserInfo(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        
        Logger.Log("---------------- RCV User Info --------------------------", Logger.CONSOLE, LogType.Log);
        UserInfoReply req = (UserInfoReply)message;
        Logger.Log("---------------- RcvUserInfo: EmailVerified: " + req.UserInfo.EmailVerified, Logger.CONSOLE, LogType.Log);
        Logger.Log("---------------- RcvUserInfo: PhoneVerified: " + req.UserInfo.PhoneVerified, Logger.CONSOLE, LogType.Log);

        // Both verification flags must be present; when either is null or empty the reminder check
        // is skipped entirely.
        if (!string.IsNullOrEmpty(req.UserInfo.EmailVerified) && !string.IsNullOrEmpty(req.UserInfo.PhoneVerified))
        {
            if (req.UserInfo.EmailVerified.Equals("N") && req.UserInfo.PhoneVerified.Equals("N"))
            {

                DateTime currenTime = DateTime.Now;
                // DateTime.Parse throws when LastDate is not a parsable date, which would end the
                // handler before MyInfo and the UI are updated.
                DateTime loginDate = DateTime.Parse(req.UserInfo.LastDate);
                Logger.Log("currenTime day : " + currenTime.DayOfYear, Logger.CONSOLE, LogType.Log);
                Logger.Log("loginDate day : " + loginDate.DayOfYear, Logger.CONSOLE, LogType.Log);

                // Only the day-of-year numbers are compared: a last login on day 40 and a current
                // day of 42 passes the check, while a login earlier on the same day does not.
                if(loginDate.DayOfYear < currenTime.DayOfYear)
                {
                    // The flag lives on a singleton kept across scenes, so once the popup has been
                    // shown it is not shown again until the flag is reset elsewhere or the app
                    // restarts.
                    if (SingletonDontDestroy<CheckUnverifiedAcoount>.Instance.isShowVerifiedToday == false)
                    {
                        Logger.Log("Show popup Unverified Account", Logger.CONSOLE, LogType.Log);
                        PopupUtil.ShowPopup<PopupUnverifiedAccount>();
                        SingletonDontDestroy<CheckUnverifiedAcoount>.Instance.isShowVerifiedToday = true;
                    }
                    
                } else
                {
                    Logger.Log("Dont show popup Unverified Account", Logger.CONSOLE, LogType.Log);
                }
            }
            else
            {
                Logger.Log("------ Account Verified -------", Logger.CONSOLE, LogType.Log);
            }
        }

        // MyInfo is updated before the UI and before the saved login id, because both read the new
        // CydazoID from it.
        Util.Singleton<MyInfo>.Instance.SetUserInfo(req.UserInfo);
        userInfoUI.SetUserInfo(req.UserInfo);

        // Stored after SetUserInfo because it reads the CydazoID from MyInfo.
        PlayerPrefs.SetString("LastLoginID", Util.Singleton<MyInfo>.Instance.CydazoID);
        topBottomUI.CheckSafeEffect();

        // The channel list is built only on the first user info of the session; later user info
        // replies update data and panels without rebuilding it.
        if (Util.Singleton<MyInfo>.Instance.IsInitialized == false)
        {
            Util.Singleton<MyInfo>.Instance.IsInitialized = true;
            channelListUI.SetInfo();
        }
    }

    /// <summary>
    /// The remaining wait is the server's next-free time minus its current time, so NextTime 1000
    /// and ServerTime 400 give 600 in the server's units, independent of the device clock.
    /// </summary>
    public virtual void RcvFreeGoldInfo(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        FreeGoldInfoReply req = (FreeGoldInfoReply)message;

        topBottomUI.freeGoldComponent.SetInfo(req.RemainCount, req.NextTime - req.ServerTime);
    }

    /// <summary>
    /// Stores the server settings in MyInfo without changing any UI here.
    /// </summary>
    public virtual void RcvSettingInfo(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        SettingInfoReply req = (SettingInfoReply)message;

        Util.Singleton<MyInfo>.Instance.SetSettingInfo(req.SettingInfo);
    }

    /// <summary>
    /// Only logs the update; the cast result is not used further.
    /// </summary>
    public virtual void RcvSettingUpdate(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        SettingUpdateToC msg = (SettingUpdateToC)message;
    }

    /// <summary>
    /// Replaces both unread counts with the server values and pushes them to the gold ranking tab
    /// and the top bar.
    /// </summary>
    public virtual void RcvMailInfo(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        MailInfoReply req = (MailInfoReply)message;
        Util.Singleton<MyInfo>.Instance.NewGiftBoxCount = req.NewGiftboxCount;
        Util.Singleton<MyInfo>.Instance.NewMailBoxCount = req.NewMailCount;

        goldRankingUI.SetNewGiftBoxCount(Util.Singleton<MyInfo>.Instance.NewGiftBoxCount);
        topBottomUI.SetFriendMessageCount(Util.Singleton<MyInfo>.Instance.NewMailBoxCount);
    }

    /// <summary>
    /// Applies a delta rather than a new total: a count of 3 with changeValue -1 becomes 2 and is
    /// shown in the top bar.
    /// </summary>
    public virtual void ChangeFriendMessageCount(int changeValue)
    {
        Util.Singleton<MyInfo>.Instance.NewMailBoxCount += changeValue;

        topBottomUI.SetFriendMessageCount(Util.Singleton<MyInfo>.Instance.NewMailBoxCount);
    }

    /// <summary>
    /// MyInfo is updated first because the channel list reads the gold box text from it.
    /// </summary>
    public virtual void RcvGoldBoxInfo(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        GoldBoxInfoReply req = (GoldBoxInfoReply)message;

        Util.Singleton<MyInfo>.Instance.SetGoldBoxInfo(req);
        channelListUI.SetGoldBoxInfoText();
    }

    /// <summary>
    /// Hides the indicator shown by ReqFreeGold and shows a notice chosen by the return code.
    /// </summary>
    public virtual void RcvFreeGold(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvFreeGold");

        FreeGoldToC msg = (FreeGoldToC)message;

        switch ((FreeGoldToC.Types.eRetCode)msg.RetCode)
        {
            case FreeGoldToC.Types.eRetCode.RetOk:
                // The new balance is applied only when the user confirms the popup, while the
                // free-gold counter below updates at once.
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    ,string.Format(CompactExtend.Translate("@Popup_SuccessFreeGold"), PKUtil.ToMoneyString(msg.GameMoney), msg.RemainCount.ToString())
                    ,() => { UpdateUserCurrencyInfo(msg.CurrencyInfo); }
                    );


                topBottomUI.freeGoldComponent.SetInfo(msg.RemainCount, msg.NextTime - msg.ServerTime);
                break;
            case FreeGoldToC.Types.eRetCode.RetFail:
                PopupUtil.ShowMessagePopup(
                CompactExtend.Translate("@Popup_Notice")
                , CompactExtend.Translate("@Popup_FailFreeGold")
                );
                break;
            case FreeGoldToC.Types.eRetCode.RetNotTimeToFree:
                PopupUtil.ShowMessagePopup(
                CompactExtend.Translate("@Popup_Notice")
                , CompactExtend.Translate("@Popup_WaitFreeGold")
                );
                break;
            default:
                Logger.Error("FreeGoldToC RetCode = " + msg.RetCode.ToString());
                PopupUtil.ShowMessagePopup(
                CompactExtend.Translate("@Popup_Notice")
                , CompactExtend.Translate("@Popup_ErrorFreeGold")
                );
                break;
        }
    }

    /// <summary>
    /// Only a successful exit moves the UI and the state back to the lobby; on failure the channel
    /// view stays and a generic notice is shown.
    /// </summary>
    public virtual void RcvExitChannel(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvExitChannel");

        ExitChannelToC msg = (ExitChannelToC)message;

        if ((ExitChannelToC.Types.eRetCode)msg.RetCode == ExitChannelToC.Types.eRetCode.RetOk)
        {
            // The lobby view is shown and the ranking tab selected before the state changes, so
            // the gold ranking panel is visible when the state reaches InLobby.
            ShowInLobbyUI();
            OnBtnGoldRankingTab();
            SetState(eLobbyState.InLobby, "RcvExitChannel");
        }
        else
        {
            Logger.Error("ExitChannelToC RetCode = " + msg.RetCode.ToString());
            PopupUtil.ShowMessagePopup(
            CompactExtend.Translate("@Popup_Notice")
            , CompactExtend.Translate("@Lobby_CommonErrorMessage")
            );
        }
    }

    /// <summary>
    /// Fills and opens the gift box panel, hiding the ranking and shop panels, only when the
    /// mailbox holds at least one mail.
    /// </summary>
    public virtual void RcvMailBox(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvMailBox");
        MailBoxReply req = (MailBoxReply)message;
        Logger.Log("----------------RcvMailBox - Tab Gold Gift----------------", Logger.CONSOLE, LogType.Log);

        // When FriendNetworkReceiver has an instance, this handler does nothing beyond logging and
        // hiding the indicator.
        if (FriendNetworkReceiver.Instance == null)
        {
            if (PKUtil.ToList<MailInfo>(req.MailInfos).Count > 0)
            {
                giftBoxUI.SetInfo(PKUtil.ToList<MailInfo>(req.MailInfos));
                goldRankingUI.Hide();
                avaShopUI.Hide();
                giftBoxUI.SetInfo(PKUtil.ToList<MailInfo>(req.MailInfos));
                giftBoxUI.Show();
            }
        }
    }

    /// <summary>
    /// Adds the signed change to the unread gift count and refreshes the badge on the ranking tab.
    /// </summary>
    public virtual void UpdateMailboxCount(int change)
    {
        Util.Singleton<MyInfo>.Instance.NewGiftBoxCount += change;
        goldRankingUI.SetNewGiftBoxCount(Util.Singleton<MyInfo>.Instance.NewGiftBoxCount);
    }

    /// <summary>
    /// Takes the claimed gifts out of the panel, plays the coin effect, applies the new currency
    /// and lowers the unread gift count by one for each reply.
    /// </summary>
    public virtual void RcvReceiveMailItem(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvReceiveMailItem");
        ReceiveMailItemReply msg = (ReceiveMailItemReply)message;

        // Special users get the result at once; everyone else sees a popup with the claimed amount
        // and the same steps run when it is confirmed.
        if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsSpecial == true)
        {
            giftBoxUI.TakeGift(PKUtil.ToList<long>(msg.MailSids));
            ShowCoinEffect();
            UpdateUserCurrencyInfo(msg.CurrencyInfo);
            Util.Singleton<MyInfo>.Instance.NewGiftBoxCount -= 1;
            goldRankingUI.SetNewGiftBoxCount(Util.Singleton<MyInfo>.Instance.NewGiftBoxCount);
        }
        else
        {
            PopupUtil.ShowMessagePopup(
           CompactExtend.Translate("@Popup_Notice")
           ,string.Format(CompactExtend.Translate("@Lobby_ReceiveGift"), PKUtil.ToMoneyString(giftBoxUI.GetTakeMoneyInfo(PKUtil.ToList<long>(msg.MailSids)))), () => {
               giftBoxUI.TakeGift(PKUtil.ToList<long>(msg.MailSids));
               ShowCoinEffect();
               UpdateUserCurrencyInfo(msg.CurrencyInfo);
               Util.Singleton<MyInfo>.Instance.NewGiftBoxCount -= 1;
               goldRankingUI.SetNewGiftBoxCount(Util.Singleton<MyInfo>.Instance.NewGiftBoxCount);
           }
           );
        }
    }

    /// <summary>
    /// Applies the server currency through UpdateUserCurrencyInfo, which updates MyInfo before the
    /// panels.
    /// </summary>
    public virtual void RcvUserCurrencyInfo(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        UserCurrencyInfoReply msg = (UserCurrencyInfoReply)message;

        UpdateUserCurrencyInfo(msg.UserCurrencyInfo);
    }

    /// <summary>
    /// Only gift type 1 is handled, matching ReqSendGoldGift; replies for other gift types return
    /// after the indicator is hidden.
    /// </summary>
    public virtual void RcvSendGoldGift(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvSendGoldGift");
        SendGoldGiftReply msg = (SendGoldGiftReply)message;

        if (msg.GiftType != 1)
            return;

        switch (msg.RetCode)
        {
            case SendGoldGiftReply.Types.eRetCode.RetOk:
                // currentGiftReceiver is kept from the request, so the nickname shown is the one
                // chosen when the gift was sent.
                string receiverID = currentGiftReceiver != null? currentGiftReceiver.nickname : "";
                PopupUtil.ShowMessagePopup(
                 CompactExtend.Translate("@Popup_Notice")
                 , string.Format(CompactExtend.Translate("@Popup_SuccessSendGold"), PKUtil.ToMoneyString(1000), receiverID), () => {

                     goldRankingUI.SuccessSendGold(receiverID);
                     UpdateUserCurrencyInfo(msg.CurrencyInfo);
                 }
                );
                break;
            case SendGoldGiftReply.Types.eRetCode.RetLimitLevel:
                // The level limit comes from the client setting "sendGiftLevel" and is cast to int
                // for the message.
                int limitLevel = (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel");
                PopupUtil.ShowMessagePopup(
                 CompactExtend.Translate("@Popup_Notice")
                 , string.Format(CompactExtend.Translate("@Popup_SendGoldLevelLimit"), limitLevel)
                );
                break;

            // Every other listed code and any unknown code share the same logged generic error
            // notice.
            case SendGoldGiftReply.Types.eRetCode.RetNone:
            case SendGoldGiftReply.Types.eRetCode.RetFail:
            case SendGoldGiftReply.Types.eRetCode.RetMaxCount:
            case SendGoldGiftReply.Types.eRetCode.RetBlockFriend:
            case SendGoldGiftReply.Types.eRetCode.RetAlreadyGift:
            default:
                Logger.Error("SendGoldGiftReply RetCode = " + msg.RetCode.ToString());
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , CompactExtend.Translate("@Lobby_CommonErrorMessage")
                   );

                break;
        }
    }

    /// <summary>
    /// Only the EVENT_GOLD_GIFT event is read: Ival1 becomes the count of gifts sent and Ival2 the
    /// maximum, both cast to int; other event ids are ignored.
    /// </summary>
    public virtual void RcvEventInfo(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        EventInfoReply msg = (EventInfoReply)message;
        if(msg.EventInfo.EventId == "EVENT_GOLD_GIFT")
        {
            Util.Singleton<MyInfo>.Instance.SendGiftCount = (int)msg.EventInfo.Ival1;
            Util.Singleton<MyInfo>.Instance.MaxSendGiftCount = (int)msg.EventInfo.Ival2;
        }
    }

    /// <summary>
    /// Success opens the password popup in enter mode, CreatePassword opens it in set mode, and a
    /// level error shows a notice; any other code gets the generic error.
    /// </summary>
    public virtual void RcvEnterSafeMoneyService(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvEnterSafeMoneyService");
        EnterSafeMoneyServiceReply msg = (EnterSafeMoneyServiceReply)message;
        switch (msg.RetCode)
        {
            //비밀번호 입력
            case EnterSafeMoneyServiceReply.Types.eRetCode.Success:
                PopupUtil.ShowPopup<PopupSafePassword>().SetDataEnterPassword();
                break;
            //비밀번호 생성
            case EnterSafeMoneyServiceReply.Types.eRetCode.CreatePassword:
                PopupUtil.ShowPopup<PopupSafePassword>().SetDataSetPassword();
                break;
            //레벨제한
            case EnterSafeMoneyServiceReply.Types.eRetCode.LevelError:
                PopupUtil.ShowMessagePopup(
                 CompactExtend.Translate("@Popup_Notice")
                 , CompactExtend.Translate("@PopupSafe_LimitLevel")
                   );
                break;
            default:
                Logger.Error("EnterSafeMoneyServiceReply RetCode = " + msg.RetCode.ToString());
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , CompactExtend.Translate("@Lobby_CommonErrorMessage")
                   );

                break;
        }
    }

    public virtual void RcvCreateSafeMoneyServicePassword(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvCreateSafeMoneyServicePassword");
        CreateSafeMoneyServicePasswordReply msg = (CreateSafeMoneyServicePasswordReply)message;
        switch (msg.RetCode)
        {
            //패스워드 설정 성공
            case CreateSafeMoneyServicePasswordReply.Types.eRetCode.Success:
                PopupUtil.ShowMessagePopup(
                 CompactExtend.Translate("@Popup_Notice")
                 , CompactExtend.Translate("@PopupSafe_SuccessCreatePassword")
                  , () =>
                  {
                      PopupSafePassword popupSafeCreate = PopupUtil.FindPopup<PopupSafePassword>();
                      if (popupSafeCreate != null)
                      {
                          popupSafeCreate.Hide();
                      }

                      PopupUtil.ShowPopup<PopupSafe>().SetPopupInfo(msg.SafeMoneyInfo);
                  });
                break;
            //패스워드 설정 실패
            case CreateSafeMoneyServicePasswordReply.Types.eRetCode.Fail:
                // A failed creation shows a toast and clears the open password popup so the user
                // can type again.
                NoticeManager.instance.ShowNotice<NoticeToast>(CompactExtend.Translate("@PopupSafe_FailCreatePassword"));
                PopupSafePassword popupSafe = PopupUtil.FindPopup<PopupSafePassword>();
                if (popupSafe != null)
                {
                    popupSafe.Reset();
                }
                break;
            default:
                Logger.Error("CreateSafeMoneyServicePasswordReply RetCode = " + msg.RetCode.ToString());
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@Lobby_CommonErrorMessage")
                   );

                break;
        }
    }

    public virtual void RcvCheckSafeMoneyServicePassword(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvCheckSafeMoneyServicePassword");
        CheckSafeMoneyServicePasswordReply msg = (CheckSafeMoneyServicePasswordReply)message;
        switch (msg.RetCode)
        {
            // A correct password closes the password popup, if still open, and opens the safe
            // popup with the returned safe money info.
            case CheckSafeMoneyServicePasswordReply.Types.eRetCode.Success:
            {
                PopupSafePassword popupSafe = PopupUtil.FindPopup<PopupSafePassword>();
                if (popupSafe != null)
                {
                    popupSafe.Hide();
                }

                PopupUtil.ShowPopup<PopupSafe>().SetPopupInfo(msg.SafeMoneyInfo);
                break;
            }
            // A wrong password shows a toast and resets the password popup for another attempt.
            case CheckSafeMoneyServicePasswordReply.Types.eRetCode.Fail:
                NoticeManager.instance.ShowNotice<NoticeToast>(CompactExtend.Translate("@PopupSafe_WrongPassword"));
                PopupSafePassword popup = PopupUtil.FindPopup<PopupSafePassword>();
                if (popup != null)
                {
                    popup.Reset();
                }
                break;
            default:
                Logger.Error("CreateSafeMoneyServicePasswordReply RetCode = " + msg.RetCode.ToString());
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , CompactExtend.Translate("@Lobby_CommonErrorMessage")
                   );

                break;
        }
    }

    /// <summary>
    /// Success closes the top popup through PopupManager when the notice is confirmed. Each failure
    /// chooses which fields of the change-password popup to reset.
    /// </summary>
    public virtual void RcvUpdateSafeMoneyPassword(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvUpdateSafeMoneyPassword");
        UpdateSafeMoneyPasswordReply msg = (UpdateSafeMoneyPasswordReply)message;
        switch (msg.RetCode)
        {
            //비밀번호 변경 성공
            case UpdateSafeMoneyPasswordReply.Types.eRetCode.RetOk:
                PopupUtil.ShowMessagePopup(
                  CompactExtend.Translate("@Popup_Notice")
                  , CompactExtend.Translate("@PopupSafe_SuccessChangePassword")
                  , SELRATRA.UtilMono.MonoSingleton<PopupManager>.Instance.HideHighestOne
                  );
                break;
            case UpdateSafeMoneyPasswordReply.Types.eRetCode.RetPasswordWrong:
                {
                    // A wrong current password resets every field; if the popup is already gone
                    // the action stays null and the notice only closes.
                    PopupSafeChangePassword popup = PopupUtil.FindPopup<PopupSafeChangePassword>();
                    Action action = null;

                    if (popup != null)
                    {
                        action = popup.ResetAll;
                    }

                    PopupUtil.ShowMessagePopup(
                      CompactExtend.Translate("@Popup_Notice")
                      , CompactExtend.Translate("@PopupSafe_FailChangePassword")
                      , action
                      );

                    break;
                }
            case UpdateSafeMoneyPasswordReply.Types.eRetCode.RetNewPasswordDiff:
                {
                    // Mismatched new entries reset only the new-password fields, keeping the
                    // current password as typed.
                    PopupSafeChangePassword popup = PopupUtil.FindPopup<PopupSafeChangePassword>();
                    Action action = null;

                    if (popup != null)
                    {
                        action = popup.ResetNewPassword;
                    }

                    PopupUtil.ShowMessagePopup(
                      CompactExtend.Translate("@Popup_Notice")
                      , CompactExtend.Translate("@PopupSafe_DoNotMatchNewPassword")
                      , action
                      );
                    break;
                }
            case UpdateSafeMoneyPasswordReply.Types.eRetCode.RetNewPasswordSame:
                {
                    PopupSafeChangePassword popup = PopupUtil.FindPopup<PopupSafeChangePassword>();
                    Action action = null;

                    if (popup != null)
                    {
                        action = popup.ResetNewPassword;
                    }

                    PopupUtil.ShowMessagePopup(
                      CompactExtend.Translate("@Popup_Notice")
                      , CompactExtend.Translate("@PopupSafe_SamePassword")
                      , action
                      );
                    break;
                }
            default:
                Logger.Error("UpdateSafeMoneyPasswordReply RetCode = " + msg.RetCode.ToString());
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , CompactExtend.Translate("@Lobby_CommonErrorMessage")
                   );

                break;
        }
    }

    public virtual void RcvFindSafeMoneyPassword(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvFindSafeMoneyPassword");
        FindSafeMoneyPasswordReply msg = (FindSafeMoneyPasswordReply)message;
        // RetEmailAddressError and RetFail show the same invalid account or email text.
        switch (msg.RetCode)
        {
            //발송완료
            case FindSafeMoneyPasswordReply.Types.eRetCode.RetOk:
                PopupUtil.ShowMessagePopup(
                  CompactExtend.Translate("@Popup_Notice")
                  , CompactExtend.Translate("@PopupSafe_SuccessSendEmail")
                   );
                break;

            //이메일주소 틀림
            case FindSafeMoneyPasswordReply.Types.eRetCode.RetEmailAddressError:
                PopupUtil.ShowMessagePopup(
                  CompactExtend.Translate("@Popup_Notice")
                  , CompactExtend.Translate("@PopupSafe_InvalidAccountOrEmail")
                   );
                break;

            case FindSafeMoneyPasswordReply.Types.eRetCode.RetFail:
                PopupUtil.ShowMessagePopup(
                 CompactExtend.Translate("@Popup_Notice")
                 , CompactExtend.Translate("@PopupSafe_InvalidAccountOrEmail")
                  );
                break;

            default:
                Logger.Error("FindSafeMoneyPasswordReply RetCode = " + msg.RetCode.ToString());
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , CompactExtend.Translate("@Lobby_CommonErrorMessage")
                   );

                break;
        }
    }

    /// <summary>
    /// A successful deposit or withdrawal updates the safe balance, the top bar effect and the user
    /// currency, then the open safe popup if there is one.
    /// </summary>
    public virtual void RcvUpdateSafeMoney(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvUpdateSafeMoney");
        UpdateSafeMoneyReply msg = (UpdateSafeMoneyReply)message;
        switch (msg.RetCode)
        {
            //입출 성공
            case UpdateSafeMoneyReply.Types.eRetCode.RetOk:
                // MyInfo's safe money is set before CheckSafeEffect because the effect is decided
                // from the stored value.
                Util.Singleton<MyInfo>.Instance.SafeMoney = msg.SafeMoneyInfo.SafeMoney;
                topBottomUI.CheckSafeEffect();
                UpdateUserCurrencyInfo(msg.UserCurrencyInfo);
                PopupSafe popup = PopupUtil.FindPopup<PopupSafe>();
                if (popup != null)
                {
                    popup.UpdateSafeMoneyInfo(msg.SafeType,msg.ChangeMoney,msg.SafeMoneyInfo);
                }

                break;
            //입출 횟수 제한
            case UpdateSafeMoneyReply.Types.eRetCode.RetMaxUseCount:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , CompactExtend.Translate("@PopupSafe_MaxUseCount")

                    );
                break;
            //입금할 돈이 없을때
            case UpdateSafeMoneyReply.Types.eRetCode.RetNotEnough:
                // SafeType 0 picks the deposit wording and any other value the withdrawal wording.
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , msg.SafeType == 0 ? CompactExtend.Translate("@PopupSafe_NotEnoughMoneyDeposit") : CompactExtend.Translate("@PopupSafe_NotEnoughMoneyWithdraw")

                    );
                break;
            
            default:
                Logger.Error("UpdateSafeMoneyReply RetCode = " + msg.RetCode.ToString());
                PopupUtil.ShowMessagePopup(
                       CompactExtend.Translate("@Popup_Notice")
                       , CompactExtend.Translate("@Lobby_CommonErrorMessage")
                      );

                break;
        }
    }

    /// <summary>
    /// Handles the auto-join result delivered through onAutoJoinRoomListeners; the indicator is
    /// hidden first on every path.
    /// </summary>
    public virtual void RcvAutoJoinRoom(UserAgent user, AutoJoinRoomResultType result, string roomId, Payload payload)
    {
        Indicator.Instance.Hide("");

        // When no matching room exists the room list's create-room flow opens instead of an error
        // popup.
        if (result == AutoJoinRoomResultType.NOT_EXIST)
        {
            roomListUI.OnBtnCreateRoom();
            return;
        }

        JoinRoomResult msg = null;
        bool ack = false;
        // Any exception while finding or parsing the JoinRoomResult packet leaves ack false, which
        // leads to the generic join-fail notice.
        try
        {
            var b = new byte[0];
            Packet pk = payload.getPacket(typeof(JoinRoomResult).Name);
            if (pk != null)
                b = pk.GetBytes();
            msg = JoinRoomResult.Parser.ParseFrom(payload.getPacket(typeof(JoinRoomResult).Name).GetBytes());
            if (msg != null)
                ack = true;
        }
        catch
        {
            ack = false;
        }
        if (!ack)
        {
            PopupUtil.ShowMessagePopup(
            CompactExtend.Translate("@Popup_Notice")
            , CompactExtend.Translate("@Lobby_RoomJoinFail")
            );
        }
        else
        {
            PKUtil.ShowMessageLog(msg);
            // Special users get no popup for a failed join; only RetOk moves them on.
            if ((msg.RetCode != JoinRoomResult.Types.eRetCode.RetOk) &&
                   Util.Singleton<MyInfo>.Instance.GetUserInfo().IsSpecial == true)
            {
                return;
            }
            switch (msg.RetCode)
            {
                case JoinRoomResult.Types.eRetCode.RetOk:
                    SceneManager.LoadScene(GameModeManager.GetGameScene());
                    break;
                case JoinRoomResult.Types.eRetCode.RetFail:
                case JoinRoomResult.Types.eRetCode.RetInvalidRoom:
                    PopupUtil.ShowMessagePopup(
                      CompactExtend.Translate("@Popup_Notice")
                      , CompactExtend.Translate("@Lobby_RoomJoinFail")
                      );
                    break;
                case JoinRoomResult.Types.eRetCode.RetPasswordWrong:
                    PopupUtil.ShowMessagePopup(
                      CompactExtend.Translate("@Popup_Notice")
                      , CompactExtend.Translate("@PopupJoinRoomPassword_FailPassword")
                      );
                    break;
                case JoinRoomResult.Types.eRetCode.RetRoomFull:
                    PopupUtil.ShowMessagePopup(
                      CompactExtend.Translate("@Popup_Notice")
                      , CompactExtend.Translate("@Lobby_RoomJoinRoomIsFull")
                      );
                    break;
                case JoinRoomResult.Types.eRetCode.RetRoomBanned:
                    PopupUtil.ShowMessagePopup(
                      CompactExtend.Translate("@Popup_Notice")
                      , CompactExtend.Translate("@Lobby_RoomJoinRoomIsBanned")
                      );
                    break;
                case JoinRoomResult.Types.eRetCode.RetRoomFullViewer:
                    PopupUtil.ShowMessagePopup(
                      CompactExtend.Translate("@Popup_Notice")
                      , CompactExtend.Translate("@Lobby_ViewerRoomJoinRoomIsFull")
                      );
                    break;

                case JoinRoomResult.Types.eRetCode.RetSameIp:
                    PopupUtil.ShowMessagePopup(
                      CompactExtend.Translate("@Popup_Notice")
                      , CompactExtend.Translate("@Lobby_RoomJoinSameIP")
                      );
                    break;

                // The reply does not say which limit was hit, so it is inferred from local money:
                // with MinMoney 1000 a balance of 800 shows the not-enough text with 1000, while a
                // balance of 5000 shows the over-maximum text with MaxMoney.
                case JoinRoomResult.Types.eRetCode.RetLimitMoney:
                    // 참여금 부족
                    // 초과
                    if (Util.Singleton<MyInfo>.Instance.GameMoney <= msg.MinMoney)
                    {
                        
                        PopupUtil.ShowMessagePopup(
                          CompactExtend.Translate("@Popup_Notice")
                          , string.Format(CompactExtend.Translate("@Lobby_JoinRoomNotEnoughMoney"), PKUtils.MakeStringMoney(msg.MinMoney))
                          );
                    }
                    else
                    {
                        PopupUtil.ShowMessagePopup(
                          CompactExtend.Translate("@Popup_Notice")
                          , string.Format(CompactExtend.Translate("@Lobby_JoinRoomOverMaximumMoney"), PKUtils.MakeStringMoney(msg.MaxMoney))
                          );
                    }
                    break;
                default:
                    Logger.Error("AutoJoinRoomRes RetCode = " + msg.RetCode.ToString());
                    PopupUtil.ShowMessagePopup(
                        CompactExtend.Translate("@Popup_Notice")
                        , CompactExtend.Translate("@Lobby_CommonErrorMessage")
                       );

                    break;
            }
        }
    }

    /// <summary>
    /// Decodes the JoinRoomResult from the payload in the same way as RcvAutoJoinRoom and reacts
    /// only to its RetCode. On RetOk it loads the game scene, and otherwise it shows one popup per
    /// code.
    /// </summary>
    public virtual void RcvJoinRoom(UserAgent user, bool result, string roomId, Payload payload)
    {
        Logger.Log(payload.ToString(), Logger.CONSOLE, LogType.Log);
        Indicator.Instance.Hide("RcvJoinRoom-LB");

        JoinRoomResult msg = null;
        bool ack = false;
        try
        {
            var b = new byte[0];
            Packet pk = payload.getPacket(typeof(JoinRoomResult).Name);
            if (pk != null)
                b = pk.GetBytes();
            msg = JoinRoomResult.Parser.ParseFrom(payload.getPacket(typeof(JoinRoomResult).Name).GetBytes());
            if (msg != null)
                ack = true;
        }
        catch
        {
            ack = false;
        }
        if (!ack)
        {
            PopupUtil.ShowMessagePopup(
            CompactExtend.Translate("@Popup_Notice")
            , CompactExtend.Translate("@Lobby_RoomJoinFail")
            );
            return;
        }
        // A failed join for a special user returns before the message is logged or any popup is
        // shown.
        if ((msg.RetCode != JoinRoomResult.Types.eRetCode.RetOk) &&
               Util.Singleton<MyInfo>.Instance.GetUserInfo().IsSpecial == true)
        {
            return;
        }
        PKUtil.ShowMessageLog(msg);
        switch (msg.RetCode)

        {
            case JoinRoomResult.Types.eRetCode.RetOk:
                SceneManager.LoadScene(GameModeManager.GetGameScene());
                break;
            case JoinRoomResult.Types.eRetCode.RetFail:
            case JoinRoomResult.Types.eRetCode.RetInvalidRoom:
                PopupUtil.ShowMessagePopup(
                  CompactExtend.Translate("@Popup_Notice")
                  , CompactExtend.Translate("@Lobby_RoomJoinFail")
                  );
                break;
            case JoinRoomResult.Types.eRetCode.RetPasswordWrong:
                PopupUtil.ShowMessagePopup(
                  CompactExtend.Translate("@Popup_Notice")
                  , CompactExtend.Translate("@PopupJoinRoomPassword_FailPassword")
                  );
                break;
            case JoinRoomResult.Types.eRetCode.RetRoomFull:
                PopupUtil.ShowMessagePopup(
                  CompactExtend.Translate("@Popup_Notice")
                  , CompactExtend.Translate("@Lobby_RoomJoinRoomIsFull")
                  );
                break;
            case JoinRoomResult.Types.eRetCode.RetRoomBanned:
                PopupUtil.ShowMessagePopup(
                  CompactExtend.Translate("@Popup_Notice")
                  , CompactExtend.Translate("@Lobby_RoomJoinRoomIsBanned")
                  );
                break;
            case JoinRoomResult.Types.eRetCode.RetRoomFullViewer:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , CompactExtend.Translate("@Lobby_ViewerRoomJoinRoomIsFull")
                    );
                break;
            case JoinRoomResult.Types.eRetCode.RetSameIp:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , CompactExtend.Translate("@Lobby_RoomJoinSameIP")
                    );
                break;
            // Which message appears depends on local money: a balance at or below MinMoney shows
            // the not-enough text, anything higher shows the over-maximum text with MaxMoney.
            case JoinRoomResult.Types.eRetCode.RetLimitMoney:
                // 참여금 부족
                // 초과
                if (Util.Singleton<MyInfo>.Instance.GameMoney <= msg.MinMoney)
                {
                    PopupUtil.ShowMessagePopup(
                          CompactExtend.Translate("@Popup_Notice")
                          , string.Format(CompactExtend.Translate("@Lobby_JoinRoomNotEnoughMoney"), PKUtils.MakeStringMoney(msg.MinMoney))
                          );
                }
                else
                {
                    PopupUtil.ShowMessagePopup(
                      CompactExtend.Translate("@Popup_Notice")
                      , string.Format(CompactExtend.Translate("@Lobby_JoinRoomOverMaximumMoney"), PKUtils.MakeStringMoney(msg.MaxMoney))
                      );
                }
                break;
            default:
                Logger.Error("JoinRoomRes RetCode = " + msg.RetCode.ToString());
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , CompactExtend.Translate("@Lobby_CommonErrorMessage")
                   );

                break;
        }
    }

    /// <summary>
    /// Decodes the CreateRoomResult from the payload; parse errors produce the create-fail notice
    /// and an early return.
    /// </summary>
    public virtual void RcvCreateRoom(UserAgent user, bool result, string roomId, Payload payload)
    {
        Indicator.Instance.Hide("RcvCreateRoom");

        CreateRoomResult msg = null;
        bool ack = false;
        try
        {
            // b stays an empty array when the packet is missing, and the parser then runs on those
            // empty bytes instead of throwing.
            var b = new byte[0];
            Packet pk = payload.getPacket(typeof(CreateRoomResult).Name);
            if (pk != null)
                b = pk.GetBytes();

            msg = CreateRoomResult.Parser.ParseFrom(b);

            if (msg != null)
                ack = true;
        }
        catch
        {
            ack = false;
        }
        if (!ack)
        {
            PopupUtil.ShowMessagePopup(
                 CompactExtend.Translate("@Popup_Notice")
                 , CompactExtend.Translate("@Lobby_CreateRoomFail")
                 );
            return;
        }
        PKUtil.ShowMessageLog(msg);


        switch (msg.RetCode)
        {
            // The indicator is hidden a second time before the game scene loads; the scene to load
            // comes from GameModeManager's current mode.
            case CreateRoomResult.Types.eRetCode.RetOk:
                Indicator.Instance.Hide("CreateRoomResult.Types.eRetCode.RetOk:");
                SceneManager.LoadScene(GameModeManager.GetGameScene());
                break;
            case CreateRoomResult.Types.eRetCode.RetFail:
            case CreateRoomResult.Types.eRetCode.RetInvalidRoom:
            case CreateRoomResult.Types.eRetCode.RetInvalidGameType:
                PopupUtil.ShowMessagePopup(
                  CompactExtend.Translate("@Popup_Notice")
                  , CompactExtend.Translate("@Lobby_CreateRoomFail")
                  );
                break;
            // As for joining, the limit hit is inferred from local money against MinMoney, and the
            // over-limit text shows MaxMoney.
            case CreateRoomResult.Types.eRetCode.RetLimitMoney:
                // 참여금 부족
                // 초과
                if (Util.Singleton<MyInfo>.Instance.GameMoney <= msg.MinMoney)
                {
                    PopupUtil.ShowMessagePopup(
                     CompactExtend.Translate("@Popup_Notice")
                     , string.Format(CompactExtend.Translate("@Lobby_CreateRoomNotEnoughMoney"), PKUtils.MakeStringMoney(msg.MinMoney))
                     );
                }
                else
                {
                    PopupUtil.ShowMessagePopup(
                      CompactExtend.Translate("@Popup_Notice")
                      , string.Format(CompactExtend.Translate("@Lobby_CreateRoomOverLimitMoney"), PKUtils.MakeStringMoney(msg.MaxMoney))
                      );
                }
                break;
            // 최대 방 생성수 초과
            case CreateRoomResult.Types.eRetCode.RetMaxRoom:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , string.Format(CompactExtend.Translate("@Lobby_CreateRoomMaxRoom"))
                    );
                break;
            case CreateRoomResult.Types.eRetCode.RetPasswordWrong:
                PopupUtil.ShowMessagePopup(
                     CompactExtend.Translate("@Popup_Notice")
                     , CompactExtend.Translate("@Lobby_CreateRoomIncorrectPassword")
                     );
                break;
            default:
                Logger.Error("CreateRoomRes RetCode = " + msg.RetCode.ToString());
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , CompactExtend.Translate("@Lobby_CommonErrorMessage")
                    );
                break;
        }
    }

    /// <summary>
    /// Only logs the reply; the cast result is not used further.
    /// </summary>
    public virtual void RcvCommentUpdate(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        CommentUpdateToC msg = (CommentUpdateToC)message;
    }

    /// <summary>
    /// Reports money won or lost while the user was disconnected; special users and a zero change
    /// show nothing.
    /// </summary>
    public virtual void RcvDisconnectInfo(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        DisconnectInfoReply msg = (DisconnectInfoReply)message;

        if (msg.IsSpecial == true)
        {
            return;
        }

        
        // The sign picks the message and the absolute value is shown, so ChangeMoney -3000 gives
        // the lose text with 3000.
        if (msg.ChangeMoney > 0)
        {
            isSkipRankChangePopup = false;
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice")
                , string.Format(CompactExtend.Translate("@Popup_DisconnectMessageWin"), PKUtil.ToMoneyString(Math.Abs(msg.ChangeMoney)))
                );
        }
        else if (msg.ChangeMoney < 0)
        {
            isSkipRankChangePopup = false;
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice")
                , string.Format(CompactExtend.Translate("@Popup_DisconnectMessageLose"), PKUtil.ToMoneyString(Math.Abs(msg.ChangeMoney)))
                );
        }
    }

    /// <summary>
    /// Reconnect is switched off before leaving, so the forced logout lands on the login scene
    /// without reconnect handling trying to restore the session.
    /// </summary>
    public virtual void RcvForceLogoutNoti(UserAgent user, Payload payload)
    {
        ReconnectManager._instance.SetEnable(false);

        SceneManager.LoadScene("AIO-LoginScene");
    }

    /// <summary>
    /// Shows the level-up popup with the new level and bonus gold, then asks the server for the
    /// current VIP info.
    /// </summary>
    public virtual void RcvUpgradeVip(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        UpGradeVipReply check = (UpGradeVipReply)message;

        Logger.LogWarning("RcvUpgradeVip - " + "<Color=blue> RcvUpgradeVip level: " + check.NewVipLevel.ToString() + "  gold: " + check.BonusGold.ToString() + "</Color>");
        topBottomUI.ShowPopupVipLevelUp(check.NewVipLevel, check.BonusGold);
        ReqCurrentVIP();
    }

    /// <summary>
    /// Shows the reward popup for the new, lower level and then requests fresh VIP info, like the
    /// upgrade handler.
    /// </summary>
    public virtual void RcvDowngradeVip(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        DownGradeVipReply req = (DownGradeVipReply)message;

        Logger.Log("<Color=blue> DownGradeVipReply level: " + req.NewVipLevel.ToString() + " _ " + req.BonusGold.ToString() + "  gold: </Color>", Logger.CONSOLE, LogType.Log);
        topBottomUI.ShowPopupVipReward(req.NewVipLevel, req.BonusGold);
        ReqCurrentVIP();
    }

    /// <summary>
    /// A zero bonus shows nothing; otherwise the daily reward popup gets the bonus and the current
    /// level.
    /// </summary>
    public virtual void RcvDailyVipBonus(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        DailyVipBonusReply req = (DailyVipBonusReply)message;

        Logger.Log("<Color=blue> DailyVipBonusReply : " + req?.ToString() + req.BonusGold.ToString() + "  gold:</Color>", Logger.CONSOLE, LogType.Log);
        if (req.BonusGold != 0)
        {
            topBottomUI.ShowVipDailyReward(req.BonusGold, req.CurrentLevel);
        }
    }

    /// <summary>
    /// Shared by the upgrade and downgrade handlers to request the VIP type info after any level
    /// change.
    /// </summary>
    private void ReqCurrentVIP()
    {
        Logger.LogWarning("=======> ReqCurrentVIP");
        var messageRequestVipInfo = new VipTypeInfoRequest();
        SELRATRANetworkSender.Request(messageRequestVipInfo);
    }
 
    /// <summary>
    /// Updates the ad button timer and, when a video can be watched and the local reward count is
    /// 0, sets that count back to 5.
    /// </summary>
    public void RcvAdvertisementAvailableInfo(UserAgent user, AdvertisementAvailableInfo message)
    {
        PKUtil.ShowMessageLog(message);
        Logger.Log("RcvAdvertisementAvailableInfo" + message.CanViewVideo, Logger.CONSOLE, LogType.Log);

        UpdateAdsUI(message.WaitTime, message.CanViewVideo);

        if (message.CanViewVideo && Util.Singleton<MyInfo>.Instance.RewardAdsCount == 0)
        {
            Util.Singleton<MyInfo>.Instance.RewardAdsCount = 5;
        }
    }

    /// <summary>
    /// Requests ad availability without an indicator.
    /// </summary>
    public void ReqAdvertisementAvailable()
    {
        var req = new GetAdvertisementAvailableRequest();
        SELRATRANetworkSender.Request(req);
    }

    /// <summary>
    /// Only logs the lobby notification; no UI is updated here.
    /// </summary>
    public void RcvAdvertisementUpdateLobbyNotify(UserAgent user, AdvertisementAvailableReply message)
    {
        PKUtil.ShowMessageLog(message);
        Logger.Log("RcvAdvertisementAvailableInfo LobbyNotify" + message.CanViewVideo, Logger.CONSOLE, LogType.Log);
    }

    private void UpdateAdsUI(int remainTime, bool canViewVideo = true)
    {
        topBottomUI.UpdateAdsRemainTime(remainTime, canViewVideo);
    }

    /// <summary>
    /// Shows the indicator, which RcvAdvertisementVideoReward hides when the reward list arrives.
    /// </summary>
    public void ReqAdvertisementVideoReward()
    {
        Indicator.Instance.Show();

        var req = new GetAdsRewardListRequest();
        SELRATRANetworkSender.Request(req);
    }

    public void RcvAdvertisementVideoReward(UserAgent user, GetAdsRewardListReply message)
    {
        Indicator.Instance.Hide("RcvAdvertisementVideoReward");
        PKUtil.ShowMessageLog(message);
        // Returns early when the reward list conversion gives null, leaving the ad button
        // unchanged.
        if (PKUtil.ToList<AdsRewardItemInfo>(message.AdsRewardItemInfo) == null)
        {
            return;
        }

        // Any limit reason other than None switches the ad button off with remaining time -1.
        if (message.ReasonLimitType != GetAdsRewardListReply.Types.eReasonLimitType.None)
        {
            topBottomUI.UpdateAdsRemainTime(-1, false, true);
        }
    }

    /// <summary>
    /// Sends the gacha request; the reply handler RcvConsumeGaCha takes no action.
    /// </summary>
    public void ReqConsumeGacha()
    {
        Logger.Log("ReqConsumeGacha----->", Logger.CONSOLE, LogType.Log);

        var req = new ConsumeGachaRequest();
        SELRATRANetworkSender.Request(req);
    }

    public void RcvConsumeGaCha(UserAgent user, ConsumeGachaReply message)
    {
    }
    #endregion

    #region --Delegate
    /// <summary>
    /// Does nothing here; a derived lobby can react to the socket error.
    /// </summary>
    public virtual void FailConnect(System.Net.Sockets.SocketError error)
    {
    }
    //네트워크 연결이 끊어졌을 떄
    public virtual void OnNetworkDisconnect(string reason)
    {
        // The raw reason is logged and shown untranslated in the notice, so the popup text is
        // whatever the network layer reports.
        Logger.Error("Lobby OnNetworkDisconnect reason = " + reason);
        PopupUtil.ShowMessagePopup(
            CompactExtend.Translate("@Popup_Notice"),
            "Lobby OnNetworkDisconnect reason = " + reason
            );
    }

    //네트워크 연결시
    public virtual void OnNetworkConnect()
    {

    }
    #endregion

    #region --UI
    /// <summary>
    /// Shows the ranking panel and hides the gift box and avatar shop panels, which share the same
    /// area.
    /// </summary>
    public virtual void OnBtnGoldRankingTab()
    {
        goldRankingUI.Show();
        giftBoxUI.Hide();
        avaShopUI.Hide();

    }

    /// <summary>
    /// The mailbox request is sent before the gift box is revealed; RcvMailBox later fills and
    /// shows it when mail exists.
    /// </summary>
    public virtual void OnBtnGiftBoxTab()
    {
        goldRankingUI.Hide();
        avaShopUI.Hide();
        ReqMailBox();
        giftBoxUI.Reveal();
    }

    public virtual void OnBtnChannelUserList()
    {
        Logger.Log("Show User List Popup", Logger.CONSOLE, LogType.Log);
    }
    #endregion
    #region --Outgame Logic
    /// <summary>
    /// Only forwards to ReqExitChannel, which shows the indicator and sends the exit request.
    /// </summary>
    public virtual void OnBtnExitChannel()
    {
        ReqExitChannel();
    }
    #endregion

    
    
    /// <summary>
    /// The result arrives in ReceiveFriendListFromMoralis, which rebuilds the ranking list and
    /// hides the indicator.
    /// </summary>
    public virtual void RequestFriendFromMoralis(int page, int size)
    {
        WebAPIManager.Instance.GetMoralisFriendList(Util.Singleton<MyInfo>.Instance.CydazoID, page, size, ReceiveFriendListFromMoralis);
    }

    /// <summary>
    /// Copies VIP types from the reply onto matching friends, then shows the ranking with the
    /// updated list. VipTypes[y] belongs to CydazoIds[y].
    /// </summary>
    public virtual void RcvGameFriendList(UserAgent user, FriendListReply msg)
    {
        Logger.LogWarning("RcvGameFriendList ---> " + msg);

        for (int i = 0; i < listFriendRank.Count; i++)
        {
            for (int y = 0; y < msg.CydazoIds.Count; y++)
            {
                if (listFriendRank[i].CydazoID.Equals(msg.CydazoIds[y]))
                {
                    UserDetailInfo friendInfo = listFriendRank[i].GetGameFriendInfo();
                    // When the VIP list is shorter than the id list the inner loop stops: with ids
                    // [a, b, c] and two VIP types, friend c matches at index 2 and keeps its old
                    // VIP type.
                    if(msg.VipTypes == null || msg.VipTypes.Count <= y)
                        break;
                    friendInfo.vipType = msg.VipTypes[y];
                    listFriendRank[i].SetGameFriendInfo(friendInfo);
                }
            }
        }
        
        goldRankingUI.SetInfo(listFriendRank);
        goldRankingUI.Show();

        // The ranking panel is shown unconditionally above and again when the gift box is not
        // active.
        if (!giftBoxUI.gameObject.activeInHierarchy)
        {
            goldRankingUI.Show();
        }
    }

    /// <summary>
    /// Rebuilds the gold ranking from the web friend list, inserts the user at their rank, trims
    /// the list and saves the rank. On failure the ranking shows only the user. It always hides the
    /// indicator that RcvEnterApp left showing.
    /// </summary>
    public virtual void ReceiveFriendListFromMoralis(eWepAPIResult result, System.Object data)
    {
        Indicator.Instance.Hide("ReceiveFriendList");

        // data is cast before the result is checked, so a failure callback must still pass a value
        // castable to List<UserDetailInfo>, or null.
        List<UserDetailInfo> friends = (List<UserDetailInfo>)data;
        List<string> list = new List<string>();

        if (result == eWepAPIResult.SUCCESS)
        {
            // The previous ranking is discarded only on success; a failed request leaves
            // listFriendRank as it was.
            listFriendRank.Clear();

            if (friends.Count > 0)
            {
                foreach (var item in friends)
                {
                    FriendInfo newInfo = new FriendInfo();
                    newInfo.SetGameFriendInfo(item);
                    list.Add(item.fennodorId);
                    listFriendRank.Add(newInfo);
                }
            }

            // The list is sorted with FriendGoldComparer before the user's position is found, and
            // the insert below relies on that ordering.
            listFriendRank.Sort(new FriendGoldComparer());

            if (listFriendRank.Count > 0)
            {
                FriendInfo myInfo = Util.Singleton<MyInfo>.Instance.MakeFriendInfo();

                int myRank = 0;

                // The user goes in before the first friend whose Gold is at most theirs: with
                // friends at 900, 500 and 100 and a user at 500, the index is 1 and the rank 2.
                // With a user at 50 no friend qualifies, the index is -1, the user is appended and
                // the rank is 4.
                int indexToInsert = listFriendRank.FindIndex(friend => friend.Gold <= myInfo.Gold);

                if (indexToInsert == -1)
                {
                    listFriendRank.Add(myInfo);
                    myRank = listFriendRank.Count;
                }
                else
                {
                    listFriendRank.Insert(indexToInsert, myInfo);
                    myRank = indexToInsert + 1;
                }

                string key = "GlodRank_" + Util.Singleton<MyInfo>.Instance.CydazoID;

                // The list is cut to 50 entries only when the user is within the top 50; with rank
                // 55 and 60 entries the list stays whole so the user's own row survives.
                if (myRank <= 50)
                {
                    while (listFriendRank.Count > 50)
                    {
                        listFriendRank.RemoveAt(50);
                    }
                }
                // The rank is saved per user under "GlodRank_" plus the CydazoID.
                PlayerPrefs.SetInt(key, myRank);
                // Writes the stored preferences to disk right after the rank is set.
                PlayerPrefs.Save();
            }
            else
            {
                // With no friends the ranking holds only the user and the saved rank is 0.
                FriendInfo myInfo = Util.Singleton<MyInfo>.Instance.MakeFriendInfo();

                listFriendRank.Add(myInfo);

                PlayerPrefs.SetInt("GlodRank_" + Util.Singleton<MyInfo>.Instance.CydazoID, 0);
            }

        }
        else
        {
            // On failure the ranking panel gets a one-entry list with just the user, built fresh
            // rather than from listFriendRank.
            Logger.Error("ReceiveFriendList fail");

            List<FriendInfo> myEntryList = new List<FriendInfo>();

            FriendInfo myInfo = Util.Singleton<MyInfo>.Instance.MakeFriendInfo();
            myEntryList.Add(myInfo);

            goldRankingUI.SetInfo(myEntryList);
            goldRankingUI.Show();

            if (!giftBoxUI.gameObject.activeInHierarchy)
            {
                goldRankingUI.Show();
            }
        }

        isSkipRankChangePopup = false;
    }

    /// <summary>
    /// Opens the player info popup with the known profile before the web reply arrives when a
    /// profile is given; ReceiveUserDetailInfo then fills it.
    /// </summary>
    public virtual void RequestUserDetailInfo(string cydazoID, string nickname,
        ProfilePhotoComponent profile = null)
    {
        Indicator.Instance.Show();

        WebAPIManager.Instance.GetUserDetailInfo(cydazoID, nickname, ReceiveUserDetailInfo);
        
        if (profile != null)
        {
            PopupPlayerInfo popupPlayerInfo = PopupUtil.ShowPopup<PopupPlayerInfo>();
            popupPlayerInfo.SetProfile(profile, false);
        }
    }
    /// <summary>
    /// Looks the user up through the local user's friend lookup by nickname instead of by id, and
    /// shares ReceiveUserDetailInfo with the id-based request.
    /// </summary>
    public void RequestUserDetailInfoByUserName(string nickname,ProfilePhotoComponent profile = null) {
        Indicator.Instance.Show();

        WebAPIManager.Instance.GetUserFriend(Util.Singleton<MyInfo>.Instance.CydazoID, nickname, ReceiveUserDetailInfo);

        if (profile != null) {
            PopupPlayerInfo popupPlayerInfo = PopupUtil.ShowPopup<PopupPlayerInfo>();
            popupPlayerInfo.SetProfile(profile, false);
        }
    }

    /// <summary>
    /// On success an open player popup is reused or a new one opened before it is filled; on
    /// failure any open popup is closed so no half-filled profile stays visible.
    /// </summary>
    public virtual void ReceiveUserDetailInfo(eWepAPIResult result, System.Object data)
    {
        Indicator.Instance.Hide("ReceiveUserDetailInfo");

        UserDetailInfo userDetailInfo = (UserDetailInfo)data;

        if (result == eWepAPIResult.SUCCESS)
        {
            PopupPlayerInfo popupPlayerInfo = PopupUtil.FindPopup<PopupPlayerInfo>();
            if (popupPlayerInfo == null)
            {
                popupPlayerInfo = PopupUtil.ShowPopup<PopupPlayerInfo>();
            }
            popupPlayerInfo.SetPopupInfo(userDetailInfo);
        }
        else
        {
            Logger.Error("ReceiveUserDetailInfo fail");
            PopupPlayerInfo popupPlayerInfo = PopupUtil.FindPopup<PopupPlayerInfo>();
            if (popupPlayerInfo != null)
            {
                popupPlayerInfo.Hide();
            }

        }
    }
    #region --ETC
    /// <summary>
    /// Called from Start and does nothing here.
    /// </summary>
    private void Initialize()
    {
    }

    public static eLobbyState GetState()
    {
        return lobbyState;
    }

    /// <summary>
    /// Integer form for callers holding a raw number: 0 Space, 1 InLobby, 2 InChannel, 3 InGame,
    /// and any other value falls back to Space; unlike the other overload it writes lobbyState
    /// directly.
    /// </summary>
    public static void SetState(int state)
    {
        switch(state)
        {
            case 0:
                lobbyState = eLobbyState.Space;
                break;
            case 1:
                lobbyState = eLobbyState.InLobby;
                break;
            case 2:
                lobbyState = eLobbyState.InChannel;
                break;
            case 3:
                lobbyState = eLobbyState.InGame;
                break;
            default:
                lobbyState = eLobbyState.Space;
                break;

        }
    }

    /// <summary>
    /// Logs the caller's reason and hands the state to AllInOneLobbySceneManager.SetStateAIO; this
    /// overload does not write _lobbyState itself.
    /// </summary>
    public static void SetState(eLobbyState state, string whereCall = "")
    {

        Logger.Log("<Color=red>" + string.Format("StageCall-->:{0}-----Stage: {1}", whereCall, state) + "</Color>", Logger.CONSOLE, LogType.Log);
        AllInOneLobbySceneManager.SetStateAIO(state);
    }

    /// <summary>
    /// Opens the lobby root with the ranking, gift box and channel list panels hidden by switching
    /// off each panel's parent object.
    /// </summary>
    private void ShowGameModeUI()
    {
        FriendRequestGiftBoxChecker.RequestNewUserInfo();
        lobbyRoot.SetActive(true);
        goldRankingUI.transform.parent.gameObject.SetActive(false);
        giftBoxUI.transform.parent.gameObject.SetActive(false);
        channelListUI.transform.parent.gameObject.SetActive(false);
    }

    /// <summary>
    /// Asks for new user info, then turns the lobby root on and the channel root off.
    /// </summary>
    public virtual void ShowInLobbyUI()
    {
        FriendRequestGiftBoxChecker.RequestNewUserInfo();
        lobbyRoot.SetActive(true);
        channelRoot.SetActive(false);
    }

    /// <summary>
    /// The reverse of ShowInLobbyUI: the lobby root goes off and the channel root on.
    /// </summary>
    public virtual void ShowInChannelUI()
    {
        Logger.Log("ShowInChannelUI----Lobby", Logger.CONSOLE, LogType.Log);
        lobbyRoot.SetActive(false);
        channelRoot.SetActive(true);
    }

    public virtual void CheckGuestNoti()
    {
        Logger.Log("CheckGuestNoti" + Util.Singleton<MyInfo>.Instance.IsGuestLogin, Logger.CONSOLE, LogType.Log);
    }

    void ShowBanner()
    {

    }

    /// <summary>
    /// Showing the effect again while it is visible restarts the two-second timer instead of
    /// stacking a second hide; the hide is found by method name, so renaming HideCoinEffect would
    /// stop the effect from hiding.
    /// </summary>
    void ShowCoinEffect()
    {
        coinEffect.SetActive(true);
        if (IsInvoking("HideCoinEffect"))
            CancelInvoke("HideCoinEffect");
        
        Invoke("HideCoinEffect", 2f);
    }

    void HideCoinEffect()
    {
        coinEffect.SetActive(false);
    }

    /// <summary>
    /// Sets the state to InLobby, shows the indicator and switches to the lobby view; the indicator
    /// is left for a later reply handler to hide.
    /// </summary>
    public virtual void ChangeStateInLobby()
    {
        SetState(eLobbyState.InLobby, "ChangeStateInLobby");
        Indicator.Instance.Show();
        ShowInLobbyUI();
    }
    #endregion

    #region --User Logic
    /// <summary>
    /// MyInfo is updated before the two panels so that anything they read from MyInfo already sees
    /// the new currency.
    /// </summary>
    public virtual void UpdateUserCurrencyInfo(UserCurrencyInfo currencyInfo)
    {
        Logger.Log("UpdateUserCurrencyInfo " + currencyInfo.GameMoney, Logger.CONSOLE, LogType.Log);
        Util.Singleton<MyInfo>.Instance.UpdateUserCurrencyInfo(currencyInfo);

        userInfoUI.UpdateUserCurrencyInfo(currencyInfo);

        goldRankingUI.UpdateUserCurrencyInfo(currencyInfo);
    }
    #endregion

    /// <summary>
    /// The repeating work of the channel user list, space user list and room list is stopped only
    /// while the channel view is active.
    /// </summary>
    public virtual void StopRepeateLogic()
    {
        if(channelRoot.activeInHierarchy == true)
        {
            channelUserListUI.StopRepeateLogic();
            spaceUserListUI.StopRepeateLogic();
            roomListUI.StopRepeateLogic();
        }
    }
    
    #region --Static Util
    /// <summary>
    /// Forwards the message to AllInOneLobbySceneManager rather than adding it to
    /// reservePopupMessages here.
    /// </summary>
    public static void AddReserveMessagePopup(string message)
    {
        AllInOneLobbySceneManager.AddReserveMessagePopup(message);
    }

    /// <summary>
    /// Shows one notice per queued message in order, then empties the queue so each message appears
    /// only once.
    /// </summary>
    void ShowReserveMessagePopup()
    {
        foreach (string message in reservePopupMessages)
        {
            isSkipRankChangePopup = false;
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), message);
        }
        reservePopupMessages.Clear();
    }
    #endregion

    #region --Invite Facebook
    /// <summary>
    /// Shows the indicator and asks to open the invitation screen; RcvEnterFacebookFriendInvitation
    /// hides it and opens the popup.
    /// </summary>
    public virtual void ReqEnterFacebookFriendInvitation()
    {
        Indicator.Instance.Show();

        if (isTestMode == true)
        {
            return;
        }

        EnterFacebookFriendInvitationRequest request = new EnterFacebookFriendInvitationRequest();
        SELRATRANetworkSender.Send(request);
    }

    /// <summary>
    /// Reports how many friends were invited; the popup's complete handler receives the new total.
    /// </summary>
    public virtual void ReqFacebookFriendInvitationComplete(int count)
    {
        Indicator.Instance.Show();

        if (isTestMode == true)
        {
            return;
        }

        FacebookFriendInvitationCompleteRequest request = new FacebookFriendInvitationCompleteRequest();
        request.InvitationCount = count;
        SELRATRANetworkSender.Send(request);
    }

    /// <summary>
    /// Claims the reward for the given invitation count; on success the popup is updated and the
    /// currency refreshed.
    /// </summary>
    public virtual void ReqRecvFacebookFriendInvitationReward(int count)
    {
        Indicator.Instance.Show();

        if (isTestMode == true)
        {
            return;
        }

        RecvFacebookFriendInvitationRewardRequest request = new RecvFacebookFriendInvitationRewardRequest();
        request.InvitationCount = count;
        SELRATRANetworkSender.Send(request);
    }

    public virtual void RcvEnterFacebookFriendInvitation(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvEnterFacebookFriendInvitation");
        EnterFacebookFriendInvitationReply msg = (EnterFacebookFriendInvitationReply)message;

        // Success opens the invite popup with the reward states, the daily gold maximum and
        // today's invitation count; every other result shows the generic error.
        switch (msg.Result)
        {
            case EnterFacebookFriendInvitationReply.Types.eResult.Success:
                PopupUtil.ShowPopup<PopupInviteFacebookFriends>().SetPopupInfo(
                    PKUtil.ToList<FacebookFriendInvitationRewardInfo>(msg.Info.State),
                    msg.Info.DailyMaxGoldReward,
                    msg.TodayInvitationCount);
                break;
            case EnterFacebookFriendInvitationReply.Types.eResult.None:
            case EnterFacebookFriendInvitationReply.Types.eResult.Error:
            default:
                Logger.Error("EnterFacebookFriendInvitationReply RetCode = " + msg.Result.ToString());
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice")
                    , CompactExtend.Translate("@Lobby_CommonErrorMessage")
                );
                break;
        }
    }

    /// <summary>
    /// Passes the server's total invitation count to the invite popup when it is open; when it is
    /// closed the reply only hides the indicator.
    /// </summary>
    public virtual void RcvFacebookFriendInvitationComplete(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvFacebookFriendInvitationComplete");
        FacebookFriendInvitationCompleteReply msg = (FacebookFriendInvitationCompleteReply)message;
        PopupInviteFacebookFriends popup = PopupUtil.FindPopup<PopupInviteFacebookFriends>();
        if (popup != null)
        {
            popup.InvitationComplete(msg.TotalInvitationCount);
        }
    }

    public virtual void RcvRecvFacebookFriendInvitationReward(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvRecvFacebookFriendInvitationReward");
        RecvFacebookFriendInvitationRewardReply msg = (RecvFacebookFriendInvitationRewardReply)message;

        // Only the listed results are handled; a result value outside them hides the indicator and
        // shows nothing.
        switch (msg.Result)
        {
            case RecvFacebookFriendInvitationRewardReply.Types.eResult.Success:
                PopupInviteFacebookFriends popup = PopupUtil.FindPopup<PopupInviteFacebookFriends>();
                if (popup != null)
                {
                    popup.ReceiveInviteReward();
                }

                UpdateUserCurrencyInfo(msg.CurrencyInfo);

                break;
            case RecvFacebookFriendInvitationRewardReply.Types.eResult.None:
            case RecvFacebookFriendInvitationRewardReply.Types.eResult.AlreadyRecvComplete:
            case RecvFacebookFriendInvitationRewardReply.Types.eResult.Error:
                Logger.Error("RecvFacebookFriendInvitationRewardReply RetCode = " + msg.Result.ToString());
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@Lobby_CommonErrorMessage")
                );
                break;
        }
    }
    #endregion

    #region --UnityEventFunction
    /// <summary>
    /// After a reconnect the lobby state is restored from what is visible. In the channel view it
    /// fetches user info if the panel was never filled and re-enters the channel; in a
    /// never-initialized lobby view it sends EnterApp. Any reserved action then runs once.
    /// </summary>
    private void OnReconnect(ReconnectManager.ConnectResult result)
    {
        Logger.Log("Reconnect--LobbySceneManager: " + result.ToString(), Logger.CONSOLE, LogType.Log);
        if (result == ReconnectManager.ConnectResult.RECONNECT
            || result == ReconnectManager.ConnectResult.ReconnectChannel)
        {

            if (channelRoot.activeInHierarchy == true)
            {
                if(userInfoUI.IsInitialized == false)
                {
                    ReqUserInfo();
                }
                // The channel is re-entered with an empty id, so the game type set by
                // ReqEnterChannel's prefix checks stays as it was.
                ReqEnterChannel("");
            }
            else if (lobbyRoot.activeInHierarchy == true && isInitialized == false)
            {
                ReqEnterApp();
            }

            if (reserveReconnectAction != null)
            {
                Logger.Log("call reserveReconnectAction", Logger.CONSOLE, LogType.Log);
                reserveReconnectAction();
                reserveReconnectAction = null;
            }
        }
        else if (result == ReconnectManager.ConnectResult.ReconnectRoom)
        {
            SceneManager.LoadScene(GameModeManager.GetGameScene());
        }
        else
        {
            // Any other result switches reconnect handling off and returns to the login scene.
            ReconnectManager._instance.SetEnable(false);
            SceneManager.LoadScene("AIO-LoginScene");
        }
    }

    /// <summary>
    /// Replaces any action already reserved; only the latest one runs after the next successful
    /// reconnect.
    /// </summary>
    public virtual void SetReserveReconnectAction(System.Action action)
    {
        reserveReconnectAction = action;
    }

    /// <summary>
    /// Returns the channel type saved by the last successful EnterChannel reply, or 0 before any.
    /// </summary>
    public virtual int GetCurrentChannelID()
    {
        return currentChannelId;
    }
    #endregion

    /// <summary>
    /// Confirming the quit notice clears the "web3" login history before the application closes.
    /// </summary>
    private void ShowGameEndPopup()
    {
        PopupUtil.ShowMessagePopup(
              CompactExtend.Translate("@Popup_Notice")
              , CompactExtend.Translate("@Popup_ApplicationQuit"), () => {
                  GamebaseManager.ClearLoginHistory("web3");
                  Application.Quit();
              }
              , null
              );
    }

    /// <summary>
    /// Asks the ranking and gift box panels to re-sort their own tab icons and labels.
    /// </summary>
    public virtual void SortTabIconNLable()
    {
        goldRankingUI.SortTabIconNLable();
        giftBoxUI.SortTabIconNLable();
    }

    /// <summary>
    /// The escape signal is received but ignored in this lobby.
    /// </summary>
    public void OnReceiveEscape()
    {

    }
}
