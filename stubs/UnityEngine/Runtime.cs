// Stand-in for the Unity engine: the host's inner loop (messages by reflection, coroutines, Invoke, Destroy, clones, blank serialized references).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	/// <summary>
	/// Keeps the engine's state in static lists: live GameObjects, awoken behaviours, coroutines,
	/// Invoke timers, delayed destroys and posted actions. Frame, Destroy and Clone read and update
	/// these lists. While building is above zero, Refresh sends no Awake or OnEnable, so Clone and
	/// scene loads finish a whole tree before any of its messages run.
	/// </summary>
	internal static class Runtime
	{
		internal const string DontDestroyScene = "DontDestroyOnLoad";
		internal class Invocation { public MonoBehaviour owner; public string method; public float due; public float repeat; public Animation clip; }

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		static readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static int building;
		internal static string activeScene = "";
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		internal static void AddObject(GameObject g)
		{
			if (g.isAsset)
				return;
			g.scene = activeScene;
			objects.Add(g);
		}
		internal static IEnumerable<GameObject> Live() { return objects.Where(g => !g.destroyed).ToArray(); }
		internal static int ObjectCount { get { return objects.Count; } }
		internal static IEnumerable<GameObject> ObjectsFrom(int index) { return objects.Skip(index).Where(g => !g.destroyed).ToArray(); }

		// as in Unity, a script's exception is logged and the frame goes on
		internal static void Safely(Action a)
		{
			try
			{
				a();
			}
			catch (Exception ex)
			{
				Debug.LogException(ex is TargetInvocationException t ? t.InnerException : ex);
			}
		}

		// Runs on the frame thread at the start of the next frame (network callbacks, SynchronizationContext posts)
		internal static void Post(Action a) { posted.Enqueue(a); }

		internal static string PathOf(Transform t) { return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name; }

		internal static IEnumerable<T> InChildren<T>(Transform t, bool includeInactive)
		{
			if (!includeInactive && !t.gameObject.activeInHierarchy)
				yield break;
			foreach (var c in t.gameObject.components.OfType<T>().ToArray())
				yield return c;
			foreach (var child in t.children.ToArray())
				foreach (var c in InChildren<T>(child, includeInactive))
					yield return c;
		}
		internal static IEnumerable<T> InParent<T>(Transform t)
		{
			for (; t != null; t = t.parent)
				foreach (var c in t.gameObject.components.OfType<T>())
					yield return c;
		}
		internal static IEnumerable<Object> FindAll(Type type)
		{
			foreach (var g in Live().Where(g => g.activeInHierarchy))
			{
				if (type.IsInstanceOfType(g))
					yield return g;
				foreach (var c in g.components.ToArray())
					if (type.IsInstanceOfType(c))
						yield return c;
			}
		}

		// A message: the most-derived declaration of that name, whatever its access
		internal static MethodInfo FindMethod(Type type, string name, int argc)
		{
			var key = (type, name, argc);
			if (methods.TryGetValue(key, out var m))
				return m;
			for (var t = type; m == null && t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
				m = t.GetMethods(All).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == argc && !x.IsGenericMethodDefinition);
			return methods[key] = m;
		}

		internal static object Call(object target, MethodInfo m, object[] args)
		{
			try
			{
				var result = m.Invoke(m.IsStatic ? null : target, args);
				// Only Start becomes a coroutine here, whereas Unity also runs some other messages
				// that return IEnumerator as coroutines, such as the collision events.
				if (result is IEnumerator e && m.ReturnType == typeof(IEnumerator) && target is MonoBehaviour mb && m.Name == "Start")
					StartCoroutine(mb, e, null);
				return result;
			}
			catch (TargetInvocationException ex)
			{
				Debug.LogException(ex.InnerException);
				return null;
			}
		}
		internal static void Message(MonoBehaviour mb, string name)
		{
			var m = FindMethod(mb.GetType(), name, 0);
			if (m != null)
				Call(mb, m, null);
		}
		internal static object Send(object target, string name, object value)
		{
			var m = value == null ? FindMethod(target.GetType(), name, 0) : null;
			if (m != null)
				return Call(target, m, null);
			m = FindMethod(target.GetType(), name, 1);
			return m == null ? null : Call(target, m, new[] { value });
		}

		// Awake on first activation, OnEnable/OnDisable as activation and enabled change
		internal static void Refresh(GameObject go)
		{
			if (building > 0 || go.isAsset)
				return;
			bool active = go.activeInHierarchy;
			foreach (var mb in go.components.OfType<MonoBehaviour>().ToArray())
				Refresh(mb, active);
			foreach (var child in go.transform.children.ToArray())
				Refresh(child.gameObject);
		}
		static void Refresh(MonoBehaviour mb, bool active)
		{
			if (mb.destroyed)
				return;
			if (active && !mb.awoken)
			{
				mb.awoken = true;
				if (!behaviours.Contains(mb))
					behaviours.Add(mb);
				Message(mb, "Awake");
				active = mb.gameObject.activeInHierarchy;
			}
			bool want = active && mb.enabled && mb.awoken && !mb.destroyed;
			if (want && !mb.onEnabled)
			{
				mb.onEnabled = true;
				Message(mb, "OnEnable");
			}
			else if (!want && mb.onEnabled)
			{
				mb.onEnabled = false;
				Message(mb, "OnDisable");
			}
			if (!mb.gameObject.activeInHierarchy)
				StopCoroutines(mb, c => true);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (routine == null)
				return null;
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			var c = new Coroutine { owner = owner, root = routine, methodName = methodName };
			c.stack.Push(routine);
			coroutines.Add(c);
			Step(c);
			return c;
		}
		internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
		{
			foreach (var c in coroutines.Where(c => c.owner == (object)owner && which(c)).ToArray())
			{
				c.done = true;
				coroutines.Remove(c);
			}
		}
		static void Step(Coroutine c)
		{
			while (!c.done)
			{
				var e = c.stack.Peek();
				bool more;
				try
				{
					more = e.MoveNext();
				}
				catch (Exception ex)
				{
					Debug.LogException(ex);
					more = false;
					c.stack.Clear();
				}
				if (!more)
				{
					if (c.stack.Count > 0)
						c.stack.Pop();
					if (c.stack.Count == 0)
					{
						c.done = true;
						coroutines.Remove(c);
					}
					continue;
				}
				var y = e.Current;
				c.waitingOn = y;
				c.frame = Time.frameCount;
				if (y is WaitForSeconds w)
					c.resumeAt = Time.time + w.seconds;
				else if (y is IEnumerator nested)
				{
					c.stack.Push(nested);
					continue;
				}
				return;
			}
		}
		static bool Ready(Coroutine c, bool endOfFrame)
		{
			switch (c.waitingOn)
			{
				case WaitForEndOfFrame _: return endOfFrame;
				case WaitForSeconds _: return !endOfFrame && Time.time >= c.resumeAt - 1E-5f;
				case Coroutine other: return !endOfFrame && other.done;
				case AsyncOperation op: return !endOfFrame && op.isDone;
				default: return !endOfFrame && Time.frameCount > c.frame;
			}
		}
		static void StepCoroutines(bool endOfFrame)
		{
			foreach (var c in coroutines.ToArray())
			{
				if (c.done)
					continue;
				if (!c.owner || !c.owner.gameObject.activeInHierarchy)
				{
					c.done = true;
					coroutines.Remove(c);
				}
				else if (Ready(c, endOfFrame))
					Step(c);
			}
		}

		internal static void Destroy(Object obj, float delay)
		{
			if (obj)
				doomed.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
		}
		internal static void DestroyNow(Object obj)
		{
			if (!obj)
				return;
			if (obj is GameObject g)
			{
				foreach (var child in g.transform.children.ToArray())
					DestroyNow(child.gameObject);
				foreach (var c in g.components.ToArray().Reverse())
					DestroyComponent(c);
				g.transform.parentRef?.children.Remove(g.transform);
				g.transform.parentRef = null;
				g.destroyed = true;
				objects.Remove(g);
			}
			else if (obj is Transform)
				Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
			else if (obj is Component c)
			{
				c.gameObject.components.Remove(c);
				DestroyComponent(c);
			}
			else
				obj.destroyed = true;
		}
		static void DestroyComponent(Component c)
		{
			if (c is MonoBehaviour mb && !mb.destroyed)
			{
				if (mb.onEnabled)
				{
					mb.onEnabled = false;
					Message(mb, "OnDisable");
				}
				if (mb.awoken)
					Message(mb, "OnDestroy");
				StopCoroutines(mb, x => true);
				invokes.RemoveAll(i => i.owner == (object)mb);
				behaviours.Remove(mb);
			}
			c.destroyed = true;
		}

		// One frame: posted work, scene load, Start, FixedUpdate and Update, Invoke, coroutines, LateUpdate, tweens, end of frame, Destroy
		internal static void Frame()
		{
			while (posted.TryDequeue(out var a))
				Safely(a);
			SceneManagement.SceneManager.LoadPending();
			foreach (var mb in behaviours.ToArray())
				if (mb.onEnabled && !mb.started && !mb.destroyed)
				{
					mb.started = true;
					Message(mb, "Start");
				}
			foreach (var mb in behaviours.ToArray())
				if (mb.onEnabled && mb.started && !mb.destroyed)
				{
					// Unity calls FixedUpdate on a fixed timestep, zero or more times a frame;
					// this stub calls it exactly once per frame, just before Update.
					Message(mb, "FixedUpdate");
					Message(mb, "Update");
				}
			foreach (var i in invokes.Where(i => i.due <= Time.time + 1E-5f).ToArray())
			{
				if (i.repeat < 0)
					invokes.Remove(i);
				else
					i.due += Math.Max(i.repeat, Time.deltaTime);
				if (i.owner)
					Send(i.owner, i.method, null);
			}
			StepCoroutines(false);
			foreach (var mb in behaviours.ToArray())
				if (mb.onEnabled && mb.started && !mb.destroyed)
					Message(mb, "LateUpdate");
			DG.Tweening.DOTween.Tick(Time.deltaTime);
			StepCoroutines(true);
			// A due Destroy takes effect only here, after LateUpdate, tweens and the end-of-frame
			// coroutines. Unity completes a Destroy before rendering, so an object destroyed this
			// frame is already gone when WaitForEndOfFrame resumes there.
			foreach (var d in doomed.Where(d => d.Value <= Time.time + 1E-5f).ToArray())
			{
				doomed.Remove(d);
				DestroyNow(d.Key);
			}
			Time.Advance();
		}

		// Everything goes, the DontDestroyOnLoad objects too: a fresh start for the next run in this process
		internal static void Reset()
		{
			foreach (var g in Live().Where(g => g.transform.parent == null))
				DestroyNow(g);
			DG.Tweening.DOTween.KillAll();
			// assets load afresh (a ScriptableObject keeps what the last run set, such as the language)
			Resources.loaded.Clear();
			doomed.Clear();
			invokes.Clear();
			coroutines.Clear();
			while (posted.TryDequeue(out _)) { }
			SceneManagement.SceneManager.Reset();
		}

		internal static void Broadcast(string name, object value)
		{
			foreach (var mb in behaviours.ToArray())
				if (!mb.destroyed)
					Send(mb, name, value);
		}

		// Instantiate: a fresh copy of the same shape, serialized fields copied, references inside the copy remapped
		internal static Object Clone(Object original, Transform parent, bool worldPositionStays)
		{
			if (original is Component comp)
			{
				var go = (GameObject)Clone(comp.gameObject, parent, worldPositionStays);
				return go.components[comp.gameObject.components.IndexOf(comp)];
			}
			if (!(original is GameObject src))
			{
				var copy = original.ShallowCopy();
				copy.destroyed = false;
				return copy;
			}
			building++;
			var map = new Dictionary<Object, Object>();
			var root = CopyTree(src, map);
			root.name = src.name + "(Clone)";
			foreach (var pair in map.ToArray())
				if (pair.Key is Component s && !(s is Transform))
					CopyFields(s, (Component)pair.Value, map);
			if (parent != null)
				root.transform.SetParent(parent, worldPositionStays);
			foreach (var c in root.GetComponentsInChildren<Component>(true))
				Fill(c, 0);
			building--;
			Refresh(root);
			return root;
		}
		static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
		{
			var dst = new GameObject(src.name) { layer = src.layer, tag = src.tag };
			dst.selfActive = src.selfActive;
			if (src.transform is RectTransform sr)
			{
				var dr = MakeRect(dst);
				dr.sizeDelta = sr.sizeDelta;
				dr.pivot = sr.pivot;
			}
			dst.transform.localPosition = src.transform.localPosition;
			dst.transform.localRotation = src.transform.localRotation;
			dst.transform.localScale = src.transform.localScale;
			map[src] = dst;
			map[src.transform] = dst.transform;
			foreach (var c in src.components.Skip(1))
			{
				var nc = dst.AddComponent(c.GetType());
				if (c is Behaviour b)
					((Behaviour)nc).enabled = b.enabled;
				map[c] = nc;
			}
			foreach (var child in src.transform.children)
			{
				var cc = CopyTree(child.gameObject, map);
				cc.transform.parentRef = dst.transform;
				dst.transform.children.Add(cc.transform);
			}
			return dst;
		}
		static bool IsEngineBase(Type t)
		{
			return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || t == typeof(Transform) || t == typeof(RectTransform) || t == typeof(object);
		}
		// engine stand-ins copy all their state; scripts only their serialized fields
		// scriptsOnly: what a scene file holds (for the stand-ins, their [SerializeField] references)
		static IEnumerable<FieldInfo> Fields(Type type, bool scriptsOnly)
		{
			for (var t = type; !IsEngineBase(t); t = t.BaseType)
			{
				bool engine = t.Assembly == typeof(Object).Assembly;
				foreach (var f in t.GetFields(All))
					if (!f.IsStatic && !f.IsInitOnly && !f.IsLiteral && (engine && !scriptsOnly || !engine && f.IsPublic && !f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsDefined(typeof(SerializeField), false)))
						yield return f;
			}
		}
		static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
		{
			foreach (var f in Fields(src.GetType(), false))
				f.SetValue(dst, Map(f.GetValue(src), map));
		}
		static object Map(object v, Dictionary<Object, Object> map)
		{
			if (v is Object o)
				return map.TryGetValue(o, out var m) ? m : o;
			if (v is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
			{
				var copy = (Array)a.Clone();
				for (int i = 0; i < copy.Length; i++)
					copy.SetValue(Map(copy.GetValue(i), map), i);
				return copy;
			}
			// a list is copied, as Unity copies serialized lists (a clone's handler list is its own)
			if (v is IList l && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
			{
				var copy = (IList)Activator.CreateInstance(v.GetType());
				foreach (var x in l)
					copy.Add(Map(x, map));
				return copy;
			}
			// a handler on an object of the copy runs on its copy (Unity keeps a handler's target and method)
			if (v is Delegate d && d.Target is Object target && map.TryGetValue(target, out var mapped))
				return Delegate.CreateDelegate(d.GetType(), mapped, d.Method);
			// a [Serializable] class of the scripts is held by value: the copy gets its own, with the serialized fields
			var type = v?.GetType();
			if (type != null && type.IsClass && type.IsSerializable && !(v is Delegate) && type.Assembly != typeof(object).Assembly)
			{
				var copy = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null ? Activator.CreateInstance(type, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
				foreach (var f in Fields(type, true))
					f.SetValue(copy, Map(f.GetValue(v), map));
				return copy;
			}
			return v;
		}

		// What a scene or prefab file would hold: each null serialized reference gets a blank object on a child named after the field
		internal static void Fill(Component c, int depth)
		{
			// Unity leaves an unassigned serialized reference null and adds no child object for
			// it; here a null check on such a field finds a blank object instead.
			if (!(c is MonoBehaviour))
				return;
			foreach (var f in Fields(c.GetType(), true))
				FillField(c, f, c, depth);
		}

		// A field of a component, or of a [Serializable] class the file holds inline (never null, its own references filled in turn)
		static void FillField(object target, FieldInfo f, Component owner, int depth)
		{
			if (f.GetValue(target) != null)
				return;
			var ft = f.FieldType;
			if (ft == typeof(string))
				f.SetValue(target, "");
			else if (ft.IsArray)
				f.SetValue(target, Array.CreateInstance(ft.GetElementType(), 0));
			else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
				f.SetValue(target, Activator.CreateInstance(ft));
			else if (!typeof(Object).IsAssignableFrom(ft))
			{
				if (!ft.IsClass || !ft.IsSerializable || ft.IsAbstract || ft.Assembly == typeof(object).Assembly || ft.GetConstructor(Type.EmptyTypes) == null || depth > 2)
					return;
				var inline = Activator.CreateInstance(ft);
				f.SetValue(target, inline);
				foreach (var g in ft.GetFields(BindingFlags.Instance | BindingFlags.Public))
					FillField(inline, g, owner, depth + 1);
			}
			else if (ft.IsAbstract || ft.ContainsGenericParameters)
				return;
			else if (ft == typeof(GameObject) || typeof(Component).IsAssignableFrom(ft))
			{
				if (depth > 2 || ft == owner.GetType())
					return;
				var child = new GameObject(f.Name);
				child.transform.SetParent(owner.transform, false);
				Component blank = ft == typeof(Transform) ? child.transform : ft == typeof(GameObject) ? null : child.AddComponent(ft);
				f.SetValue(target, blank ?? (object)child);
				if (blank != null)
					Fill(blank, depth + 1);
			}
			else
				f.SetValue(target, BlankAsset(ft, f.Name));
		}

		// A placeholder asset (texture, sprite, clip, material, scriptable object), or null for a type that has no blank form
		internal static Object BlankAsset(Type type, string name)
		{
			var asset = type == typeof(Texture2D) ? new Texture2D(2, 2) : type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null ? (Object)Activator.CreateInstance(type, true) : null;
			if (asset != null)
				asset.name = name;
			return asset;
		}

		// UI objects carry a RectTransform
		internal static RectTransform MakeRect(GameObject go)
		{
			if (go.transform is RectTransform r)
				return r;
			var old = go.transform;
			r = new RectTransform { gameObjectRef = go, parentRef = old.parentRef, localPosition = old.localPosition, localRotation = old.localRotation, localScale = old.localScale };
			r.children.AddRange(old.children);
			foreach (var c in old.children)
				c.parentRef = r;
			if (old.parentRef != null)
				old.parentRef.children[old.parentRef.children.IndexOf(old)] = r;
			go.components[0] = r;
			return r;
		}
	}
}
