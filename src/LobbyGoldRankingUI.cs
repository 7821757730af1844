/*
 * Builds gold ranking rows from a friend list and shows them in an infinite list, keeping the
 * converted rows so later events can patch single rows. SetInfo only converts and stores, and Show
 * draws. SuccessSendGold and UpdateUserCurrencyInfo change one stored row and push it to the view
 * at index rank - 1, which lines up because ranks come from list position.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

public class LobbyGoldRankingUI : MonoBehaviour
{
    public InfiniteListPopulator infiniteList;
    public GameObject emptyItem;
    public UILabel newGiftBoxCountText;

    private List<GoldRankingItemInfo> goldRankingItemList = new List<GoldRankingItemInfo>();

    void OnEnable()
    {
        SortTabIconNLable();

        SetNewGiftBoxCount(MyInfo.Instance.NewGiftBoxCount);
    }

    public void SetInfo(List<FriendInfo> list)
    {
        if (list == null)
        {
            goldRankingItemList = new List<GoldRankingItemInfo>();
            return;
        }

        List<GoldRankingItemInfo> rankingList = new List<GoldRankingItemInfo>();

        for (int i = 0; i < list.Count; i++)
        {
            FriendInfo info = list[i];

            GoldRankingItemInfo rank = new GoldRankingItemInfo();
            // Rank is the 1-based position in the received list, so the order of the friend list
            // sets the ranking.
            rank.rank = i + 1;
            rank.photoInfo = info.GetProfileInfo();
            rank.nickname = info.Nickname;
            rank.cydazoID = info.CydazoID;
            rank.money = info.Gold;

            int val = info.VipType;
            rank.vipType = val;
            // An empty date keeps the default DateTime, which lets the row send gold; a date that
            // fails to parse becomes now, which keeps the button disabled for the rest of that
            // day.
            DateTime giftDate = new DateTime();
            if (!String.IsNullOrEmpty(info.LastGiftDate))
            {
                if (!DateTime.TryParse(info.LastGiftDate, out giftDate))
                    giftDate = PKUtil.VietnamNow();
            }
            rank.lastGiftDate = giftDate;

            rankingList.Add(rank);
        }

        goldRankingItemList = rankingList;
    }

    public void Show()
    {
        if (goldRankingItemList != null)
            MakeGoldRankList(goldRankingItemList);

        gameObject.SetActive(true);
    }

    public void Hide()
    {
        infiniteList.Clear();
        gameObject.SetActive(false);
    }

    public void MakeGoldRankList(List<GoldRankingItemInfo> list)
    {
        // An empty list clears the view and shows the placeholder instead of setting up the table.
        if (list.Count == 0)
        {
            emptyItem.SetActive(true);
            infiniteList.Clear();
            return;
        }

        emptyItem.SetActive(false);
        infiniteList.InitTableView<GoldRankingItemInfo>(list);
    }

    public void SuccessSendGold(string nickname)
    {
        // Rows are looked up by nickname, so when nicknames repeat, the first match is the one
        // updated.
        var rankInfo = goldRankingItemList.Find((temp) => temp.nickname == nickname);

        if (rankInfo == null)
            return;

        int index = rankInfo.rank - 1;

        // Setting the date to now makes the redrawn row's button disabled; the effect then plays
        // only if the item for that index is returned as a LobbyGoldRankingItem.
        rankInfo.lastGiftDate = PKUtil.VietnamNow();
        infiniteList.UpdateData(index, rankInfo);

        var rankItem = infiniteList.GetItemFromData(index) as LobbyGoldRankingItem;

        if (rankItem != null)
            rankItem.PlaySendGoldEffect();
    }

    public void SetNewGiftBoxCount(int count)
    {
        // Counts above 99 show 99+, and the badge's parent is hidden for zero or negative counts.
        newGiftBoxCountText.text = (count > 99) ? "99+" : count.ToString();
        newGiftBoxCountText.transform.parent.gameObject.SetActive(count > 0);
    }

    /// <summary>
    /// Updates only the player's own row gold, located by cydazoID, in place.
    /// </summary>
    public void UpdateUserCurrencyInfo(UserCurrencyInfo currencyInfo)
    {
        if (goldRankingItemList == null)
            return;

        var rankInfo = goldRankingItemList.Find(
            (temp) => temp.cydazoID == MyInfo.Instance.CydazoID);

        if (rankInfo == null)
            return;

        int index = rankInfo.rank - 1;
        rankInfo.money = currencyInfo.GameMoney;

        infiniteList.UpdateData(index, rankInfo);
    }

    public void SortTabIconNLable()
    {
        var widgets = GetComponentsInChildren<WidgetLabelSet>(true);
        foreach (var widget in widgets)
        {
            UILabel label = widget.GetComponent<UILabel>();
            if (label != null)
                widget.SortPosition(label);
        }
    }


    public void OnBtnFacebookInvite()
    {
        LobbySceneManager.Instance.ReqEnterFacebookFriendInvitation();
    }
}
