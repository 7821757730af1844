using System;
using UnityEngine;

/// <summary>
/// Auto-play toggle: a tap flips isAuto and tells OnToggle.
/// </summary>
public class ButtonAutoPlay : MonoBehaviour
{
	public UISprite _sprite;
	public bool isAuto;
	public Action<bool> OnToggle;

	void OnClick()
	{
		isAuto = !isAuto;
		if (null != _sprite)
		{
			_sprite.spriteName = isAuto ? "Tienlen_Btn_Auto_On" : "Tienlen_Btn_Auto_Off";
		}
		if (null != OnToggle)
		{
			OnToggle(isAuto);
		}
	}
}
