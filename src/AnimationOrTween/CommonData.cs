using System;
using System.Collections.Generic;
using DG.Tweening;
using Google.Protobuf.Collections;
using Newtonsoft.Json;
using UnityEngine.Networking;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

public static class CommonData
{
    public const int      XITO_MAX_PLAYER                             = 5;

    public const int      JOINXITO_LEVEL                              = 1;
    public const int NUMBER_FRIEND_REQUEST = 20;
    public const int NUMBER_FRIEND_REQUEST_RANKING = 100;
    public const long MIN_MONEY_SHOW_POPUPGETGOLD = 5000;
    public const int NUMBER_VERSION_LOCAL = 3;
    public const string OD9999GAME_CLIENT_ID = "";
    public const string OD9999GAME_SECRET_KEY = "";

    public const string   SENDGOLD_COMMISSION                         = "sendgoldCommission"; // PROTOCOL 387 : Web Config 추가에 따른 Shop 지급 커미션
    public const string   AVAILABLE_GIFT_LEVEL                        = "sendGiftLevel";      // PROTOCOL 782 : Web Config 추가에 따른 Shop 지급 가능 레벨

    // Global Config Key
    public const string CONFIG_KEY_EVENT_ENABLE1 = "eventEnable1";
    public const string CONFIG_KEY_EVENT_WINSTREAK = "eventWinStreak";
    public const string CONFIG_KEY_TAIXIU_ENABLE_ON_GAME = "taixiuEnableGame"; // 타이쉐우 게임에서 입장 활성화 여부 [y]
    public const string CONFIG_KEY_TAIXIU_ENABLE_ON_GAME_Ver02 = "taixiuEnableGameVer02"; // 타이쉐우 게임 Ver.02에서 입장 활성화 여부 [y]                                                           
    public const string CONFIG_KEY_PHATLOC_ENABLE_ON_GAME = "eventPhatLoc";   // 팟루트 이벤트 활성화 여부 [y]
    public const string CONFIG_KEY_SHOW_DEFAULT_AVATAR = "avatarDefault";     // 기본 아바타 이미지 노출 여부 [n]
    public const string CONFIG_KEY_THE_ENABLE_ON_GAME = "theEnableGame";      // 티에지 게임에서 입장 활성화 여부 [y]
    /// <summary>
    /// The string values are lookup keys and must match the remote config keys character for
    /// character, spelling included. The constant's name can change freely; its value cannot.
    /// </summary>
    public const string CONFIG_KEY_WEB_API_URL = "wepApiURL";                 // 게임 WEB API URL
    public const string CONFIG_KEY_SUPPORT_WEB_URL = "supportWepURL";         // 게임 고객 센터 URL
    public const string CONFIG_KEY_POLICY_WEB_URL = "policyWepURL";           // 게임 개인정보 처리방침 URL
    public const string CONFIG_KEY_SHOP_WEB_URL = "shopWepURL";               // 게임 충전 URL (웹샵 활성 시만) [y]
    public const string CONFIG_KEY_SUPPORT_URL = "supportURL";                // 게임 Customer Service 이동 URL
    public const string CONFIG_KEY_GROUP_URL = "groupURL";                    // 게임 커뮤니티 이동 URL
    public const string CONFIG_KEY_WEBGL_SHOP_URL = "webGLShopURL";           // 웹샵 URL [y]
    public const string CONFIG_KEY_CHANGE_PASSWORD_URL = "changePasswordURL"; // 비밀번호 변경 URL [y]
    public const string CONFIG_KEY_EVENT_MONTHLY_INFO = "eventMonthlyInfo";   // TheGendry 웹뷰 URL [y]
    public const string CONFIG_KEY_APP_ICON_INFO_LIST = "appIconInfoList";    // 아이콘 데이터 : Description = "#30", Icon = "[AIO]transportIcon8", Name = "Batdau"
    public const string CONFIG_KEY_REQUEST_MAIL_INTERVAL = "requestMailInterval"; // 메일 요청 시간 주기
    public const string PREFS_KEY_OPTION_DOWNLOADPHOTO = "Option_DownloadPhoto";
    public const string PREFS_KEY_OPTION_VOLUME = "SoundManager_Default";
    public const string PREFS_KEY_OPTION_VOLUME_TEST = "SoundKeyChecking";
    public const string PREFS_KEY_OPTION_PUSH = "Option_Push";

    public const string PREFS_KEY_QPS_GAMETYPE = "QuickPlaySetting_GameType";
    public const string PREFS_KEY_DOWNLOAD_GAMETYPE = "Downloaded_GameType";
    public const string PREFS_KEY_QPS_BETTINGTYPE = "QuickPlaySetting_BettingType";
    //ADS
    // Xito Ad [y]
    public const string CONFIG_KEY_ENABLE_XITO_DISCARD_MODE = "xitoDiscardModeEnable";  // XITO - DISCARD MODE
    
