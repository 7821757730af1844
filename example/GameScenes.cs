using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Example;

/// <summary>
/// The game scenes (the names PKUtil.ConvertGameTypeToName gives) with the objects each holds, wired
/// as the scene files would: the game's own subclasses in the fields that the shared table managers
/// declare with their base types (their Awake casts them), the user's seat with its buttons, the
/// seat the others' seats copy, the seat positions and card layouts, and the chat, emoticons and feelings.
/// </summary>
public static class GameScenes
{
	public static void Register()
	{
		Player.AddScene("TienlenScene", () => Tienlen<TienlenProcedureManager, TienlenTableUIManager, TienlenPlayerManager, TienlenPlayerUI, TienlenInputManager, TienlenEffectManager, TienlenMissionManager, TienlenBossDecideManager, TienlenCardEffectManager>(4));
		Player.AddScene("TienlenVSScene", () =>
		{
			TienlenVSProcedureManager procedure = Tienlen<TienlenVSProcedureManager, TienlenVSTableUIManager, TienlenVSPlayerManager, TienlenVSPlayerUI, TienlenVSInputManager, TienlenVSEffectManager, TienlenVSMissionManager, TienlenVSBossDecideManager, TienlenVSCardEffectManager>(2);
			Transform[] seatAnchors = Anchors(procedure);
			TienlenVSPenaltyManager penalty = procedure.PenaltyManager = Add<TienlenVSPenaltyManager>();
			penalty._addMultiplePool = Pool<TienlenVSResultMultiple>();
			penalty._loseParent = penalty._winParent = penalty._13penaltyPos = penalty._3spadePos = ((TienlenVSCardEffectManager)((TienlenEffectManager)procedure.EffectManagerInst)._cardEffectManager)._catchedCardPos = seatAnchors;
			penalty._winnerMoney = Child<RoomMoneyAnimation>(penalty);
			penalty._winnerMoney._textPool = Pool<RoomMoneyText>();
			// A mascot of each kind, its animation a short clip that plays once.
			MascotManager mascots = Add<MascotManager>();
			GameObject prefabs = new GameObject("Prefabs");
			prefabs.SetActive(false);
			foreach (MascotManager.Type type in Enum.GetValues<MascotManager.Type>())
			{
				MascotAnimation mascot = Child<MascotAnimation>(mascots);
				mascot._type = type;
				Animation animation = Child<Animation>(prefabs.transform);
				animation.clip = new AnimationClip { length = 0.5f, wrapMode = WrapMode.Once };
				mascot._prefab = animation.gameObject;
				mascots._mascotList.Add(mascot);
			}
			// The deal's and the mission's own mascots.
			((TienlenVSPlayerManager)procedure.PlayerManagerInst)._mascot = mascots.GetMascot(MascotManager.Type.Sendcard);
			((TienlenVSMissionManager)procedure.MissionManager)._mascot = mascots.GetMascot(MascotManager.Type.MissionStart);
		});
		Player.AddScene("XitoScene", () =>
		{
			XitoProcedureManager procedure = Table<XitoProcedureManager, XitoTableUIManager, XitoPlayerManager, XitoPlayerUI, XitoUserAddUI, XitoInputManager, XitoEffectManager>(5);
			// The others' seats have no user part: the prefab's reference is missing, which reads as null (XitoPlayerManager.StartOpenCard).
			UnityEngine.Object.DestroyImmediate(procedure.PlayerManagerInst._playerPref._forUserUI);
			foreach (XitoPlayerUI seat in new[] { procedure.PlayerManagerInst._userUI, procedure.PlayerManagerInst._playerPref })
			{
				seat._xitoForUserUI = (XitoUserAddUI)seat._forUserUI;
				// the result's money change is drawn from a pool of characters
				seat._result = Child<XitoPlayerUIResultInfo>(seat);
				seat._result._moneyAnimation = Child<RoomMoneyAnimation>(seat._result);
				seat._result._moneyAnimation._textPool = Pool<RoomMoneyText>();
			}
			ChipManager chips = Add<ChipManager>();
			chips._objectPool = Pool<ChipUI>();
			// where each seat's chips fly from, by client seat
			for (int i = 0; i < 5; i++)
			{
				chips._chipPlayerPos.Add(Child<Transform>(chips, "_chipPlayerPos" + i));
			}
			XitoNetworkManager network = Add<XitoNetworkManager>();
			network._procedure = network._xitoProcedure = procedure;
		});
		Player.AddScene("MBScene", () =>
		{
			// The singletons the managers hold are the scene's own (a blank copy would wake first and take the singleton).
			MBGameManager game = Add<MBGameManager>();
			Add<MBNetWork>();
			MBArrangeCardController arrange = Add<MBArrangeCardController>();
			// The arrange panel's buttons call the controller; the natural (báo) button waits hidden for its notice.
			arrange.view = Child<MBArrangeCardView>(arrange, "view");
			arrange.view.submitBtn = Child<Button>(arrange.view, "submitBtn");
			arrange.view.submitBtn.onClick.AddListener(arrange.RequestSubmitCards);
			arrange.view.baoBtn = Child<Button>(arrange.view, "baoBtn");
			arrange.view.baoBtn.onClick.AddListener(arrange.RequestBaoBinh);
			arrange.view.baoBtn.gameObject.SetActive(false);
			arrange.view.maubinh = new GameObject("maubinh");
			arrange.view.maubinh.transform.SetParent(arrange.view.transform, false);
			arrange.view.maubinh.SetActive(false);
			// No card is picked or dragged when the scene opens (the file holds none).
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> none = null;
			none = (scene, mode) =>
			{
				arrange.selectedCard = arrange.draggedCard = null;
				UnityEngine.SceneManagement.SceneManager.sceneLoaded -= none;
			};
			UnityEngine.SceneManagement.SceneManager.sceneLoaded += none;
			// The four seats are the children of seatsParent, each with 13 card slots; the user sits at the last (MBSeatManager.UpdateSeatIndex).
			MBSeatManager seats = game.seatManager = Add<MBSeatManager>();
			seats.seatsParent = new GameObject("seatsParent").transform;
			for (int i = 0; i < 4; i++)
			{
				MBSeatController seat = new GameObject("MBSeatController" + i).AddComponent<MBSeatController>();
				seat.transform.SetParent(seats.seatsParent, false);
				seat.playerUI = new GameObject("playerUI").AddComponent<MBPlayerUI>();
				seat.playerUI.transform.SetParent(seat.transform, false);
				seat.view = seat.gameObject.AddComponent<MBSeatView>();
				seat.view.controller = seat;
				seat.view.listCardTransform = new List<Transform>();
				for (int j = 0; j < 13; j++)
				{
					seat.view.listCardTransform.Add(new GameObject("card" + j).transform);
					seat.view.listCardTransform[j].SetParent(seat.transform, false);
				}
				arrange.seatController = seat;
			}
			Add<MBUIController>();
			// The result's money is a TextMeshPro label, the card a uGUI object: prefabs, off the screen.
			MBEndGameEffect effects = Add<MBEndGameEffect>();
			effects.moneyResult = Child<TMPro.TextMeshProUGUI>(effects, "moneyResult").gameObject;
			effects.moneyResult.SetActive(false);
			seats.deckController = game.deckController = Add<MBDeckController>();
			GameObject prefabs = new GameObject("Prefabs");
			prefabs.SetActive(false);
			seats.deckController.cardPrefab = Child<RectTransform>(prefabs.transform, "cardPrefab").gameObject.AddComponent<MBCardView>();
			// The chips a losing seat pays the winner: a stack a seat, each chip a copy of a prefab whose image shows its value.
			MBChipController chips = Add<MBChipController>();
			chips.ChipBot = Child<MBChipBotController>(chips);
			GameObject chip = Child<Image>(Child<RectTransform>(prefabs.transform, "ChipPrefab"), "image").transform.parent.gameObject;
			for (int i = 0; i < 4; i++)
			{
				chips.ChipBot.seatChips.Add(Child<MBChipBotView>(chips.ChipBot, "seatChips" + i));
				chips.ChipBot.seatChips[i].ChipPrefab = chip;
			}
			ChatUGUI();
		});
		Player.AddScene("RummyScene", () =>
		{
			// The chat wakes first: the table controller hands it the seats on its Awake.
			ChatUGUI();
			// The controllers' views; the table view holds the four seats.
			RummyTableView table = View<RummyTableView>(Add<RummyTableController>());
			table.seatList = new RummySeatController[4];
			for (int i = 0; i < 4; i++)
			{
				RummySeatController seat = table.seatList[i] = new GameObject("RummySeatController" + i).AddComponent<RummySeatController>();
				seat.transform.SetParent(table.transform, false);
				seat.playerUI = Child<RummyPlayerUI>(seat);
				// the avatar loads through the seat's web image
				seat.playerUI.gameObject.AddComponent<WebImageComponent>();
				// one mark a hand state (none, burned, laid down)
				seat.playerUI.stateMarks = Array.ConvertAll(Enum.GetNames<RummyPlayerHandCardState>(), name => new GameObject(name));
				Array.ForEach(seat.playerUI.stateMarks, mark => mark.transform.SetParent(seat.playerUI.transform, false));
				seat.cardsUI = Child<RummySeatCardsUI>(seat);
				// the cards are the hand's own children (its Reset clears them all)
				seat.cardsUI.cardsTransform = seat.cardsUI.transform;
				// a slot a discard of the hand (4 rounds)
				seat.discardZoneUI = Child<RummyDiscardZoneCardsUI>(seat);
				seat.discardZoneUI.cardTransforms = new Transform[4];
				for (int j = 0; j < 4; j++)
				{
					seat.discardZoneUI.cardTransforms[j] = Child<Transform>(seat.discardZoneUI, "slot" + j);
				}
			}
			View<RummyUIView>(Add<RummyUIController>());
			Add<RummyMenuPanel>();
			// the card prefab the deck makes the cards from, off the screen
			GameObject cards = new GameObject("Prefabs");
			cards.SetActive(false);
			View<RummyDeckView>(Add<RummyDeckController>()).cardUIPrefab = Child<RectTransform>(cards.transform, "cardUIPrefab").gameObject.AddComponent<RummyCardUI>().gameObject;
			Add<RummyActionButtonsController>();
			// the result board (hidden) with a line a seat
			RummyGameResultController result = Add<RummyGameResultController>();
			result.panel = Child<Transform>(result, "panel").gameObject;
			for (int i = 0; i < 4; i++)
			{
				result.resultLines.Add(Child<TMPro.TextMeshProUGUI>(result.panel.transform, "resultLine" + i));
			}
			result.panel.SetActive(false);
			Add<RummyChipController>();
			Add<RummyAnimationsManager>();
		});
	}

