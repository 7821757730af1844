/*
 * OnBtnCancel closes this popup through Hide, while the escape handler and SetPopupInfo have empty
 * bodies.
 */
using UnityEngine;

public class PopupUnverifiedAccount : SELRATRA.PopupBase, IEscapeSignalReceiver
{
	public string url = "";
	
	public PopupButton replyButton;
	
	public void OnReceiveEscape()
	{
	}


    public void SetPopupInfo(MessageItemInfo info, bool isSystemMessage, ProfilePhotoComponent profile = null)
    {
    }

    public void OnBtnCancel()
    {
        Hide();
    }

}