    // Tracking Facebook [n]
    public const string CONFIG_KEY_ENABLE_TRACKING_FACEBOOK = "trackingFacebookMode";
    
    // Admob Keys [n]
    public const string CONFIG_KEY_ADMOB_ANDROID_APP_ID_XITO = "AdmobAndroidAppIdXito";
    public const string CONFIG_KEY_ADMOB_ANDROID_AD_UNIT_ID_XITO = "AdmobAndroidAdUnitIdXito";
    
    // Config URL Banner [n]
    public const string CONFIG_KEY_S = "s";
    public const string CONFIG_KEY_C = "c";

    public const string CONFIG_KEY_VIEW_ROOM = "viewRoom";

    public const string CONFIG_KEY_VIEW_PLAYER_INFO = "viewPlayerInfo";

    public const string CONFIG_KEY_ADMOB_IOS_APP_ID_XITO = "AdmobIosAppIdXito";

    public const string CONFIG_KEY_ADMOB_IOS_AD_UNIT_ID_XITO = "AdmobIosAdUnitIdXito";

    //testApi
    public const string CONFIG_KEY_TEST_URL = "testwebAIPURL";
    
    public const string GUEST_LOGIN_AOS = "guestLoginAOS";
    public const string GUEST_LOGIN_IOS = "guestLoginIOS";
    
    public const string ASSETBUNDLE_VERSION_AOS = "AssetBundleAOSURL";
    public const string ASSETBUNDLE_VERSION_IOS = "AssetBundleIOSURL";
    public const string TUTORIALFORNEWUSERKEY = "tutorialfornewuserkey";
    public const string LOGINCHECKNEWUSERKEY = "loginuserfirsttime";
    
    /// <summary>
    /// This is one comma-separated list without spaces; splitting on ',' yields six codes. An added
    /// code needs a comma and no surrounding space, or a split without trimming keeps the space in
    /// the code.
    /// </summary>
    public const string PURCHASECURRENCYABLE = "VND,USD,NZD,GBP,EUR,AUD";
    
    //tutorial
    public const int shop_tutorial_id = 21;
    public const int safebox_create_tutorial_id = 22;
    public const int safebox_ui_tutorial_id = 23;
    public const int taixiu_tutorial_id = 24;
    /// <summary>
    /// Ids 21 to 30 are all taken, with 30 placed here out of sequence, and start uses 1. A new
    /// tutorial needs an id not already in this list.
    /// </summary>
    public const int taixiu_version02_tutorial_id = 30;
    public const int giftbox_tutorial_id = 25;
    public const int tienlen_tutorial_id = 26;
    public const int holla_tutorial_id = 27;
    public const int bixa_tutorial_id = 28;
    public const int xito_tutorial_id = 29;
    public const int start_tutorial_id = 1;
    public const string SHOP_BONUS_GOLD = "shopBonusGold";
    public const string CONFIG_KEY_LEADERBOARD_URL = "leaderboardWepURL";           // 자쿤 LeaderBoard URL
    public const string CONFIG_KEY_MONTHLY_EVENT_URL = "monthlyeventWepURL";           // 자쿤 Monthly Event URL
    /// <summary>
    /// The value is the Android permission identifier itself rather than an app-defined name.
    /// </summary>
    public const string CONFIG_KEY_PERMISSION_READ_PHONE = "android.permission.READ_PHONE_STATE"; // android_permission_configs 키
    public const string CONFIG_KEY_PERMISSION_READ_STORAGE = "android.permission.READ_EXTERNAL_STORAGE"; // android_permission_configs 키
    public const string CONFIG_KEY_PERMISSION_WRITE_STORAGE = "android.permission.WRITE_EXTERNAL_STORAGE"; // android_permission_configs 키
    public const string CONFIG_KEY_PERMISSION_CAMERA = "android.permission.CAMERA"; // android_permission_configs 키
}

public enum DiceState
{
    normal = 0,
    rolling,
    stopRolling,
}

public enum EConditionType
{
    /// <summary>
    /// No member is 0, so default(EConditionType) or an uninitialised field is not a named value.
    /// </summary>
    ShowAll = 1,
    ShowQueue,
}

public enum EWindowTarget
{
    Home = 0,
    Channel,
    Shop,
}

public enum ExitType
{
    NONE=0,
    IMMEDIATE,
    RESERVE,
    CANCEL,
    NOMONEY,
}

public enum FeautureType
{
    Feature = 0,
    Normal,
}

public enum GameType
{
    /// <summary>
    /// This enum starts at 0 and has no CalveFen entry, so its values do not line up with the
    /// protocol GameType. Casting a server int into this enum picks the wrong game.
    /// </summary>
    Xito = 0,
    Tienlen,
    TienlenVS,
    Bixa,
    Holla,
    BanCa,
    AIO,
    NL,
    Sam,
    BasicMode,
}

public interface IChangeGameTypeReceiver
{
    void ChangeGameType(GameType type);
}

