/*
 * Builds a horizontally paged list of channel buttons and keeps its scroll position snapped to
 * whole cells. Channel data is turned into item infos, lobby entries are dropped, the list is
 * sorted and the friend channel is moved last. MakeChannelList then recreates one grid cell per
 * entry, using a cycling playable prefab or the disabled prefab as IsValidChannel decides, and
 * centers near the first playable cell. The paging methods all derive the current cell from the
 * panel's x offset divided by the cell width, with _fitItem as the visible count.
 */
using System.Collections.Generic;
using SELRATRA;
using UnityEngine;
using static SELRATRA.Util;
using static Com.Evlerel.Cydazo.Protocol.Common.ChannelInfo.Types;

public class AIOLobbyChannelListUI : LobbyChannelListUI
{
    /// <summary>
    /// Prefabs for joinable channels, picked by position modulo 4, so a list of five or more
    /// channels needs at least four entries here.
    /// </summary>
    public List<GameObject> _listChannelItem;
    /// <summary>
    /// Prefab used for every channel the player cannot join.
    /// </summary>
    public GameObject _channelDisableItem;
    public GameButton _moveNext;
    public GameButton _movePrevious;
    public UICenterOnChildExtend _uiCenter;

    /// <summary>
    /// The last list given to MakeChannelList; RemakeChannelList rebuilds from it.
    /// </summary>
    private List<AIOChannelItemInfo> _listchannel;
    
	/// <summary>
	/// Cells visible at once. With this many grid children or fewer, the paging methods return
	/// early; otherwise the first visible cell ranges from 0 to childCount minus this, e.g. 0 to 3
	/// for 7 children.
	/// </summary>
	private int _fitItem = 4;

    public UIScrollView scrollview;

    private void OnEnable()
    {
        ResetData();
    }

    public void ResetData()
    {
        // Existing items are cleared first; the list is filled only once the player's info is
        // loaded.
        DestroyChannelItem();
        if (MyInfo.Instance.IsInitialized)
        {
            SetInfo();
        }

        if (_uiCenter)
        {
            // Paired with the removals in OnDisable, so handlers are not left on a disabled panel.
            _uiCenter.onCenter += OnCenter;
        }

        scrollview.onDragFinished += FinishDrag;
    }
    private void OnDisable()
    {
        if (_uiCenter)
        {
            _uiCenter.onCenter -= OnCenter;
        }

        scrollview.onDragFinished -= FinishDrag;
    }

    /// <summary>
    /// Enables each arrow only if the list can still scroll that way, e.g. x offset -240 and cell
    /// width 120 give cell 2, and with 7 children (max 3) both arrows are on.
    /// </summary>
    private void OnCenter(GameObject o = null)
    {
        if (uiGrid && uiGrid.transform.childCount <= _fitItem)
            return;

        int centerIndex = 0;
        int maxIndex = (uiGrid.transform.childCount - _fitItem);
        int minIndex = centerIndex;

        int currIndex = minIndex;
        // The panel moves left (negative x) as the list scrolls forward, so the negated offset
        // over the cell width, rounded, is the first visible cell.
        currIndex = Mathf.RoundToInt(-scrollview.panel.cachedGameObject.transform.localPosition.x / uiGrid.cellWidth);


        _moveNext.SetState((currIndex < maxIndex)  ? GameButton.State.Normal : GameButton.State.Disabled);
        _movePrevious.SetState((currIndex > minIndex) ? GameButton.State.Normal : GameButton.State.Disabled);
    }

    /// <summary>
    /// Springs one cell forward, clamped to the last full page; when the spring ends, FinishDrag
    /// re-snaps and recomputes both arrows.
    /// </summary>
    public void OnMoveNext()
    {
        if (uiGrid && uiGrid.transform.childCount <= _fitItem)
            return;

        int centerIndex = 0;
        int maxIndex = (uiGrid.transform.childCount - _fitItem);
        int minIndex = centerIndex;

        int currIndex = minIndex;
        currIndex = Mathf.RoundToInt(-scrollview.panel.cachedGameObject.transform.localPosition.x / uiGrid.cellWidth);
        currIndex++;

        currIndex = Mathf.Clamp(currIndex, minIndex, maxIndex);
        Vector3 center = new Vector3(-uiGrid.cellWidth * currIndex, 0);
        SpringPanel.Begin(scrollview.panel.cachedGameObject, center, 8).onFinished += FinishDrag;
        // Moving forward leaves room to go back, so Previous is enabled at once rather than
        // waiting for OnCenter.
        _movePrevious.SetState(GameButton.State.Normal);
    }

