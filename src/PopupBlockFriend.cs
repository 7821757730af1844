/*
 * Confirmation popup for blocking a friend; SetPopupInfo must run first to store the friend that
 * OnBtnOK sends in a block request before hiding.
 */
using UnityEngine;

public class PopupBlockFriend : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public ProfilePhotoComponent profilePhoto;
    public UILabel nicknameText;

    private FriendListItemInfo info;

    public void SetPopupInfo(FriendListItemInfo friendInfo, ProfilePhotoComponent profile)
    {
        info = friendInfo;
        nicknameText.text = info.nickname;
        profilePhoto.CopyProfile(profile);
    }

    public void OnReceiveEscape()
    {
        Hide();
    }

    public void OnBtnOK()
    {
        // The true argument asks the server to set the block state on; Cancel and escape hide
        // without any request.
        FriendNetworkReceiver.Instance.ReqUpdateFriendBlockState(info.cydazoID, info.nickname, true);
        Hide();
    }

    public void OnBtnCancel()
    {
        Hide();
    }
}
