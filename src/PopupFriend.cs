/*
 * Hosts three tabs (friend list, messages and block list) and keeps one of them visible. Each tab
 * handler switches the view and requests that tab's data from FriendNetworkReceiver. Sub-UIs call
 * MarkAsChanged so that closing the popup requests page 1 of 20 friends again before hiding.
 */
using UnityEngine;
using SELRATRA;

public class PopupFriend : PopupBase, IEscapeSignalReceiver
{
    public PopupFriend_FriendListUI friendListUI;
    public PopupFriend_MessageUI messageUI;
    public PopupFriend_BlockListUI blockListUI;

	private bool isChanged = false;

    private void Start()
    {
        // The first tab opens 0.3 seconds after Start through Invoke by method name, so renaming
        // OnTabFriendList stops it without a compile error.
        Invoke("OnTabFriendList", 0.3f);
    }

    private void OnEnable()
	{
		Indicator.Instance.Show();
	}

	public void MarkAsChanged()
	{
		isChanged = true;
	}

	public void ShowFriendUI()
	{
		friendListUI.Show();
		messageUI.Hide();
		blockListUI.Hide();
	}

	public void ShowMessageUI()
	{
		friendListUI.Hide();
		messageUI.Show();
		blockListUI.Hide();
	}

	public void ShowBlockFriendUI()
	{
		friendListUI.Hide();
		messageUI.Hide();
		blockListUI.Show();
	}

	public void OnReceiveEscape()
	{
		OnBtnBack();
	}

	public void OnBtnInviteFacebookFriend()
	{
	    LobbySceneManager.Instance.ReqEnterFacebookFriendInvitation();
	}

	public void OnBtnFind()
	{
		PopupUtil.ShowPopup<PopupFindFriend>();   
	}

	public void OnBtnBack()
	{
		if (isChanged)
		{
			Indicator.Instance.Show();
			LobbySceneManager.Instance.RequestFriendFromMoralis(1, 20);
		}

		Hide();
	}

    public void OnTabFriendList()
    {
		Indicator.Instance.Show();
        ShowFriendUI();
        FriendNetworkReceiver.Instance.RequestGameFriend(1, 20);
    }

    public void OnTabMessage()
    {
        ShowMessageUI();
        FriendNetworkReceiver.Instance.ReqMailBox();
    }

    public void OnTabBlockList()
    {
        ShowBlockFriendUI();
        FriendNetworkReceiver.Instance.RequestBlockFriendList(1, 20);
    }
}
