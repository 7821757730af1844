/*
 * Hosts the player's bet history. SetInfo converts server MyHistoryBetDetail entries into
 * MyBetListItemInfo and hands them to the InfiniteListPopulator, and AddItemToList inserts a
 * single new entry. Show rebuilds the list from the stored data before activating the panel, while
 * Reveal only activates it.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

public class TaiXiuMyBetListUI : MonoBehaviour
{
    public InfiniteListPopulator infiniteList;
    public GameObject emptyItem;

    /// <summary>
    /// After SetInfo this refers to the same list object as historyBoxList, until Hide replaces it
    /// with a new empty list.
    /// </summary>
    private List<MyBetListItemInfo> myHistoryBoxItemList = new List<MyBetListItemInfo>();
    private List<MyBetListItemInfo> historyBoxList = new List<MyBetListItemInfo>(); 
    private void OnEnable()
    {
        SortTabIconNLable();
    }

    public void SetInfo(List<MyHistoryBetDetail> myHistoryBetList)
    {
        if (myHistoryBetList == null)
        {
            return;
        }
        foreach (var item in myHistoryBetList)
        {
            MyBetListItemInfo info = new MyBetListItemInfo();
            info.gameNo = item.GameNo;
            info.result = item.Result;
            info.betTime = item.BetTime;
            info.choseType = item.Choose;
            info.changeMoney = item.ChangeMoney;
			info.refundMoney = item.RefundMoney;
			info.totalWinLose = item.TotalWinLose;
            historyBoxList.Add(info);
        }
        myHistoryBoxItemList = historyBoxList;
        // An empty input list still reaches this call, which shows the empty placeholder.
        MakeMyBetHistoryBoxList(myHistoryBoxItemList);
    }

    public void AddItemToList(MyHistoryBetDetail itemHis)
    {
        MyBetListItemInfo info = new MyBetListItemInfo();
        info.gameNo = itemHis.GameNo;
        info.result = itemHis.Result;
        info.betTime = itemHis.BetTime;
        info.choseType = itemHis.Choose;
        info.changeMoney = itemHis.ChangeMoney;
		info.refundMoney = itemHis.RefundMoney;
		info.totalWinLose = itemHis.TotalWinLose;

        // Index 0 places the new entry at the top, directly in the populator.
        infiniteList.AddData(0, info);
    }

    public void Show()
    {
        // Rebuilds before activating, so the panel reflects the stored list rather than leftover
        // populator contents.
        MakeMyBetHistoryBoxList(myHistoryBoxItemList);
        gameObject.SetActive(true);
    }

    public void Reveal()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Resets the list to empty, so Show after Hide shows the empty placeholder until SetInfo runs
    /// again.
    /// </summary>
    public void Hide()
    {
        gameObject.SetActive(false);
        infiniteList.Clear();
        myHistoryBoxItemList = new List<MyBetListItemInfo>();
    }

    public void MakeMyBetHistoryBoxList(List<MyBetListItemInfo> list)
    {
        // The placeholder is visible only when the list has zero items.
        emptyItem.SetActive(list.Count == 0);
        infiniteList.InitTableView(list, 0);
    }

    public void SortTabIconNLable()
    {
        // Passing true includes inactive children. This runs on every enable, and only widgets
        // that also carry a UILabel are repositioned.
        foreach (var widget in GetComponentsInChildren<WidgetLabelSet>(true))
        {
            var lb = widget.GetComponent<UILabel>();
            if (lb != null)
            {
                widget.SortPosition(lb);
            }
        }
    }
}
