/// <summary>
/// Clicking the avatar opens a player-info popup filled at once from the linked PlayerUI's fields,
/// then asks WebAPIManager for that player's detail info; RcvUserDetailInfo adds the detail to the
/// popup when the call succeeds and _popup is set, logs an error otherwise, and in both cases hides
/// a named indicator and clears _bRequest. SetAvatarInfo and SetAlpha only forward to the photo
/// component.
/// </summary>
public class RoomAvatar : GameButton
{
	public PlayerUI _player;
	public ProfilePhotoComponent _photoComponent;
	private bool _bRequest = false;

	PopupPlayerInfo _popup;

	public void SetAvatarInfo(int sex, string photoPath, bool isC)
	{
		this._photoComponent.SetInfo(new ProfilePhotoInfo(sex, photoPath, isC));
	}

	public void SetAlpha(float alpha)
	{
		this._photoComponent.SetAlpha(alpha);
	}

	public void OnBtn()
	{		
		if(_bRequest)
		{			
			return;
		}
		
		// Set before the popup opens, so further clicks return early until RcvUserDetailInfo
		// clears it.
		_bRequest = true;

		_popup = PopupUtil.ShowPopup<PopupPlayerInfo>();
		_popup.SetRoomPlayerInfo(_player._level, _player._nickName, _player._gameMoney,
			_player._gender, (this._photoComponent == null) ? null : this._photoComponent, _player._serverIndex, _player._cashMoney, _player._isC,
			_player._gem,
			_player._win, _player._lose		
		);

		MonoSingleton<WebAPIManager>.Instance.GetUserDetailInfo(_player._cydazoId, _player._nickName, RcvUserDetailInfo);
	}

	public void RcvUserDetailInfo(eWepAPIResult result, object data)
	{
		UserDetailInfo userDetailInfo = (UserDetailInfo)data;

		if (result == eWepAPIResult.SUCCEEDED)
		{
            if (null != _popup)
            {
                _popup.SetPopupInfo(userDetailInfo, true);

            }
        }
		else
		{
			SELRATRA.Logger.LogError("RoomAvatar -> RcvUserDetailInfo Failed");
		}

		Indicator.Instance.Hide("RcvUserDetailInfo-RoomAvatar");
		_bRequest = false;
	}
}
