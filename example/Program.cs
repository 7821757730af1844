using System;
using System.Collections.Generic;
using SELRATRA;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

/// <summary>
/// What Unity does for this app: the scenes the code names with the objects each holds, the
/// settings they carry, loading scene 0 and then the login scene, and the player.
/// </summary>
public static class Example
{
	/// <summary>
	/// --config-url (SELRATRACoreInspector's), --web-api (where the web API host goes),
	/// --data (PlayerPrefs and other saved data)
	/// </summary>
	static void Main(string[] args)
	{
		Dictionary<string, string> settings = new Dictionary<string, string>
		{
			["--config-url"] = "http://127.0.0.1:18080/config",
			["--web-api"] = "127.0.0.1:18080",
			["--data"] = "player-data",
		};
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			settings[args[i]] = args[i + 1];
		}
		Application.persistentDataPath = System.IO.Path.GetFullPath(settings["--data"]);
		Start(settings["--config-url"], settings["--web-api"]);
		Player.Run(Console.In);
		Player.Quit();
	}

	/// <summary>
	/// Registers the scenes and loads LoadingScene, then AIO-LoginScene.
	/// </summary>
	public static void Start(string configUrl, string webApi)
	{
		// The host that src/WebAPIManager.cs names is this machine.
		UnityWebRequest.HostMap["game-api.example"] = webApi;
		Player.AddScene("LoadingScene", () =>
		{
			SELRATRACoreInspector inspector = Add<SELRATRACoreInspector>();
			inspector.targetServerList.Add(new TargetServerData { targetServer = inspector.targetServer, configUrl = configUrl });
			Add<GameModeManager>();
			Add<LoadingSceneManager>();
			Add<ReconnectManager>();
			Add<BroadcastNoticeManager>();
			Add<PopupManager>();
			// The string table of the Resources folder, and the popup templates the scene hands to PopupUtil
			Resources.Load<LocalizingString>("StringData");
			PopupUtil popupUtil = Add<PopupUtil>();
			foreach (Type type in typeof(PopupBase).Assembly.GetTypes())
				if (typeof(PopupBase).IsAssignableFrom(type) && !type.IsAbstract)
					popupUtil.AddPopup((PopupBase)Resources.Load(type.Name, type));
			popupUtil.AddPopup(Resources.Load<PopupMessage>("PopupCongraturation"));
			popupUtil.AddPopup(Resources.Load<PopupCreateRoom>("PopupCreateRoomDiscardMode"));
			popupUtil.AddPopup(Resources.Load<PopupBase>("PopupTienlenHelp"));
			GameParts.Popups(popupUtil);
			// what the player-info and friend popups carry besides their script
			PopupPlayerInfo playerInfo = Resources.Load<PopupPlayerInfo>("PopupPlayerInfo");
			playerInfo.gameObject.AddComponent<PlayerInfoNetworkReceiver>();
			// the report panel's buttons, named as the reasons SendReportMessage reads
			playerInfo._reportPopup = new GameObject("_reportPopup");
			playerInfo._reportPopup.transform.SetParent(playerInfo.transform, false);
			foreach (string reason in new[] { "PlayingCheat", "FarmGold", "TrashTalk", "Other" })
				new GameObject(reason).transform.SetParent(playerInfo._reportPopup.transform, false);
			PopupFriend friend = Resources.Load<PopupFriend>("PopupFriend");
			friend.gameObject.AddComponent<FriendNetworkReceiver>().gameObject.AddComponent<EscapeSignalReceiver>();
			// its three lists: rows of their item prefabs, page buttons
			friend.friendListUI = Child<PopupFriend_FriendListUI>(friend, "friendListUI");
			friend.friendListUI.infiniteList = Rows<PopupFriend_FriendListItem>(friend.friendListUI);
			friend.friendListUI.pageController = Pages(friend.friendListUI);
			friend.messageUI = Child<PopupFriend_MessageUI>(friend, "messageUI");
			friend.messageUI.infiniteList = Rows<PopupFriend_MessageItem>(friend.messageUI);
			// a message row's text sits in a bubble that friend requests hide
			PopupFriend_MessageItem message = friend.messageUI.infiniteList.itemPrefab.GetComponent<PopupFriend_MessageItem>();
			message.messageText = InPanel<UILabel>(message, "messageBubble");
			friend.messageUI.pageController = Pages(friend.messageUI);
			friend.blockListUI = Child<PopupFriend_BlockListUI>(friend, "blockListUI");
			friend.blockListUI.infiniteList = Rows<PopupFriend_BlockListItem>(friend.blockListUI);
			friend.blockListUI.pageController = Pages(friend.blockListUI);
			// the mission popup's two tabs with their rows and the claim-all button's collider, the
			// leaderboard's rows, the lucky-money form's six amount and six share buttons (wired once:
			// Resources keeps its prefabs from one start to the next)
			PopupMission mission = Resources.Load<PopupMission>("PopupMission");
			if (mission.DailyTab == null)
			{
				PopupMissionDaily daily = Child<PopupMissionDaily>(mission, "DailyTab");
				daily.InfiniteList = Rows<MissonDailyItem>(daily);
				mission.DailyTab = daily.gameObject;
				PopupMissionLegacy legacy = Child<PopupMissionLegacy>(mission, "LegacyTab");
				legacy.InfiniteList = Rows<MissonDailyItem>(legacy);
				mission.LegacyTab = legacy.gameObject;
				mission.GoClaimAll = Child<BoxCollider>(mission, "GoClaimAll").transform;
				PopupTopRank topRank = Resources.Load<PopupTopRank>("PopupTopRank");
				topRank.infiniteList = Rows<PopupTopRankItem>(topRank);
				PopupPhatLoc phatLoc = Resources.Load<PopupPhatLoc>("PopupPhatLoc");
				for (int i = 0; i < 6; i++)
				{
					phatLoc.goldButtonList.Add(Child<PopupButton>(phatLoc, "goldButton" + i));
					phatLoc.numButtonList.Add(Child<PopupButton>(phatLoc, "numButton" + i));
				}
			}
			// the tutorial's pictures, one a page
			PopupTutorial tutorial = Resources.Load<PopupTutorial>("PopupTutorial");
			while (tutorial.listTextureTutorials.Count < 20)
				tutorial.listTextureTutorials.Add(new Texture2D(1, 1));
			// the shop's two product lists, each copying its product row
			PopupShopAIO shop = Resources.Load<PopupShopAIO>("PopupShopAIO");
			if (!shop._featureScrollView)
			{
				shop._featureScrollView = Child<UIScrollViewShop>(shop, "_featureScrollView");
				shop._normalScrollView = Child<UIScrollViewShop>(shop, "_normalScrollView");
				// the scratch card's info, shown once a card type is picked
				shop.infoOnCashs.Add(Child<Transform>(shop, "infoOnCash").gameObject);
				shop.infoOnCashs[0].SetActive(false);
				foreach (UIScrollViewShop list in new[] { shop._featureScrollView, shop._normalScrollView })
					typeof(BaseDynamicScrollView).GetField("_originalItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(list, Child<ShopItem>(list, "_originalItem").gameObject);
			}
			Add<Indicator>();
			// the sound categories, each with its saved volume
			Add<SoundManager>()._categoryList.Add(SoundManager.DefaultCategory);
			Add<NoticeManager>();
			Add<GamebaseManager>();
			Add<LobbyVIP>();
			Add<LobbyMission>();
			Add<LobbySevenDayBonus>();
			Add<FriendRequestGiftBoxChecker>();
			Add<CheckUnverifiedAcoount>();
			Add<SpriteLoader>();
			Add<ChannelConfigLoader>();
			Add<WebGLVisibilityChangeEvent>();
			Add<RummyGameManager>();
			Add<RummyNetwork>();
		});
		Player.AddScene("AIO-LoginScene", () =>
		{
			AllInOneLoginManager login = Add<AllInOneLoginManager>();
			login.gameObject.AddComponent<Web3Auth>();
			// the login buttons stay hidden until the login chain shows them
			login.loginButtons = Child<Transform>(login, "loginButtons").gameObject;
			login.loginButtons.SetActive(false);
			// the language switch, its label naming the other language
			Add<LoginSwitchLanguageManager>();
		});
		Player.AddScene("AIO-LobbyScene", () =>
		{
			// the ranking, gift box and channel list each sit in a panel the lobby shows and hides
			AllInOneLobbySceneManager lobby = Add<AllInOneLobbySceneManager>();
			lobby.goldRankingUI = InPanel<LobbyGoldRankingUI>(lobby, "goldRankingPanel");
			// its rows: the send-gold image sits on its button, which the own row hides
			lobby.goldRankingUI.infiniteList = Rows<LobbyGoldRankingItem>(lobby.goldRankingUI);
			LobbyGoldRankingItem rank = lobby.goldRankingUI.infiniteList.itemPrefab.GetComponent<LobbyGoldRankingItem>();
			GameButton sendGold = Child<GameButton>(rank, "sendGoldButton");
			sendGold.onClick.Add(new EventDelegate(rank.OnBtnSendGold));
			rank.sendGoldImage = Child<UISprite>(sendGold, "sendGoldImage");
			lobby.goldRankingUI.newGiftBoxCountText = InPanel<UILabel>(lobby.goldRankingUI, "giftBoxBadge");
			// the referral list: the ranking's rows, and its own gift-box badge
			lobby.refUI = InPanel<LobbyGoldRankingUI>(lobby, "refPanel");
			lobby.refUI.infiniteList = Rows<LobbyGoldRankingItem>(lobby.refUI);
			lobby.refUI.newGiftBoxCountText = InPanel<UILabel>(lobby.refUI, "giftBoxBadge");
			lobby.giftBoxUI = InPanel<LobbyGiftBoxUI>(lobby, "giftBoxPanel");
			lobby.giftBoxUI.infiniteList = Rows<LobbyGiftBoxItem>(lobby.giftBoxUI);
			lobby.channelListUI = InPanel<LobbyChannelListUI>(lobby, "channelListPanel");
			// the remaining play time sits in a bubble of the user's panel, hidden until asked for
			lobby.userInfoUI = Child<LobbyUserInfoUI>(lobby, "userInfoUI");
			Animation bubble = Child<Animation>(lobby.userInfoUI, "remainTimeBubble");
			lobby.remainTime = Child<UILabel>(bubble, "remainTime");
			lobby.userInfoUI.remainTimeBubble = bubble.gameObject;
			bubble.gameObject.SetActive(false);
			// the lucky-money icon that lights up while lucky money is given out
			Child<RutLocIcon>(lobby, "rutLocIcon");
			// NGUI scenes sit under a UI root
			lobby.gameObject.AddComponent<UIRoot>();
			// the channel's room list and user list sit under its root, off until the channel shows them
			lobby.channelRoot = Child<Transform>(lobby, "channelRoot").gameObject;
			lobby.roomListUI = Child<LobbyRoomListUI>(lobby.channelRoot.transform, "roomListUI");
			lobby.roomListUI.gameObject.SetActive(false);
			lobby.roomListUI.infiniteList = Child<InfiniteListPopulator>(lobby.roomListUI, "infiniteList");
			lobby.roomListUI.infiniteList.gameObject.AddComponent<UIPanel>();
			// a room's player list: a hidden panel of one row a seat
			LobbyRoomPlayerListUI players = lobby.roomListUI.roomPlayerListUI = Child<LobbyRoomPlayerListUI>(lobby.roomListUI, "roomPlayerListUI");
			players.panel = Child<UIPanel>(players, "panel");
			players.panel.gameObject.SetActive(false);
			for (int i = 0; i < 5; i++)
				players.roomPlayerItemList.Add(Child<LobbyRoomPlayerItem>(players.panel, "player" + i));
			// the rows copy a room row kept under an inactive holder: a photo and a VIP sprite a seat, and the player list above
			GameObject rowHolder = new GameObject("Prefabs");
			rowHolder.transform.SetParent(lobby.roomListUI.transform, false);
			rowHolder.SetActive(false);
			LobbyRoomListItem row = Child<LobbyRoomListItem>(rowHolder.transform, "LobbyRoomListItem");
			row.profilePhotoList = new List<ProfilePhotoComponent>();
			row.listVipInfo = new List<UISprite>();
			for (int i = 0; i < 5; i++)
			{
				row.profilePhotoList.Add(Child<ProfilePhotoComponent>(row, "profilePhoto" + i));
				row.listVipInfo.Add(Child<UISprite>(row, "vip" + i));
			}
			row.playerListUI = players;
			lobby.roomListUI.infiniteList.itemPrefab = row.transform;
			// per game, in GameType order: its row prefab, its top bar holding its room filter, its bottom bar
			for (GameType game = GameType.Xito; game <= GameType.Holla; game++)
			{
				lobby.roomListUI.roomListItemPrefabs.Add(lobby.roomListUI.infiniteList.itemPrefab);
				Transform top = Child<Transform>(lobby.roomListUI, "top" + game);
				lobby.roomListUI.topUIList.Add(top.gameObject);
				lobby.roomListUI.bottomUIList.Add(Child<Transform>(lobby.roomListUI, "bottom" + game).gameObject);
				// each label sits on the button the filter shows and hides
				LobbyRoomOptionFilter filter = Child<LobbyRoomOptionFilter>(top, "roomOptionFilter");
				UILabel OnButton(string name) => Child<UILabel>(Child<Transform>(filter, name + "Button"), name);
				filter.stakesNormal = OnButton("stakesNormal");
				filter.stakesSelect = OnButton("stakesSelect");
				filter.playTypeNormal = OnButton("playTypeNormal");
				filter.playTypeSelect = OnButton("playTypeSelect");
				filter.playersNormal = OnButton("playersNormal");
				filter.playersSelect = OnButton("playersSelect");
				filter.discardNormal = OnButton("discardNormal");
				filter.discardSelect = OnButton("discardSelect");
				lobby.roomListUI.roomOptionFilterList.Add(filter);
			}
			// the hub's game picker (a prefab, kept under an inactive holder): a tile for each game in the grid of its scroll view
			GameObject prefabs = new GameObject("Prefabs");
			prefabs.SetActive(false);
			AIOShopSelectMode picker = Child<AIOShopSelectMode>(prefabs.transform, "AIOShopSelectMode");
			picker.scrollview = Child<UIScrollView>(picker, "scrollview");
			picker.scrollview.gameObject.AddComponent<UIPanel>();
			picker.grid = Child<UIGrid>(picker.scrollview, "grid");
			picker._uiCenter = picker.grid.gameObject.AddComponent<UICenterOnChildExtend>();
			foreach (GameType game in new[] { GameType.Tienlen, GameType.TienlenVS, GameType.Xito, GameType.Bixa, GameType.Holla })
			{
				Child<ShopItem>(picker.grid, game.ToString()).gameType = game;
			}
			lobby._modeSelectUI = picker.gameObject;
			// the channel's user bubbles, one a user of the list asked for (its parts appear with its root)
			lobby.channelUserListUI = Child<LobbyChannelUserListUI>(lobby.channelRoot.transform, "channelUserListUI");
			lobby.channelUserListUI.gameObject.SetActive(false);
			for (int i = 0; i < 10; i++)
			{
				LobbyUserBubble user = Child<LobbyUserBubble>(lobby.channelUserListUI, "userBubble" + i);
				user.panel = user.gameObject.AddComponent<UIPanel>();
				Transform root = Child<Transform>(user, "root");
				user.root = root.gameObject;
				user.backImage = Child<UISprite>(root, "backImage");
				user.profilePhoto = Child<ProfilePhotoComponent>(root, "profilePhoto");
				user.nicknameText = Child<UILabel>(root, "nicknameText");
				user.levelIcon = Child<UISprite>(root, "levelIcon");
				user.levelText = Child<UILabel>(root, "levelText");
				user.VipSprite = Child<UISprite>(root, "VipSprite");
				lobby.channelUserListUI.userBubbleList.Add(user);
			}
			// the user panel's icon effects, hidden until one plays
			for (int i = 0; i < 3; i++)
			{
				lobby.userInfoUI.iconEffectList.Add(Child<UISpriteAnimation>(lobby.userInfoUI, "iconEffect" + i));
				lobby.userInfoUI.iconEffectList[i].gameObject.SetActive(false);
			}
			GameParts.Lobby(lobby);
		});
		GameScenes.Register();
		SceneManager.LoadScene("LoadingScene");
		Player.Frame();
		// the scene leaves the mission popup's field empty: the first mission list opens it
		UnityEngine.Object.Destroy(LobbyMission.Instance.PopupMission.gameObject);
		LobbyMission.Instance.PopupMission = null;
		SceneManager.LoadScene("AIO-LoginScene");
		Player.Frame();
	}

	// A scene object under parent, named as the scene names it (or after its script).
	internal static T Child<T>(Component parent, string name = null) where T : Component
	{
		GameObject go = new GameObject(name ?? typeof(T).Name);
		go.transform.SetParent(parent.transform, false);
		return go.AddComponent<T>();
	}

	static InfiniteListPopulator Rows<TItem>(Component list) where TItem : Component
	{
		InfiniteListPopulator rows = Child<InfiniteListPopulator>(list, "infiniteList");
		rows.itemPrefab = Resources.Load<TItem>(typeof(TItem).Name).transform;
		return rows;
	}

	static PageButtonController Pages(Component list)
	{
		PageButtonController pages = Child<PageButtonController>(list, "pageController");
		pages.pageButtonPrefab = Resources.Load<PageButtonCompnent>("PageButtonCompnent").gameObject;
		return pages;
	}

	static T InPanel<T>(Component parent, string panel) where T : Component
	{
		GameObject go = new GameObject(panel);
		go.transform.SetParent(parent.transform, false);
		GameObject child = new GameObject(typeof(T).Name);
		child.transform.SetParent(go.transform, false);
		return child.AddComponent<T>();
	}

	/// <summary>
	/// A scene object named after its script.
	/// </summary>
	internal static T Add<T>() where T : Component
	{
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}
}
