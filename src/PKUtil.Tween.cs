/*
 * Starts NGUI position, scale and alpha tweens on a GameObject and returns them. Each public form
 * builds its tween with NGUI's Begin and passes it to the shared Begin helper, which sets the
 * delay and attaches the callback. The forms that take a callback but no delay pass a delay of 0.
 */
using UnityEngine;

/// <summary>
/// NGUI tweens on a GameObject, with an optional delay and a one-shot finish callback.
/// </summary>
public static partial class PKUtil
{
    public static TweenPosition Position(GameObject go, Vector3 position, float duration, float delay = 0f, EventDelegate.Callback callback = null)
    {
        return Begin(TweenPosition.Begin(go, duration, position), delay, callback);
    }

    public static TweenPosition Position(GameObject go, Vector3 position, float duration, EventDelegate.Callback callback)
    {
        return Position(go, position, duration, 0f, callback);
    }

    public static TweenScale Scale(GameObject go, Vector3 scale, float duration, float delay = 0f, EventDelegate.Callback callback = null)
    {
        return Begin(TweenScale.Begin(go, duration, scale), delay, callback);
    }

    public static TweenScale Scale(GameObject go, Vector3 scale, float duration, EventDelegate.Callback callback)
    {
        return Scale(go, scale, duration, 0f, callback);
    }

    public static TweenAlpha Alpha(GameObject go, float alpha, float duration, float delay = 0f, EventDelegate.Callback callback = null)
    {
        return Begin(TweenAlpha.Begin(go, duration, alpha), delay, callback);
    }

    public static TweenAlpha Alpha(GameObject go, float alpha, float duration, EventDelegate.Callback callback)
    {
        return Alpha(go, alpha, duration, 0f, callback);
    }

    static T Begin<T>(T tween, float delay, EventDelegate.Callback callback) where T : UITweener
    {
        tween.delay = delay;
        if (null != callback)
        {
            // The true flag adds the callback as one-shot, so NGUI drops it after the first finish
            // and a replay of the tween does not call it again.
            EventDelegate.Add(tween.onFinished, callback, true);
        }
        return tween;
    }
}
