/*
 * Fills one row of the friend list from a FriendListItemInfo: photo, nickname, VIP badge, and one
 * of three location blocks chosen by the session state (in a room, in a channel or the lobby, or
 * offline with the last login date). The row buttons open the friend's detail info or the block
 * popup. Both buttons use the info stored by the last Set call, so they depend on Set having run
 * for this row.
 */
using System;
using UnityEngine;
using DG.Tweening;
using TMPro;
using Com.Evlerel.Cydazo.Protocol.Common;

public class PopupFriend_FriendListItem : InfiniteItemBehavior
{
    public ProfilePhotoComponent profilePhoto;
    public UILabel nicknameText;
    public UISprite locationBG;
    public UILabel inroomGameText;
    public UILabel inroomChannelText;
    public UILabel inroomRoomText;
    public UILabel inchannelGameText;
    public UILabel inchannelChannelText;
    public UILabel lastDateText;
    public UISprite vipSprite;

    private FriendListItemInfo info;

    /// <summary>
    /// Data of any other type is ignored, and any info from an earlier call is kept. The type check
    /// is exact, so a subclass of FriendListItemInfo is skipped as well.
    /// </summary>
    public override void Set<T>(T data)
    {
        if (!data.GetType().Equals(typeof(FriendListItemInfo)))
        {
            return;
        }

        info = data as FriendListItemInfo;

        profilePhoto.SetInfo(info.photoInfo);
        nicknameText.text = info.nickname;

        {
            int vip_level = info.vipType;
            SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(vipSprite, vip_level);
        }

        // The game name stays empty when there is no session data, and the state branches below
        // still show it.
        string gameName = "";
        if (info.sessionData != null)
        {
            gameName = PKUtil.ParseSessionData2GameName(info.sessionData);
        }

        // Each branch activates exactly one of the parents of the in-room, in-channel and
        // last-date labels. For state "3" the room line reads "Phòng." plus the room id, so room
        // 12 gives "Phòng.12". If parsing fails, the labels keep their previous text.
        if (info.sessionState == "3")
        {
            inroomGameText.transform.parent.gameObject.SetActive(true);
            inchannelGameText.transform.parent.gameObject.SetActive(false);
            lastDateText.transform.parent.gameObject.SetActive(false);

            int channelType;
            int serverId;
            int roomId;
            if (PKUtil.ParseSessionData2LocationInfo(info.sessionData, out channelType, out serverId, out roomId))
            {
                inroomGameText.text = gameName;
                inroomChannelText.text = PKUtil.ParseChannelType1(channelType);
                inroomRoomText.text = "Phòng." + roomId.ToString();
            }
        }
        else if (info.sessionState == "2")
        {
            inroomGameText.transform.parent.gameObject.SetActive(false);
            inchannelGameText.transform.parent.gameObject.SetActive(true);
            lastDateText.transform.parent.gameObject.SetActive(false);

            int channelType;
            int serverId;
            if (PKUtil.ParseSessionData2LocationInfo(info.sessionData, out channelType, out serverId))
            {
                inchannelGameText.text = gameName;
                inchannelChannelText.text = PKUtil.ParseChannelType1(channelType);
            }
        }
        else if (info.sessionState == "1")
        {
            inroomGameText.transform.parent.gameObject.SetActive(false);
            inchannelGameText.transform.parent.gameObject.SetActive(true);
            lastDateText.transform.parent.gameObject.SetActive(false);

            // State "1" shows the translated lobby label instead of a parsed channel, so no
            // location is parsed here.
            inchannelGameText.text = gameName;
            inchannelChannelText.text = CompactExtend.Translate("@Popup_LocationLobby");
        }
        else
        {
            // Any other state, including null, is treated as offline and shows the last login date
            // as day, month and year, then 24-hour time.
            inroomGameText.transform.parent.gameObject.SetActive(false);
            inchannelGameText.transform.parent.gameObject.SetActive(false);
            lastDateText.transform.parent.gameObject.SetActive(true);
            lastDateText.text = info.lastDate.ToString("dd - MM - yyyy  HH:mm");
        }
    }

    // ** Event
    public void OnBtnPhoto()
    {
        LobbySceneManager.Instance.RequestUserDetailInfo(info.cydazoID, info.nickname, profilePhoto);
    }

    public void OnBtnBlock()
    {
        PopupUtil.ShowPopup<PopupBlockFriend>(null, false).SetPopupInfo(info, profilePhoto);
    }

}
