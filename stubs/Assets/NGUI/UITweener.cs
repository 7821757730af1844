// Stand-in for NGUI's tweens (UITweener, TweenScale, TweenPosition, TweenAlpha, TweenWidth): a value eased over frames from 'from' to 'to', then onFinished.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Always plays once: unlike NGUI's UITweener, there is no loop or ping-pong style and no tween
/// group.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
	public static UITweener current;

	public float delay;
	public float duration = 1f;
	// Shape of the tween; eased in and out when none is given.
	public AnimationCurve animationCurve;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	float mFactor;
	float mDelayLeft;
	int mDirection = 1;
	bool mStarted;

	void Update()
	{
		// Scaled game time: a time scale of 0 freezes these tweens, while NGUI's ignore the time
		// scale by default.
		float delta = Time.deltaTime;
		if (!mStarted)
		{
			mStarted = true;
			mDelayLeft = delay;
		}
		if (mDelayLeft > 0f)
		{
			mDelayLeft -= delta;
			return;
		}
		mFactor += (duration > 0f ? delta / duration : 1f) * mDirection;
		bool done = mFactor <= 0f || mFactor >= 1f;
		mFactor = Mathf.Clamp01(mFactor);
		OnUpdate(animationCurve != null ? animationCurve.Evaluate(mFactor) : 0.5f - Mathf.Cos(mFactor * Mathf.PI) * 0.5f);
		if (done)
		{
			enabled = false;
			if (current == null)
			{
				current = this;
				try { EventDelegate.Execute(onFinished); }
				finally { current = null; }
			}
		}
	}

	public void PlayForward()
	{
		Play(true);
	}

	public void PlayReverse()
	{
		Play(false);
	}

	public void Play(bool forward)
	{
		mDirection = forward ? 1 : -1;
		if (!enabled)
		{
			enabled = true;
			mStarted = false;
		}
		Update();
	}

	protected abstract void OnUpdate(float factor);

	// A tween of no duration lands at once.
	protected void Finish()
	{
		OnUpdate(1f);
		enabled = false;
	}

	public static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.duration = duration;
		comp.delay = 0f;
		comp.mFactor = 0f;
		comp.mDirection = 1;
		comp.mStarted = false;
		comp.onFinished.Clear();
		comp.enabled = true;
		return comp;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	protected override void OnUpdate(float factor)
	{
		transform.localScale = from + (to - from) * factor;
	}

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
	{
		TweenScale comp = Begin<TweenScale>(go, duration);
		comp.from = go.transform.localScale;
		comp.to = scale;
		if (duration <= 0f) comp.Finish();
		return comp;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate(float factor)
	{
		transform.localPosition = from + (to - from) * factor;
	}

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPosition comp = Begin<TweenPosition>(go, duration);
		comp.from = go.transform.localPosition;
		comp.to = pos;
		if (duration <= 0f) comp.Finish();
		return comp;
	}
}

// Fades the widget or panel on the object.
public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	UIRect mRect;

	protected override void OnUpdate(float factor)
	{
		if (mRect == null) mRect = GetComponent<UIRect>();
		if (mRect != null) mRect.alpha = from + (to - from) * factor;
	}

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha comp = Begin<TweenAlpha>(go, duration);
		UIRect rect = go.GetComponent<UIRect>();
		comp.from = rect != null ? rect.alpha : 1f;
		comp.to = alpha;
		if (duration <= 0f) comp.Finish();
		return comp;
	}
}

public class TweenWidth : UITweener
{
	public int from = 100;
	public int to = 100;

	UIWidget mWidget;

	protected override void OnUpdate(float factor)
	{
		if (mWidget == null) mWidget = GetComponent<UIWidget>();
		if (mWidget != null) mWidget.width = Mathf.RoundToInt(from + (to - from) * factor);
	}

	public static TweenWidth Begin(UIWidget widget, float duration, int width)
	{
		TweenWidth comp = Begin<TweenWidth>(widget.gameObject, duration);
		comp.from = widget.width;
		comp.to = width;
		if (duration <= 0f) comp.Finish();
		return comp;
	}
}