public interface IChatRequest
{
    void RequestEmoticon(int index);
    void RequestChat(string message);
}

public interface IChatSeat
{
    UnityEngine.Vector3 GetPosAvatarBySeatIndex(int index);
}

public interface IEscapeSignalReceiver
{
    void OnReceiveEscape();
}

public interface IGameSelectMode
{
    void Show();
    void Hide();
}

public interface ILobbyChannelItem
{
    UnityEngine.GameObject GetGameobject();
    /// <summary>
    /// There are two overloads. Only the AIOChannelItemInfo form also takes an active flag.
    /// </summary>
    void SetInfo(ChannelItemInfo channelInfo);
    void SetInfo(AIOChannelItemInfo channelInfo, bool isActive);
}

public interface ILocalizeLanguageReceiver
{
    void LocalizeText();
}

public interface ILocalize
{
    void Localize();
}

public interface INGUIAtlas
{
    UnityEngine.Material spriteMaterial { get; set; }
    List<UISpriteData> spriteList { get; set; }
    UnityEngine.Texture texture { get; }
    float pixelSize { get; set; }
    bool premultipliedAlpha { get; }
    INGUIAtlas replacement { get; set; }
    UISpriteData GetSprite(string name);
    BetterList<string> GetListOfSprites();
    BetterList<string> GetListOfSprites(string match);
    bool References(INGUIAtlas atlas);
    void MarkAsChanged();
    void SortAlphabetically();
}

public interface INGUITextureProcessor
{
    void PrepareToProcess(List<UnityEngine.Texture> textures);
    UnityEngine.Texture Process(UnityEngine.Texture src);
}

/// <summary>
/// Any Protobuf message can be passed; the interface does not restrict the type.
/// </summary>
public interface ICydaZoClient
{
    void SendPacket(Google.Protobuf.IMessage message);

    void Disconnect();
}

public interface IRecycleListDataSource
{
    /// <summary>
    /// Height and width take no row index, so every row shares one size; only the cell varies with
    /// the index.
    /// </summary>
    int NumberOfRow(RecycleList list);
    float HeightForRow(RecycleList list);
    float WidthForRow(RecycleList list);
    RecycleItem CellForRowAtIndex(RecycleList list, int index);
}

public interface IRequestNoInput
{
    void RequestNoInput(bool isTimeOut);
}

public interface IRummyAnimate
{
    void Show();
    void Hide();
}

public enum JocboType
{
    /// <summary>
    /// Values run from Rotiple 0 to None 11. The protocol HandRanking runs the other way, from
    /// HighCard 1 to RoyalFlush 10, so the two cannot be compared or cast numerically.
    /// </summary>
    Rotiple = 0,
    Stiple,
    Fourcard,
    Fullhouse,
    Flush,
    Mountain,
    Straight,
    Triple,
    Twopair,
    Onepair,
    Top,
    None,
}

public interface KeyEventBlocker
{
    bool isActive { get; }

    int priority { get; }
    bool ReactsTo(UnityEngine.KeyCode key, UIKeyBinding.Modifier modifier);
}

public enum LANGUAGE_CODE
{
    English = 0,
    Korean,
    Vetnam,
}

public enum eLoginStep
{
    /// <summary>
    /// Implicit values run from 0 to 5; adding a step between two others renumbers every later one.
    /// </summary>
    None = 0,
    IDPLogin,
    Connect,
    Authentication,
    GameServerLogin,
    Complete
};

public enum eLobbyState
{
    /// <summary>
    /// Implicit values run from 0 to 3; inserting a state renumbers those after it.
    /// </summary>
    Space = 0,
    InLobby,
    InChannel,   // 채널 입장 완료 후
    InGame,
};

public enum eLoginType
{
    None = 0,
    Cydazo,
    Facebook,
    Guest,
    Web3,
}

public enum MBEndGameType
{
    NONE = 0,
    WIN,
    LOSE,
}

public enum MBHand
{
    /// <summary>
    /// top, mid and bot take 0, 1 and 2 in that order.
    /// </summary>
    top = 0,
    mid,
    bot,
}

public enum MissionType
{
    /// <summary>
    /// None is -1, so Win is 0 and the patterns run from OneCard 1 to Straight7 10.
    /// </summary>
    None = -1,
    Win = 0,
    OneCard,
    OnePair,
    Triple,
    StraightPair4,
    Straight3,
    Straight4,
    Straight5,
    Straight6,
    Straight7,
}

public enum NGUIFontType
{
    Auto,
    Bitmap,
    Reference,
    Dynamic,
}

public enum PlayerGender
{
    Femail = 0,
    Mail,
}

public enum PlayerState
{
    NONE = 0,
    PLAYER,
    DIE,
    WAITER,
}

public enum ProductType
{
    /// <summary>
    /// Numbering starts at 1, so 0 is not a product type; a zero read from data matches no member.
    /// </summary>
    Gold = 1,
    Package,
    Ticket,
}

