/*
 * Popup listing the users in the lobby channel. Start shows the Indicator and sends
 * LobbyUserListToS. The reply is handled by a listener that OnEnable adds and OnDisable removes,
 * so it is only received while the popup is enabled. The reply is copied into ChannelUserListInfo
 * items and shown in the infinite list after 0.5 s. Sort buttons reorder the stored list in place,
 * clear the view and rebuild it after 0.2 s. The comparers order by gold, level and class
 * descending, and by nickname ascending.
 */
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;
using UnityEngine;

public class PopupChannel_UserList : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public PopupChannel_UserIem itemUser;
    public InfiniteListPopulator infiniteList;
    public GameObject emptyGameObject;

    List<ChannelUserListInfo> channelUserList;

    void Start()
    {
        SELRATRA.Logger.Log("Start ChannelListUser");
        Indicator.Instance.Show();
        SELRATRANetworkSender.Request(new LobbyUserListToS());
    }

    void OnEnable()
    {
        SELRATRA.Util.GetUser().AddListener<LobbyUserListToC>(RcvChannelUserList);

        // Label positions are adjusted after a 0.03 s delay, covering inactive children too.
        DG.Tweening.DOVirtual.DelayedCall(0.03f, () =>
        {
            foreach (WidgetLabelSet item in GetComponentsInChildren<WidgetLabelSet>(true))
            {
                UILabel label = item.GetComponent<UILabel>();
                if (label != null) item.SortPosition(label);
            }
        }
        );
    }

    void OnDisable()
    {
        SELRATRA.Util.GetUser().RemoveListener<LobbyUserListToC>(RcvChannelUserList);
        // Only the view is cleared; channelUserList keeps the last received data.
        infiniteList.Clear();
    }

    void RcvChannelUserList(Tardis.UserAgent user, LobbyUserListToC msg)
    {
        Indicator.Instance.Hide("RcvChannelUserList");

        PKUtil.ShowMessage(msg);

        LobbyUserListToC _outputJson = msg;
        // An empty reply shows the empty marker and returns, leaving the view and channelUserList
        // as they were.
        if (_outputJson.UserInfos.Count == 0)
        {
            emptyGameObject.SetActive(true);
            return;
        }
        else
        {
            emptyGameObject.SetActive(false);
        }
        List<ChannelUserListInfo> itemlist = new List<ChannelUserListInfo>();
        int i = 0;
        foreach (var info in _outputJson.UserInfos)
        {
            ChannelUserListInfo itemTemp = new ChannelUserListInfo();
            // The index is fixed here at arrival order and drives the alternating row background;
            // sorting later does not renumber it.
            itemTemp.index = i;
            itemTemp.channelUserInfo.Nickname = info.Nickname;
            itemTemp.channelUserInfo.Level = info.Level;
            itemTemp.channelUserInfo.ClassType = info.ClassType;
            itemTemp.channelUserInfo.CydazoId = info.CydazoId;
            itemTemp.channelUserInfo.GameMoney = info.GameMoney;
            itemlist.Add(itemTemp);
            i++;
        }
        channelUserList = itemlist;
        // Invoke finds the method by its name string, so renaming MakeChannelUserList breaks this
        // and the sort calls.
        Invoke("MakeChannelUserList", 0.5f);
    }

    void MakeChannelUserList()
    {
        infiniteList.InitTableView(channelUserList, 0);
    }

    public void SortItemChannelUserByLevel()
    {

        // The list is null until the first reply, so sort buttons do nothing before then.
        if (channelUserList == null) return;
        channelUserList.Sort(new ChannelUserListComparerLevel());
        infiniteList.Clear();
        Invoke("MakeChannelUserList", 0.2f);
    }
    public void SortItemChannelUserByName()
    {
        if (channelUserList == null) return;
        channelUserList.Sort(new ChannelUserListComparerName());
        infiniteList.Clear();
        Invoke("MakeChannelUserList", 0.2f);
    }
    public void SortItemChannelUserByClasses()
    {
        if (channelUserList == null) return;
        channelUserList.Sort(new ChannelUserListComparerClass());
        infiniteList.Clear();
        Invoke("MakeChannelUserList", 0.2f);
    }
    public void SortItemChannelUserByGold()
    {
        if (channelUserList == null) return;
        channelUserList.Sort(new ChannelUserListComparerMoney());
        infiniteList.Clear();
        Invoke("MakeChannelUserList", 0.2f);
    }

    public void OnBtnFind()
    {
        PopupUtil.ShowPopup<PopupFindFriend>();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}

public class ChannelUserListComparerMoney : IComparer<ChannelUserListInfo>
{
    public int Compare(ChannelUserListInfo A, ChannelUserListInfo B)
    {
        // Returns 1 when A has less gold, so the richest users come first.
        if (A.channelUserInfo.GameMoney < B.channelUserInfo.GameMoney) return 1;
        else if (A.channelUserInfo.GameMoney > B.channelUserInfo.GameMoney) return -1;
        else
            return 0;
    }
}

public class ChannelUserListComparerLevel : IComparer<ChannelUserListInfo>
{
    public int Compare(ChannelUserListInfo A, ChannelUserListInfo B)
    {
        // Higher levels sort first.
        if (A.channelUserInfo.Level < B.channelUserInfo.Level) return 1;
        else if (A.channelUserInfo.Level > B.channelUserInfo.Level) return -1;
        else
            return 0;
    }

}

public class ChannelUserListComparerClass : IComparer<ChannelUserListInfo>
{
    public int Compare(ChannelUserListInfo A, ChannelUserListInfo B)
    {
        // Larger ClassType values sort first.
        if (A.channelUserInfo.ClassType < B.channelUserInfo.ClassType) return 1;
        else if (A.channelUserInfo.ClassType > B.channelUserInfo.ClassType) return -1;
        else
            return 0;
    }

}

public class ChannelUserListComparerName : IComparer<ChannelUserListInfo>
{
    public int Compare(ChannelUserListInfo A, ChannelUserListInfo B)
    {
        // A null nickname on either side counts as equal; otherwise string.CompareTo gives a
        // culture-aware ascending order.
        if (A.channelUserInfo.Nickname == null || B.channelUserInfo.Nickname == null) return 0;
        return A.channelUserInfo.Nickname.CompareTo(B.channelUserInfo.Nickname);
    }
}
