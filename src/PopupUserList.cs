/*
 * Shows channel users in an infinite scrolling list. SetPopupInfo copies each ChannelUserInfo into
 * a UserListInfo row, and MakeUserList hands the rows to the list view.
 */
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;
using System.Collections.Generic;

public class UserListInfo
{
    public int      index;
    public string   userID;
    public string   cydazoID;
    public string   nickname;
    public float    level;
    public LocationInfo lcsInfo;
}

public class PopupUserList : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public InfiniteListPopulator infiniteList;
    List<UserListInfo> userList;

    /// <summary>
    /// Builds the list only if SetPopupInfo ran before Start; a later SetPopupInfo call does not
    /// build it by itself.
    /// </summary>
    void Start()
    {
        if (userList != null)
        {
            MakeUserList(userList);
        }
    }
    
    public void SetPopupInfo(List<ChannelUserInfo> list)
    {
        userList = new List<UserListInfo>();
        for (int i = 0; i < list.Count; i++)
        {
            UserListInfo data = new UserListInfo();
            // The row position, which PopupUserItem uses to alternate background sprites.
            data.index = i;
            data.nickname = list[i].Nickname;
            data.userID = list[i].UserId;
            data.cydazoID = list[i].CydazoId;
            data.level = list[i].Level;
            data.lcsInfo = list[i].LocationInfo.Clone();
            userList.Add(data);
        }
    }

    public void MakeUserList(List<UserListInfo> list)
    {
        infiniteList.InitTableView(list);
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