	/// <summary>
	/// Tienlen or 1-vs-1 (the VS classes subclass the Tienlen ones).
	/// </summary>
	static P Tienlen<P, T, M, U, I, E, Mi, B, C>(int seats) where P : TienlenProcedureManager where T : TableUIManager where M : TienlenPlayerManager where U : TienlenPlayerUI where I : InputManager where E : TienlenEffectManager where Mi : TienlenMissionManager where B : TienlenBossDecideManager where C : TienlenCardEffectManager
	{
		P procedure = Table<P, T, M, U, TienlenUserAddUI, I, E>(seats);
		foreach (PlayerUI seat in new[] { procedure.PlayerManagerInst._userUI, procedure.PlayerManagerInst._playerPref })
		{
			((TienlenPlayerUI)seat)._tienlenForUserUI = (TienlenUserAddUI)seat._forUserUI;
			// the user's buttons copy one that takes taps on its own object (its trigger and its collider)
			TienlenUserButton button = ((TienlenPlayerUI)seat)._tienlenForUserUI._buttonPref = Child<TienlenUserButton>(seat, "_buttonPref");
			button._eventTrigger = button.gameObject.AddComponent<UIEventTrigger>();
			Set(button, "_collider", button.gameObject.AddComponent<BoxCollider>());
			// The result's money is drawn from a pool of characters.
			TienlenPlayerUIResultInfo result = ((TienlenPlayerUI)seat)._result = Child<TienlenPlayerUIResultInfo>(seat);
			result._moneyAnimation = Child<RoomMoneyAnimation>(result);
			result._moneyAnimation._textPool = Pool<RoomMoneyText>();
		}
		// The pools hold the prefabs of the types they hand out.
		procedure.MissionManager = Add<Mi>();
		procedure.MissionManager._missionEffectPool = Pool<TienlenMissionEffect>();
		B boss = Add<B>();
		boss._selectEffectPool = Pool<TienlenSelectCardInfo>();
		((TienlenPlayerManager)procedure.PlayerManagerInst)._bossDecideManager = boss;
		TienlenEffectManager effects = (TienlenEffectManager)procedure.EffectManagerInst;
		// The per-seat effect anchors are the seat positions.
		Transform[] seatAnchors = Anchors(procedure);
		effects._playerPosProfile = effects._bombPosition = effects._bombMoneyParent = effects._jocboPosition = procedure.MissionManager._missionPosition = seatAnchors;
		effects._bombMoneyPool = Pool<RoomMoneyAnimation>();
		((RoomMoneyAnimation)effects._bombMoneyPool.pref)._textPool = Pool<RoomMoneyText>();
		effects._winEffectPool = Pool<TienlenRankEffect>();
		effects._loseEffectPool = Pool<TienlenRankEffect>();
		effects._rankEffectPool = Pool<TienlenRankEffect>();
		C cards = Add<C>();
		cards._cardUIPool = CardPool();
		cards._smallCardPool = Pool<SmallCard>();
		Add<SmallCardManager>()._objectPool = Pool<SmallCard>();
		Add<CameraShake>();
		effects._cardEffectManager = cards;
		TienlenNetworkManager network = Add<TienlenNetworkManager>();
		network._procedure = network._tienlenProcedure = procedure;
		return procedure;
	}

