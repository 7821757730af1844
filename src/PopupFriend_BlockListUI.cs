/*
 * Shows the blocked-friend list in pages of 20. SetInfo converts the received FriendInfo list into
 * row data, MakePageUI sets the page buttons from the total count, and MakeBlockFriendList draws
 * the rows or the empty marker. Picking a page calls UpdatePage, which clears the table and
 * requests that page. While enabled, the UI listens for FriendListReply messages and updates VIP
 * types in the stored rows.
 */
using System.Collections.Generic;
using UnityEngine;

public class PopupFriend_BlockListUI : MonoBehaviour
{
    public InfiniteListPopulator infiniteList;
    public PageButtonController pageController;
    public GameObject emptyItem;
    public UILabel newMessageText;

    private List<FriendListItemInfo> blockList;
    private int currentPage = 1;
    private int totalBlockFriendCount;

    private const int ITEM_COUNT = 20;
    void OnEnable()
    {
        // Paired with the RemoveListener in OnDisable, so replies are handled only while the list
        // is enabled.
        SELRATRA.Util.GetUser().AddListener<Com.Evlerel.Cydazo.Protocol.Common.FriendListReply>(RcvGameFriendList);

        foreach (var labelSet in GetComponentsInChildren<WidgetLabelSet>(true))
        {
            var label = labelSet.GetComponent<UILabel>();
            if (label != null)
                labelSet.SortPosition(label);
        }
    }

    private void OnDisable()
    {
        SELRATRA.Util.GetUser().RemoveListener<Com.Evlerel.Cydazo.Protocol.Common.FriendListReply>(RcvGameFriendList);
    }

    /// <summary>
    /// Replaces blockList without drawing it; MakeBlockFriendList must run afterwards to show the
    /// rows.
    /// </summary>
    public void SetInfo(List<FriendInfo> blockFriendList)
    {
        List<FriendListItemInfo> resultList = new List<FriendListItemInfo>();

		List<string> requestID = new List<string>();
		foreach (var blockFriend in blockFriendList)
        {
			var item = new FriendListItemInfo();

            item.photoInfo = blockFriend.GetProfileInfo();
            item.nickname = blockFriend.Nickname;
            item.cydazoID = blockFriend.CydazoID;
            item.vipType = blockFriend.VipType;

            resultList.Add(item);
			requestID.Add(item.cydazoID);
		}
        blockList = resultList;

		// Check ID list
		if (0 < requestID.Count)
		{
			SELRATRA.Logger.Log(string.Format("FriendListRequest-BlocklistUI-", requestID.ToString()), "UnityConsole", LogType.Log);
		}
	}

	/// <summary>
	/// This updates vipType in place by matching IDs. It assumes VipTypes lines up index for index
	/// with CydazoIds, and it does not redraw rows that are already shown.
	/// </summary>
	public void RcvGameFriendList(Tardis.UserAgent user, Com.Evlerel.Cydazo.Protocol.Common.FriendListReply msg)
	{
		// blockList stays null until SetInfo runs, so a reply that arrives before then is
		// ignored here.
		if (blockList == null)
			return;
		for (int i = 0; i < blockList.Count; ++i)
		{
			for (int j = 0; j < msg.CydazoIds.Count; ++j)
			{
				if (blockList[i].cydazoID.Equals(msg.CydazoIds[j]))
				{
					blockList[i].vipType = msg.VipTypes[j];
					break;
				}
			}
		}
	}

	public void Show()
    {
        newMessageText.transform.parent.gameObject.SetActive(MyInfo.Instance.NewMailBoxCount > 0);
        newMessageText.text = MyInfo.Instance.NewMailBoxCount.ToString();
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        Reset();
        gameObject.SetActive(false);
    }

    public void Reset()
    {
        this.currentPage = 1;
        // -1 stands for no count received yet. MakeBlockFriendList shows the empty marker for any
        // count of 0 or below.
        this.totalBlockFriendCount = -1;
        emptyItem.SetActive(false);
        pageController.Reset();
        infiniteList.Clear();
    }

    public void MakeBlockList(List<FriendListItemInfo> list)
    {
        infiniteList.InitTableView<FriendListItemInfo>(list, 0);
    }

    public void MakePageUI(int totalCount)
    {
        totalBlockFriendCount = totalCount;
        // The page count rounds up: 45 items give 44 / 20 + 1 = 3 pages and 20 items give 1. A
        // count of 0 also gives 1, because -1 / 20 truncates to 0.
        pageController.Set((totalCount - 1) / ITEM_COUNT + 1, UpdatePage);
    }

    public void UpdatePage(int page)
    {
        currentPage = page;
        // In test mode only the page number is stored and nothing is requested.
        if (LobbySceneManager.isTestMode) return;

        Indicator.Instance.Show();
        // Pending web requests are stopped before the table is cleared and the new page is
        // requested.
        SELRATRA.DRM.Internal.WebRequest.StopAllRequest();

        infiniteList.Clear();
        FriendNetworkReceiver.Instance.RequestBlockFriendList(currentPage, ITEM_COUNT);
    }

    public void MakeBlockFriendList()
    {
        emptyItem.SetActive(totalBlockFriendCount <= 0);
        infiniteList.InitTableView<FriendListItemInfo>(blockList, 0);
        Indicator.Instance.Hide("MakeBlockFriendList-Block");
    }
}