    /// <summary>
    /// Mirror of OnMoveNext: one cell back, clamped at cell 0, then Next is enabled.
    /// </summary>
    public void OnMovePrevious()
    {
        if (uiGrid && uiGrid.transform.childCount <= _fitItem)
            return;

        int centerIndex = 0;
        int maxIndex = (uiGrid.transform.childCount - _fitItem);
        int minIndex = centerIndex;

        int currIndex = minIndex;
        currIndex = Mathf.RoundToInt(-scrollview.panel.cachedGameObject.transform.localPosition.x / uiGrid.cellWidth);
        currIndex--;

        currIndex = Mathf.Clamp(currIndex, minIndex, maxIndex);
        var clipHalfHeight = scrollview.panel.GetViewSize();
        Vector3 center = new Vector3(-uiGrid.cellWidth * currIndex, 0);
        SpringPanel.Begin(scrollview.panel.cachedGameObject, center, 8).onFinished += FinishDrag;
        _moveNext.SetState(GameButton.State.Normal);
    }

    /// <summary>
    /// Snaps to the nearest whole cell after a drag or spring, e.g. x -170 with width 120 gives
    /// 1.42, rounded to cell 1, target x -120, then updates the arrows.
    /// </summary>
    public void FinishDrag()
    {
        if (uiGrid && uiGrid.transform.childCount <= _fitItem)
            return;

        int centerIndex = 0;
        int maxIndex = (uiGrid.transform.childCount - _fitItem);
        int minIndex = centerIndex;

        int currIndex = minIndex;
        currIndex = Mathf.RoundToInt(-scrollview.panel.cachedGameObject.transform.localPosition.x / uiGrid.cellWidth);

        var clipHalfHeight = scrollview.panel.GetViewSize();
        Vector3 center = new Vector3(-uiGrid.cellWidth * currIndex, 0);
        SpringPanel.Begin(scrollview.panel.cachedGameObject, center, 8);
        OnCenter();
    }

    /// <summary>
    /// Cycles the playable prefabs by position, e.g. index 5 gives prefab 1.
    /// </summary>
    public GameObject GetChannelByIndex(int index)
    {
        int tmpIndex = index % 4;
        return _listChannelItem[tmpIndex];
    }

    /// <summary>
    /// Shows saved gold capped at the gold box maximum, e.g. 1500 saved with a 1000 cap displays
    /// 1000.
    /// </summary>
    public override void SetInfo()
    {
        long moneyValue; 
        long savedGold = System.Math.Min(MyInfo.Instance.SavedGold, MyInfo.Instance.GetGoldBoxMaxGold());
        moneyValue = savedGold;
        savedGoldText.text = PKUtil.ToMoneyString(moneyValue);

        bool isTestMode = LobbySceneManager.isTestMode;
    }

    private void SetChannelList(List<ChannelData> channelDatas)
    {
        List<AIOChannelItemInfo> channelList = new List<AIOChannelItemInfo>();

        foreach (ChannelData cInfo in channelDatas)
        {
            AIOChannelItemInfo info = new AIOChannelItemInfo();
            info.channelID = cInfo.channelID;
            info.channelType = cInfo.channelType;
            info.channelNo = cInfo.channelIndex;
            // The money values are parsed from their text form, so a value whose text is not a
            // plain integer makes long.Parse throw.
            info.minJoinChannelMoney = long.Parse(cInfo.channelEnterMinMoney.ToString());
            info.maxJoinChannelMoney = long.Parse(cInfo.channelEnterLimitMoney.ToString());

            info.maxUserCount = cInfo.userMaxCnt;
            info.userCount = cInfo.userCurrentCnt;
            info.capacityChannel = cInfo.capacity;
            // The last seed money entry becomes the max seed; a null or empty list gives 0.
            info.maxSeedMoney = cInfo.seedMoneyList != null && cInfo.seedMoneyList.Count > 0 ? cInfo.seedMoneyList[cInfo.seedMoneyList.Count - 1] : 0;
            info.listSeedMoney = new List<long>();
            if( cInfo.seedMoneyList != null ) info.listSeedMoney.AddRange(cInfo.seedMoneyList);
            info.level = new List<int>();

            info.channelName = "Free All";

            // Lobby entries are left out of the displayed list, but the full unfiltered
            // channelDatas is stored below.
            if (!cInfo.isLobby)
            {
                channelList.Add(info);
            }
        }

        channelList.Sort(new AIOChannelListComparer());
        channelList = SortChannelListAgain(channelList);

        MakeChannelList(channelList);

        AllInOneLobbySceneManager._listChannel = channelDatas;
    }

    /// <summary>
    /// Moves the first friend channel to the end and keeps the rest in order, e.g. [A, F, B]
    /// becomes [A, B, F]. The friend entry is removed from the passed list itself, and when none
    /// exists Remove(null) changes nothing.
    /// </summary>
    public List<AIOChannelItemInfo> SortChannelListAgain(List<AIOChannelItemInfo> oldChannelList)
    {
        AIOChannelItemInfo friendsChannel = null;
        foreach (AIOChannelItemInfo info in oldChannelList)
        {
            if (IsFriendChannel(info))
            {
                friendsChannel = info;
                break;
            }
        }

        oldChannelList.Remove(friendsChannel);
        List<AIOChannelItemInfo> channelList = new List<AIOChannelItemInfo>();

        int count = oldChannelList.Count;
        channelList.AddRange(oldChannelList.GetRange(0, count));

        if (friendsChannel != null)
            channelList.Add(friendsChannel);

        return channelList;
    }