	static Transform[] Anchors(ProcedureManager procedure)
	{
		return Array.ConvertAll(procedure.PlayerManagerInst._playerPosition, position => position.transform);
	}

	static P Table<P, T, M, U, A, I, E>(int seats) where P : ProcedureManager where T : TableUIManager where M : PlayerManager where U : PlayerUI where A : UserAddUI where I : InputManager where E : EffectManager
	{
		M players = Add<M>();
		players._userUI = Seat<U, A>();
		// The others' seat UI is a prefab: kept off the screen under an inactive holder, its add-on UI of the game's type too (the seat's Awake casts it).
		GameObject prefabs = new GameObject("Prefabs");
		prefabs.SetActive(false);
		players._playerPref = Seat<U, A>();
		players._playerPref.transform.SetParent(prefabs.transform, false);
		players._playerPosition = new GameObject[seats];
		List<PlayerManager.CardSpaceInfo> layout = new List<PlayerManager.CardSpaceInfo>();
		for (int i = 0; i < seats; i++)
		{
			players._playerPosition[i] = new GameObject("_playerPosition" + i);
			layout.Add(new PlayerManager.CardSpaceInfo());
		}
		foreach (RoomType roomType in Enum.GetValues<RoomType>())
		{
			players._cardSpaceList.Add(new PlayerManager.CardSpaceInfoSet { _roomType = roomType, _spaceInfo = layout });
		}
		Add<CardManager>()._cardObjectPool = CardPool();
		P procedure = Add<P>();
		procedure.TableManagerInst = Add<T>();
		// the exit button (its collider takes the taps) shows the exit or the reserved exit
		BoxCollider exit = Child<BoxCollider>(procedure.TableManagerInst, "exitButton");
		procedure.TableManagerInst._exitSprite = Child<UISprite>(exit, "_exitSprite");
		procedure.TableManagerInst._exitReserveSprite = Child<UISprite>(exit, "_exitReserveSprite");
		procedure.PlayerManagerInst = players;
		procedure.InputManagerInst = Add<I>();
		procedure.EffectManagerInst = Add<E>();
		// the effects over each seat's profile
		procedure.EffectManagerInst._playerPosProfile = Array.ConvertAll(players._playerPosition, position => position.transform);
		procedure.BubbleManagerInst = Add<BubbleManager>();
		// a seat's talk, emoticon and feeling bubbles sit at its position
		procedure.BubbleManagerInst._createData = Array.ConvertAll(players._playerPosition, position => new BubbleManager.CreateInfo { _talkPos = position.transform, _emoticonPos = position.transform, _expressFeelPos = position.transform }).ToList();
		// the players' and the viewers' chat and emoticon panels
		procedure.InputManagerInst_Viewer = Add<InputManager>();
		Chat(procedure.InputManagerInst);
		Chat(procedure.InputManagerInst_Viewer);
		return procedure;
	}

