/*
 * Fills one row of the friend mailbox from a MessageItemInfo and handles its buttons. Set picks
 * which blocks are visible by message type. Delete, refuse and accept send requests through
 * FriendNetworkReceiver using the stored mailSid. The message button opens the detail popup and
 * dims the text once. Every handler reads the info set by the last Set call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using Com.Evlerel.Cydazo.Protocol.Common;

public class PopupFriend_MessageItem : InfiniteItemBehavior
{
    public ProfilePhotoComponent profilePhoto;
    public UISprite cydazoImage;
    public UILabel nicknameText;
    public UILabel timeText;
    public UILabel messageText;
    public GameObject addFriend;
    public UISprite vipSprite;

    private MessageItemInfo info;
    /// <summary>
    /// Set does not clear this flag, so it belongs to the row component rather than to the message
    /// it shows.
    /// </summary>
    private bool isRead = false;

    public override void Set<T>(T data)
    {
        // Data of any other type is ignored, keeping the earlier info.
        if (!data.GetType().Equals(typeof(MessageItemInfo)))
        {
            return;
        }

        info = data as MessageItemInfo;

        timeText.text = info.receiveTime.ToString("dd - MM - yyyy  HH:mm");

        {
            int vip_level = info.vipType;
            SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(vipSprite, vip_level);
        }

        // Type 3 is a text message, 2 a friend request with accept and refuse buttons, 6 a system
        // message shown as "Cydazo"; other types change only the time and VIP badge.
        if (info.messageType == 3)
        {
            messageText.transform.parent.gameObject.SetActive(true);
            addFriend.gameObject.SetActive(false);
            cydazoImage.gameObject.SetActive(false);

            profilePhoto.SetInfo(info.photoInfo);
            nicknameText.text = info.nickname;
            messageText.text = info.message;
        }
        else if (info.messageType == 2)
        {
            messageText.transform.parent.gameObject.SetActive(false);
            addFriend.gameObject.SetActive(true);
            cydazoImage.gameObject.SetActive(false);

            profilePhoto.SetInfo(info.photoInfo);
            nicknameText.text = info.nickname;
        }
        else if (info.messageType == 6)
        {
            messageText.transform.parent.gameObject.SetActive(true);
            addFriend.gameObject.SetActive(false);
            cydazoImage.gameObject.SetActive(true);

            // System messages hide the photo and show a fixed name instead of sender data.
            profilePhoto.Hide();
            nicknameText.text = "Cydazo";
            messageText.text = info.message;
        }
    }

    // ** Event
    void ShowDeletedPopup()
    {
        // Sends a delete request that holds only this row's mail sid.
        List<Int64> mailList = new List<Int64>();
        mailList.Add(info.mailSid);
        FriendNetworkReceiver.Instance.ReqDeleteMail(mailList);

    }

    public void OnBtnDelete()
    {
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupFriend_DeleteMessage"), CompactExtend.Translate("@Popup_Delete"), CompactExtend.Translate("@Popup_Cancle"),
            () =>
            {
                // The delete runs 0.1 seconds after confirmation through Unity's Invoke, which
                // finds the method by its name, so renaming ShowDeletedPopup would break this
                // call.
                Invoke("ShowDeletedPopup", 0.1f);
            },
            null);
    }

    public void OnBtnAccept()
    {
        // Accepting sends the mail's sid, not the sender's id.
        FriendNetworkReceiver.Instance.ReqAddGameFriend(info.mailSid);
    }

    public void OnBtnRefuse()
    {
        // Refusing sends the same one-item delete as the delete button, but with no confirmation
        // or delay.
        List<Int64> mailList = new List<Int64>();
        mailList.Add(info.mailSid);
        FriendNetworkReceiver.Instance.ReqDeleteMail(mailList);
    }

    public void OnBtnPhoto()
    {
        // Messages without a sender id, such as system messages, do nothing here.
        if (!string.IsNullOrEmpty(info.cydazoID))
        {
            LobbySceneManager.Instance.RequestUserDetailInfo(info.cydazoID, info.nickname, profilePhoto);
        }
    }

    public void OnBtnMessage()
    {
        // On the first open the alpha is cut to a quarter, so 1.0 becomes 0.25, and isRead keeps
        // later opens from dimming it further. System messages (type 6) open nothing.
        Color tempColor = messageText.GetComponent<UILabel>().color;

        if (info.messageType != 6)
        {
            PopupUtil.ShowPopup<PopupDetailMessage>(null, false).SetPopupInfo(info, false, profilePhoto);

            if(isRead == false)
            {
                messageText.GetComponent<UILabel>().color = new Color(tempColor.r, tempColor.g, tempColor.b, tempColor.a / 4f);
                isRead = true;
            }
        }
    }

}
