/*
 * Every method funnels into Log(msg, tag, LogType), which picks Debug.LogError for Error,
 * Debug.LogWarning for Warning and Debug.Log otherwise; the others only fix the tag and type. Line
 * adds the tag as a bracketed prefix, so msg "lost" with tag "Network" prints "[Network] lost".
 * LvNetwork also needs SELRATRACoreInspector awake, so it prints nothing before then.
 */
using UnityEngine;

namespace SELRATRA
{
	public enum DebugType
	{
		UnityConsole,
	}

	/// <summary>
	/// One line per message through Debug.Log, prefixed with the tag when there is one.
	/// </summary>
	public static class Logger
	{
		public const string CONSOLE = "UnityConsole";

		public static void Log(string msg)
		{
			Log(msg, "", LogType.Log);
		}

		public static void Log(string msg, string tag)
		{
			Log(msg, tag, LogType.Log);
		}

		public static void Log(string msg, DebugType type)
		{
			// The tag is the member's name, so DebugType.UnityConsole prints as [UnityConsole].
			Log(msg, type.ToString(), LogType.Log);
		}

		public static void Log(string msg, string tag, LogType type, Object context = null)
		{
			if (type == LogType.Error)
			{
				Debug.LogError(Line(msg, tag));
			}
			else if (type == LogType.Warning)
			{
				Debug.LogWarning(Line(msg, tag));
			}
			else
			{
				Debug.Log(Line(msg, tag));
			}
		}

		static string Line(string msg, string tag)
		{
			return string.IsNullOrEmpty(tag) ? msg : "[" + tag + "] " + msg;
		}

		public static void Info(string msg, string tag = "")
		{
			Log(msg, tag, LogType.Log);
		}

		public static void Warning(string msg)
		{
			Log(msg, "", LogType.Warning);
		}

		public static void LogWarning(string msg)
		{
			Log(msg, "", LogType.Warning);
		}

		public static void Error(string msg)
		{
			Log(msg, "", LogType.Error);
		}

		public static void LogError(string msg)
		{
			Log(msg, "", LogType.Error);
		}

		public static void Exception(string msg)
		{
			Log(msg, "Exception", LogType.Error);
		}

		public static void Assert(string msg)
		{
			Log(msg, "Assert", LogType.Error);
		}

		public static void Network_Warning(string msg)
		{
			Log(msg, "Network", LogType.Warning);
		}

		/// <summary>
		/// Shown only when the network log level the config set reaches the message's level.
		/// </summary>
		public static void LvNetwork(string msg, int level)
		{
			// Example: a level 2 message shows at Middle (2) or High (3) and is dropped at None or
			// Low.
			if (SELRATRACoreInspector.Instance != null && level <= (int)SELRATRACoreInspector.Instance.networkLogLevel)
			{
				Log(msg, "Network", LogType.Log);
			}
		}
	}

	public static class GLog
	{
		public static class Tag
		{
			public const string UNITY = "UNITY";
		}
	}
}