public enum RoomType
{
    /// <summary>
    /// NONE is -1, so Poker5 starts at 0 and Winner is 4.
    /// </summary>
    NONE = -1,
    Poker5 = 0,
    Poker7,
    Ranking,
    Point,
    Winner
}

enum RummyActionType
{
    DRAW_CARD = 0,
    DISCARD,
    LAY_DOWN,
}

/// <summary>
/// Unity stores enum fields by number, so renumbering or reordering members changes what saved
/// scenes and prefabs load.
/// </summary>
[Serializable]
public enum RummyCardAlignment
{
    HORIZONTAL = 0,
    VERTICAL = 1
}

public enum RummyCardGroupAnchorType
{
    LEFT = 0,
    CENTER,
    RIGHT,
}

/// <summary>
/// The same rule as RummyCardAlignment applies: NONE, MELD and MERGED_MELD are stored as 0, 1 and
/// 2, so keep the order.
/// </summary>
[Serializable]
public enum RummyCardGroupType
{
    NONE = 0,
    MELD,
    MERGED_MELD
}

public enum RummyCardRummyMark
{
    NOT_IN_RUMMY = 0,
    IS_CONFLICT,
    IS_IN_RUMMY,
    IS_ABLE_LAYOFF,
}

public enum RummyCardSizeType
{
    NORMAL = 0,
    TINY
}

public enum RummyCardState
{
    NORMAL = 0,
    STEAL_ME,   
    IS_STOLEN,   
    GHOST,
    DISCARDED,
    LAYDOWNED_SETMELD,
    LAYDOWNED_RUNMELD,
    SELECT,
    RUN = LAYDOWNED_RUNMELD,
    SET = LAYDOWNED_SETMELD,
}

public enum RummyCardsGroupWrapType
{
    NONE = 0,
    ARC,
}

public enum RummyChannelType
{
    None = -1,
    Street,
    Free,       //Holla Début
    Ama,        //Holla OpenNoIp
    Pro,
    Open,       //Holla Pro
    NoIpLimit,  //Holla Open
    /// <summary>
    /// None is -1, so Street takes 0 and NoIpLimit 5. Max is then 6, the count of real channel
    /// types. Add new types before Max to keep that count.
    /// </summary>
    Max,
}

public enum RummyPlayerHandCardState
{ 
    NONE = 0,
    BURNED,
    LAYDOWNED,
}

public enum RummyRoomType
{ 
    MISSION_CHAIN = 0,
    MISSION_UNCHAIN,
    UNMISSION_CHAIN,
    UNIMSSION_UNCHAIN
}

enum RummyWinType
{
    POINT     = 0,
    PERFECT   = 1,
    DRAIN     = 2,
    RUMMY     = 3,
}

public enum SendGoldGiftType
{
    /// <summary>
    /// Only 1 and 2 are defined; any other number cast in is an unnamed value.
    /// </summary>
    Free = 1,
    Fee  = 2
}

public enum TienlenJocbo
{
    None = 0,
    Card2,
    Triple,
    Straight34,
    FourCard,
    OverFiveCard,
    Pair6,
    FourCard2,
    Straight12,
    StraightPair5,
    DragonStraight,
    FourCard1,
    StraightPair3,
    StraightPair4,
    TwelveCards,
}

public enum TienlenJocboCategory
{
    None = 0,
    OneCard,
    Pair,
    MultiPair,
    Straight,
    StraightPair,
}

public enum TienlenRank
{
    None = 0,
    /// <summary>
    /// Rank1 to Rank4 equal their place, 1 to 4. Win is 5 and Lose 6, so any value above 4 is an
    /// outcome rather than a place.
    /// </summary>
    Rank1=1,
    Rank2,
    Rank3,
    Rank4,
    Win,
    Lose,
}

public enum TienlenSpecialjocbo
{
    None = 0,
    StraightPair3,
    StraightPair4,
    FourCard,
}

public enum eInviteFacebookFriendsState
{
    ProgressiveInvite,  
    InviteComplete,     
    ReceiveReward       
}

public enum eRoomOptionFilterType
{
	Stakes     = 0,
    PlayType   = 1,
    Players    = 2,
    DiscardMode= 3,
}

public enum eWepAPIResult
{
    Success = 0,
    Fail,
    // Other spellings of the success check.
    SUCCESS = Success,
    OK = Success,
    RESULT_SUCCESS = Success,
    SUCCEEDED = Success,
    KAI_OK = Success,
}

public enum eWepAPIType
{
    /// <summary>
    /// Values are implicit, from GameFriendList 0 up to Log 23. Inserting a member anywhere but the
    /// end renumbers everything after it.
    /// </summary>
    GameFriendList = 0,
    UserLCSInfo,
    UserDetailInfo,
    BlockFriendList,
    CheckUserFriend,
    CheckUserReport,
    BannerList,
    TopPopup,
    TopPopupJson,
    FriendStatusJson,
    NativeBillingVerify,
    ClassInfo,
    GetMessage,
    GetConfig,
    RefList,
    ListAllAva,
    SignIn,
    SignUp,
    ChangePass,
    LogIn,
    PlayAsGuest,
    ForgotEmail,
    UpdateEmail,
    Log,
};

