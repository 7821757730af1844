// Stand-in for NGUI's value controls (UIToggle, UIInput, UIProgressBar, UISlider, UIScrollBar, UIPopupList): each keeps its value.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
	bool mIsActive;

	public bool value
	{
		get { return mIsActive; }
		set { Set(value, true); }
	}

	void OnClick()
	{
		if (enabled && NGUITools.TakesInput(gameObject)) value = !value;
	}

	/// <summary>
	/// notify is ignored: unlike NGUI, no onChange runs and no toggle group or check sprite
	/// changes.
	/// </summary>
	public void Set(bool state, bool notify)
	{
		mIsActive = state;
	}
}

public class UIInput : MonoBehaviour
{
	public static UIInput selection;

	public UILabel label;

	string mValue = "";

	public string value
	{
		get { return mValue; }
		set { Set(value, true); }
	}

	public bool isSelected
	{
		get { return selection == this; }
		set
		{
			if (value) selection = this;
			else if (selection == this) selection = null;
		}
	}

	public void Set(string value, bool notify)
	{
		value = value ?? "";
		if (mValue == value) return;
		mValue = value;
		if (label != null) label.text = value;
	}
}

public class UIProgressBar : MonoBehaviour
{
	public UIWidget foregroundWidget;

	protected float mValue = 1f;

	public float value
	{
		get { return mValue; }
		set { Set(value, true); }
	}

	/// <summary>
	/// notify is ignored, so unlike NGUI no onChange delegates run.
	/// </summary>
	public void Set(float val, bool notify)
	{
		val = Mathf.Clamp01(val);
		if (mValue == val) return;
		mValue = val;
		// The filled part of the bar follows the value.
		UIBasicSprite sp = foregroundWidget as UIBasicSprite;
		if (sp != null) sp.fillAmount = val;
	}
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UISlider
{
}

public class UIPopupList : MonoBehaviour
{
	string mSelectedItem;

	public string value
	{
		get { return mSelectedItem; }
		set { Set(value, true); }
	}

	public void Set(string value, bool notify)
	{
		mSelectedItem = value;
	}
}
