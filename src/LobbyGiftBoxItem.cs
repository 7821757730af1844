/*
 * Draws one gift-box mail row in an infinite list and forwards its buttons to the lobby scene
 * manager. Set stores the row data, then shows either a system-style row (icon plus a reason or
 * message title) or a player-sent row (profile photo plus a nickname title). LocalizeUI rebuilds
 * only the title from the stored data, so Set must run first.
 */
using UnityEngine;
using System.Collections.Generic;

public class LobbyGiftBoxItem : InfiniteItemBehavior
{
    public ProfilePhotoComponent profilePhoto;
    public UISprite cydazoImage;
    public UILabel goldText;

    private GiftBoxItemInfo info;

    public override void Set<T>(T data)
    {
        // The type must match exactly, so a subclass of GiftBoxItemInfo is rejected too, and the
        // row keeps its previous data and display.
        if (!data.GetType().Equals(typeof(GiftBoxItemInfo)))
            return;

        info = data as GiftBoxItemInfo;

        if (string.IsNullOrEmpty(info.nickname))
        {
            // An empty message falls back to a key built from the reason; for example, reason
            // MISSION_COMPLETED gives @GiftBoxReason_MISSION_COMPLETED, which is then translated.
            m_labelTitle.text = (string.IsNullOrEmpty(info.message)) ? (string.Format("@GiftBoxReason_" + info.reason).Translate()) : info.message;

            cydazoImage.gameObject.SetActive(true);
            profilePhoto.gameObject.SetActive(false);
        }
        else
        {
            m_labelTitle.text = string.Format(LocalizingStringManager.GetString("@Lobby_SentGold"), info.nickname);

            cydazoImage.gameObject.SetActive(false);
            profilePhoto.gameObject.SetActive(true);
            profilePhoto.SetInfo(info.photoInfo);
        }

        goldText.text = PKUtil.ToMoneyString(info.money);
    }

    public void LocalizeUI()
    {
        if (string.IsNullOrEmpty(info.nickname))
        {
            m_labelTitle.text = (string.IsNullOrEmpty(info.message)) ? (string.Format("@GiftBoxReason_" + info.reason).Translate()) : info.message;
        }
        else
        {
            m_labelTitle.text = string.Format(LocalizingStringManager.GetString("@Lobby_SentGold"), info.nickname);
        }
    }

    public void OnBtnPlayerInfo()
    {
        LobbySceneManager.Instance.RequestUserDetailInfo(info.cydazoID, info.nickname, profilePhoto);
    }

    public void OnBtnReceiveGold()
    {
        SoundManager.PlaySound("click");

        List<long> idList = new List<long>();
        idList.Add(info.mailSid);

        LobbySceneManager.Instance.ReqReceiveMailItem(idList);
    }
}

public class GiftBoxItemInfo
{
    public long mailSid;
    public string cydazoID;
    public ProfilePhotoInfo photoInfo;
    public string nickname;
    public string message;
    public long money;

    public string reason;
}