namespace AnimationOrTween
{
    [DoNotObfuscateNGUI]
    public enum Direction
    {
        /// <summary>
        /// Reverse and Forward are -1 and +1, matching the sign of the playback direction, and
        /// Toggle is 0.
        /// </summary>
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }

    [DoNotObfuscateNGUI]
    public enum DisableCondition
    {
        /// <summary>
        /// These are numbered to mirror Direction: -1 pairs with Reverse, 1 with Forward, and 0
        /// means neither.
        /// </summary>
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }

    [DoNotObfuscateNGUI]
    public enum EnableCondition
    {
        DoNothing = 0,
        EnableThenPlay,
        IgnoreDisabledState,
    }

    [DoNotObfuscateNGUI]
    public enum Trigger
    {
        OnClick = 0,
        OnHover,
        OnPress,
        OnHoverTrue,
        OnHoverFalse,
        OnPressTrue,
        OnPressFalse,
        OnActivate,
        OnActivateTrue,
        OnActivateFalse,
        OnDoubleClick,
        OnSelect,
        OnSelectTrue,
        OnSelectFalse,
        Manual,
        OnEnable,
    }
}

#region Designer generated code

#pragma warning disable 1591, 0612, 3021, 8981
namespace Com.Evlerel.Cydazo.Protocol.Common {
    #region Enums
    /// <summary>
    /// 베팅 결과이다 /
    /// </summary>
    public enum BettingResult {
    
        /// <summary>
        /// Member numbers are what travels on the wire and must match the server's definition.
        /// Renaming a C# member is harmless; renumbering one is not. OriginalName carries the
        /// schema spelling that Protobuf reflection and its JSON formatting use. Proto3 reads an
        /// absent field as 0, so a result the server never set arrives as Win.
        /// </summary>
        [pbr::OriginalName("WIN")] Win = 0,
        [pbr::OriginalName("WIN", PreferredAlias = false)] BettingResultUnspecified = 0,
    
        [pbr::OriginalName("LOSE")] Lose = 1,
    
        [pbr::OriginalName("REFUND")] Refund = 2
    }
    
    /// <summary>
    /// 베팅에 대한 결과 상태이다. /
    /// </summary>
    public enum BettingStatus {
    
        /// <summary>
        ///필수값 X
        /// </summary>
        [pbr::OriginalName("OK")] Ok = 0,
        [pbr::OriginalName("OK", PreferredAlias = false)] Success = 0,
        /// <summary>
        ///필수값 X
        /// </summary>
        [pbr::OriginalName("FAIL")] Fail = 1,
        /// <summary>
        ///게임 점검 중/지급으로 베팅을 할 수 없음
        /// </summary>
        [pbr::OriginalName("MAINTAINANCE")] Maintainance = 2,
        /// <summary>
        ///배팅하고자하는 금액이 보유 금액보다 많음
        /// </summary>
        [pbr::OriginalName("NOT_ENOUGHT_MONEY")] NotEnoughtMoney = 3,
        /// <summary>
        ///게임 제한 금액을 벗어나는 배팅
        /// </summary>
        [pbr::OriginalName("MAX_BET_MONEY")] MaxBetMoney = 4,
        /// <summary>
        ///이미 배팅되었음
        /// </summary>
        [pbr::OriginalName("SETTED")] Setted = 5,
        /// <summary>
        ///배팅할 수 있는 최소 금액보다 많이 보유해야 함
        /// </summary>
        [pbr::OriginalName("NOT_ENOUGHT_MONEY_MIN")] NotEnoughtMoneyMin = 6
    }
    
    public enum BettingType {
    
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("NONE", PreferredAlias = false)] BettingNone = 0,
        [pbr::OriginalName("NONE", PreferredAlias = false)] BettingTypeUnspecified = 0,
    
        [pbr::OriginalName("OVER")] Over = 1,
    