    private bool IsFriendChannel(AIOChannelItemInfo channel)
    {
        return channel.channelType == (int)eChannelType.ChannelFriend;
    }

    /// <summary>
    /// Does nothing before the first build; otherwise reapplies the friend-last order and recreates
    /// the cells.
    /// </summary>
    public void RemakeChannelList()
    {
        if (_listchannel == null) return;

        _listchannel = SortChannelListAgain(_listchannel);
        MakeChannelList(_listchannel);
    }

    private void MakeChannelList(List<AIOChannelItemInfo> list)
    {
        if (list == null) return;

        // DestroyImmediate drops childCount on each pass; a deferred Destroy would leave the count
        // unchanged and this loop would never end.
        while (uiGrid && uiGrid.transform.childCount > 0)
        {
            DestroyImmediate(uiGrid.GetChild(0).gameObject);
        }

        _listchannel = list;

        // Stays -1 when no channel is joinable.
        int indexPlayable = -1;
        int availableXitoLevel = 1;
        for (int i = 0; i < list.Count; i++)
        {
            GameObject prefab = null;
            // Null entries create no cell, so later grid positions no longer match list indexes.
            if (list[i] != null)
            {
                bool bValidChannel = IsValidChannel(list[i], availableXitoLevel);

                if (bValidChannel)
                {
                    // The prefab follows the entry's list position, not how many joinable channels
                    // came before it.
                    prefab = GetChannelByIndex(i);
                    if (indexPlayable == -1) indexPlayable = i;
                }
                else
                {
                    prefab = _channelDisableItem;
                }

                list[i].index = i;

                if (uiGrid)
                {
                    GameObject obj = Instantiate(prefab, uiGrid.transform);
                    ILobbyChannelItem item = obj.GetComponent<ILobbyChannelItem>();
                    item.SetInfo(list[i], bValidChannel);
                }
            }
        }

        RePositionChannelList(indexPlayable);
    }

    /// <summary>
    /// Centers near the first playable cell. For a cell before the last, the increment and the
    /// minus one cancel and it centers on that cell; for the last cell it centers one before, e.g.
    /// 7 of 8 children gives child 6. For -1 it centers on child 0. For 0 nothing is centered and
    /// the list stays at its reset start.
    /// </summary>
    private void RePositionChannelList(int indexPlayable)
    {
        bool isNotFirst = (indexPlayable != 0);

        if (uiGrid == null)
            return;

        uiGrid.Reposition();

        // The inherited scroll view is reset before any centering, so a list with the first cell
        // playable starts at the beginning.
        scrollView.ResetPosition();

        if (_uiCenter && uiGrid.transform.childCount > 0)
        {
            int index = indexPlayable;
            if (index < uiGrid.transform.childCount - 1 && _uiCenter.transform.GetChild(index + 1))
                index++;
            Transform go = _uiCenter.transform.GetChild((index - 1) >= 0 ? index - 1 : 0);
            if (isNotFirst)
            {
                if (go)
                {
                    _uiCenter.CenterOn(go);
                }
                OnCenter(null);
            }
        }
    }

    /// <summary>
    /// Checks run in order. Friend channels are disabled only in BasicMode below the level
    /// threshold and are otherwise always joinable. Then zero money disables all. Then money must
    /// lie within the inclusive range, e.g. 10000 passes a 1000 to 10000 channel.
    /// </summary>
    private bool IsValidChannel(AIOChannelItemInfo channel, int availableXitoLevel)
    {
        GameType currMode = GameModeManager.GetCurrentGameMode();

		//friends channel // friends 채널은 클릭 활성화
		if (currMode == GameType.BasicMode && MyInfo.Instance.Level < availableXitoLevel)
		{
			if (channel.channelType == (int)eChannelType.ChannelFriend)
			{
				return false;
			}
		}

		if (channel.channelType == (int)eChannelType.ChannelFriend)
		{
			return true;
		}

		// GameMoney 가  0 일 경우 loading 상태 이므로 channel 체크를 하지 않음.
		if (MyInfo.Instance.GameMoney == 0)
		{
			return false;
		}


		// channel 에 입장 할 수 있으면 true 없으면 false
		if (MyInfo.Instance.GameMoney >= channel.minJoinChannelMoney && MyInfo.Instance.GameMoney <= channel.maxJoinChannelMoney)
		{
			return true;
		}

		

		return false;
    }
}