	// The chat log's lines, the seats' bubbles (a line or an emoticon) and the feelings that fly between seats are copies of prefabs, off the screen.
	static void ChatUGUI()
	{
		ChatManagerUGUI chat = Add<ChatManagerUGUI>();
		GameObject prefabs = new GameObject("Prefabs");
		prefabs.SetActive(false);
		Set(chat, "_itemChatPrefab", Child<ChatItem>(prefabs.transform, "itemChat").gameObject);
		chat.BubbleChat = Child<ChatBubbleManager>(chat, "BubbleChat");
		ChatBubbleView bubble = Child<ChatBubbleView>(prefabs.transform, "chatBubble");
		ChatBubbleItem item = Child<ChatBubbleItem>(prefabs.transform, "bubbleItem");
		item.IconImg = Child<ImageAnimation>(item, "IconImg").gameObject.AddComponent<Image>();
		Set(bubble, "_itemBubblePrefab", item.gameObject);
		Set(chat.BubbleChat, "_chatBubblePrefab", bubble.gameObject);
		Set(chat.BubbleChat, "_iconFeelingPrefab", Child<ImageAnimation>(prefabs.transform, "iconFeeling").gameObject.AddComponent<Image>().gameObject);
	}

	// A [SerializeField] field that the script keeps to itself, as the scene file sets it.
	static void Set(object target, string field, object value)
	{
		target.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(target, value);
	}