        [pbr::OriginalName("UNDER")] Under = 2
    }
    
    public enum CardRank {
    
        /// <summary>
        ///해당없음
        /// </summary>
        [pbr::OriginalName("NONE_CARDRANK")] NoneCardrank = 0,
    
        /// <summary>
        /// Ace is 1 and King 13, and 0 means no card, so by raw value Ace sorts lowest.
        /// </summary>
        [pbr::OriginalName("ACE")] Ace = 1,
        [pbr::OriginalName("TWO")] Two = 2,
    
        [pbr::OriginalName("THREE")] Three = 3,
        [pbr::OriginalName("FOUR")] Four = 4,
        [pbr::OriginalName("FIVE")] Five = 5,
        [pbr::OriginalName("SIX")] Six = 6,
        [pbr::OriginalName("SEVEN")] Seven = 7,
        [pbr::OriginalName("EIGHT")] Eight = 8,
        [pbr::OriginalName("NINE")] Nine = 9,
        [pbr::OriginalName("TEN")] Ten = 10,
        [pbr::OriginalName("JACK")] Jack = 11,
        [pbr::OriginalName("QUEEN")] Queen = 12,
        [pbr::OriginalName("KING")] King = 13
    }
    
    public enum CardSuit {
    
        /// <summary>
        ///해당없음
        /// </summary>
        [pbr::OriginalName("NONE_CARDSUIT")] NoneCardsuit = 0,
    
        /// <summary>
        /// Suits run from 1 to 4. 0 means no suit, which is also what an unset field reads as.
        /// </summary>
        [pbr::OriginalName("SPADES")] Spades = 1,
        [pbr::OriginalName("CLUB")] Club = 2,
        [pbr::OriginalName("DIAMOND")] Diamond = 3,
        [pbr::OriginalName("HEART")] Heart = 4
    }
    
    /// <summary>
    /// 방관 타입 /
    /// </summary>
    public enum Domination {
    
        [pbr::OriginalName("NORMAL")] Normal = 0,
        [pbr::OriginalName("NORMAL", PreferredAlias = false)] NoneDomination = 0,
    
        [pbr::OriginalName("WIN")] Win = 1,
    
        [pbr::OriginalName("LOSE")] Lose = 2
    }
    
    /// <summary>
    /// 게임 타입
    /// </summary>
    public enum GameType {
    
        /// <summary>
        /// 대기실
        /// </summary>
        [pbr::OriginalName("NO_GAME")] CalveFen = 0,
        [pbr::OriginalName("UNKNOWN", PreferredAlias = false)] Unknown = 0,
    
        /// <summary>
        /// The numbers differ from the global GameType enum. Xito is 1 here and 0 there, and Bixa
        /// is 5 here and 3 there; only Holla is 4 in both. Convert between the two by name or an
        /// explicit map, never by casting.
        /// </summary>
        [pbr::OriginalName("XITO")] Xito = 1,
    
        [pbr::OriginalName("TIENLEN")] Tienlen = 2,
    
        [pbr::OriginalName("TIENLEN_1_1")] Tienlen11 = 3,
    
        [pbr::OriginalName("HOLLA")] Holla = 4,
    
        /// <summary>
        /// 홀라 13 Cái Bixa = 5;
        /// </summary>
        [pbr::OriginalName("BIXA")] Bixa = 5
    }
    
    public enum HandRanking {
    
        /// <summary>
        ///해당 없음
        /// </summary>
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("NONE", PreferredAlias = false)] NoneHandRanking = 0,
        /// <summary>
        ///5 <- A
        /// </summary>
        [pbr::OriginalName("HIGH_CARD")] HighCard = 1,
        /// <summary>
        ///5 <5 <- A
        /// </summary>
        [pbr::OriginalName("PAIR")] Pair = 2,
        /// <summary>
        ///5 <5 <9 <9 <A
        /// </summary>
        [pbr::OriginalName("TWO_PAIRS")] TwoPairs = 3,
        /// <summary>
        ///3 <3 <3 <7 <7
        /// </summary>
        [pbr::OriginalName("THREE_A_KIND")] ThreeAKind = 4,
        /// <summary>
        ///3 <4 <5 <6 <7
        /// </summary>
        [pbr::OriginalName("STRAIGHT")] Straight = 5,
        /// <summary>
        ///9 <5 <3 <8 <2
        /// </summary>
        [pbr::OriginalName("FLUSH")] Flush = 6,
        /// <summary>
        ///8 <8 <8 <Q <Q
        /// </summary>
        [pbr::OriginalName("FULL_HOUSE")] FullHouse = 7,
        /// <summary>
        ///8 <8 <8 <8 <Q
        /// </summary>
        [pbr::OriginalName("FOUR_A_KIND")] FourAKind = 8,
        /// <summary>
        ///6 <5 <4 <3 <2
        /// </summary>
        [pbr::OriginalName("STRAIGHT_FLUSH")] StraightFlush = 9,
        /// <summary>
        ///A <K <Q <J <10
        /// </summary>
        [pbr::OriginalName("ROYAL_FLUSH")] RoyalFlush = 10
    }
    
    /// <summary>
    /// Mậu Binh 일반 패
    /// </summary>
    public enum MBNaturalRanking {
    
        /// <summary>
        /// 해당없음
        /// </summary>
        [pbr::OriginalName("MB_NONE_RANKING")] MbNoneRanking = 0,
        [pbr::OriginalName("MB_NONE_RANKING", PreferredAlias = false)] MbNone = 0,
        [pbr::OriginalName("MB_NONE_RANKING", PreferredAlias = false)] NoneRanking = 0,
    
        /// <summary>
        /// 3연속
        /// </summary>
        [pbr::OriginalName("THREE_STRAIGHTS")] ThreeStraights = 1,
    
        /// <summary>
        /// 3 Sảnh
        /// </summary>
        [pbr::OriginalName("THREE_FLUSHES")] ThreeFlushes = 2,
    
        /// <summary>
        /// 6 Đôi
        /// </summary>
        [pbr::OriginalName("SIX_PAIRS")] SixPairs = 3,
    
        /// <summary>
        /// 5 - A
        /// </summary>
        [pbr::OriginalName("DRAGON_STRAIGHT")] DragonStraight = 4
    }
    
    /// <summary>
    /// Mậu Binh 게임 서버를 위한 enum 값입니다.
    /// </summary>
    public enum MBPlayerState {
    
        /// <summary>
        ///MbPlayerState 값없음
        /// </summary>
        [pbr::OriginalName("MB_PLAYER_STATE_NONE")] None = 0,
    
        /// <summary>
        ///MbState 대기중(플레이어가 자신의 카드를 받기 직전 상태)
        /// </summary>
        [pbr::OriginalName("WAITING")] Waiting = 1,
    
        /// <summary>
        ///MbState 플레이어가 카드를 배치중인 상태
        /// </summary>
        [pbr::OriginalName("ARRANGING")] Arranging = 2,
    
        /// <summary>
        ///MbState 플레이러기 카드 결과를 응답한 상태
        /// </summary>
        [pbr::OriginalName("ARRANGED")] Arranged = 3
    }
    
    public enum MaubinhChi2 {
    
        None = 0,
    
        Fullhouse2rd = 1,
    
        FourAKind2rd = 2,
    
        StraightFlush2rd = 3
    }
    
    public enum MiniGameType {
    
        [pbr::OriginalName("OVER_UNDER")] OverUnder = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] None = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] MiniGameTypeUnspecified = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] TppNone = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] MiniGameNone = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] Undefined = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] SLOT = 0,
        [pbr::OriginalName("OVER_UNDER", PreferredAlias = false)] Cydazo = 0,
    
        /// <summary>
        /// 타이쉐우 변형 2
        /// </summary>
        [pbr::OriginalName("OVER_UNDER_V2")] OverUnderV2 = 1,
    
        /// <summary>
        /// IP 블랙리스트
        /// </summary>
        [pbr::OriginalName("IP_BLACK_LIST")] IpBlackList = 2,
    
        /// <summary>
        /// 폿로트 (Phat Loc) 미니게임 추가
        /// </summary>
        [pbr::OriginalName("PHAT_LOC")] PhatLoc = 3
    }
    
    /// <summary>
    /// 폿로트 (Phat Loc) 미니게임 추가 플레이대상
    /// </summary>
    public enum PhatLocType {
    
        [pbr::OriginalName("NONE_")] None = 0,
    
        /// <summary>
        /// 게임중
        /// </summary>
        [pbr::OriginalName("IN_GAME")] InGame = 1,
    
        /// <summary>
        /// 전체
        /// </summary>
        [pbr::OriginalName("ALL")] All = 2
    }
    
    /// <summary>
    /// 랭킹 타입
    /// </summary>
    public enum TopRankStatus {
    
        [pbr::OriginalName("HAS_DATA")] HasData = 0,
        [pbr::OriginalName("HAS_DATA", PreferredAlias = false)] NotRank = 0,
    
        [pbr::OriginalName("DEVELOPING")] Developing = 1,
    
        [pbr::OriginalName("NO_DATA")] NoData = 2
    }
    
    /// <summary>
    /// 유저 전송 방향
    /// </summary>
    public enum UserTransferDirection {
    
        /// <summary>
        /// 전송 없음.
        /// </summary>
        [pbr::OriginalName("NO_TRANSFER")] NoTransfer = 0,
    
        /// <summary>
        /// 공간에서 로비로.
        /// </summary>
        [pbr::OriginalName("SPACE_TO_LOBBY")] SpaceToLobby = 1,
    
        /// <summary>
        /// 로비에서 채널로.
        /// </summary>
        [pbr::OriginalName("LOBBY_TO_CHANNEL")] LobbyToChannel = 2,
    
        /// <summary>
        /// 채널에서 로비로.
        /// </summary>
        [pbr::OriginalName("CHANNEL_TO_LOBBY")] ChannelToLobby = 3,
    
        /// <summary>
        /// 로비에서 공간으로.
        /// </summary>
        [pbr::OriginalName("LOBBY_TO_SPACE")] LobbyToSpace = 4,
    
        /// <summary>
        /// 룸에서 채널로.
        /// </summary>
        [pbr::OriginalName("ROOM_TO_CHANNEL")] RoomToChannel = 5
    }
    
    public enum eClaimCydazoMissionBonusRetCode {
    
        /// <summary>
        /// RetOk is 0, the value an unset return code reads as.
        /// </summary>
        [pbr::OriginalName("RET_OK")] RetOk = 0,
    
        [pbr::OriginalName("RET_FAIL")] RetFail = 1,
    
        [pbr::OriginalName("RET_ALREADY_CLAIMED")] RetAlreadyClaimed = 2,
    
        [pbr::OriginalName("RET_NOT_COMPLETED")] RetNotCompleted = 3,
    
        [pbr::OriginalName("RET_MISSION_INVALID")] RetMissionInvalid = 4
    }
    
    /// <summary>
    /// 방 상태
    /// </summary>
    public enum eRoomState {
    
        /// <summary>
        /// The values are not contiguous, so adding one does not give the next state;
        /// RoomStateOpenCard 30 is followed by RoomStateBetFirst 101. A new state must take the
        /// server's number.
        /// </summary>
        [pbr::OriginalName("ROOM_STATE_NONE")] RoomStateNone = 0,
    
        /// <summary>
        /// Waiting and the later states leave 0 to RoomStateNone, so an unset room state reads as
        /// none.
        /// </summary>
        [pbr::OriginalName("ROOM_STATE_WAITING")] RoomStateWaiting = 10,
    
        [pbr::OriginalName("ROOM_STATE_START_GAME")] RoomStateStartGame = 20,
    
        [pbr::OriginalName("ROOM_STATE_OPEN_CARD")] RoomStateOpenCard = 30,
    
        /// <summary>
        /// The four betting rounds are numbered 101 to 104, so the round is the value minus 100.
        /// For example, RoomStateBetThird 103 gives round 3.
        /// </summary>
        [pbr::OriginalName("ROOM_STATE_BET_FIRST")] RoomStateBetFirst = 101,
    
        [pbr::OriginalName("ROOM_STATE_BET_SECOND")] RoomStateBetSecond = 102,
    
        [pbr::OriginalName("ROOM_STATE_BET_THIRD")] RoomStateBetThird = 103,
    
        [pbr::OriginalName("ROOM_STATE_BET_FOURTH")] RoomStateBetFourth = 104,
    
        [pbr::OriginalName("ROOM_STATE_RESULT")] RoomStateResult = 300
    }
    #endregion
}
namespace Com.Evlerel.Ngb.Protocol {
    #region Enums

