/*
 * Draws one room row in the lobby room list and handles its join, watch and player-list buttons.
 * Set fills the row from a stored RoomItemInfo: viewer count, a room label or availability icons
 * that depend on the game type, seat photos and a lock icon. The button handlers read that stored
 * data, so Set must have run first.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class LobbyRoomListItem : InfiniteItemBehavior
{
    public UILabel numViewerText;
    public UnityEngine.GameObject lockImage;
    public UISprite viewerSprite;
    public UILabel roomTypeText;
    public UILabel discardModeText;
    public UILabel seedMoneyText;
    public List<ProfilePhotoComponent> profilePhotoList;
    public List<UISprite> listVipInfo;

    public LobbyRoomPlayerListUI playerListUI;

    public UISprite availableImage;
    public UISprite vsImage;

    private RoomItemInfo roomInfo;
    
    public override void Set<T>(T data)
    {
        if (!data.GetType().Equals(typeof(RoomItemInfo)))
            return;

        roomInfo = data as RoomItemInfo;

        m_labelTitle.text = "";
        seedMoneyText.text = PKUtil.ToMoneyString(roomInfo.seedMoney);
        // The viewer count shows when the room allows viewers and the viewRoom client setting
        // permits it, or for an admin regardless of both.
        bool isViewRoomPermission = (bool)VPokerConfigData.Instance.GetClientSetting("viewRoom");
        if ((roomInfo.enableViewer && isViewRoomPermission) || MyInfo.Instance.GetUserInfo().IsAdmin)
        {
            viewerSprite.enabled = true;
            numViewerText.enabled = true;
            numViewerText.text = roomInfo.numViewer.ToString();
        }
        else
        {
            viewerSprite.enabled = false;
            numViewerText.enabled = false;
        }
        switch (GameModeManager._instance.CurrentGameType)
        {
            case GameType.Xito:
                {
                    string disardMode = "-";
                    // For Xito, roomType 0 or 1 shows no discard mode and 2 or above shows the
                    // discard label; even types show 5 and odd types show 7, so type 3 shows the
                    // discard label and 7.
                    if (roomInfo.roomType < 2)
                        disardMode = "-";
                    else
                        disardMode = "@Xito_RoomListFilter_DiscardButton".Translate();
                    discardModeText.text = disardMode;
                    roomTypeText.text = roomInfo.roomType % 2 == 0 ? "5" : "7";
                }
                break;
            case GameType.Tienlen:
                // The room type is shifted by 2 before it is matched against TienlenRoomType
                // values; a value that matches none leaves the label text unchanged.
                switch ((roomInfo.roomType + 2))
                {
                    case (int)TienlenRoomType.MONEY_LEVEL_TYPE_ROCK:
                        roomTypeText.text = "R";
                        break;
                    case (int)TienlenRoomType.MONEY_LEVEL_TYPE_PAPER:
                        roomTypeText.text = "P";
                        break;
                    case (int)TienlenRoomType.MONEY_LEVEL_TYPE_WINNER:
                        roomTypeText.text = "W";
                        break;
                }
                break;
            case GameType.TienlenVS:
                {
                    // TienlenVS compares seated players with maxPlayer to show free or full icons
                    // instead of a type label.
                    availableImage.spriteName = roomInfo.playerInfos.Count < roomInfo.maxPlayer ? "Icon_Available" : "Icon_Unavailable";
                    vsImage.spriteName = roomInfo.playerInfos.Count < roomInfo.maxPlayer ? "Icon_VS_Off" : "Icon_VS_On";
                    break;
                }
            case GameType.Bixa:
                switch ((roomInfo.roomType))
                {
                    case (int)BixaRoomType.MONEY_LEVEL_TYPE_TTAK:
                        roomTypeText.text = "T";
                        break;
                    case (int)BixaRoomType.MONEY_LEVEL_TYPE_NUNG:
                        roomTypeText.text = "N";
                        break;
                    case (int)BixaRoomType.MONEY_LEVEL_TYPE_ACE:
                        roomTypeText.text = "A";
                        break;
                }
                break;
            case GameType.Holla:
                switch ((roomInfo.roomType))
                {
                    // Holla types 0 and 2 show M, types 1 and 3 show T, and other values leave the
                    // label unchanged.
                    case 0:
                    case 2:
                        roomTypeText.text = "M";
                        break;
                    case 1:
                    case 3:
                        roomTypeText.text = "T";
                        break;
                }
                break;
        }

        // Seats fill in three ranges: occupied seats get photos and VIP icons, empty seats up to
        // maxPlayer show the unknown image, and seats past maxPlayer are hidden. Indexing requires
        // photoInfos and playerInfos to line up by seat and profilePhotoList to hold at least
        // maxPlayer entries.
        int j = 0;
        for (; j < roomInfo.photoInfos.Count; j++)
        {
            profilePhotoList[j].SetInfo(roomInfo.photoInfos[j]);
            listVipInfo[j].gameObject.SetActive(true);
            SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(listVipInfo[j], roomInfo.playerInfos[j].vipType);
        }

        for (int i = j; i < roomInfo.maxPlayer; i++)
        {
            profilePhotoList[i].Reset();
            profilePhotoList[i].ShowUnknownImage();
        }

        for (int i = roomInfo.maxPlayer; i < profilePhotoList.Count; i++ )
        {
            profilePhotoList[i].Reset();
            profilePhotoList[i].Hide();
        }

        // Any non-empty password shows the lock.
        lockImage.SetActive(!string.IsNullOrEmpty(roomInfo.password));
    }

    public void OnBtnRoomPlayerInfo()
    {
        bool isViewRoomPermission = (bool)VPokerConfigData.Instance.GetClientSetting("viewPlayerInfo");
        // Only the viewPlayerInfo setting or admin status opens the player list; otherwise the
        // press does nothing, not even a click sound.
        if (!isViewRoomPermission && !MyInfo.Instance.GetUserInfo().IsAdmin)
            return;
        SoundManager.PlaySound("click");

        playerListUI.Show(roomInfo, transform);
    }

    public void OnBtnJoinRoom()
    {
        SoundManager.PlaySound("click");

        // Checks run in order: full room, then the password prompt, then the isC flag, then the
        // join request. A room with a password goes to the password popup even when isC is set.
        if (roomInfo.playerInfos.Count == roomInfo.maxPlayer)
        {
            PopupUtil.ShowMessagePopup("@Popup_Notice".Translate(), "@Lobby_RoomJoinRoomIsFull".Translate(), "");
            return;
        }

        if (!String.IsNullOrEmpty(roomInfo.password))
        {
            PopupUtil.ShowPopup<PopupJoinRoomPassword>().SetPopupInfo(roomInfo, isViewer:false);
            return;
        }

        if(roomInfo.isC)
        {
            PopupUtil.ShowMessagePopup("@Popup_Notice".Translate(), "@Lobby_RoomJoinRoomIsFull".Translate(), "");
            return;
        }

        LobbySceneManager.Instance.ReqJoinRoom(roomInfo.roomID, isViewer:false);
    }

    public void OnBtnViewRoom()
    {
        SoundManager.PlaySound("click");

        // Watching skips the full-room check; a password still leads to the popup, with isViewer
        // set to true.
        if (!String.IsNullOrEmpty(roomInfo.password))
        {
            PopupUtil.ShowPopup<PopupJoinRoomPassword>().SetPopupInfo(roomInfo, isViewer:true);
            return;
        }

        LobbySceneManager.Instance.ReqJoinRoom(roomInfo.roomID, isViewer:true);
    }
}

/// <summary>
/// Holds the data for one room row; Set reads photoInfos and playerInfos by the same seat index.
/// </summary>
public class RoomItemInfo
{
    public int index;

	public string roomID;
	public int roomNo;
	public int roomType;
	public long seedMoney;
    public long createRoomLimitMoney;
	public string password;

	public int maxPlayer;
    public List<ProfilePhotoInfo> photoInfos;
    public List<LobbyRoomPlayerInfo> playerInfos;

    public bool isDiscardMode;
    public bool isC;

    public int numViewer;
    public bool enableViewer;
}
