/*
 * Converts server mail records into gift-box rows and keeps them as the list that an infinite list
 * view shows. SetInfo converts and filters incoming mail and replaces the stored list only when
 * some mail id is new. Show, TakeGift and CleanGift redraw from that stored list, while Hide
 * clears the view and drops the list. GetTakeMoneyInfo and TakeGift look up rows by mail id, so
 * they depend on the list that SetInfo last stored.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Com.Evlerel.Cydazo.Protocol.Common;

public class LobbyGiftBoxUI : MonoBehaviour
{
    public InfiniteListPopulator infiniteList;
    public GameObject emptyItem;

    private List<GiftBoxItemInfo> giftBoxItemList = new List<GiftBoxItemInfo>();

    void OnEnable()
    {
        SortTabIconNLable();
    }

    public void SetInfo(List<MailInfo> mailInfoList)
    {
        if (mailInfoList == null)
            return;

        List<GiftBoxItemInfo> list = new List<GiftBoxItemInfo>();

        foreach (MailInfo info in mailInfoList)
        {
            // Mall, admin and VIP categories are logged as errors and skipped, so none of them
            // becomes a row here.
            if (info.MailCategory == (int)LobbyMail.MailType.GAME_MALL ||
                info.MailCategory == (int)LobbyMail.MailType.ADMIN ||
                info.MailCategory == (int)LobbyMail.MailType.VIP)
            {
                SELRATRA.Logger.Log("Received unexpected mail type in LobbyGiftBoxUI: " + info.MailCategory, "UnityConsole", LogType.Error);
                continue;
            }

            GiftBoxItemInfo gift = new GiftBoxItemInfo();

            gift.mailSid = info.MailSid;
            gift.cydazoID = info.Sender.CydazoId;
            gift.photoInfo = new ProfilePhotoInfo(info.Sender.Sex, info.Sender.PhotoPath);
            gift.nickname = info.Sender.Nickname;
            gift.message = info.MailTitle;
            gift.money = info.ItemInfo.Quantity;

            // A missing reason defaults to MISSION_COMPLETED, which later picks the row's fallback
            // title key.
            string reason = (!String.IsNullOrEmpty(info.Reason)) ? info.Reason : "MISSION_COMPLETED";
            gift.reason = reason;

            list.Add(gift);
        }

        // The list is replaced only if the new list holds an id the stored list lacks; a new list
        // that is identical, or only lacks some stored ids, leaves both the stored list and the
        // view untouched.
        if(CheckHasNewMail(list))
        {
            giftBoxItemList = list;
            MakeGiftBoxList(giftBoxItemList);
        }
    }

    /// <summary>
    /// Returns true when nothing is stored yet or when any new mailSid is missing from the stored
    /// list. For example, stored {1,2} and new {2,3} returns true at 3, while new {1} returns
    /// false.
    /// </summary>
    bool CheckHasNewMail(List<GiftBoxItemInfo> newGiftBoxList)
    {
        if (giftBoxItemList == null || giftBoxItemList.Count == 0)
            return true;

        foreach(var giftBox in newGiftBoxList)
        {
            bool res = false;

            foreach (var oldGiftBox in giftBoxItemList)
            {
                if (giftBox.mailSid == oldGiftBox.mailSid)
                    res = true;
            }

            if (!res)
                return true;
        }

        return false;
    }

    public void Show()
    {
        // Redraws from the stored list; after Hide has set it to null, an empty list is
        // used until SetInfo assigns a list again.
        if (giftBoxItemList == null)
            giftBoxItemList = new List<GiftBoxItemInfo>();
        MakeGiftBoxList(giftBoxItemList);

        gameObject.SetActive(true);
    }

    public void Reveal()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);

        infiniteList.Clear();
        giftBoxItemList = null;
    }

    public void MakeGiftBoxList(List<GiftBoxItemInfo> list)
    {
        // With no emptyItem assigned, nothing is drawn at all, not even the list.
        if (emptyItem)
        {
            emptyItem.SetActive(list.Count == 0);

            infiniteList.InitTableView<GiftBoxItemInfo>(list);
        }
    }

    public long GetTakeMoneyInfo(List<long> sids)
    {
        long money = 0;

        foreach (long sid in sids)
        {
            // Unknown ids add nothing; for example, rows worth 100 and 50 with sids [1, 9], where
            // 9 is absent, give 100.
            var item = giftBoxItemList.Find((temp) => temp.mailSid == sid);

            if (item != null)
                money += item.money;
        }

        return money;
    }

    public void TakeGift(List<long> sids)
    {
        foreach (long sid in sids)
        {
            var item = giftBoxItemList.Find((temp) => temp.mailSid == sid);

            if (item != null)
                giftBoxItemList.Remove(item);
        }

        MakeGiftBoxList(giftBoxItemList);
    }

    public void CleanGift()
    {
        if (giftBoxItemList == null || giftBoxItemList.Count == 0)
            return;

        giftBoxItemList.Clear();

        MakeGiftBoxList(giftBoxItemList);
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

}
