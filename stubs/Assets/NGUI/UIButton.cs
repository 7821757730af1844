// Stand-in for NGUI's click handlers (UIButton, UIEventTrigger, UIButtonScale): they answer the OnPress/OnClick messages of a tap by running their handler lists.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unlike NGUI's UIButton, this stub keeps no hover or press colour tint.
/// </summary>
public class UIButton : MonoBehaviour
{
	public static UIButton current;

	public List<EventDelegate> onClick = new List<EventDelegate>();

	public bool isEnabled { get { return enabled && NGUITools.TakesInput(gameObject); } }

	protected virtual void OnClick()
	{
		if (current == null && isEnabled)
		{
			current = this;
			try { EventDelegate.Execute(onClick); }
			finally { current = null; }
		}
	}
}

public class UIEventTrigger : MonoBehaviour
{
	public static UIEventTrigger current;

	public List<EventDelegate> onPress = new List<EventDelegate>();
	public List<EventDelegate> onRelease = new List<EventDelegate>();
	public List<EventDelegate> onClick = new List<EventDelegate>();

	void OnPress(bool pressed)
	{
		Run(pressed ? onPress : onRelease);
	}

	void OnClick()
	{
		Run(onClick);
	}

	void Run(List<EventDelegate> list)
	{
		if (current != null || !NGUITools.TakesInput(gameObject)) return;
		current = this;
		try { EventDelegate.Execute(list); }
		finally { current = null; }
	}
}

public class UIButtonScale : MonoBehaviour
{
	/// <summary>
	/// Never used here, unlike NGUI, which scales the button to it on hover.
	/// </summary>
	public Vector3 hover = new Vector3(1.1f, 1.1f, 1.1f);
	public Vector3 pressed = new Vector3(1.05f, 1.05f, 1.05f);
	public float duration = 0.2f;

	Vector3 mScale;
	bool mStarted;

	void Start()
	{
		if (mStarted) return;
		mStarted = true;
		mScale = transform.localScale;
	}

	void OnPress(bool isPressed)
	{
		if (!enabled) return;
		Start();
		Vector3 to = isPressed ? new Vector3(mScale.x * pressed.x, mScale.y * pressed.y, mScale.z * pressed.z) : mScale;
		TweenScale.Begin(gameObject, duration, to);
	}
}