    public enum KickedOutReason {
    
        /// <summary>
        /// KickedOut is 0, so a message that omits the reason reads as KickedOut.
        /// </summary>
        [pbr::OriginalName("KICKED_OUT")] KickedOut = 0,
    
        [pbr::OriginalName("GAME_PAUSE")] GamePause = 1,
    
        [pbr::OriginalName("UNREGISTER_ACCOUNT")] UnregisterAccount = 2
    }
    
    /// <summary>
    /// 사용자에게 서버가 이 값을 전송하면, 매우 특별하게 처리합니다.
    /// </summary>
    public enum PauseType {
    
        [pbr::OriginalName("NO_PAUSE")] NoPause = 0,
    
        /// <summary>
        /// 이 값은 클라이언트에게 보내지 않고, GateSvr로 보낸다음
        /// 모든 노드에 대해 Pause 하고, 로비서버에 Pause Noti를 보낸다.(KickReason.GamePause)
        /// </summary>
        [pbr::OriginalName("PAUSE_ALL_NODE")] PauseAllNode = 1,
    
        /// <summary>
        /// 클라이언트에 보냄(KickReason.GamePause), 자바에서는 RetCode가 Error: 999로 될 수 있도록.
        /// </summary>
        [pbr::OriginalName("PAUSE_PARTICULAR_NODE")] PauseParticularNode = 2,
    
