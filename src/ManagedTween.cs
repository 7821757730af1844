/*
 * Wraps the PKUtil and NGUI tween helpers so that each tween started through this object is
 * recorded in a list. Stop disables every recorded tween still alive and forgets them, letting an
 * effect be cut short in one call. Each overload without a delay forwards to the one with a delay,
 * passing 0.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the NGUI tweens an effect starts, so Stop can halt them all at once.
/// </summary>
public class ManagedTween
{
    List<UITweener> _tweens = new List<UITweener>();

    public TweenAlpha Alpha(GameObject go, float alpha, float duration, EventDelegate.Callback onFinished = null)
    {
        return Alpha(go, alpha, duration, 0f, onFinished);
    }

    public TweenAlpha Alpha(GameObject go, float alpha, float duration, float delay, EventDelegate.Callback onFinished = null)
    {
        return Keep(PKUtil.Alpha(go, alpha, duration, delay, onFinished));
    }

    public TweenPosition Position(GameObject go, Vector3 position, float duration, EventDelegate.Callback onFinished = null)
    {
        return Position(go, position, duration, 0f, onFinished);
    }

    public TweenPosition Position(GameObject go, Vector3 position, float duration, float delay, EventDelegate.Callback onFinished = null)
    {
        return Keep(PKUtil.Position(go, position, duration, delay, onFinished));
    }

    public TweenScale Scale(GameObject go, Vector3 scale, float duration, EventDelegate.Callback onFinished = null)
    {
        return Scale(go, scale, duration, 0f, onFinished);
    }

    public TweenScale Scale(GameObject go, Vector3 scale, float duration, float delay, EventDelegate.Callback onFinished = null)
    {
        return Keep(PKUtil.Scale(go, scale, duration, delay, onFinished));
    }

    public TweenWidth Width(UIWidget widget, int width, float duration)
    {
        return Keep(TweenWidth.Begin(widget, duration, width));
    }

    /// <summary>
    /// Stopped tweens are disabled but not reset, so their objects stay where the tween left them.
    /// </summary>
    public void Stop()
    {
        foreach (UITweener tween in _tweens)
        {
            // Tweens whose objects have been destroyed compare false and are skipped.
            if (tween)
            {
                tween.enabled = false;
            }
        }
        _tweens.Clear();
    }

    /// <summary>
    /// The list only grows until Stop is called; finished tweens are not removed.
    /// </summary>
    T Keep<T>(T tween) where T : UITweener
    {
        _tweens.Add(tween);
        return tween;
    }
}
