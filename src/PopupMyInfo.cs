/*
 * Popup for the player's own profile. It shows a copied profile photo, the VIP badge and the
 * status message, and it sends a changed message to the server and to MyInfo.
 */
using SELRATRA;
using UnityEngine;

public class PopupMyInfo : PopupBase, IEscapeSignalReceiver
{
	public ProfilePhotoComponent profilePhoto;

	public UIInput messageInput;

	public UILabel messageText;

	public UISprite VipSprite;

	private Texture2D changePhoto;

	private string comment = "";

	public void TextChanged()
	{
		messageInput.value = PKUtil.ToPrecomposedCharacter(messageInput.value);
	}

	/// <summary>
	/// Keeps the original message so OnBtnSave can tell whether it changed. An empty or null
	/// message shows a translated default instead.
	/// </summary>
	public void SetPopupInfo(ProfilePhotoComponent profile, string message)
	{
		profilePhoto.CopyProfile(profile);
		SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(VipSprite, SELRATRA.Util.Singleton<MyInfo>.Instance.GetCurrentVIP());
		comment = message;
		messageText.text = ((!string.IsNullOrEmpty(message)) ? message : CompactExtend.Translate("@PopupMyInfo_DefaultMessage"));
	}

	public void ChangePhoto(Texture2D photo)
	{
		// If scaling returns null, the displayed photo stays as it was.
		changePhoto = PKUtil.ScaleTexture(photo, 300, 300);
		if (changePhoto != null)
		{
			profilePhoto.SetTexturePhoto(changePhoto);
		}
	}

	/// <summary>
	/// Both outcomes show a notice, hide the indicator registered under this key and close the
	/// popup. Failures also log the status and error details.
	/// </summary>
	private void CompleteUploadPhoto(ChangePhotoResultJson result)
	{
		if (result.Status == "success")
		{
			PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupChangePhoto_UploadSuccess"), "", null);
		}
		else
		{
			SELRATRA.Logger.Error("UploadPhoto Fail / Status = " + result.Status + " / ErrorCode = " + result.ErrorCode + " / ErrorMessage = " + result.ErrorMessage);
			PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupChangePhoto_UploadFail"), "", null);
		}
		Indicator.Instance.Hide("CompleteUploadPhoto-MyInfo");
		Hide();
	}

	public void OnReceiveEscape()
	{
		Hide();
	}

	public void OnBtnChangePhoto()
	{
	}

	public void OnBtnSave()
	{
		// Sends an update only when the text differs from the opening message. The player info
		// popup is refreshed either way, and this popup stays open.
		if (comment != messageInput.value)
		{
			LobbySceneManager.Instance.ReqCommentUpdate(messageInput.value);
			SELRATRA.Util.Singleton<MyInfo>.Instance.Comment = messageInput.value;
		}
		if (PopupPlayerInfo.Instance != null)
		{
			PopupPlayerInfo.Instance.Refresh(null);
		}
	}

	public void OnBtnCancel()
	{
		Hide();
	}
}
