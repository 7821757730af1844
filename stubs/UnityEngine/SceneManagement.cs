// Stand-in for the Unity engine: UnityEngine.SceneManagement (scenes are built by the builders the host registers with Player.AddScene).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
	/// <summary>
	/// Every load is queued and replaces the current scene, additive or not. The next frame
	/// destroys the old scene's root objects except the DontDestroyOnLoad ones, runs the registered
	/// builder and fills blank references.
	/// </summary>
	public enum LoadSceneMode { Single, Additive }

	public struct Scene
	{
		public string name { get; internal set; }
		public int buildIndex { get; internal set; }
	}

	public static class SceneManager
	{
		internal static readonly List<KeyValuePair<string, Action>> builders = new List<KeyValuePair<string, Action>>();
		static readonly Queue<KeyValuePair<string, AsyncOperation>> pending = new Queue<KeyValuePair<string, AsyncOperation>>();
		static Scene active = new Scene { name = "", buildIndex = -1 };

		public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
		public static event UnityAction<Scene> sceneUnloaded;
		// a fresh start: no handler of the scripts of the run before
		internal static void Reset() { sceneLoaded = null; sceneUnloaded = null; }

		public static int sceneCountInBuildSettings { get { return builders.Count; } }
		public static Scene GetActiveScene() { return active; }
		public static Scene GetSceneByBuildIndex(int buildIndex)
		{
			return buildIndex >= 0 && buildIndex < builders.Count ? new Scene { name = builders[buildIndex].Key, buildIndex = active.buildIndex == buildIndex ? buildIndex : -1 } : new Scene { buildIndex = -1 };
		}

		// as in Unity, the load happens at the start of the next frame
		public static void LoadScene(string sceneName) { LoadSceneAsync(sceneName); }
		/// <summary>
		/// The mode is ignored, unlike Unity, where Additive keeps the scenes already loaded;
		/// sceneLoaded also always reports Single.
		/// </summary>
		public static void LoadScene(string sceneName, LoadSceneMode mode) { LoadSceneAsync(sceneName); }
		public static void LoadScene(int sceneBuildIndex) { LoadScene(builders[sceneBuildIndex].Key); }
		public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
		{
			var op = new AsyncOperation();
			pending.Enqueue(new KeyValuePair<string, AsyncOperation>(sceneName, op));
			return op;
		}

		internal static void LoadPending()
		{
			while (pending.Count > 0)
			{
				var p = pending.Dequeue();
				Load(p.Key);
				p.Value.Finish();
			}
		}

		// Drops the objects of the old scene (not the DontDestroyOnLoad ones) and builds the new one
		static void Load(string sceneName)
		{
			int index = builders.FindIndex(b => b.Key == sceneName || b.Key.EndsWith("/" + sceneName));
			if (index < 0)
			{
				Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
				return;
			}
			var old = active;
			foreach (var g in Runtime.Live().Where(g => g.transform.parent == null && g.scene != Runtime.DontDestroyScene))
				Runtime.DestroyNow(g);
			if (old.buildIndex >= 0)
				Runtime.Safely(() => sceneUnloaded?.Invoke(old));
			active = new Scene { name = builders[index].Key, buildIndex = index };
			Runtime.activeScene = active.name;
			int first = Runtime.ObjectCount;
			Runtime.building++;
			try
			{
				builders[index].Value();
				var built = Runtime.ObjectsFrom(first).ToArray();
				foreach (var c in built.SelectMany(g => g.components).ToArray())
					Runtime.Fill(c, 0);
			}
			catch (Exception ex)
			{
				Debug.LogException(ex);
			}
			finally
			{
				Runtime.building--;
			}
			foreach (var g in Runtime.ObjectsFrom(first).Where(g => g.transform.parent == null).ToArray())
				Runtime.Refresh(g);
			Runtime.Safely(() => sceneLoaded?.Invoke(active, LoadSceneMode.Single));
		}
	}
}
