// Stand-in for the Unity engine: built-in components (colliders, renderers, camera, canvas, animation, audio, particles), without physics, drawing or sound.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		/// <summary>
		/// Never hits, unlike Unity, which tests the ray against the collider.
		/// </summary>
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
	}

	public class BoxCollider : Collider
	{
		public Vector3 size { get; set; } = Vector3.one;
		public Vector3 center { get; set; }
	}

	public class BoxCollider2D : Collider
	{
	}

	public class Rigidbody : Component
	{
		public Vector3 linearVelocity { get; set; }
		public Vector3 angularVelocity { get; set; }
	}

	public class Renderer : Component
	{
		public Material material { get; set; } = new Material();
		/// <summary>
		/// Both names share one material, unlike Unity, where reading material makes an instance
		/// that no longer affects sharedMaterial.
		/// </summary>
		public Material sharedMaterial { get { return material; } set { material = value; } }
		public string sortingLayerName { get; set; } = "Default";
		public int sortingOrder { get; set; }
	}

	public class MeshRenderer : Renderer { }

	public class Camera : Behaviour
	{
		/// <summary>
		/// Takes any camera found, unlike Unity, which returns the enabled camera tagged
		/// MainCamera.
		/// </summary>
		public static Camera main { get { return Object.FindObjectOfType<Camera>(); } }
		// layers drawn (PopupUtil.cs:36); nothing is drawn here
		public int cullingMask { get; set; } = -1;
		// no projection here: screen and world coordinates are the same
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	public class Canvas : Behaviour
	{
	}

	public class CanvasGroup : Component
	{
		public bool enabled { get; set; } = true;
		public float alpha { get; set; } = 1f;
	}

	public class AnimationCurve
	{
		public AnimationCurve() { }
		/// <summary>
		/// Always 0, whatever keys the curve would have in Unity.
		/// </summary>
		public float Evaluate(float time) { return 0f; }
	}

	public class RuntimeAnimatorController : Object
	{
		public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
	}

	public class Animator : Behaviour
	{
		public string current;
		public RuntimeAnimatorController runtimeAnimatorController { get; set; }
		public void Play(string stateName) { current = stateName; }
		public void Rebind() { current = null; }
		public void StopPlayback() { }
	}

	public class AnimationState
	{
		public string name;
		public float time { get; set; }
	}

	// A clip "plays" for its length in simulated time, sending its events on the way
	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		float endsAt = -1f;
		public AnimationClip clip { get; set; }
		public bool isPlaying { get { return Time.time < endsAt; } }
		public AnimationState this[string name] { get { if (!states.TryGetValue(name, out var s)) states[name] = s = new AnimationState { name = name }; return s; } }
		public bool Play() { return Play(clip != null ? clip.name : null); }
		public bool Play(string animation)
		{
			// The name is ignored and the clip property is always used; the result is true even
			// with no clip, where Unity returns false.
			endsAt = Time.time + (clip != null ? clip.length : 0f);
			// the clip's events, due at their times
			foreach (var e in clip != null ? clip.eventList : new List<AnimationEvent>())
				foreach (var mb in GetComponents<MonoBehaviour>())
					Runtime.invokes.Add(new Runtime.Invocation { owner = mb, method = e.functionName, due = Time.time + e.time, repeat = -1f, clip = this });
			return true;
		}
		public void Stop() { endsAt = -1f; Runtime.invokes.RemoveAll(i => i.clip == this); }
		public void Rewind() { foreach (var s in states.Values) s.time = 0f; }
	}

	public class AudioSource : Behaviour
	{
		float endsAt = -1f;
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public bool isPlaying { get { return loop ? endsAt >= 0f : Time.time < endsAt; } }
		public void Play() { endsAt = Time.time + (clip != null ? clip.length : 0f); }
		public void Stop() { endsAt = -1f; }
	}

	public enum ParticleSystemCurveMode { Constant, Curve, TwoCurves, TwoConstants }

	public class ParticleSystem : Component
	{
		public struct MinMaxCurve
		{
			public ParticleSystemCurveMode mode { get; set; }
			public float constant { get { return constantMax; } set { constantMax = value; } }
			public float constantMin { get; set; }
			public float constantMax { get; set; }
			public AnimationCurve curve { get { return curveMax; } set { curveMax = value; } }
			public AnimationCurve curveMin { get; set; }
			public AnimationCurve curveMax { get; set; }
			public float curveMultiplier { get; set; }
			public MinMaxCurve(float constant) : this() { mode = ParticleSystemCurveMode.Constant; constantMax = constant; }
			public MinMaxCurve(float min, float max) : this() { mode = ParticleSystemCurveMode.TwoConstants; constantMin = min; constantMax = max; }
			public MinMaxCurve(float multiplier, AnimationCurve curve) : this() { mode = ParticleSystemCurveMode.Curve; curveMultiplier = multiplier; curveMax = curve; }
			public MinMaxCurve(float multiplier, AnimationCurve min, AnimationCurve max) : this() { mode = ParticleSystemCurveMode.TwoCurves; curveMultiplier = multiplier; curveMin = min; curveMax = max; }
		}

		internal sealed class Settings
		{
			public MinMaxCurve startSize = new MinMaxCurve(1f), gravityModifier = new MinMaxCurve(0f), x, y;
			public float radius = 1f;
			public Vector3 scale = Vector3.one;
		}

		// the modules are views on the system's settings, as in Unity
		public struct MainModule
		{
			internal Settings s;
			public MinMaxCurve startSize { get { return s.startSize; } set { s.startSize = value; } }
			public MinMaxCurve gravityModifier { get { return s.gravityModifier; } set { s.gravityModifier = value; } }
		}

		public struct ShapeModule
		{
			internal Settings s;
			public float radius { get { return s.radius; } set { s.radius = value; } }
			public Vector3 scale { get { return s.scale; } set { s.scale = value; } }
		}

		public struct VelocityOverLifetimeModule
		{
			internal Settings s;
			public MinMaxCurve x { get { return s.x; } set { s.x = value; } }
			public MinMaxCurve y { get { return s.y; } set { s.y = value; } }
		}

		readonly Settings settings = new Settings();
		public MainModule main { get { return new MainModule { s = settings }; } }
		public ShapeModule shape { get { return new ShapeModule { s = settings }; } }
		public VelocityOverLifetimeModule velocityOverLifetime { get { return new VelocityOverLifetimeModule { s = settings }; } }
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}
}
