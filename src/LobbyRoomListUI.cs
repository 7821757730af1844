/*
 * Shows the lobby's room list for the current game type and keeps it in step with the server.
 * While enabled it listens for full room lists and single-room add, update and remove messages. It
 * converts each ChannelRoomInfo into a RoomItemInfo, keeps those items in roomItemList ordered by
 * room number, and pushes them into the infinite list view, either whole or one row at a time.
 * Static quick-play settings hold the chosen seed money index, game type and betting type across
 * instances. The room option filters and the lobby buttons read those settings.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;
using Tardis;
using UnityEngine;

public class LobbyRoomListUI : MonoBehaviour
{
	public InfiniteListPopulator infiniteList;

	/// <summary>
	/// One filter per game type; Reset indexes this list by the GameType enum value, so its order
	/// must follow the enum.
	/// </summary>
	public List<LobbyRoomOptionFilter> roomOptionFilterList = new List<LobbyRoomOptionFilter>();

	public UILabel channelNameText;

	public LobbyRoomPlayerListUI roomPlayerListUI;

	/// <summary>
	/// Row prefabs indexed by the GameType enum value, as are topUIList and bottomUIList below;
	/// ChangeUISetting picks one entry from each.
	/// </summary>
	public List<Transform> roomListItemPrefabs = new List<Transform>();

	public List<GameObject> topUIList = new List<GameObject>();

	public List<GameObject> bottomUIList = new List<GameObject>();

	public GameObject gameModeDesciription;

	/// <summary>
	/// Static, so the quick-play defaults in Awake are applied only once, by the first instance to
	/// wake, and survive later instances.
	/// </summary>
	public static bool isSettingInit = false;

	/// <summary>
	/// Index into currentSeedMoneys and createRoomLimitMoneys, not an amount; Reset chooses it from
	/// the player's money.
	/// </summary>
	public static int quickSetting_SeedMoney;

	public static int quickSetting_GameType = 1;

	public static int quickSetting_BettingType = 1;

	/// <summary>
	/// Delay in seconds before OnEnable's single ReqRoomList call; Invoke fires once and does not
	/// repeat.
	/// </summary>
	private static float refreshInterval = 2f;

	/// <summary>
	/// Static seed amount shared with the quick play, auto create and room option code; zero makes
	/// Reset choose it again.
	/// </summary>
	public static long currentSeedMoney = 0L;

	/// <summary>
	/// Kept in ascending roomNo order so that AddRoom can find its insert position with the first
	/// item whose roomNo is not smaller.
	/// </summary>
	private List<RoomItemInfo> roomItemList = new List<RoomItemInfo>();

	private long[] currentSeedMoneys = new long[0];

	private long[] createRoomLimitMoneys = new long[0];

	/// <summary>
	/// Filter selections from ChangeRoomOptionFilter; 0 means "no filter", and larger values are
	/// 1-based choices.
	/// </summary>
	private int seedMoneyIndex;

	private int playTypeIndex;

	private int playersIndex;

	private int _discardMode;

	private int currentChannelType;

	private int currentChannelNo;

	private void Awake()
	{
		if (!isSettingInit)
		{
			switch (GameModeManager._instance.CurrentGameType)
			{
			case GameType.Xito:
				quickSetting_GameType = ClassStatic.ConvertXitoGameType(1, false);
				quickSetting_BettingType = 1;
				break;
			case GameType.Tienlen:
				quickSetting_GameType = 2;
				break;
			case GameType.TienlenVS:
				quickSetting_GameType = 3;
				break;
			case GameType.Bixa:
				quickSetting_GameType = 2;
				quickSetting_BettingType = 0;
				break;
			case GameType.Holla:
				quickSetting_GameType = 0;
				quickSetting_BettingType = 0;
				break;
			}
			isSettingInit = true;
		}
	}

	private void OnEnable()
	{
		// Listeners go on before the first request is scheduled, so the reply cannot arrive
		// unhandled.
		UserAgent user = Util.GetUser();
		user.AddListener<RoomListToC>(RcvRoomList);
		user.AddListener<RoomUpdateToC>(RcvRoomUpdate);
		ChangeUISetting();
		if (!LobbySceneManager.isTestMode)
		{
			Invoke("ReqRoomList", refreshInterval);
		}
	}

	private void OnDisable()
	{
		UserAgent user = Util.GetUser();
		user.RemoveListener<RoomListToC>(RcvRoomList);
		user.RemoveListener<RoomUpdateToC>(RcvRoomUpdate);
		// Clearing on disable means the next enable starts from an empty list, and the next full
		// list is treated as all-new rooms.
		ClearData();
		if (IsInvoking("ReqRoomList"))
		{
			CancelInvoke("ReqRoomList");
		}
	}

	private void OnApplicationPause(bool pause)
	{
		if (pause && IsInvoking("ReqRoomList"))
		{
			CancelInvoke("ReqRoomList");
		}
	}

	public void ReqRoomList()
	{
		if (!LobbySceneManager.isTestMode)
		{
			SELRATRANetworkSender.Send(new RoomListToS());
		}
	}

	public void RcvRoomList(UserAgent user, RoomListToC msg)
	{
		PKUtil.ShowMessageLog(msg);
		// The info list is logged here; it is converted again below for SetInfoRoomList.
		Logger.Log(string.Format("RcvRoomList--->channelNo: {0}--channelType: {1}--channelRoomInfo: {2}", msg.ChannelNo, msg.ChannelType, msg.ChannelRoomInfos.ToString()));
		List<ChannelRoomInfo> list = PKUtil.ToList(msg.ChannelRoomInfos);
		list.Sort((ChannelRoomInfo A, ChannelRoomInfo B) => A.RoomNo.CompareTo(B.RoomNo));
		// The incremental diff runs first; SetInfoRoomList then replaces roomItemList with the
		// full list and rebuilds the table.
		RefreshRoomList(list);
		RoomListToC roomListToC = msg;
		SetInfoRoomList(roomListToC.ChannelType, roomListToC.ChannelNo, PKUtil.ToList(roomListToC.ChannelRoomInfos));
	}

	public void RcvRoomUpdate(UserAgent user, RoomUpdateToC msg)
	{
		PKUtil.ShowMessageLog(msg);
		Logger.Log("RcvRoomUpdate--->" + msg.Type + "--" + msg.LobbyRoomInfos);
		// Type 0 adds, 1 updates and 2 removes a single room; any other value is ignored.
		switch (msg.Type)
		{
		case 0:
			AddRoom(msg.LobbyRoomInfos);
			break;
		case 1:
			UpdateRoom(msg.LobbyRoomInfos);
			break;
		case 2:
			RemoveRoom(msg.LobbyRoomInfos);
			break;
		}
	}

	private void Reset()
	{
		seedMoneyIndex = 0;
		playTypeIndex = 0;
		playersIndex = 0;
		// A new seed is picked when none is set, the stored index is past the array, or the stored
		// amount no longer matches that slot.
		if (currentSeedMoney == 0L || quickSetting_SeedMoney >= currentSeedMoneys.Length || currentSeedMoney != currentSeedMoneys[quickSetting_SeedMoney])
		{
			// Takes the first limit the player's money reaches, in array order; e.g. limits [1000,
			// 500, 100] with 600 money gives index 1. If none is reached, the previous index is
			// kept.
			for (int i = 0; i < createRoomLimitMoneys.Length; i++)
			{
				if (MyInfo.Instance.GameMoney >= createRoomLimitMoneys[i])
				{
					quickSetting_SeedMoney = i;
					break;
				}
			}
			currentSeedMoney = currentSeedMoneys[quickSetting_SeedMoney];
		}
		// AIO has no entry of its own in roomOptionFilterList.
		if (GameModeManager._instance.CurrentGameType != GameType.AIO)
		{
			roomOptionFilterList[(int)GameModeManager._instance.CurrentGameType].Reset();
		}
	}

	private void ClearData()
	{
		roomItemList.Clear();
		infiniteList.Clear();
	}

	public void SetInfoRoomList(int channelType, int channelNo, List<ChannelRoomInfo> roomInfos)
	{
		currentChannelType = channelType;
		currentChannelNo = channelNo;
		channelNameText.text = PKUtil.ParseChannelType1(currentChannelType);
		// Seed and limit arrays are copied from AllInOneLobbySceneManager on every call, so they
		// reflect its current lists.
		currentSeedMoneys = AllInOneLobbySceneManager.seedMoneyList.ToArray();
		createRoomLimitMoneys = AllInOneLobbySceneManager.createLimitMoneyList.ToArray();
		// Sorts the caller's list in place; roomItemList depends on this order for AddRoom's
		// insert search.
		roomInfos.Sort((ChannelRoomInfo A, ChannelRoomInfo B) => A.RoomNo.CompareTo(B.RoomNo));
		roomItemList = ConvertRoomInfos(roomInfos);
		foreach (ChannelRoomInfo item in roomInfos)
		{
			Logger.Log(string.Format("LobbyRoomListUI: {0}--{1}--{2}--{3}", channelNo, channelType, item.RoomId, item.RoomUserInfo.Count));
		}
		MakeRoomList();
	}

	public void SetInfoRangeMoney(int channelType, int channelNo)
	{
		currentChannelType = channelType;
		currentChannelNo = channelNo;
		channelNameText.text = PKUtil.ParseChannelType1(currentChannelType);
		// These arrays must be filled before Reset below, which indexes currentSeedMoneys.
		currentSeedMoneys = AllInOneLobbySceneManager.seedMoneyList.ToArray();
		createRoomLimitMoneys = AllInOneLobbySceneManager.createLimitMoneyList.ToArray();
		foreach (LobbyRoomOptionFilter roomOptionFilter in roomOptionFilterList)
		{
			roomOptionFilter.SetSeedMoneyData(currentSeedMoneys);
			// Each filter reports its selections back through ChangeRoomOptionFilter.
			roomOptionFilter.RegisterCallback(ChangeRoomOptionFilter);
		}
		Reset();
	}

	public void StopRepeateLogic()
	{
		if (IsInvoking("ReqRoomList"))
		{
			CancelInvoke("ReqRoomList");
		}
		// Stops every coroutine started on this behaviour, not only those of this class.
		StopAllCoroutines();
	}

	private void AddRoom(ChannelRoomInfo info)
	{
		// Finds the first room whose number is not smaller, so the new item lands before it. With
		// numbers [3, 7, 9] and new room 8, index is 2; with no such room it appends.
		int index = roomItemList.FindIndex((RoomItemInfo temp) => temp.roomNo >= info.RoomNo);
		if (index < 0)
		{
			index = roomItemList.Count;
		}
		Logger.Log("AddRoom / RoomNo = " + info.RoomNo.ToString() + " / index = " + index);
		// Taken before the insert, so this filtered list does not yet hold the new room.
		List<RoomItemInfo> filterRoomList = GetFilterRoomList();
		RoomItemInfo item = ConvertRoomInfo(info, index);
		roomItemList.Insert(index, item);
		if (IsFilterMode())
		{
			if (IsFilterRoom(info))
			{
				index = filterRoomList.FindIndex((RoomItemInfo temp) => temp.roomNo >= info.RoomNo);
				if (index < 0)
				{
					index = filterRoomList.Count;
				}
				item = ConvertRoomInfo(info, index);
				filterRoomList.Insert(index, item);
				// The first row is built with a full table init instead of AddData into an empty
				// table.
				if (filterRoomList.Count == 1)
				{
					MakeRoomList(filterRoomList);
				}
				else
				{
					infiniteList.AddData(index, item);
				}
			}
		}
		else
		{
			// The same first-row rule applies to the unfiltered list.
			if (roomItemList.Count == 1)
			{
				MakeRoomList();
				return;
			}
			infiniteList.AddData(index, item);
		}
	}

	private void UpdateRoom(ChannelRoomInfo info)
	{
		// Rooms not yet in roomItemList are ignored here; adding them is AddRoom's job.
		int index = roomItemList.FindIndex((RoomItemInfo temp) => temp.roomNo == info.RoomNo);
		if (index < 0)
		{
			return;
		}
		Logger.Log("UpdateRoom / RoomNo = " + info.RoomNo.ToString());
		List<RoomItemInfo> filterRoomList = GetFilterRoomList();
		// The row keeps its position, so the index from roomItemList is reused.
		RoomItemInfo item = ConvertRoomInfo(info, index);
		roomItemList[index] = item;
		if (IsFilterMode())
		{
			index = filterRoomList.FindIndex((RoomItemInfo temp) => temp.roomNo == info.RoomNo);
			if (index < 0)
			{
				// When the room is missing from the filtered list, its position is taken from the
				// rows currently in the view.
				for (index = 0; index < infiniteList.dataList.Count && (infiniteList.dataList[index] as RoomItemInfo).roomNo != info.RoomNo; index++)
				{
				}
			}
			item = ConvertRoomInfo(info, index);
		}
		// In unfiltered mode the roomItemList index is also the row index in the view; the bounds
		// check stops updates for rows the view does not hold.
		if (infiniteList.dataList.Count != 0 && index < infiniteList.dataList.Count)
		{
			infiniteList.UpdateData(index, item);
		}
	}

	private void RemoveRoom(ChannelRoomInfo info)
	{
		int index = roomItemList.FindIndex((RoomItemInfo temp) => temp.roomNo == info.RoomNo);
		if (index < 0)
		{
			return;
		}
		Logger.Log("RemoveRoom / RoomNo = " + roomItemList[index].roomNo.ToString() + " index = " + index);
		List<RoomItemInfo> filterRoomList = GetFilterRoomList();
		// The item leaves roomItemList even when no view row is removed below.
		roomItemList.RemoveAt(index);
		if (IsFilterMode())
		{
			index = filterRoomList.FindIndex((RoomItemInfo temp) => temp.roomNo == info.RoomNo);
			if (index < 0)
			{
				for (index = 0; index < infiniteList.dataList.Count && (infiniteList.dataList[index] as RoomItemInfo).roomNo != info.RoomNo; index++)
				{
				}
			}
		}
		if (infiniteList.dataList.Count != 0 && index < infiniteList.dataList.Count)
		{
			infiniteList.RemoveData(index);
			// roomPlayerListUI gets the removed room's id whenever a row is removed.
			roomPlayerListUI.CheckHide(info.RoomId);
		}
	}

	public void MakeRoomList()
	{
		MakeRoomList(roomItemList);
	}

	private void MakeRoomList(List<RoomItemInfo> list)
	{
		// Replaces the whole view content with the given list.
		infiniteList.InitTableView(list);
	}

	public bool IsFilterMode()
	{
		return false;
	}

	public bool IsFilterRoom(ChannelRoomInfo info)
	{
		return false;
	}

	public void ChangeRoomOptionFilter(int seedMoney, int playType, int players, int discardMode)
	{
		seedMoneyIndex = seedMoney;
		playTypeIndex = playType;
		playersIndex = players;
		_discardMode = discardMode;
		List<RoomItemInfo> filterRoomList = GetFilterRoomList();
		MakeRoomList(filterRoomList);
	}

	public List<RoomItemInfo> GetFilterRoomList()
	{
		// Xito matches on room type parity, and it alone has a discard-mode filter.
		bool isXito = GameModeManager._instance.CurrentGameType == GameType.Xito;
		List<RoomItemInfo> list = new List<RoomItemInfo>();
		// A new list holding the same item objects as roomItemList, so the renumbering at the end
		// also changes those items' index.
		list.AddRange(roomItemList.ToArray());
		if (seedMoneyIndex > 0)
		{
			list = list.FindAll((RoomItemInfo temp) => temp.seedMoney == GetSeedMoney());
		}
		if (playTypeIndex > 0)
		{
			if (isXito)
			{
				list = list.FindAll((RoomItemInfo temp) => temp.roomType % 2 == GetGameType());
			}
			else
			{
				list = list.FindAll((RoomItemInfo temp) => temp.roomType == GetGameType());
			}
		}
		if (playersIndex > 0)
		{
			// A player filter of 1 means "at most one player"; any other count must match exactly.
			// Tienlen's count starts at 2, so for Tienlen only exact matches apply.
			if (GetPlayerCount() == 1)
			{
				list = list.FindAll((RoomItemInfo temp) => temp.photoInfos.Count <= GetPlayerCount());
			}
			else
			{
				list = list.FindAll((RoomItemInfo temp) => temp.photoInfos.Count == GetPlayerCount());
			}
		}
		if (isXito && _discardMode > 0)
		{
			// _discardMode 2 keeps discard-mode rooms and 1 keeps the others.
			bool discardModeValue = _discardMode == 2;
			list = list.FindAll((RoomItemInfo temp) => temp.isDiscardMode == discardModeValue);
		}
		// Indexes are renumbered 0..n-1 to match row positions in the filtered view.
		for (int i = 0; i < list.Count; i++)
		{
			list[i].index = i;
		}
		return list;
	}

	public long GetSeedMoney()
	{
		if (seedMoneyIndex <= 0)
		{
			return 0L;
		}
		// seedMoneyIndex is 1-based because 0 stands for "no filter"; index 1 reads
		// currentSeedMoneys[0].
		return currentSeedMoneys[seedMoneyIndex - 1];
	}

	public int GetGameType()
	{
		switch (GameModeManager._instance.CurrentGameType)
		{
		case GameType.Tienlen:
		case GameType.TienlenVS:
			if (playTypeIndex <= 0)
			{
				return -1;
			}
			// Maps choice 1 to type 2 and choice 2 to type 1.
			return 3 - playTypeIndex;
		case GameType.Xito:
			if (playTypeIndex <= 0)
			{
				return -1;
			}
			// Compared against roomType % 2; choice 1 gives 1 and choice 2 gives 0.
			return playTypeIndex % 2;
		case GameType.Bixa:
			// Bixa and Holla use the choice minus one, so choice 1 is type 0.
			return playTypeIndex - 1;
		case GameType.Holla:
			return playTypeIndex - 1;
		default:
			return 0;
		}
	}

	public int GetPlayerCount()
	{
		switch (GameModeManager._instance.CurrentGameType)
		{
		case GameType.Xito:
		case GameType.TienlenVS:
		case GameType.Bixa:
		case GameType.Holla:
			if (playersIndex <= 0)
			{
				return 0;
			}
			return playersIndex;
		case GameType.Tienlen:
			if (playersIndex <= 0)
			{
				return 0;
			}
			// Tienlen counts start at two, so choice 1 means 2 players.
			return playersIndex + 1;
		default:
			Logger.Error("GameType is invalid");
			return 0;
		}
	}

	private List<RoomItemInfo> ConvertRoomInfos(List<ChannelRoomInfo> roomInfos)
	{
		int index = 0;
		List<RoomItemInfo> list = new List<RoomItemInfo>();
		foreach (ChannelRoomInfo roomInfo in roomInfos)
		{
			RoomItemInfo item = ConvertRoomInfo(roomInfo, index++);
			list.Add(item);
		}
		return list;
	}

	/// <summary>
	/// Builds photoInfos and playerInfos side by side, one entry of each per room user, so
	/// photoInfos.Count is the occupant count the filters and quick play read.
	/// </summary>
	private RoomItemInfo ConvertRoomInfo(ChannelRoomInfo info, int index)
	{
		RoomItemInfo roomItemInfo = new RoomItemInfo();
		roomItemInfo.index = index;
		roomItemInfo.roomID = info.RoomId;
		roomItemInfo.roomNo = info.RoomNo;
		roomItemInfo.roomType = info.RoomType;
		roomItemInfo.seedMoney = info.SeedMoney;
		roomItemInfo.maxPlayer = info.MaxPlayerCount;
		roomItemInfo.password = info.Password;
		// The discard flag is derived from the room type through ClassStatic.ConvertXitoMode.
		roomItemInfo.isDiscardMode = ClassStatic.ConvertXitoMode(info.RoomType);
		roomItemInfo.photoInfos = new List<ProfilePhotoInfo>();
		roomItemInfo.playerInfos = new List<LobbyRoomPlayerInfo>();
		roomItemInfo.isC = info.IsC;
		roomItemInfo.numViewer = info.NumViewer;
		roomItemInfo.enableViewer = info.EnableView;
		foreach (ChannelRoomPlayerInfo userInfo in info.RoomUserInfo)
		{
			ProfilePhotoInfo photoInfo = new ProfilePhotoInfo(userInfo.Sex, userInfo.PhotoPath, userInfo.IsC);
			roomItemInfo.photoInfos.Add(photoInfo);
			LobbyRoomPlayerInfo playerInfo = new LobbyRoomPlayerInfo
			{
				nickname = userInfo.Nickname,
				money = userInfo.GameMoney,
				vipType = userInfo.VipType,
				level = userInfo.Level,
				isC = userInfo.IsC
			};
			roomItemInfo.playerInfos.Add(playerInfo);
		}
		return roomItemInfo;
	}

	/// <summary>
	/// Diffs the new list against roomItemList by room number. Updates are applied first, then
	/// adds, then removals, each through the same single-room handlers used for live updates.
	/// </summary>
	private void RefreshRoomList(List<ChannelRoomInfo> newRoomList)
	{
		List<ChannelRoomInfo> knownRooms = new List<ChannelRoomInfo>();
		List<ChannelRoomInfo> newRooms = new List<ChannelRoomInfo>();
		foreach (ChannelRoomInfo roomInfo in newRoomList)
		{
			int index = roomItemList.FindIndex((RoomItemInfo temp) => temp.roomNo == roomInfo.RoomNo);
			if (index < 0)
			{
				newRooms.Add(roomInfo);
			}
			else
			{
				knownRooms.Add(roomInfo);
			}
		}
		List<ChannelRoomInfo> goneRooms = new List<ChannelRoomInfo>();
		foreach (RoomItemInfo itemInfo in roomItemList)
		{
			int index = newRoomList.FindIndex((ChannelRoomInfo temp) => temp.RoomNo == itemInfo.roomNo);
			if (index < 0)
			{
				// Only RoomNo and RoomId are set, which is all RemoveRoom reads: it matches on
				// RoomNo and passes RoomId on.
				ChannelRoomInfo goneRoom = new ChannelRoomInfo();
				goneRoom.RoomNo = itemInfo.roomNo;
				goneRoom.RoomId = itemInfo.roomID;
				goneRooms.Add(goneRoom);
			}
		}
		foreach (ChannelRoomInfo room in knownRooms)
		{
			UpdateRoom(room);
		}
		foreach (ChannelRoomInfo room in newRooms)
		{
			AddRoom(room);
		}
		foreach (ChannelRoomInfo room in goneRooms)
		{
			RemoveRoom(room);
		}
	}

	private void ChangeUISetting()
	{
		GameType currentGameType = GameModeManager._instance.CurrentGameType;
		// BanCa and AIO have no row prefab or top and bottom bars chosen here.
		if (currentGameType == GameType.BanCa || currentGameType == GameType.AIO)
		{
			return;
		}
		infiniteList.itemPrefab = roomListItemPrefabs[(int)currentGameType];
		// Every bar is hidden first, so only the current game type's pair stays visible.
		topUIList.ForEach(delegate(GameObject u)
		{
			u.SetActive(value: false);
		});
		bottomUIList.ForEach(delegate(GameObject u)
		{
			u.gameObject.SetActive(value: false);
		});
		topUIList[(int)currentGameType].SetActive(value: true);
		bottomUIList[(int)currentGameType].SetActive(value: true);
		infiniteList.GetComponent<UIPanel>().baseClipRegion = new Vector4(0f, 0f, 650f, 540f);
	}

	public bool IsPossibleQuickPlay()
	{
		List<RoomItemInfo> list = new List<RoomItemInfo>();
		list.AddRange(roomItemList.ToArray());
		// A matching room has the quick-play seed amount, the quick-play game type (3 for
		// TienlenVS) and a free seat.
		List<RoomItemInfo> matchingRooms = list.FindAll((RoomItemInfo temp) => temp.seedMoney == currentSeedMoneys[quickSetting_SeedMoney]).FindAll((RoomItemInfo temp) => temp.roomType == ((GameModeManager._instance.CurrentGameType == GameType.TienlenVS) ? 3 : quickSetting_GameType)).FindAll((RoomItemInfo temp) => temp.photoInfos.Count < temp.maxPlayer);
		if (matchingRooms.Count > 0)
		{
			return true;
		}
		// With no match but any room listed, the first room's seed becomes the current seed and
		// quick play still counts as possible; false comes only from an empty list.
		if (list.Count > 0)
		{
			currentSeedMoney = list[0].seedMoney;
			return true;
		}
		return false;
	}

	public void OnBtnCreateRoom()
	{
		Logger.Info("Game Type : " + GameModeManager._instance.CurrentGameType);
		switch (GameModeManager._instance.CurrentGameType)
		{
		case GameType.Xito:
		{
			// Xito opens its create popup by the prefab name "PopupCreateRoomDiscardMode".
			PopupCreateRoom popupCreateRoom2 = PopupUtil.ShowPopup<PopupCreateRoom>("PopupCreateRoomDiscardMode");
			popupCreateRoom2.SetPopupInfo(currentChannelType);
			break;
		}
		case GameType.Holla:
		{
			PopupCreateRoom_Holla popupCreateRoom_Holla = PopupUtil.ShowPopup<PopupCreateRoom_Holla>();
			popupCreateRoom_Holla.SetPopupInfo(currentChannelType);
			break;
		}
		case GameType.Tienlen:
		{
			PopupCreateRoom_Tienlen popupCreateRoom_Tienlen = PopupUtil.ShowPopup<PopupCreateRoom_Tienlen>();
			popupCreateRoom_Tienlen.SetPopupInfo(currentChannelType);
			break;
		}
		case GameType.TienlenVS:
		{
			PopupCreateRoom_Tienlen1vs1 popupCreateRoom_Tienlen1vs = PopupUtil.ShowPopup<PopupCreateRoom_Tienlen1vs1>();
			// TienlenVS opens in create mode and also gets the quick-play seed index.
			popupCreateRoom_Tienlen1vs.SetPopupInfo(quickSetting_SeedMoney, currentChannelType, isCreate: true);
			break;
		}
		case GameType.Bixa:
		{
			PopupCreateRoom_Bixa popupCreateRoom = PopupUtil.ShowPopup<PopupCreateRoom_Bixa>();
			popupCreateRoom.SetPopupInfo(currentChannelType);
			break;
		}
		default:
			Logger.Error("GameType is invalid");
			break;
		}
	}

	public void OnBtnQuickPlay()
	{
		// Zeroing first makes Reset choose the seed again from the player's money before the join
		// request.
		currentSeedMoney = 0L;
		Reset();
		LobbySceneManager.Instance.ReqAutoJoinRoom(currentSeedMoney, (GameModeManager._instance.CurrentGameType == GameType.TienlenVS) ? 3 : quickSetting_GameType, quickSetting_BettingType);
	}

	public void OnBtnAutoCreateRoom()
	{
		currentSeedMoney = 0L;
		Reset();
		// Maximum seats are 4 by default, 5 for Xito and 2 for TienlenVS.
		int maxUser = 4;
		if (GameModeManager._instance.CurrentGameType == GameType.Xito)
		{
			maxUser = 5;
		}
		if (GameModeManager._instance.CurrentGameType == GameType.TienlenVS)
		{
			maxUser = 2;
		}
		// Sends an empty password and no discard mode; TienlenVS always uses game type 3.
		LobbySceneManager.Instance.ReqCreateRoom(currentSeedMoney, (GameModeManager._instance.CurrentGameType == GameType.TienlenVS) ? 3 : quickSetting_GameType, quickSetting_BettingType, maxUser, "", 0L, isDiscardMode: false);
	}

	public void OnBtnRoomOptionSetting()
	{
		switch (GameModeManager._instance.CurrentGameType)
		{
		case GameType.Xito:
		{
			PopupQuickPlaySetting popupQuickPlaySetting = PopupUtil.ShowPopup<PopupQuickPlaySetting>();
			// The discard flag for the popup comes from the stored quick-play game type.
			bool isDiscardMode = ClassStatic.ConvertXitoMode(quickSetting_GameType);
			popupQuickPlaySetting.SetPopupInfo(quickSetting_SeedMoney, quickSetting_GameType, quickSetting_BettingType, currentChannelType, isDiscardMode);
			break;
		}
		case GameType.Tienlen:
		{
			PopupQuickPlaySetting_Tienlen popupQuickPlaySetting_Tienlen = PopupUtil.ShowPopup<PopupQuickPlaySetting_Tienlen>();
			popupQuickPlaySetting_Tienlen.SetPopupInfo(quickSetting_SeedMoney, quickSetting_GameType);
			break;
		}
		case GameType.TienlenVS:
		{
			PopupCreateRoom_Tienlen1vs1 popupCreateRoom_Tienlen1vs = PopupUtil.ShowPopup<PopupCreateRoom_Tienlen1vs1>();
			// TienlenVS reuses its create-room popup, opened with isCreate false as its settings
			// view.
			popupCreateRoom_Tienlen1vs.SetPopupInfo(quickSetting_SeedMoney, currentChannelType, isCreate: false);
			break;
		}
		case GameType.Bixa:
		{
			PopupQuickPlaySetting_Bixa popupQuickPlaySetting_Bixa = PopupUtil.ShowPopup<PopupQuickPlaySetting_Bixa>();
			popupQuickPlaySetting_Bixa.SetPopupInfo(quickSetting_SeedMoney, quickSetting_GameType, currentChannelType);
			break;
		}
		case GameType.Holla:
		{
			PopupQuickPlaySetting_Holla popupQuickPlaySetting_Holla = PopupUtil.ShowPopup<PopupQuickPlaySetting_Holla>();
			popupQuickPlaySetting_Holla.SetPopupInfo(quickSetting_SeedMoney, quickSetting_GameType, quickSetting_BettingType, currentChannelType);
			break;
		}
		default:
			Logger.Error("GameType is invalid");
			break;
		}
	}
}
