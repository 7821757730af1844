/*
 * Sends the typed text, as SendMessage-category mail, to the player given in SetPopupInfo, then
 * closes. An empty message sends nothing and leaves the popup open.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;

/// <summary>
/// Private message to a player, sent as mail through the player-info receiver when one is up,
/// else through the friend receiver.
/// </summary>
public class PopupSendMessage : PopupBase, IEscapeSignalReceiver
{
    public UILabel receiveNicknameText;
    public UILabel hintText;
    public UIInput messageInput;
    public ProfilePhotoComponent profilePhoto;

    UserDetailInfo userInfo;

    public void SetPopupInfo(UserDetailInfo info, string hint, ProfilePhotoComponent photo)
    {
        userInfo = info;
        receiveNicknameText.text = info.nickName;
        hintText.text = hint;
        messageInput.value = string.Empty;
        // Without a photo, the profile photo keeps whatever it showed before.
        if (photo != null)
        {
            profilePhoto.CopyProfile(photo);
        }
    }

    public void OnBtnSend()
    {
        if (string.IsNullOrEmpty(messageInput.value))
        {
            return;
        }
        // The receiver is checked on each send, so the request goes through
        // PlayerInfoNetworkReceiver whenever its instance exists at that moment, and through
        // FriendNetworkReceiver otherwise.
        if (null != PlayerInfoNetworkReceiver.Instance)
        {
            PlayerInfoNetworkReceiver.Instance.ReqSendMail(userInfo, MailInfo.Types.eMailCategory.SendMessage, messageInput.value);
        }
        else
        {
            FriendNetworkReceiver.Instance.ReqSendMail(userInfo, MailInfo.Types.eMailCategory.SendMessage, messageInput.value);
        }
        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
