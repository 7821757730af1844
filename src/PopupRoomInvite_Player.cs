/*
 * One row of the invite list: it shows a user's nickname and formatted money, alternates its
 * background sprite, and holds the popup's shared selection highlight when chosen.
 */
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;

public class PopupRoomInvite_Player : MonoBehaviour
{
	public const float	PadY = 8;

	public UISprite		_bg;
	public UILabel		_nickName;
	public UILabel		_money;
	public ChannelUserInfo _data;
    //============================================================
    // Method
    //------------------------------------------------------------
    public float GetSpaceY()
	{
		// Row pitch used by the popup: background height plus 8 units of padding.
		return _bg.height + PadY;
	}
    //************************************************************
    public void SetData(ChannelUserInfo data, int index)
	{
		_data = data;

		_nickName.text = _data.Nickname;
		_money.text = PKUtil.ToMoneyString(_data.GameMoney);

		// Index 0 gets suffix 1 and index 1 gets suffix 2, so row backgrounds alternate.
		_bg.spriteName = string.Format("Img_BlueList_{0}", (index % 2) + 1);
	}
    //************************************************************
    public void SetSelect(UISprite selectSprite)
	{
		selectSprite.gameObject.SetActive(true);
		// The highlight is reparented onto this row and lined up with its background, so only one
		// row can show it at a time.
		selectSprite.transform.parent = transform;
		PKUtil.SetLocalPosition(selectSprite, _bg.transform.localPosition);
	}
    //************************************************************
    public void CancleSelect()
	{
	}
}
