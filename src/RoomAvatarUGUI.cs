/*
 * Avatar on a seat panel. It sets the photo info and fades the photo for disconnects. When
 * pressed, it opens a player info popup filled from the owning PlayerUGUI's public fields,
 * requests detail info from the web API, and fills the popup when the reply arrives.
 */
using SELRATRA;
using Rank;
using UnityEngine;
using Logger = SELRATRA.Logger;

public class RoomAvatarUGUI : MonoBehaviour
{
	public	PlayerUGUI						_player;
	public	ProfilePhotoComponentUGUI		_photoComponent;

	bool									_bRequest;
	PopupPlayerInfo							_popup;

	public void SetAvatarInfo(int sex, string photoPath, bool isC)
	{
		_photoComponent.SetInfo(new ProfilePhotoInfo(sex, photoPath, isC));
	}

	public void SetAlpha(float alpha)
	{
		Color c = _photoComponent.photoImageUGUI.color;
		// Only alpha is replaced, and the RGB tint is kept.
		c = new Color(c.r, c.g, c.b, alpha);
		_photoComponent.photoImageUGUI.color = c;
	}

	public void OnBtn()
	{
		// _bRequest blocks repeat presses until RcvUserDetailInfo runs. That method clears it
		// after both success and failure.
		if (_bRequest) return;

		_bRequest = true;
		_popup = PopupUtil.ShowPopup<PopupPlayerInfo>();
		
		_popup.SetRoomPlayerInfo(_player._level, _player._nickName, _player._gameMoney,
                                _player._gender, (null != _photoComponent) ? _photoComponent : null, _player._serverIndex, _player._cashMoney, _player._isC, 
                                 _player._gemMoney, _player._win, _player._lose);

		MonoSingleton<WebAPIManager>.Instance.GetUserDetailInfo(_player._cydazoId, _player._nickName, RcvUserDetailInfo);
    }   // -- OnBtn()

    public void RcvUserDetailInfo(eWepAPIResult result, System.Object data)
    {
        UserDetailInfo info = (UserDetailInfo)data;
        if (result != eWepAPIResult.SUCCESS)
        {
            Logger.LogError("RoomAvatarUGUI -> RcvUserDetailInfo Failed");
        }
        else
        {
			if(null != _popup)
			{
				_popup.SetPopupInfo(info, true);		// -- 추가 해서 Show 확인 할수 있도록
			}
        }

        Indicator.Instance.Hide("RcvUserDetailInfo--RoomAvatar");
        _bRequest = false;
    }
}
