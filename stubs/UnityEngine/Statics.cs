// Stand-in for the Unity engine: Time, Debug, Application, PlayerPrefs, SystemInfo, Screen, Input and their enums.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	/// <summary>
	/// Imitates Unity's static engine services for a headless run: game time moves only when
	/// Advance is called, in fixed 1/60 s steps, log calls print to the console, and PlayerPrefs
	/// are cached from a JSON file that is dropped whenever persistentDataPath is set. Screen,
	/// platform and input queries return fixed values.
	/// </summary>
	public static class Time
	{
		static readonly Stopwatch clock = Stopwatch.StartNew();
		public const float Frame = 1f / 60f;
		public static float time { get; private set; }
		/// <summary>
		/// Always 1/60 s here, while Unity reports the measured length of the last frame.
		/// </summary>
		public static float deltaTime { get { return Frame; } }
		public static float smoothDeltaTime { get { return Frame; } }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static int frameCount { get; private set; }
		public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }
		internal static void Advance()
		{
			frameCount++;
			time = frameCount * Frame;
		}
	}

	public enum LogType { Error, Assert, Warning, Log, Exception }

	public static class Debug
	{
		public static void Log(object message) { Write("", message); }
		public static void LogFormat(string format, params object[] args) { Write("", string.Format(format, args)); }
		public static void LogWarning(object message) { Write("Warning: ", message); }
		public static void LogError(object message) { Write("Error: ", message); }
		// one line: the exception and the first frames of its stack
		public static void LogException(Exception exception)
		{
			var frames = (exception.StackTrace ?? "").Split('\n').Select(f => f.Trim()).Where(f => f.Length > 0).Take(4);
			Write("Exception: ", exception.GetType().Name + ": " + exception.Message + " " + string.Join(" | ", frames));
		}
		static void Write(string kind, object message) { Console.WriteLine(kind + message); }
	}

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17 }

	public static class Application
	{
		/// <summary>
		/// Unity's persistentDataPath is read-only, but this one comes from
		/// UNITY_PERSISTENT_DATA_PATH or a temp folder and can be set, after which PlayerPrefs read
		/// the new folder's file on next use.
		/// </summary>
		static string dataPath = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH") ?? Path.Combine(Path.GetTempPath(), "GamePlayer");

		// the folder of PlayerPrefs and saved files: a setting of the host
		public static string persistentDataPath { get { Directory.CreateDirectory(dataPath); return dataPath; } set { dataPath = value; PlayerPrefs.Reload(); } }
		public static string temporaryCachePath { get { var p = Path.Combine(persistentDataPath, "Cache"); Directory.CreateDirectory(p); return p; } }
		public static bool isPlaying { get { return true; } }
		/// <summary>
		/// Always LinuxPlayer, whatever the host system.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
		public static string productName { get; set; } = "Game";
		public static string version { get; set; } = "1.0";
		public static int targetFrameRate { get; set; } = -1;
		public static void Quit() { Player.Quit(); }
		// no browser here: the URL is printed
		public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }
	}


	// Kept in PlayerPrefs.json under Application.persistentDataPath, written on Save and on quit
	public static class PlayerPrefs
	{
		static Dictionary<string, JsonElement> prefs;
		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }
		static Dictionary<string, JsonElement> Prefs
		{
			get
			{
				if (prefs == null)
					prefs = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath)) : new Dictionary<string, JsonElement>();
				return prefs;
			}
		}
		static void Set(string key, object value) { Prefs[key] = JsonSerializer.SerializeToElement(value); }

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { return Prefs.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.Number && v.TryGetInt32(out var i) ? i : defaultValue; }
		public static float GetFloat(string key, float defaultValue) { return Prefs.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.Number ? v.GetSingle() : defaultValue; }
		public static string GetString(string key, string defaultValue) { return Prefs.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : defaultValue; }
		public static void DeleteKey(string key) { Prefs.Remove(key); }
		public static void DeleteAll() { Prefs.Clear(); }
		public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Prefs)); }
		// a fresh read from the file (a new folder, or a test's new start)
		internal static void Reload() { prefs = null; }
	}

	public static class SystemInfo
	{
		// stable for this machine and user, as on a device
		public static string deviceUniqueIdentifier { get; set; } = Environment.GetEnvironmentVariable("UNITY_DEVICE_ID") ??
			Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName))).ToLowerInvariant();
	}

	public enum SystemLanguage { Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hugarian, Icelandic, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown }

	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = 3 }

	public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, FaceUp, FaceDown }

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
		public static int sleepTimeout { get; set; }
		public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class QualitySettings
	{
		public static int vSyncCount { get; set; }
	}

	public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, KeypadEnter = 271, Mouse0 = 323 }

	// no keyboard or touch: the player takes typed commands instead
	public static class Input
	{
		public static Vector3 mousePosition { get { return Vector3.zero; } }
		public static bool multiTouchEnabled { get; set; }
		public static int touchCount { get { return 0; } }
		public static bool anyKeyDown { get { return false; } }
		public static DeviceOrientation deviceOrientation { get { return DeviceOrientation.LandscapeLeft; } }
		public static bool GetKeyDown(KeyCode key) { return false; }
		public static bool GetMouseButtonDown(int button) { return false; }
		public static bool GetMouseButton(int button) { return false; }
	}
}