	// The chat panel holds the input field and the chat's lines (copies of a label with a collider in a scroll view's panel); the emoticon panel its buttons.
	static void Chat(InputManager input)
	{
		input._chatMain = Child<Transform>(input, "_chatMain").gameObject;
		Child<UIInput>(input._chatMain.transform, "chatInput");
		ChatManager chat = input._chatManagerInst = Child<ChatManager>(input._chatMain.transform);
		chat._scrollView = Child<UIPanel>(chat, "_scrollView").gameObject.AddComponent<UIScrollView>();
		chat._chatPrefab = Child<UILabel>(chat._scrollView, "_chatPrefab").gameObject;
		chat._chatPrefab.AddComponent<BoxCollider>();
		input._emoticonMain = Child<Transform>(input, "_emoticonMain").gameObject;
		input._btnEmoticonPrefab = Child<EmoticonButton>(input._emoticonMain.transform);
	}

	static U Seat<U, A>() where U : PlayerUI where A : UserAddUI
	{
		U seat = Add<U>();
		seat._forUserUI = seat.gameObject.AddComponent<A>();
		seat._forUserUI._playerUI = seat;
		// the player group holds the avatar and the name, level and money labels: an emptied seat hides it (PlayerUI.Reset)
		seat._playerGroupPos = new GameObject("_playerGroupPos").transform;
		seat._playerGroupPos.SetParent(seat.transform, false);
		seat._lbNickName = Child<UILabel>(seat._playerGroupPos, "_lbNickName");
		seat._lbLevel = Child<UILabel>(seat._playerGroupPos, "_lbLevel");
		seat._lbMoney = Child<UILabel>(seat._playerGroupPos, "_lbMoney");
		// the avatar is the seat's button: a tap opens the player's profile
		seat._avatar = Child<RoomAvatar>(seat._playerGroupPos, "_avatar");
		seat._avatar._player = seat;
		seat._avatar.onClick.Add(new EventDelegate(seat._avatar.OnBtn));
		return seat;
	}

	static V View<V>(BaseController controller) where V : BaseView
	{
		V view = Child<V>(controller);
		controller.viewGameObject = view.gameObject;
		return view;
	}

	/// <summary>
	/// A pool of a prefab kept off the screen under an inactive holder.
	/// </summary>
	static RecycleMono.Manager Pool<T>() where T : RecycleMono
	{
		GameObject holder = new GameObject("Prefabs");
		holder.SetActive(false);
		return new RecycleMono.Manager { pref = Child<T>(holder.transform) };
	}

	// Cards that turn over with their flip clip, whose events show the face at half and end it.
	static RecycleMono.Manager CardPool()
	{
		RecycleMono.Manager pool = Pool<CardUI>();
		CardUI card = (CardUI)pool.pref;
		Tappable(card);
		card._animationFlip = card.gameObject.AddComponent<Animation>();
		card._animationFlip.clip = new AnimationClip { length = 0.3f };
		card._animationFlip.clip.AddEvent(new AnimationEvent { functionName = "OnFinalFlipMovieHalf", time = 0.15f });
		card._animationFlip.clip.AddEvent(new AnimationEvent { functionName = "OnFinalFlipMovieEnd", time = 0.3f });
		return pool;
	}

	// A card's button calls its OnBtn; its collider takes taps while its touch is on.
	internal static void Tappable(CardUI card)
	{
		card._collider = card.gameObject.AddComponent<BoxCollider>();
		card.gameObject.AddComponent<UIButton>().onClick.Add(new EventDelegate(card.OnBtn));
	}
}
