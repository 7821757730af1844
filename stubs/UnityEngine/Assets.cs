// Stand-in for the Unity engine: assets (textures, sprites, materials, audio and animation clips, asset bundles), Resources and WWW, all blank placeholders.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, DXT1 = 10, DXT5 = 12 }
	public enum FilterMode { Point, Bilinear, Trilinear }
	public enum RenderTextureFormat { ARGB32 = 0, Default = 7 }
	public enum RenderTextureReadWrite { Default, Linear, sRGB }
	public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
	}

	public class Texture2D : Texture
	{
		public byte[] data;
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height) { }
		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear) : this(width, height) { }
		public bool LoadImage(byte[] bytes) { return LoadImage(bytes, false); }
		// keeps the bytes and reads the size of a PNG
		public bool LoadImage(byte[] bytes, bool markNonReadable)
		{
			if (bytes == null || bytes.Length == 0)
				return false;
			data = bytes;
			// Any non-empty bytes give true and JPG bytes leave the size unchanged, unlike Unity,
			// which decodes PNG and JPG data and returns false when it cannot.
			if (bytes.Length > 24 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G')
			{
				width = bytes[16] << 24 | bytes[17] << 16 | bytes[18] << 8 | bytes[19];
				height = bytes[20] << 24 | bytes[21] << 16 | bytes[22] << 8 | bytes[23];
			}
			return true;
		}
		public bool Reinitialize(int width, int height) { this.width = width; this.height = height; return true; }
		public void ReadPixels(Rect source, int destX, int destY) { }
		public void Apply() { }
	}

	public class RenderTexture : Texture
	{
		public static RenderTexture active { get; set; }
		public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite) { return new RenderTexture { width = width, height = height }; }
		public static void ReleaseTemporary(RenderTexture temp) { }
	}

	public static class Graphics
	{
		/// <summary>
		/// Copies nothing, unlike Unity, which renders the source texture into the destination.
		/// </summary>
		public static void Blit(Texture source, RenderTexture dest) { }
	}

	public class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }
		public Vector2 pivot { get; private set; }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, rect = rect, pivot = pivot, name = texture?.name }; }
	}

	public class Material : Object
	{
		public Material() { }
		public Material(Material source) { mainTexture = source.mainTexture; renderQueue = source.renderQueue; name = source.name; }
		public Texture mainTexture { get; set; }
		public int renderQueue { get; set; } = 3000;
	}

	public class AudioClip : Object
	{
		public float length { get; set; }
	}

	public class AnimationClip : Object
	{
		internal readonly List<AnimationEvent> eventList = new List<AnimationEvent>();
		public float length { get; set; }
		public WrapMode wrapMode { get; set; }
		public void AddEvent(AnimationEvent evt) { eventList.Add(evt); }
	}

	// a message the clip sends to the scripts of its object at a time of the clip
	public class AnimationEvent
	{
		public string functionName { get; set; }
		public float time { get; set; }
	}

	public class TextAsset : Object
	{
		public TextAsset() { text = ""; bytes = new byte[0]; }
		public string text { get; private set; }
		public byte[] bytes { get; private set; }
	}

	public class AssetBundle : Object
	{
		internal readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		public string[] GetAllAssetNames() { return assets.Keys.ToArray(); }
		public Object LoadAsset(string name) { return assets.TryGetValue(name, out var a) ? a : null; }
		public void Unload(bool unloadAllLoadedObjects) { }
	}

	// A blank prefab named after the path's last part, carrying the script of that name where one exists
	public static class Resources
	{
		internal static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
		static readonly ConcurrentDictionary<string, Type> scripts = new ConcurrentDictionary<string, Type>();

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
		public static Object Load(string path, Type systemTypeInstance)
		{
			string name = path.Substring(path.LastIndexOf('/') + 1);
			// untyped: the asset already loaded at that path, whatever its type (a ScriptableObject such as StringData)
			if (systemTypeInstance == typeof(Object))
				foreach (var pair in loaded)
					if (pair.Key.EndsWith(":" + path) && !(pair.Value is GameObject))
						return pair.Value;
			// Nothing here returns null for a missing path, unlike Unity's Resources.Load: an
			// unknown path still yields a new blank GameObject or blank asset, cached under its
			// type and path.
			var type = systemTypeInstance == typeof(Object) ? DataScript(path) ?? typeof(GameObject) : systemTypeInstance;
			if (typeof(Component).IsAssignableFrom(type))
			{
				var prefab = (GameObject)Load(path, typeof(GameObject));
				// A prefab without the component gets one added, where Unity returns null.
				return prefab.GetComponent(type) ?? prefab.AddComponent(type);
			}
			string key = type.FullName + ":" + path;
			if (loaded.TryGetValue(key, out var found))
				return found;
			Object asset;
			if (type == typeof(GameObject))
			{
				var go = new GameObject(name, true);
				var script = Script(name);
				if (script != null)
					go.AddComponent(script);
				asset = go;
			}
			else
				asset = Data(type, path) ?? Runtime.BlankAsset(type, name);
			return loaded[key] = asset;
		}

		// The folder of the project's Resources data: serialized ScriptableObjects as <path>.json
		public static string DataFolder = System.IO.Path.Combine(AppContext.BaseDirectory, "Resources");

		static Type DataScript(string path)
		{
			string file = System.IO.Path.Combine(DataFolder, path + ".json");
			if (!System.IO.File.Exists(file))
				return null;
			using var json = System.Text.Json.JsonDocument.Parse(System.IO.File.ReadAllText(file));
			string script = json.RootElement.GetProperty("m_Script").GetString();
			return AppDomain.CurrentDomain.GetAssemblies()
				.SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
				.FirstOrDefault(t => t.Name == script && typeof(ScriptableObject).IsAssignableFrom(t));
		}

		// A ScriptableObject saved under the Resources folder: its fields from the file, then OnEnable as on load
		static Object Data(Type type, string path)
		{
			string file = System.IO.Path.Combine(DataFolder, path + ".json");
			if (!typeof(ScriptableObject).IsAssignableFrom(type) || !System.IO.File.Exists(file))
				return null;
			var options = new System.Text.Json.JsonSerializerOptions { IncludeFields = true };
			options.Converters.Add(new System.Text.Json.Serialization.JsonStringEnumConverter());
			var asset = (Object)System.Text.Json.JsonSerializer.Deserialize(System.IO.File.ReadAllText(file), type, options);
			asset.name = path.Substring(path.LastIndexOf('/') + 1);
			type.GetMethod("OnEnable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)?.Invoke(asset, null);
			return asset;
		}
		/// <summary>
		/// Finishes at once and frees nothing, so every cached entry in loaded stays.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { var op = new AsyncOperation(); op.Finish(); return op; }

		internal static Type Script(string name)
		{
			return scripts.GetOrAdd(name, n => AppDomain.CurrentDomain.GetAssemblies()
				.SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
				.FirstOrDefault(t => t.Name == n && typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters));
		}
	}

	// The old download API, over the same transport as UnityWebRequest
	public class WWW : CustomYieldInstruction, IDisposable
	{
		readonly Networking.UnityWebRequest request;
		public WWW(string url)
		{
			request = Networking.UnityWebRequest.Get(url);
			request.SendWebRequest();
		}
		public override bool keepWaiting { get { return !request.isDone; } }
		public bool isDone { get { return request.isDone; } }
		public string error { get { return request.error; } }
		public byte[] bytes { get { return request.downloadHandler.data; } }
		/// <summary>
		/// Gives an empty bundle named after the URL without reading the downloaded bytes, unlike
		/// Unity, which builds the bundle from the data.
		/// </summary>
		public AssetBundle assetBundle { get { return request.error == null ? new AssetBundle { name = request.url } : null; } }
		public void LoadImageIntoTexture(Texture2D tex) { tex.LoadImage(bytes); }
		public void Dispose() { request.Dispose(); }
	}
}
