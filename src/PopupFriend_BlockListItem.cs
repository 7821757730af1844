/*
 * One row of the blocked-friend list. Set stores the row's FriendListItemInfo and fills the photo,
 * nickname and VIP sprite. The two buttons use that stored info to open the user's details or to
 * lift the block.
 */
using UnityEngine;

public class PopupFriend_BlockListItem : InfiniteItemBehavior
{
    public ProfilePhotoComponent profilePhoto;
    public UILabel nicknameText;
    public UISprite vipSprite;

    private FriendListItemInfo info;

    public override void Set<T>(T data)
    {
        // The runtime type must be exactly FriendListItemInfo. A subclass is rejected too, and the
        // row keeps its previous data.
        if (false == data.GetType().Equals(typeof(FriendListItemInfo))) return;

        info = data as FriendListItemInfo;

        profilePhoto.SetInfo(info.photoInfo);
        nicknameText.text = info.nickname;
        if(info.vipType >0)
        {
            SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(vipSprite, info.vipType);
        }
        else
        {
            SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(vipSprite, info.vipType);
        }
    }

    public void OnBtnPhoto()
    {
        LobbySceneManager.Instance.RequestUserDetailInfo(info.cydazoID, info.nickname);
    }

    public void OnBtnUnblock()
    {
        FriendNetworkReceiver.Instance.ReqUpdateFriendBlockState(info.cydazoID, info.nickname, false);
    }
}
