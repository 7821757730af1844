// Stand-in for NGUI's value controls (UIToggle, UIInput, UIProgressBar, UISlider, UIScrollBar, UIPopupList): each keeps its value and runs onChange when it changes.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
	public static List<UIToggle> list = new List<UIToggle>();
	public static UIToggle current;

	// Toggles of one group (not 0) are radio buttons: one of them is on.
	public int group;
	public bool optionCanBeNone;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	bool mIsActive;

	public bool value
	{
		get { return mIsActive; }
		set { if (group == 0 || value || optionCanBeNone) Set(value, true); }
	}

	void OnEnable()
	{
		list.Add(this);
	}

	void OnDisable()
	{
		list.Remove(this);
	}

	void OnClick()
	{
		if (enabled && NGUITools.TakesInput(gameObject)) value = !value;
	}

	public void Set(bool state, bool notify)
	{
		if (mIsActive == state) return;
		if (group != 0 && state)
		{
			foreach (UIToggle tog in list.ToArray())
			{
				if (tog != this && tog.group == group) tog.Set(false, notify);
			}
		}
		mIsActive = state;
		if (notify && current == null)
		{
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = null; }
		}
	}
}

public class UIInput : MonoBehaviour
{
	public static UIInput current;
	public static UIInput selection;

	public UILabel label;
	public List<EventDelegate> onChange = new List<EventDelegate>();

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
		if (notify)
		{
			UIInput last = current;
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = last; }
		}
	}
}

public class UIProgressBar : MonoBehaviour
{
	public static UIProgressBar current;

	public UIWidget foregroundWidget;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	protected float mValue = 1f;

	public float value
	{
		get { return mValue; }
		set { Set(value, true); }
	}

	public void Set(float val, bool notify)
	{
		val = Mathf.Clamp01(val);
		if (mValue == val) return;
		mValue = val;
		// The filled part of the bar follows the value.
		UIBasicSprite sp = foregroundWidget as UIBasicSprite;
		if (sp != null) sp.fillAmount = val;
		if (notify && current == null)
		{
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = null; }
		}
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
	public static UIPopupList current;

	public List<EventDelegate> onChange = new List<EventDelegate>();

	string mSelectedItem;

	public string value
	{
		get { return mSelectedItem; }
		set { Set(value, true); }
	}

	public void Set(string value, bool notify)
	{
		if (mSelectedItem == value) return;
		mSelectedItem = value;
		if (notify && value != null && current == null)
		{
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = null; }
		}
	}
}
