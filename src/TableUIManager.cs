/*
 * Runs the table's room header and buttons: room name, channel, seed money, jackpot, viewer count,
 * exit and invite states, and the password reveal. Awake clears the labels and asks the server for
 * rut-loc info. SetRoomInfo then fills the header and, for some users, starts a once-a-minute
 * check that leaves the room after a set time. Button handlers send network requests, and the
 * jackpot icon's move animation is played from here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Tardis;
using Com.Evlerel.Cydazo.Protocol.Common;

public class TableUIManager : MonoBehaviour
{
	//room info
	protected string _roomNameString;
	protected string _passWord;
	/// <summary>
	/// Holds the running password coroutine; null means no reveal is running, and OnBtnShowPassword
	/// uses it as a toggle.
	/// </summary>
	IEnumerator CoPlayPassWord;

	public UILabel _channelName;
	public UILabel _rommName;
	public UILabel _matchNo;
	public BoxCollider _roomNameCollider;
	public UISprite _secretRoom;
	public UILabel _seedMoney;
	public UILabel _gameRule;
	
	//Reserve Button
	public GameButton _inviteButton;
	public UISprite _inviteSprite;
	public UISprite _inviteReserveSprite;
	public UISprite _exitSprite;
	public UISprite _exitReserveSprite;

	//JackPot
	[SerializeField]
	UIButton _jackpotBtn;
	[SerializeField]
	UILabel _jackpotMoney;
    [SerializeField]
    JackpotIcon _jackpotIcon;

	//계시자
	public UILabel _numViewer;

	public GameObject _rutLocAnim;

	/// <summary>
	/// Last jackpot state seen, so the jackpot popup opens only when that state turns on.
	/// </summary>
	private bool _previourShowJackpot;

	protected virtual void Awake()
	{
		_channelName.text = string.Empty;
		_rommName.text = string.Empty;
		if (_matchNo)
			_matchNo.text = string.Empty;
		_passWord = string.Empty;
		_roomNameCollider.enabled = false;
		_secretRoom.gameObject.SetActive(false);

		ReqRutLocInfo();
	}

	public void requestRutLoc()
	{
		// Below the configured level the request is refused with a notice and nothing is sent.
		if (MyInfo.Instance.Level < (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel"))
		{
			PopupUtil.ShowMessagePopup("@Popup_Notice".Translate(), "@PopupSafe_LimitLevel".Translate(), "", null);
			return;
		}
		var rutLocRequest = new Com.Evlerel.Cydazo.Protocol.Common.RutLocRequest();
		SELRATRANetworkSender.Request(rutLocRequest, "", 2000, 3, true);
	}

	private void ReqRutLocInfo()
    {
		var rutLocInfoToS = new Com.Evlerel.Cydazo.Protocol.Common.RutLocInfoToS();
		SELRATRANetworkSender.Send(rutLocInfoToS);
	}

	void CheckForLeaveRoom()
    {
		// Leaves once the minutes since joining exceed the allowed maximum. The botClickLeaveRoom
		// flag keeps the exit from being sent more than once, and the exit button gets its
		// reserved look with its collider off so it can't be tapped back.
		if ((DateTime.Now - MyInfo.Instance.timeJoinGame).TotalMinutes > MyInfo.Instance.maxTimeJoinGame)
        {
			if(MyInfo.Instance.botClickLeaveRoom == false)
            {
				MyInfo.Instance.botClickLeaveRoom = true;
				_exitReserveSprite.gameObject.SetActive(true);
				_exitSprite.gameObject.SetActive(false);
				_exitReserveSprite.gameObject.GetComponentInParent<BoxCollider>().enabled = false;
				OnBtnLeaveRoom();
			}
		}
    }

	void Start()
    {
        // Clicking the jackpot button calls the help method, which does nothing here unless a
        // subclass overrides it.
        _jackpotBtn.onClick.Add(new EventDelegate(() => ShowPopupJackpotHelp()));
        _previourShowJackpot = false;
    }

	protected virtual void ShowPopupJackpotHelp()
    { }

	void OnDestroy()
	{
		StopAllCoroutines();
	}

	public virtual void SetRoomType(RoomType roomType)
	{
		StopAllCoroutines();
	}

	public void SetRoomInfo(int channelType, int channelNum, int roomNum, string password, long seedMoney, long jackpotMoney, bool isShowJackpot, long matchNo)
	{
		_channelName.text = string.Format("{0}", channelType.ParseChannelType1());
		_rommName.text = _roomNameString = string.Format("{0}{1}", "@Xito_RoomNum".Translate(), roomNum);
		// The match number is shown only to admins, only when it is nonzero and only when the
		// label exists.
		if (_matchNo != null && matchNo != 0 && MyInfo.Instance.GetUserInfo().IsAdmin)
			_matchNo.text = matchNo.ToString();
		_passWord = password;
		// A nonempty password marks the room as secret and enables the room-name collider used for
		// tapping.
		bool isSecretRoom = !string.IsNullOrEmpty(_passWord) && null != _passWord;
		_roomNameCollider.enabled = isSecretRoom;
		_secretRoom.gameObject.SetActive(isSecretRoom);

		SetSeedMoney(seedMoney);
		if(isShowJackpot)
	        SetJackpot(jackpotMoney);
		else
			_jackpotMoney.gameObject.SetActive(false);

        // Special users who are not viewers, in a room with seed money under 1000, get
        // CheckForLeaveRoom every 60 s, first after 60 s; cancelling first keeps repeated
        // SetRoomInfo calls from stacking these checks.
        if (MyInfo.Instance.GetUserInfo().IsSpecial && (false == MyInfo.Instance.isViewer) && seedMoney < 1000)
        {
			CancelInvoke("CheckForLeaveRoom");
			InvokeRepeating("CheckForLeaveRoom", 60, 60);
        }
    }

    private void CheckShowPopupNoifyJackpot(bool isShowJackpot)
    {
        // The popup opens only on a change from hidden to shown, while the icon effect follows
        // every call.
        if (isShowJackpot && !_previourShowJackpot)
        {
            PopupUtil.ShowPopup<PopupJackpot>(null, false);
        }
        _jackpotIcon.ShowEffect(isShowJackpot);
        _previourShowJackpot = isShowJackpot;
    }

	public virtual void SetGameResultEnd()
	{
		
	}

	public virtual void SetGameStart()
    {
        _jackpotIcon.ResetPosition();
	}

	public void ShowExitButton(bool isReserve)
	{
		_exitReserveSprite.gameObject.SetActive(isReserve);
		_exitSprite.gameObject.SetActive(!isReserve);
		PlaySoundExitReserve(isReserve);
	}

	//진행 중 강퇴
	public void KickOutUserAction()
    {
		// Like ShowExitButton(true), but with no sound and with the exit collider disabled, so the
		// reservation can't be undone by tapping.
		_exitReserveSprite.gameObject.SetActive(true);
		_exitSprite.gameObject.SetActive(false);
		_exitReserveSprite.gameObject.GetComponentInParent<BoxCollider>().enabled = false;
	}

	public void ShowRutLocButton(bool enable)
	{
		if (_rutLocAnim)
			_rutLocAnim.gameObject.SetActive(enable);
	}

	public void ShowInviteButton(bool isReserve)
	{
		// Skipped unless both sprites are assigned; a reserved invite disables the button.
		if (_inviteSprite != null && _inviteReserveSprite != null)
		{
			_inviteButton.GetComponent<GameButton>().SetState(isReserve == false ? GameButton.State.NORMAL : GameButton.State.DISABLE);
			_inviteSprite.gameObject.SetActive(!isReserve);
			_inviteReserveSprite.gameObject.SetActive(isReserve);
		}
	}

	protected virtual void PlaySoundExitReserve(bool isReserve)
	{
		if (isReserve)
		{
			SoundManager.PlaySound("e_OutVol");
		}
		else
		{
			SoundManager.PlaySound("e_OutCan");
		}
	}

	public virtual void SetSeedMoney(long lMoney)
	{
		_seedMoney.text = PKUtil.ToCommaString(lMoney);
	}

	public void SetJackpot(long lMoney)
	{
		_jackpotMoney.gameObject.SetActive(true);
		_jackpotMoney.text = PKUtils.MakeStringMoney(lMoney);
	}

	public void PlayAnimMoveJackpot(Vector3 position, Action onComplete = null)
    {
        _jackpotIcon.MoveToPosition(position, PopupJackpot.TimeShowMoveJackpotChest, onComplete);
    }

	public void OnBtnShowPassword()
	{
		// The first press starts the reveal; a press while it runs stops it and restores the name
		// at once.
		if (null == CoPlayPassWord)
		{
			CoPlayPassWord = PlayPassWord();
			StartCoroutine(CoPlayPassWord);
		}
		else
		{
			StopCoroutine(CoPlayPassWord);
			RestoreRoomName();
		}
	}

	public virtual void OnBtnHelp()
	{

	}

	public void OnBtnLeaveRoom()
	{
		RoomNetworkManager.SendExitRoom();
	}

	IEnumerator PlayPassWord()
	{
		_rommName.text = string.Empty;
		// Types the password one character every 0.05 s, holds it for 3 s, then restores the room
		// name; a 4-character password takes about 3.2 s in all.
		for (int a = 0; a < _passWord.Length; ++a)
		{
			_rommName.text += _passWord[a].ToString();
			yield return new WaitForSeconds(0.05f);
		}
		yield return new WaitForSeconds(3.0f);
		RestoreRoomName();

		yield return null;
	}

	void RestoreRoomName()
	{
		_rommName.text = _roomNameString;
		// Clearing the handle lets the next button press start a new reveal.
		CoPlayPassWord = null;
	}

	public void OnBtnInvite()
	{
		var usersRequest = new Com.Evlerel.Cydazo.Protocol.Common.ChannelUserListToS();
		usersRequest.Size = 0;
		SELRATRANetworkSender.Send(usersRequest);
	}

	public void OnBtnGetListViewer()
    {
		var viewerRequest = new Com.Evlerel.Cydazo.Protocol.Common.ViewerRoomListToS();
		viewerRequest.Size = 0;
		SELRATRANetworkSender.Send(viewerRequest);
    }

	//초대 가능한 친구리스트 받기
	public void ReceiveFriendStatusList(Tardis.eWepAPIResult result, object data)
	{
		// The indicator is hidden on success and failure alike; any result other than Success
		// shows the empty friend list notice.
		Indicator.Instance.Hide("ReceiveFriendStatusList-TB");

		if (Tardis.eWepAPIResult.Success == result)
		{
			FriendStatusInfo friendStatusInfo = (FriendStatusInfo)data;
			// Friend status is converted to channel users for the current game mode before the
			// invite popup receives it.
			List<ChannelUserInfo> inviteableFriends = friendStatusInfo.ConvertToChannelUserInfo(GameModeManager.GetCurrentGameMode());
			PopupUtil.ShowPopup<PopupRoomInvite>().SetData(inviteableFriends);
		}
		else
		{
			PopupUtil.ShowMessagePopup("@Popup_Notice".Translate(), "@PopupFriend_EmptyFriendList".Translate(), "", null);
		}
	}

	//계시자 수 보여주기
	public void setNumViewer(int numViewer)
    {
		_numViewer.text = numViewer.ToString();
	}
}
