/*
 * Shows a list of channel users to invite into the room, one cloned row per user, ranked by game
 * money. SetData must run before Start, which builds the rows from the stored list. OnBtnItem
 * keeps at most one selection, moving a single shared highlight sprite, and the invite button is
 * enabled only while a row is selected. Inviting sends the selected user's id and nickname, then
 * closes the popup.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

public class PopupRoomInvite : SELRATRA.PopupBase, IEscapeSignalReceiver
{
	public PopupRoomInvite_Player	_itemPrefab;
	public UIPanel					_playerListPanel;
	public UIScrollView				_scrollView;

	PopupRoomInvite_Player			_selectedItem;
	public UISprite					_selectSprite;

	public PopupButton				_btnInvite;

	List<ChannelUserInfo>			_playerDataList = new List<ChannelUserInfo>();
    List<PopupRoomInvite_Player>	_itemList = new List<PopupRoomInvite_Player>();
    //============================================================
    // Method
    //------------------------------------------------------------

    // 초대할 이용자 목록
    //************************************************************
    public void SetData(List<ChannelUserInfo> playerDataList)
	{
		// A null list adds nothing; a non-null one is appended to any earlier data rather than
		// replacing it.
		if (playerDataList != null)
		{
			_playerDataList.AddRange(playerDataList);
		}

		// Sorts richest first: moneys 500, 2000, 100 become 2000, 500, 100.
		_playerDataList.Sort(delegate(ChannelUserInfo a, ChannelUserInfo b)
		{
            return b.GameMoney.CompareTo(a.GameMoney);
        });
	}
    //////////////////////////////////////////////////////////////////////
    void Start()
	{
		_selectedItem = null;

		// The prefab is only a layout template, so it is hidden and every row is a clone of it.
		_itemPrefab.gameObject.SetActive(false);

		for (int i = 0; i < _playerDataList.Count; i++)
		{
			AddItem(_playerDataList[i]);
		}

		CancleSelect();
	}
    //************************************************************
    void AddItem(ChannelUserInfo playerData)
	{
		int index = _itemList.Count;

		PopupRoomInvite_Player invitePlayerItem = PKUtil.Clone(_itemPrefab, null);
		invitePlayerItem.gameObject.SetActive(true);

		Vector3 newPosition = _itemPrefab.transform.localPosition;
		// Rows stack downward, each one row height plus padding below the last; with a 60-high
		// background, row 2 sits 136 below the prefab.
		newPosition.y -= _itemPrefab.GetSpaceY() * index;
		PKUtil.SetLocalPosition(invitePlayerItem, newPosition);

		invitePlayerItem.SetData(playerData, index);

		_itemList.Add(invitePlayerItem);
	}
    //************************************************************
    public void CancleSelect()
	{
		OnBtnItem(null);
	}
    //////////////////////////////////////////////////////////////////////
    public void OnBtnItem(PopupRoomInvite_Player item)
	{
		// 선택 초기화
		_selectSprite.gameObject.SetActive(false);
		_btnInvite.SetState(PopupButton.State.Disable);

		// Clicking the selected row again deselects it, and passing null just clears the
		// selection.
		bool isSameItem = (item == _selectedItem);

		if (null != _selectedItem)
		{
			_selectedItem.CancleSelect();
			_selectedItem = null;
		}

		if (null == item || isSameItem)
		{
			return;
		}

		_btnInvite.SetState(PopupButton.State.Normal);

		// 선택 표시
		_selectedItem = item;
		_selectedItem.SetSelect(_selectSprite);
	}
    //////////////////////////////////////////////////////////////////////
    public void OnBtnInvite()
	{
		if (null != _selectedItem && null != _selectedItem._data)
		{
			var request = new PlayerInviteToS {
				OtherCydazoId = _selectedItem._data.CydazoId,
				OtherNickname = _selectedItem._data.Nickname,
			};

			SELRATRANetworkSender.Send(request);
		}

		// The popup closes whether or not a request was sent.
		Hide();
	}
    //************************************************************
    public void OnBtnCancle()
	{
		Hide();
	}
    //////////////////////////////////////////////////////////////////////
    public void OnReceiveEscape()
	{
		Hide();
	}
}
