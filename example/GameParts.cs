using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using static Example;

/// <summary>
/// What the game popups' prefab files and the lobby scene hold besides the scripts: the Xito card
/// choice and hand-rank help, the Tai Xiu popup with its dice, history marks, ranking rows, bet
/// lists, win streak, mini chat line and cover, the Tai Xiu mini chat popup, the lucky wheel, the
/// toast pool, the safe's rows, the drop-downs' option and the stake drop-down's panel, the 1-vs-1
/// create form's tip box, the message popup's buttons, the user lists' rows, the chip gift's amount
/// buttons, the invitation rewards' rows, and the lobby's Tai Xiu widget and avatar shop.
/// </summary>
public static class GameParts
{
	public static void Popups(PopupUtil popups)
	{
		// the open-card choice lays out two cards (three with a discard) or up to four
		PopupSelectCard select = Resources.Load<PopupSelectCard>("PopupSelectCard");
		select._cardPos2 = Parts<Transform>(select, "_cardPos2_", 3);
		select._cardPos3 = Parts<Transform>(select, "_cardPos3_", 4);
		// the cards it lays out copy one that a tap opens (wired once: Resources keeps its prefabs)
		if (select._cardPrefab == null)
		{
			GameScenes.Tappable(select._cardPrefab = Part<CardUI>(select, "_cardPrefab"));
		}
		// each row of the hand-rank help starts with one card it copies
		PopupXitoHelp help = Resources.Load<PopupXitoHelp>("PopupXitoHelp");
		help._itemPrefab = Part<PopupXitoHelp_Item>(help, "_itemPrefab");
		help._itemPrefab._cardList = Parts<CardUI>(help._itemPrefab, "card", 1);

		PopupTaiXiu taiXiu = Resources.Load<PopupTaiXiu>("PopupTaiXiu");
		taiXiu._dices = Dice(taiXiu);
		taiXiu._historyItems = Parts<TaiXiuHistoryItem>(taiXiu, "history", 10);
		taiXiu._rankingItems = Parts<TaiXiuRankingItem>(taiXiu, "ranking", 10);
		taiXiu._myBetList = Part<TaiXiuMyBetListUI>(taiXiu, "_myBetList");
		taiXiu._myBetList.infiniteList = Rows<TaiXiuMyBetListItem>(taiXiu._myBetList);
		taiXiu._userBettingList = Part<TaiXiuUserBettingListUI>(taiXiu, "_userBettingList");
		taiXiu._userBettingList.infiniteList = Rows<TaiXiuUserBettingItem>(taiXiu._userBettingList);
		Part<TaiXiuWinStreakObject>(taiXiu, "winStreak").myBetListUI = taiXiu._myBetList;
		Part<TaiXiuChatManager>(taiXiu, "chat");
		// the cover over the dice and the place it rests at, from which it is dragged off
		taiXiu._cover = Part<DiaNanTaiXiu>(taiXiu, "_cover");
		taiXiu._cover.originPos_DiaNanTaiXiu = Part<Transform>(taiXiu, "originPos_DiaNanTaiXiu");
		// the mini chat: the chat popup in its Tai Xiu kind
		PopupChatting chat = Resources.Load<PopupChatting>("PopupChattingTaiXiu");
		typeof(PopupChatting).GetField("m_chattingType", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(chat, ChattingType.TAIXIU);
		popups.AddPopup(chat);

		// the lucky wheel on its popup; the effects and the reward popup are prefabs it copies
		LuckyWheel wheel = Resources.Load<LuckyWheel>("PopupVQMM");
		wheel.highlightEffect = Resources.Load<GameObject>("highlightEffect");
		wheel.jackpotEffect = Resources.Load<GameObject>("jackpotEffect");
		wheel.rewardPopup = Resources.Load<UnityEngine.UI.Text>("rewardPopup").gameObject;

		// the toast pool copies the toast prefab (a pool of this start's toasts)
		Resources.Load<NoticeManager>("Prefabs/Manager/NoticeManager")._noticeToastPool = new RecycleMono.Manager { pref = Resources.Load<NoticeToast>("NoticeToast") };
		// the safe's row template, hidden; a tap on a row runs that row's OnBtn
		PopupSafe safe = Resources.Load<PopupSafe>("PopupSafe");
		safe._itemPrefab = Part<PopupSafe_Item>(safe, "_itemPrefab");
		safe._itemPrefab.gameObject.SetActive(false);
		safe._itemPrefab.onClick = new List<EventDelegate> { new EventDelegate(safe._itemPrefab.OnBtn) };
		// the drop-down's option prefab: a button with its collider and label; a tap picks its option
		RidionButtonComponent option = Resources.Load<RidionButtonComponent>("PopupComboBox/buttonPrefab");
		Resources.Load<BoxCollider>("PopupComboBox/buttonPrefab");
		option.buttonComponent = Resources.Load<PopupButton>("PopupComboBox/buttonPrefab");
		option.buttonComponent.onClick = new List<EventDelegate> { new EventDelegate(option.OnBtnClick) };
		option.buttonText = Part<UILabel>(option, "buttonText");
		Resources.Load<PopupComboBox>("PopupComboBox").buttonPrefab = option.gameObject;
		// the stake drop-down: the same option, in a scroll view on its panel
		PopupComboBoxScrollView stakes = Resources.Load<PopupComboBoxScrollView>("PopupComboBoxScrollView");
		stakes.buttonPrefab = option.gameObject;
		typeof(PopupComboBoxScrollView).GetField("scrollViewPanel", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(stakes, Part<UIScrollView>(stakes, "scrollViewPanel"));
		Resources.Load<UIPanel>("PopupComboBoxScrollView/scrollViewPanel");
		// the 1-vs-1 form's tip sits in a box of its own, which the form hides
		PopupCreateRoom_Tienlen1vs1 vsForm = Resources.Load<PopupCreateRoom_Tienlen1vs1>("PopupCreateRoom_Tienlen1vs1");
		vsForm.tipText = Part<UILabel>(Part<Transform>(vsForm, "tipBox"), "tipText");
		// the message's buttons: gold gift, gold request, add friend, block
		PopupDetailMessage message = Resources.Load<PopupDetailMessage>("PopupDetailMessage");
		message.buttons = new List<GameButton> { Part<GameButton>(message, "giftButton"), Part<GameButton>(message, "giftRequestButton"), Part<GameButton>(message, "addFriendButton"), Part<GameButton>(message, "blockButton") };
		// the channel's all-users list and the lobby's user list: rows of their item prefabs
		PopupUserList users = Resources.Load<PopupUserList>("PopupUserList");
		users.infiniteList = Rows<PopupUserItem>(users);
		PopupChannel_UserList lobbyUsers = Resources.Load<PopupChannel_UserList>("PopupChannel_UserList");
		lobbyUsers.infiniteList = Rows<PopupChannel_UserIem>(lobbyUsers);
		// the VIP level-up's icon and outline of each VIP level (none, Silver, Gold)
		PopupVipLevelUp vip = Resources.Load<PopupVipLevelUp>("PopupVipLevelUp");
		vip.vipIcon = Parts<UISprite>(vip, "vipIcon", 3).ConvertAll(icon => icon.gameObject).ToArray();
		vip.outlineIcon = Parts<UISprite>(vip, "outlineIcon", 3).ConvertAll(icon => icon.gameObject).ToArray();
		// the chip gift's amount buttons (+1, +10, typed)
		PopupSendChip chip = Resources.Load<PopupSendChip>("PopupSendChip");
		chip.goldButtonList = Parts<PopupButton>(chip, "goldButton", 3);
		// the invitation rewards' rows, a tap on a row's button claims its reward
		PopupInviteFacebookFriends invite = Resources.Load<PopupInviteFacebookFriends>("PopupInviteFacebookFriends");
		invite.inviteFriendsList = Parts<InviteFacebookItem>(invite, "row", 3);
		foreach (InviteFacebookItem row in invite.inviteFriendsList)
		{
			row.gameButton = Part<GameButton>(row, "gameButton");
			row.gameButton.onClick = new List<EventDelegate> { new EventDelegate(row.OnBtnGetReward) };
		}
	}

	/// <summary>
	/// The Tai Xiu widget with its three dice and the money change (amount, then sign).
	/// </summary>
	public static void Lobby(Component lobby)
	{
		TaiXiuObject widget = Child<TaiXiuObject>(lobby, "TaiXiuObject");
		widget.dices = new List<Dices>();
		for (int i = 0; i < 3; i++)
		{
			widget.dices.Add(Child<UISprite>(widget, "dice" + i).gameObject.AddComponent<Dices>());
		}
		widget.changeMoneyEffect = Child<Transform>(widget, "changeMoneyEffect").gameObject;
		Child<UILabel>(widget.changeMoneyEffect.transform, "amount");
		Child<UILabel>(widget.changeMoneyEffect.transform, "sign");
		// the avatar shop's picture template, hidden; a tap on a picture offers it as the photo
		LobbyAvaShopUI avaShop = ((LobbySceneManager)lobby).avaShopUI = Child<LobbyAvaShopUI>(lobby, "avaShopUI");
		avaShop.itemPrefab = Child<AvashopPhotoComponent>(avaShop, "itemPrefab");
		avaShop.itemPrefab.gameObject.SetActive(false);
		avaShop.itemPrefab.gameObject.AddComponent<UIButton>().onClick = new List<EventDelegate> { new EventDelegate(avaShop.itemPrefab.OnBtnPlayerInfo) };
	}

	static List<Dices> Dice(Component prefab)
	{
		List<Dices> dice = Parts<Dices>(prefab, "dice", 3);
		// a die shows its face on its own sprite
		dice.ForEach(die => Part<UISprite>(prefab, die.name));
		return dice;
	}

	static InfiniteListPopulator Rows<TItem>(Component list) where TItem : Component
	{
		InfiniteListPopulator rows = Part<InfiniteListPopulator>(list, "infiniteList");
		rows.itemPrefab = Resources.Load<TItem>(typeof(TItem).Name).transform;
		return rows;
	}

	static List<T> Parts<T>(Component prefab, string name, int count) where T : Component
	{
		List<T> parts = new List<T>();
		for (int i = 0; i < count; i++)
		{
			parts.Add(Part<T>(prefab, name + i));
		}
		return parts;
	}

	/// <summary>
	/// A part of a prefab, named after its field: a prefab object itself (the same one each time),
	/// not a live one.
	/// </summary>
	static T Part<T>(Component prefab, string name) where T : Component
	{
		T part = Resources.Load<T>(prefab.name + "/" + name);
		part.transform.SetParent(prefab.transform, false);
		return part;
	}
}
