/*
 * Keeps the whole mailbox in memory and pages it locally for the friend popup. SetInfo converts
 * MailInfo records into MessageItemInfo and drops categories 0, 1, 4 and 5. It replaces the stored
 * list only when some mail sid is new. The first page is built once per showing, guarded by
 * isShowingListMessage until Hide clears it. UpdatePage slices ITEM_COUNT items out of
 * messageItemlist. DeleteMessage removes items by sid and rebuilds paging through Refresh, either
 * as the notice popup's callback or directly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Tardis;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;

public class MessageItemInfo
{
    public Int64 mailSid;
    public Int32 messageType;
    public ProfilePhotoInfo photoInfo;
    public string cydazoID;
    public string nickname;

    public DateTime receiveTime;
    public string message;
    public Int32 vipType;
}

public class PopupFriend_MessageUI : MonoBehaviour
{
    public InfiniteListPopulator infiniteList;
    public PageButtonController pageController;
    public GameObject emptyItem;
    public GameObject gridItem;

    private List<MessageItemInfo> messageItemlist;
    /// <summary>
    /// Page size for the local slices and for the page count.
    /// </summary>
    private const int ITEM_COUNT = 20;

    private bool isShowingListMessage = false; //messageitem이 모두생성되고, pageController가 생성되야해서, messageitem 생성되있을때는, 일단. pageController를 조회해오지 않는다. 

    void OnEnable()
    {
        // Each WidgetLabelSet child, inactive ones included, is repositioned against its own
        // UILabel on every enable. Sets without a UILabel are skipped.
        var labelSetList = GetComponentsInChildren<WidgetLabelSet>(true);

        foreach (WidgetLabelSet labelSet in labelSetList)
        {
            var label = labelSet.GetComponent<UILabel>();
            if (label != null)
            {
                labelSet.SortPosition(label);
            }
        }
        
        gridItem.SetActive(true);
    }

    void OnDisable()
    {
        Util.GetUser().RemoveListener<FriendListReply>(RcvGameFriendList);
    }

    public void SetInfo(List<MailInfo> mailInfolist)
    {
        //생성
        if(gameObject.activeInHierarchy == false)
        {
            // Mail that arrives while the panel is inactive is dropped, not stored for later.
            return;
        }

        var tempMessageItemList = new List<MessageItemInfo>();

        List<string> userIds = new List<string>();

        foreach (MailInfo mailInfo in mailInfolist)
        {
            // These categories are logged and skipped. Every other category becomes a row and
            // keeps its number as messageType.
            if (mailInfo.MailCategory == 5 ||
                mailInfo.MailCategory == 1 ||
                mailInfo.MailCategory == 4 ||
                mailInfo.MailCategory == 0)
            {
                SELRATRA.Logger.Log("Received unexpected mail type in popup_friend: " + mailInfo.MailCategory, "UnityConsole");
                continue;
            }

            MessageItemInfo itemInfo = new MessageItemInfo();

            itemInfo.mailSid = mailInfo.MailSid;
            itemInfo.messageType = mailInfo.MailCategory;

            itemInfo.photoInfo = new ProfilePhotoInfo(mailInfo.Sender.Sex, mailInfo.Sender.PhotoPath, false);
            itemInfo.nickname = mailInfo.Sender.Nickname;
            itemInfo.cydazoID = mailInfo.Sender.CydazoId;


            // RegisterDate is read as a Unix timestamp.
            itemInfo.receiveTime = PKUtil.MakeDateTime(mailInfo.RegisterDate, PKUtil.DATETIME_TYPE.UNIXTIMESTAMP);
            itemInfo.message = mailInfo.MailTitle;

            tempMessageItemList.Add(itemInfo);

            userIds.Add(itemInfo.cydazoID);
        }

        // When every incoming sid already exists, the stored list is kept as it is. For example,
        // stored sids {7, 8} with incoming {8} keep {7, 8}, while incoming {8, 9} replaces the
        // list with {8, 9}.
        if(CheckHasNewMail(tempMessageItemList))
        {
            messageItemlist = tempMessageItemList;
        }

        // Only the first call after Show builds the visible list. Later calls while the panel is
        // showing only update messageItemlist.
        if (!isShowingListMessage)
        {
            MakeMessageList();
        }

        if (userIds.Count > 0)
        {
            SELRATRA.Logger.Log(string.Format("FriendListRequest-MessageUI-", userIds.ToString()), "UnityConsole");
        }
    }

    public void RcvGameFriendList(UserAgent user, FriendListReply msg)
    {
        for (Int32 i = 0; i < messageItemlist.Count; i++)
        {
            for (Int32 j = 0; j < msg.CydazoIds.Count; j++)
            {
                if (messageItemlist[i].cydazoID.Equals(msg.CydazoIds[j]))
                {
                    messageItemlist[i].vipType = msg.VipTypes[j];
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Returns true when there is no stored list, or when any new sid is missing from it. An empty
    /// new list checked against a non-empty stored one returns false.
    /// </summary>
    private bool CheckHasNewMail(List<MessageItemInfo> newMessageItems)
    {
        if(messageItemlist == null || messageItemlist.Count == 0)
        {
            return true;
        }

        foreach (MessageItemInfo info in newMessageItems)
        {
            bool isUpdated = false;
            foreach (MessageItemInfo oldInfo in messageItemlist)
            {
                if (info.mailSid == oldInfo.mailSid)
                {
                    isUpdated = true;
                }
            }

            if (isUpdated == false)
            {
                return true;
            }
        }

        return false;
    }

    public void Show()
    {
        // Opening the mailbox counts all mail as seen.
        MyInfo.Instance.NewMailBoxCount = 0;
        LobbySceneManager.Instance.topBottomUI.SetFriendMessageCount(MyInfo.Instance.NewMailBoxCount); //새로운 메세지 숫자 초기화하기
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        infiniteList.Clear();
        pageController.Reset();
        emptyItem.SetActive(false);
        gameObject.SetActive(false);

        // Lets the next SetInfo build the first page again.
        isShowingListMessage = false;
    }

    void Refresh()
    {
        // Uses the same ceiling division as the friend list: 41 items give 40/20+1 = 3 pages, and
        // an empty list gives 1 page. It then selects page 1.
        pageController.Set((messageItemlist.Count - 1) / ITEM_COUNT + 1, UpdatePage);
        pageController.OnBtnPage(1);
        emptyItem.SetActive(messageItemlist.Count == 0);
    }

    public void MakeMessageList()
    {
        isShowingListMessage = true;
        // Needs messageItemlist to be set. The first SetInfo on an active panel always assigns it,
        // because CheckHasNewMail returns true for a null list.
        emptyItem.SetActive(messageItemlist.Count == 0);

        var firstItemInfo = new List<MessageItemInfo>();

        // The first page holds at most ITEM_COUNT items, so 45 stored mails show items 0 to 19.
        firstItemInfo.AddRange(messageItemlist.GetRange(0, System.Math.Min(messageItemlist.Count, ITEM_COUNT)));

        MakeMessageList(firstItemInfo);

        pageController.Set((messageItemlist.Count - 1) / ITEM_COUNT + 1, UpdatePage);
    }

    public void MakeMessageList(List<MessageItemInfo> list)
    {
        infiniteList.InitTableView(list);
    }

    public void UpdatePage(int page)
    {
        // Page 3 starts at index 40, and with 45 mails it takes min(5, 20) = 5 items. The page
        // must lie between 1 and the page count for GetRange to accept the range.
        int startIndex = (page - 1) * ITEM_COUNT;
        int addCount = System.Math.Min(messageItemlist.Count - startIndex, ITEM_COUNT);

        SELRATRA.DRM.Internal.WebRequest.StopAllRequest();
        var infolist = new List<MessageItemInfo>();
        infolist.AddRange(messageItemlist.GetRange(startIndex, addCount));

        MakeMessageList(infolist);
    }

    public void DeleteMessage(List<Int64> mailSidList)
    {
        var removedItemList = new List<MessageItemInfo>();

        // Only the first item with each sid is collected, and unknown sids are ignored.
        foreach (Int64 mailsid in mailSidList)
        {
            foreach (MessageItemInfo itemInfo in messageItemlist)
            {
                if (itemInfo.mailSid == mailsid)
                {
                    removedItemList.Add(itemInfo);
                    break;
                }
            }
        }

        if (removedItemList.Count > 0)
        {
            // The notice text depends only on the first removed item's type. For any other first
            // type, the items are still removed but no popup or Refresh follows.
            if (removedItemList[0].messageType == 3 || removedItemList[0].messageType == 6)
            {
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupFriend_Deleted"), Refresh);
            }
            else if (removedItemList[0].messageType == 2)
            {
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupFriend_DeclineFriend"), Refresh);
            }

            // Removal happens right after the popup is shown, so the items are already gone when
            // Refresh runs from that popup.
            foreach (MessageItemInfo info in removedItemList)
            {
                messageItemlist.RemoveAll((MessageItemInfo temp) =>
                {
                    return temp.mailSid == info.mailSid;
                });
            }
        }
    }

    public void DeleteMessage(Int64 mailSid)
    {
        // Removes every item with this sid and rebuilds paging at once, with no notice.
        messageItemlist.RemoveAll((MessageItemInfo temp) =>
        {
            return temp.mailSid == mailSid;
        });

        Refresh();
    }
}