        /// <summary>
        /// 클라이언트에 보냄성: 뭔가 키 데이터 패킷일 때.
        /// </summary>
        [pbr::OriginalName("PAUSE_PARTICULAR_NODE_NO_KICK")] PauseParticularNodeNoKick = 3
    }
    #endregion

}
namespace Com.Evlerel.Cydazo.Protocol.Holla {
    #region Enums
    /// <summary>
    /// 롤라 & Tiến Lên Mien Nam에서 사용되는 게임방 상태.
    /// </summary>
    public enum RummyGameState {
    
        /// <summary>
        /// Playing is 0, so a state the server leaves unset reads as Playing, not Waiting.
        /// </summary>
        [pbr::OriginalName("PLAYING")] Playing = 0,
    
        [pbr::OriginalName("WAITING")] Waiting = 1
    }
    
    /// <summary>
    /// Holla & Tiến Lên Mien Nam에서 발생하는 CydazoMoneyChange 형태를 명시하는 데이터
    /// </summary>
    public enum RummyMoneyChangeType {
    
        /// <summary>
        ///스틸 카드
        /// </summary>
        [pbr::OriginalName("STEAL_CARD")] StealCard = 0,
        [pbr::OriginalName("STEAL_CARD", PreferredAlias = false)] UNKNOWN = 0,
    
        /// <summary>
        ///게임 종료
        /// </summary>
        [pbr::OriginalName("END_GAME")] EndGame = 1
    }
    #endregion

}

#endregion Designer generated code
