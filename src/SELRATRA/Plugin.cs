using UnityEngine;

namespace SELRATRA
{
	/// <summary>
	/// Bridge to the native side. On desktop there is no camera, gallery or radio: the camera and
	/// gallery are not supported and the signal is full while the game server is connected.
	/// </summary>
	public static class Plugin
	{
		public static void CallCamera(GameObject callbackObject)
		{
			Logger.Info("Non Supported on this platform");
		}

		public static void CallGallary(GameObject callbackObject)
		{
			Logger.Info("Non Supported on this platform");
		}

		public static float GetSignalStrength()
		{
			return global::Network.Communicator.IsConnected() ? 1f : 0f;
		}

		public static string GetUserAgent()
		{
			return System.Environment.OSVersion.VersionString;
		}
	}
}
