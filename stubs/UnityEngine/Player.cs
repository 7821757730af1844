// Stand-in for the Unity player: runs the frames and takes typed commands (click, call, type, wait, show, quit) in place of taps.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Player
	{
		sealed class FrameContext : SynchronizationContext
		{
			public override void Post(SendOrPostCallback d, object state) { Runtime.Post(() => d(state)); }
			public override void Send(SendOrPostCallback d, object state) { Runtime.Post(() => d(state)); }
		}

		// frames keep pace with the clock (1/60 s each), so the network has its time; tests may turn it off
		public static bool RealTime = true;
		public static bool HasQuit { get; private set; }
		static readonly System.Diagnostics.Stopwatch clock = new System.Diagnostics.Stopwatch();
		static long framesPaced;

		// A scene the host can load by name: the builder makes its objects (in build order)
		public static void AddScene(string name, Action build)
		{
			int i = SceneManager.builders.FindIndex(b => b.Key == name);
			if (i >= 0)
				SceneManager.builders[i] = new KeyValuePair<string, Action>(name, build);
			else
				SceneManager.builders.Add(new KeyValuePair<string, Action>(name, build));
		}

		static readonly FrameContext context = new FrameContext();

		// awaits in the scripts come back on the frame thread, as in Unity
		static T OnFrameThread<T>(Func<T> work)
		{
			var previous = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext(context);
			try
			{
				return work();
			}
			finally
			{
				SynchronizationContext.SetSynchronizationContext(previous);
			}
		}

		public static void Frame()
		{
			if (RealTime)
			{
				if (!clock.IsRunning)
					clock.Restart();
				framesPaced++;
				var ahead = framesPaced * 1000.0 / 60.0 - clock.Elapsed.TotalMilliseconds;
				if (ahead > 0)
					Thread.Sleep((int)ahead);
				else if (ahead < -100)
					clock.Restart();
			}
			OnFrameThread(() => { Runtime.Frame(); return 0; });
		}

		public static void Wait(float seconds)
		{
			clock.Restart();
			framesPaced = 0;
			int frames = Math.Max(1, (int)Math.Round(seconds * 60f));
			for (int i = 0; i < frames && !HasQuit; i++)
				Frame();
		}

		// OnApplicationQuit to every script, PlayerPrefs saved, and the player stops
		public static void Quit()
		{
			if (HasQuit)
				return;
			HasQuit = true;
			Runtime.Broadcast("OnApplicationQuit", null);
			PlayerPrefs.Save();
		}

		// Drops every object (DontDestroyOnLoad ones too), tween and pending call, and, as the domain reload
		// of a fresh start does, sets the scripts' static fields back to their first values, so a test starts afresh
		public static void Reset()
		{
			Runtime.Reset();
			HasQuit = false;
			foreach (var scripts in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && !a.IsCollectible && a != typeof(Player).Assembly && a.GetTypes().Any(t => t.IsSubclassOf(typeof(MonoBehaviour)))).ToArray())
				ResetStatics(scripts);
		}

		// The first values come from a fresh copy of the assembly; readonly fields and protobuf descriptors stay (set once, as constants)
		static void ResetStatics(Assembly scripts)
		{
			var fresh = new System.Runtime.Loader.AssemblyLoadContext("fresh start", true);
			var copy = fresh.LoadFromAssemblyPath(scripts.Location);
			Type Copy(Type t) => t.IsConstructedGenericType ? Copy(t.GetGenericTypeDefinition()).MakeGenericType(t.GetGenericArguments().Select(Copy).ToArray()) : t.Assembly == scripts ? copy.GetType(t.FullName, true) : t;
			var types = new HashSet<Type>();
			foreach (var type in scripts.GetTypes())
				for (var t = type; t != null && t.Assembly == scripts; t = t.BaseType)
					if (!t.ContainsGenericParameters)
						types.Add(t);
			foreach (var t in types)
				foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsLiteral || f.IsInitOnly || f.FieldType.Namespace == "Google.Protobuf.Reflection")
						continue;
					var first = Copy(t).GetField(f.Name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).GetValue(null);
					// a field's lambda is the same method of the scripts (one of the copy would keep the copy loaded)
					if (first is Delegate d && d.Method.Module.Assembly == copy)
						first = Delegate.CreateDelegate(f.FieldType, d.Target == null ? null : scripts.GetType(d.Target.GetType().FullName, true).GetField("<>9", BindingFlags.Static | BindingFlags.Public).GetValue(null), (MethodInfo)scripts.ManifestModule.ResolveMethod(d.Method.MetadataToken));
					if (first != null && f.FieldType.IsEnum)
						f.SetValue(null, Enum.ToObject(f.FieldType, System.Convert.ToInt64(first)));
					else if (first == null || f.FieldType.IsInstanceOfType(first))
						f.SetValue(null, first);
				}
			fresh.Unload();
		}

		// Reads commands one a line until quit or the end, printing what each answers
		public static void Run(TextReader input)
		{
			string line;
			while (!HasQuit && (line = input.ReadLine()) != null)
			{
				var output = Execute(line);
				if (output.Length > 0)
					Console.WriteLine(output);
			}
		}

		public static string Execute(string line)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#"))
				return "";
			int sp = line.IndexOf(' ');
			string cmd = sp < 0 ? line : line.Substring(0, sp), rest = sp < 0 ? "" : line.Substring(sp + 1).Trim();
			try
			{
				switch (cmd)
				{
					case "click": return After(OnFrameThread(() => Click(rest)));
					case "call": return After(OnFrameThread(() => Call(rest)));
					case "type":
						int s2 = rest.IndexOf(' ');
						return After(OnFrameThread(() => Type(s2 < 0 ? rest : rest.Substring(0, s2), s2 < 0 ? "" : rest.Substring(s2 + 1))));
					case "wait": Wait(float.Parse(rest, CultureInfo.InvariantCulture)); return "";
					case "show": return Show(rest.Length == 0 ? null : rest);
					case "quit": Quit(); return "";
					default: return "unknown command: " + cmd;
				}
			}
			catch (Exception ex)
			{
				var inner = ex is TargetInvocationException t ? t.InnerException : ex;
				return "error: " + (inner is ArgumentException || inner is FormatException ? inner.Message : inner.ToString());
			}
		}
		static string After(string output)
		{
			Frame();
			return output;
		}

		// NAME or a path ending in it (Parent/Child); NAME#N: the Nth active object of that name, in the order `show` lists them
		static GameObject Find(string name)
		{
			int hash = name.LastIndexOf('#'), n = 1;
			string which = hash > 0 && int.TryParse(name.Substring(hash + 1), out n) ? name.Substring(0, hash) : name;
			var hit = Shown().Where(g => g.name == which || which.Contains('/') && ("/" + Runtime.PathOf(g.transform)).EndsWith("/" + which)).Skip(Math.Max(n, 1) - 1).FirstOrDefault();
			if (hit == null)
				throw new ArgumentException("no active object " + name);
			return hit;
		}
		static IEnumerable<GameObject> Shown()
		{
			return Runtime.Live().Where(g => g.transform.parent == null && g.activeInHierarchy).SelectMany(g => Tree(g.transform));
		}
		static IEnumerable<GameObject> Tree(Transform t)
		{
			return t.gameObject.activeInHierarchy ? t.children.ToArray().SelectMany(Tree).Prepend(t.gameObject) : Enumerable.Empty<GameObject>();
		}

		// A tap: a uGUI Button's onClick, then OnPress(true), OnPress(false) and OnClick() to every script of the object (NGUI buttons and listeners answer them)
		static string Click(string name)
		{
			var go = Find(name);
			bool handled = false;
			foreach (var b in go.GetComponents<UI.Button>())
				if (b.enabled && b.interactable)
				{
					b.onClick.Invoke();
					handled = true;
				}
			// NGUI's order for a tap: press, release, click
			foreach (var press in new object[] { true, false, null })
				foreach (var c in go.components.ToArray())
					if (Runtime.FindMethod(c.GetType(), press == null ? "OnClick" : "OnPress", press == null ? 0 : 1) != null && (!(c is Behaviour b) || b.enabled))
					{
						Runtime.Send(c, press == null ? "OnClick" : "OnPress", press);
						handled |= press == null;
					}
			return handled ? "" : "nothing answers a click on " + name;
		}

		// TYPE.METHOD [ARGS]: the method on the live component of that type; an argument is a string, number, boolean, enum or an object's name
		static string Call(string rest)
		{
			var args = Split(rest);
			string target = args[0];
			int dot = target.LastIndexOf('.');
			string typeName = target.Substring(0, dot), methodName = target.Substring(dot + 1);
			var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } })
				.FirstOrDefault(t => (t.Name == typeName || t.FullName == typeName) && typeof(Component).IsAssignableFrom(t));
			if (type == null)
				throw new ArgumentException("no component type " + typeName);
			var comp = Runtime.FindAll(type).FirstOrDefault() ?? Runtime.Live().SelectMany(g => g.components).FirstOrDefault(type.IsInstanceOfType);
			var method = type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Count - 1);
			if (method == null)
				throw new ArgumentException("no method " + methodName + " with " + (args.Count - 1) + " arguments on " + typeName);
			if (comp == null && !method.IsStatic)
				throw new ArgumentException("no live " + typeName);
			var ps = method.GetParameters();
			var values = ps.Select((p, i) => Convert(args[i + 1], p.ParameterType)).ToArray();
			var result = method.Invoke(method.IsStatic ? null : comp, values);
			if (result is System.Collections.IEnumerator e && comp is MonoBehaviour mb)
				mb.StartCoroutine(e);
			return method.ReturnType == typeof(void) || result == null || result is System.Collections.IEnumerator ? "" : result.ToString();
		}
		static object Convert(string s, Type t)
		{
			if (t == typeof(string))
				return s;
			if (t.IsEnum)
				return Enum.Parse(t, s, true);
			// an object argument names the active object (what the scene would have wired)
			if (t == typeof(GameObject) || t == typeof(object))
				return Find(s);
			if (typeof(Component).IsAssignableFrom(t))
				return Find(s).GetComponent(t) ?? throw new ArgumentException("no " + t.Name + " on " + s);
			// a Vector2 argument is X,Y (a drag's move)
			if (t == typeof(Vector2))
			{
				string[] xy = s.Split(',');
				return new Vector2(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture));
			}
			return System.Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
		}
		static List<string> Split(string s)
		{
			var parts = new List<string>();
			var sb = new StringBuilder();
			bool quoted = false, any = false;
			foreach (char ch in s)
			{
				if (ch == '"')
				{
					quoted = !quoted;
					any = true;
				}
				else if (ch == ' ' && !quoted)
				{
					if (any || sb.Length > 0)
						parts.Add(sb.ToString());
					sb.Clear();
					any = false;
				}
				else
					sb.Append(ch);
			}
			if (any || sb.Length > 0)
				parts.Add(sb.ToString());
			return parts;
		}

		// Text into the input NAME: its `value` (NGUI UIInput) or `text` (InputField, TMP_InputField)
		static string Type(string name, string text)
		{
			var go = Find(name);
			foreach (var prop in new[] { "value", "text" })
				foreach (var c in go.components)
				{
					var p = Property(c.GetType(), prop);
					if (p != null && p.CanWrite && p.PropertyType == typeof(string))
					{
						p.SetValue(c, text);
						return "";
					}
				}
			return "no input on " + name;
		}

		static PropertyInfo Property(System.Type type, string name)
		{
			for (var t = type; t != null; t = t.BaseType)
			{
				var p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (p != null)
					return p;
			}
			return null;
		}

		// The screen as text: active objects, indented, with their labels' text and their sprites' names
		public static string Show(string name = null)
		{
			var sb = new StringBuilder();
			var roots = name == null ? Runtime.Live().Where(g => g.transform.parent == null && g.activeInHierarchy) : new[] { Find(name) };
			foreach (var g in roots)
				Show(g.transform, 0, sb);
			return sb.ToString().TrimEnd('\n');
		}
		static void Show(Transform t, int depth, StringBuilder sb)
		{
			if (!t.gameObject.activeInHierarchy)
				return;
			sb.Append(' ', depth * 2).Append(t.name);
			foreach (var c in t.gameObject.components)
			{
				var text = Property(c.GetType(), "text");
				if (text != null && text.PropertyType == typeof(string) && text.GetValue(c) is string s && s.Length > 0)
					sb.Append(" \"").Append(s.Replace("\n", "\\n")).Append('"');
				var sprite = Property(c.GetType(), "spriteName") ?? Property(c.GetType(), "sprite");
				var sn = sprite?.GetValue(c);
				var spriteName = sn as string ?? (sn as Object)?.name;
				if (!string.IsNullOrEmpty(spriteName))
					sb.Append(" [").Append(spriteName).Append(']');
			}
			sb.Append('\n');
			foreach (var child in t.children.ToArray())
				Show(child, depth + 1, sb);
		}
	}
}
