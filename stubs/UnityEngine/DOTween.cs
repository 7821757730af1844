// Stand-in for DOTween (DG.Tweening): tweens and sequences that run over the simulated frames and call their callbacks.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public delegate void TweenCallback();
	public delegate void TweenCallback<in T>(T value);
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);

	public enum Ease { Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic, InQuart, OutQuart, InOutQuart, OutBack, OutElastic }
	public enum LoopType { Restart, Yoyo, Incremental }
	public enum LogBehaviour { Default, Verbose, ErrorsOnly }

	public abstract class Tween
	{
		internal object target;
		internal float duration, elapsed;
		internal int loops = 1;
		internal LoopType loopType;
		internal Ease ease = Ease.OutQuad;
		internal bool relative, started, killed, completed;
		internal TweenCallback onComplete;
		internal Sequence parent;

		internal float FullDuration { get { return loops < 0 ? float.PositiveInfinity : duration * loops; } }
		internal virtual void Startup() { }
		internal abstract void Apply(float position, bool backwards);

		// position: time since the tween began, loops included
		internal void Goto(float position)
		{
			if (!started)
			{
				started = true;
				Startup();
			}
			int loop = duration > 0 ? (int)(position / duration) : 0;
			if (loops >= 0 && loop >= loops)
				loop = loops - 1;
			float local = Math.Min(duration, position - loop * duration);
			Apply(local, loopType == LoopType.Yoyo && loop % 2 == 1);
			if (!completed && loops >= 0 && position >= FullDuration)
			{
				completed = true;
				onComplete?.Invoke();
			}
		}

		internal void Remove()
		{
			if (killed)
				return;
			killed = true;
			DOTween.tweens.Remove(this);
		}

		internal static float Eval(Ease ease, float t)
		{
			switch (ease)
			{
				case Ease.Linear: return t;
				case Ease.InSine: return 1f - Mathf.Cos(t * Mathf.PI / 2f);
				case Ease.OutSine: return Mathf.Sin(t * Mathf.PI / 2f);
				case Ease.InOutSine: return -(Mathf.Cos(Mathf.PI * t) - 1f) / 2f;
				case Ease.InQuad: return t * t;
				case Ease.InOutQuad: return t < 0.5f ? 2f * t * t : 1f - (-2f * t + 2f) * (-2f * t + 2f) / 2f;
				case Ease.InCubic: return t * t * t;
				case Ease.OutCubic: return 1f - Mathf.Pow(1f - t, 3f);
				case Ease.InOutCubic: return t < 0.5f ? 4f * t * t * t : 1f - Mathf.Pow(-2f * t + 2f, 3f) / 2f;
				case Ease.InQuart: return t * t * t * t;
				case Ease.OutQuart: return 1f - Mathf.Pow(1f - t, 4f);
				case Ease.InOutQuart: return t < 0.5f ? 8f * t * t * t * t : 1f - Mathf.Pow(-2f * t + 2f, 4f) / 2f;
				case Ease.OutBack: return 1f + 2.70158f * Mathf.Pow(t - 1f, 3f) + 1.70158f * Mathf.Pow(t - 1f, 2f);
				case Ease.OutElastic: return t <= 0f ? 0f : t >= 1f ? 1f : Mathf.Pow(2f, -10f * t) * Mathf.Sin((t * 10f - 0.75f) * (2f * Mathf.PI / 3f)) + 1f;
				default: return 1f - (1f - t) * (1f - t);
			}
		}
	}

	// A value going from its start to its end; the setup reads the start when the tween begins
	public class Tweener : Tween
	{
		internal Func<bool, Action<float>> setup;
		Action<float> set;

		internal override void Startup() { set = setup?.Invoke(relative); }
		internal override void Apply(float position, bool backwards)
		{
			float t = duration > 0 ? position / duration : 1f;
			if (backwards)
				t = 1f - t;
			set?.Invoke(Eval(ease, t));
		}
	}

	public sealed class Sequence : Tween
	{
		internal readonly List<KeyValuePair<float, Tween>> items = new List<KeyValuePair<float, Tween>>();
		float lastStart;

		internal void Add(float at, Tween t)
		{
			DOTween.tweens.Remove(t);
			t.parent = this;
			items.Add(new KeyValuePair<float, Tween>(at, t));
			lastStart = at;
			duration = Math.Max(duration, at + t.FullDuration);
		}
		internal override void Apply(float position, bool backwards)
		{
			if (backwards)
				position = duration - position;
			foreach (var i in items)
				if (position >= i.Key && !i.Value.killed)
					i.Value.Goto(Math.Max(0f, position - i.Key));
		}
		internal float LastStart { get { return lastStart; } }
	}

	public static class DOTween
	{
		internal static readonly List<Tween> tweens = new List<Tween>();

		/// <summary>
		/// All three settings are ignored.
		/// </summary>
		public static void Init(bool recycleAllByDefault, bool useSafeMode, LogBehaviour logBehaviour) { }
		public static Sequence Sequence() { return Play(new Sequence()); }
		public static int KillAll()
		{
			var all = tweens.ToArray();
			foreach (var t in all)
				t.Remove();
			return all.Length;
		}
		internal static int Kill(object targetOrId)
		{
			var mine = tweens.Where(t => Equals(t.target, targetOrId)).ToArray();
			foreach (var t in mine)
				t.Remove();
			return mine.Length;
		}

		public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
		{
			return Make(null, duration, rel => { var s = getter(); var e = rel ? s + endValue : endValue; return p => setter(Vector3.LerpUnclamped(s, e, p)); });
		}

		internal static Tweener Make(object target, float duration, Func<bool, Action<float>> setup)
		{
			return Play(new Tweener { target = target, duration = duration, setup = setup });
		}
		static T Play<T>(T t) where T : Tween
		{
			tweens.Add(t);
			return t;
		}

		// Called once a frame by the engine stand-in
		internal static void Tick(float dt)
		{
			foreach (var t in tweens.ToArray())
			{
				if (t.killed)
					continue;
				if (t.target is UnityEngine.Object o && !o)
				{
					t.Remove();
					continue;
				}
				t.elapsed += dt;
				try
				{
					t.Goto(Math.Min(t.elapsed, t.FullDuration));
				}
				catch (Exception ex)
				{
					Debug.LogException(ex);
				}
				if (t.completed)
					t.Remove();
			}
		}
	}

	public static class DOVirtual
	{
		/// <summary>
		/// ignoreTimeScale is ignored: the delay runs on the dt passed to Tick.
		/// </summary>
		public static Tween DelayedCall(float delay, TweenCallback callback, bool ignoreTimeScale = true)
		{
			var t = DOTween.Make(null, delay, null);
			t.onComplete = callback;
			return t;
		}
		public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate)
		{
			return DOTween.Make(null, duration, rel => p => onVirtualUpdate(Mathf.LerpUnclamped(from, to, p)));
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
		public static T SetLoops<T>(this T t, int loops) where T : Tween { t.loops = loops == 0 ? 1 : loops; return t; }
		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loopType = loopType; return t.SetLoops(loops); }
		public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
		public static T SetRelative<T>(this T t) where T : Tween { t.relative = true; return t; }
		public static Sequence Append(this Sequence s, Tween t) { s.Add(s.duration, t); return s; }
		public static Sequence Join(this Sequence s, Tween t) { s.Add(s.LastStart, t); return s; }
		public static Sequence Insert(this Sequence s, float atPosition, Tween t) { s.Add(atPosition, t); return s; }
	}

	public static class TweenExtensions
	{
		public static void Kill(this Tween t, bool complete = false)
		{
			if (t == null || t.killed)
				return;
			if (complete && t.loops >= 0)
				t.Goto(t.FullDuration);
			t.Remove();
		}
		public static float Duration(this Tween t, bool includeLoops = true) { return includeLoops ? t.FullDuration : t.duration; }
	}

	public static class ShortcutExtensions
	{
		static Tweener Move(Transform t, float duration, Func<Vector3> get, Action<Vector3> put, Func<Vector3, Vector3> end)
		{
			return DOTween.Make(t, duration, rel => { var s = get(); var e = rel ? s + end(Vector3.zero) : end(s); return p => put(Vector3.LerpUnclamped(s, e, p)); });
		}
		/// <summary>
		/// snapping is ignored here and in the other shortcuts, unlike DOTween, which rounds the
		/// values to whole numbers.
		/// </summary>
		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) { return Move(target, duration, () => target.position, v => target.position = v, s => endValue); }
		public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false) { return Move(target, duration, () => target.position, v => target.position = v, s => new Vector3(endValue, s.y, s.z)); }
		public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false) { return Move(target, duration, () => target.position, v => target.position = v, s => new Vector3(s.x, endValue, s.z)); }
		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) { return Move(target, duration, () => target.localPosition, v => target.localPosition = v, s => endValue); }
		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false) { return Move(target, duration, () => target.localPosition, v => target.localPosition = v, s => new Vector3(s.x, endValue, s.z)); }
		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) { return Move(target, duration, () => target.localScale, v => target.localScale = v, s => endValue); }
		public static Tweener DOScaleY(this Transform target, float endValue, float duration) { return Move(target, duration, () => target.localScale, v => target.localScale = v, s => new Vector3(s.x, endValue, s.z)); }
		/// <summary>
		/// Lerps each Euler angle on its own, so 350 to 10 turns 340 degrees the long way, unlike
		/// DOTween's default mode, which takes the short 20-degree turn.
		/// </summary>
		public static Tweener DORotate(this Transform target, Vector3 endValue, float duration) { return Move(target, duration, () => target.eulerAngles, v => target.eulerAngles = v, s => endValue); }
		// shakes the scale by punch, dying out, and ends where it began
		public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
		{
			// elasticity is ignored, unlike DOTween, which uses it to set how far the shake swings
			// back past the start.
			return DOTween.Make(target, duration, rel => { var s = target.localScale; return p => target.localScale = s + punch * (Mathf.Sin(p * Mathf.PI * Math.Max(1, vibrato)) * (1f - p)); }).SetEase(Ease.Linear);
		}
		/// <summary>
		/// complete is ignored, so the tweens stop where they are, unlike DOTween, which first
		/// sends them to their end when it is true.
		/// </summary>
		public static int DOKill(this Component target, bool complete = false) { return DOTween.Kill(target); }
	}

	public static class DOTweenModuleUI
	{
		public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
		{
			return DOTween.Make(target, duration, rel => { float s = target.alpha; return p => target.alpha = Mathf.LerpUnclamped(s, endValue, p); });
		}
		public static Tweener DOColor(this Graphic target, Color endValue, float duration)
		{
			return DOTween.Make(target, duration, rel => { var s = target.color; return p => target.color = s + (endValue - s) * p; });
		}
		public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
		{
			// Vector2.Lerp clamps, so overshooting eases stop at the end value: OutBack at t 0.5
			// gives about 1.088, which is cut to 1 here, unlike DOTween.
			return DOTween.Make(target, duration, rel => { Vector2 s = target.anchoredPosition, e = rel ? s + endValue : endValue; return p => target.anchoredPosition = Vector2.Lerp(s, e, p); });
		}
	}
}
