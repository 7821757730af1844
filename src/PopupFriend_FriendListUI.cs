/*
 * Holds the friend rows of the friend popup and drives their paging. SetInfo converts server
 * FriendInfo records into FriendListItemInfo rows. UpdateLCSData and RcvGameFriendList later patch
 * the location and VIP fields in place by matching cydazoID. MakeFriendList hands the rows to the
 * infinite list. Paging works by request: MakePageUI sets the page count from a total, and each
 * page change clears the list and asks FriendNetworkReceiver for that page's ITEM_COUNT friends.
 * The VIP listener is registered only while this component is enabled.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Tardis;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;

/// <summary>
/// Display data for one friend row, filled by SetInfo and read by PopupFriend_FriendListItem.Set,
/// which parses sessionState and sessionData through PKUtil.
/// </summary>
public class FriendListItemInfo
{
    public ProfilePhotoInfo photoInfo;
    public string cydazoID;
    public string nickname;
    public string channelId;
    public string sessionState;
    public string sessionData;
    public DateTime lastDate;
    public Int32 vipType;
}

public class PopupFriend_FriendListUI : MonoBehaviour
{
    public const int ITEM_COUNT = 20;

    public InfiniteListPopulator infiniteList;
    public PageButtonController pageController;
    public GameObject emptyItem;
    public GameObject mailTab;
    public GameObject blockTab;

    public UILabel newMessageText;

    private int currentPage = 1;
    /// <summary>
    /// -1 means no total has been set yet. MakeFriendList treats it like zero and shows the empty
    /// item.
    /// </summary>
    private int totalFriendCount = -1;
    private List<FriendListItemInfo> friendItemList;

    void OnEnable()
    {
        Util.GetUser().AddListener<FriendListReply>(RcvGameFriendList);
    }

    void OnDisable()
    {
        Util.GetUser().RemoveListener<FriendListReply>(RcvGameFriendList);
    }

    public void SetInfo(List<FriendInfo> list)
    {
        List<FriendListItemInfo> items = new List<FriendListItemInfo>();

        List<string> userIds = new List<string>();

        for (int i = 0; i < list.Count; i++)
        {
            FriendInfo user = list[i];

            FriendListItemInfo itemInfo = new FriendListItemInfo();
            itemInfo.photoInfo = user.GetProfileInfo();

            itemInfo.nickname = user.Nickname;
            itemInfo.cydazoID = user.CydazoID;
            itemInfo.channelId = user.ChannelID;
            itemInfo.sessionState = user.SessionState;
            itemInfo.sessionData = user.SessionData;
            itemInfo.vipType = user.VipType;

            // A last-login string that fails to parse falls back to the current local time.
            DateTime lastLoginDate;
            if (!DateTime.TryParse(user.LastLoginDate, out lastLoginDate))
            {
                lastLoginDate = System.DateTime.Now;
            }

            itemInfo.lastDate = lastLoginDate;


            userIds.Add(user.CydazoID);

            items.Add(itemInfo);
        }

        // Replaces the previous list outright. An empty input gives an empty list, not null.
        friendItemList = items;
    }

    public void RcvGameFriendList(UserAgent user, FriendListReply msg)
    {
        // Ignored if this arrives before SetInfo has filled the list.
        if (friendItemList == null)
        {
            return;
        }
        // For each row, the first matching id in the reply sets vipType from the same index of
        // VipTypes. Rows with no match keep their old value.
        for (Int32 i = 0; i < friendItemList.Count; i++)
        {
            for (Int32 j = 0; j < msg.CydazoIds.Count; j++)
            {
                if (friendItemList[i].cydazoID.Equals(msg.CydazoIds[j]))
                {
                    friendItemList[i].vipType = msg.VipTypes[j];
                    break;
                }
            }
        }
    }

    public void UpdateLCSData(List<UserDetailInfo> lcsInfoList)
    {
        if (lcsInfoList == null)
        {
            SELRATRA.Logger.Error("lcsInfo is null");
            return;
        }

        foreach (UserDetailInfo lcsInfo in lcsInfoList)
        {
            // Matches the detail's zgameId against cydazoID, and a detail with no matching row is
            // logged and skipped. SetInfo must have run first so that friendItemList exists.
            int itemIndex = friendItemList.FindIndex((FriendListItemInfo temp) =>
            {
                return temp.cydazoID == lcsInfo.zgameId;
            });

            if (itemIndex >= 0)
            {
                friendItemList[itemIndex].channelId = lcsInfo.channelId;
                friendItemList[itemIndex].sessionState = lcsInfo.sessionState;
                friendItemList[itemIndex].sessionData = lcsInfo.sessionData;
            }
            else
            {
                SELRATRA.Logger.Error("SetLCSInfo error / can not find userID = " + lcsInfo.zgameId);
            }
        }
    }

    public void Show()
    {
        // The badge parent is shown only for a positive unread count.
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
        currentPage = 1;
        totalFriendCount = -1;
        emptyItem.SetActive(false);
        pageController.Reset();
        infiniteList.Clear();
    }

    public void MakePageUI(int totalCount)
    {
        totalFriendCount = totalCount;
        // The page count is a ceiling division: 45 friends give 44/20+1 = 3 pages, and 20 give 1.
        // A total of 0 gives -1/20+1 = 1 page, because C# integer division truncates toward zero.
        pageController.Set((totalCount - 1) / ITEM_COUNT + 1, UpdatePage);
    }

    public void UpdatePage(int page)
    {
        currentPage = page;

        // In test mode only currentPage changes and nothing is requested. Otherwise pending web
        // requests are stopped and the list is cleared before the new page is requested. The
        // indicator shown here is hidden in MakeFriendList.
        if (LobbySceneManager.isTestMode == false)
        {
            Indicator.Instance.Show();
            SELRATRA.DRM.Internal.WebRequest.StopAllRequest();
            infiniteList.Clear();
            FriendNetworkReceiver.Instance.RequestGameFriend(currentPage, PopupFriend_FriendListUI.ITEM_COUNT);
        }
    }

    public void MakeFriendList()
    {
        emptyItem.SetActive(totalFriendCount <= 0);
        infiniteList.InitTableView(friendItemList);
        Indicator.Instance.Hide("MakeFriendList-PFriend");
    }

    public List<string> GetFriendIDList()
    {
        List<string> friendList = new List<string>();

        // Ids are returned in list order, one for each stored row.
        foreach (FriendListItemInfo info in friendItemList)
        {
            friendList.Add(info.cydazoID);
        }

        return friendList;
    }
}
