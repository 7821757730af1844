/*
 * Shows one mailbox message with its sender. SetPopupInfo builds a UserDetailInfo from the message
 * and picks the avatar URL. For a system message it disables every action; otherwise it copies the
 * sender's profile photo. SortButton lays out the action buttons by the player's level and asks
 * the web API about friendship, and ReceiveCheckUserFriend sets a button from the answer. The
 * button handlers pass the stored userInfo on to other popups or friend requests.
 */
using System.Collections.Generic;
using SELRATRA;

public class PopupDetailMessage : PopupBase, IEscapeSignalReceiver
{
	public ProfilePhotoComponent profilePhoto;
	public UISprite cydazoImage;
	public UILabel nicknameText;
	public UILabel messageText;
	public PopupButton replyButton;
	public List<GameButton> buttons = new List<GameButton>();

	private UserDetailInfo userInfo;

	public void SetPopupInfo(MessageItemInfo info, bool isSystemMessage, ProfilePhotoComponent profile = null)
	{
		userInfo = new UserDetailInfo();
		userInfo.zgameId = info.cydazoID;
		userInfo.nickName = info.nickname;
		userInfo.sex = info.photoInfo.avatarID;
		bool modSprite = false;
		// If the avatarDefault setting cannot be read or cast to bool, the exception is caught and
		// default avatars are used.
		try
		{
			modSprite = (bool)VPokerConfigData.Instance.GetClientSetting("avatarDefault");
		}
		catch (System.Exception)
		{
			modSprite = true;
		}

		// With default avatars only sex values 1 and 2 get a URL; any other value leaves photoUrl
		// unset.
		if (modSprite)
		{
			if (userInfo.sex == 1) userInfo.photoUrl = "https://assets.example/images/Avatar_Man.png";
			if (userInfo.sex == 2) userInfo.photoUrl = "https://assets.example/images/Avatar_Woman.png";
		}
		else
		{
			userInfo.photoUrl = info.photoInfo.photoURL;
		}

		messageText.text = info.message;
        if (isSystemMessage)
        {
            nicknameText.text = "Cydazo";
			profilePhoto.Hide();
            cydazoImage.gameObject.SetActive(true);
            replyButton.SetState(PopupButton.State.Disable);
            foreach (var button in buttons)
                button.SetState(GameButton.State.Disable);
        }
        else
        {
            nicknameText.text = userInfo.nickName;
            profilePhoto.CopyProfile(profile);
        }

		SortButton();
	}

	void SortButton()
	{
		int limitLevelForSendGift = (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel");
		if ((int)MyInfo.Instance.Level < limitLevelForSendGift)	// 골드선물 비활성
		{
			buttons[2].transform.localPosition = UnityEngine.Vector3.left * 112;
			buttons[3].transform.localPosition = UnityEngine.Vector3.right * 112;
			buttons[0].gameObject.SetActive(false);
			buttons[1].gameObject.SetActive(false);
		}
		else
		{
			// Spaces buttons 140 apart from x = -210, so four buttons land at -210, -70, 70 and
			// 210. Both branches index buttons 0 to 3, so the list needs at least four entries.
			for (int i = 0; i < buttons.Count; i++)
				buttons[i].transform.localPosition = UnityEngine.Vector3.left * 210 + UnityEngine.Vector3.right * i * 140;
		}

		// The friend check is skipped when the sender's ID contains the player's own ID.
		if(!userInfo.zgameId.Contains(MyInfo.Instance.CydazoID))
		{
			MonoSingleton<WebAPIManager>.Instance.CheckUserFriend(userInfo.zgameId, MyInfo.Instance.CydazoID, ReceiveCheckUserFriend);
		}
	}

	public void ReceiveCheckUserFriend(eWepAPIResult result, object data)
    {
		Indicator.Instance.Hide("ReceiveCheckUserFriend-CheckUser");
		if (result.ToString() == null)
        {
			buttons[3].SetState(GameButton.State.Disable);
			return;
		}
		// A successful check disables button 2; any other result leaves it usable.
		buttons[2].SetState(result == eWepAPIResult.RESULT_SUCCESS ? GameButton.State.Disable : GameButton.State.Normal);
	}

	public void OnReceiveEscape()
	{
		Hide();
	}

	public void OnBtnGift()
	{
		PopupUtil.ShowPopup<PopupSendGold>().SetPopupInfo(userInfo);
	}

	public void OnBtnGiftRequest()
	{
		PopupUtil.ShowPopup<PopupSendMessage>().SetPopupInfo(userInfo, CompactExtend.Translate("@PopupSendMessage_RequestGold"), profilePhoto);
	}

	public void OnBtnAddFriend()
	{
		FriendNetworkReceiver.Instance.ReqSendMail(userInfo, Com.Evlerel.Cydazo.Protocol.Common.MailInfo.Types.eMailCategory.FriendRequest, "");
	}

	public void OnBtnBlockFriend()
	{
		FriendNetworkReceiver.Instance.ReqUpdateFriendBlockState(userInfo.zgameId, userInfo.nickName, true);
	}

	public void OnBtnReply()
	{
		PopupUtil.ShowPopup<PopupSendMessage>().SetPopupInfo(userInfo, CompactExtend.Translate("@PopupSendMessage_InputMessage"), profilePhoto);
	}

	 public void OnBtnCancel()
	 {
		 this.Hide();
	 }
}
