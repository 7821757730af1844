using System;
using System.Collections.Generic;
using UnityEngine;

namespace SELRATRA
{
	public enum SELRATRATargetServer
	{
		DEV,
		QA,
		LIVE,
	}

	public enum NetworkLogLevel
	{
		None = 0,
		Low,
		Middle,
		High,
	}

	/// <summary>
	/// Where a target server's config JSON is served.
	/// </summary>
	[Serializable]
	public class TargetServerData
	{
		public SELRATRATargetServer targetServer;
		public string configUrl;
	}

	/// <summary>
	/// The scene object holding the service, the target server with the config URL of each target,
	/// and the console and log levels; Instance is null until it wakes.
	/// </summary>
	public class SELRATRACoreInspector : MonoBehaviour
	{
		public static SELRATRACoreInspector Instance { get; private set; }

		public string serviceId = "";
		public string channelId = "";
		public SELRATRATargetServer targetServer = SELRATRATargetServer.DEV;
		public List<TargetServerData> targetServerList = new List<TargetServerData>();
		public bool isUseConsole;
		public NetworkLogLevel networkLogLevel = NetworkLogLevel.None;

		void Awake()
		{
			if (Instance != null && Instance != this)
			{
				Destroy(gameObject);
				return;
			}
			Instance = this;
			DontDestroyOnLoad(gameObject);
		}

		void OnDestroy()
		{
			if (Instance == this)
			{
				Instance = null;
			}
		}

		/// <summary>
		/// Takes a target name in any case ("dev", "DEV"); an unknown name keeps the current target.
		/// </summary>
		public void SetTargetServer(string name)
		{
			SELRATRATargetServer target;
			if (Enum.TryParse(name, true, out target))
			{
				targetServer = target;
			}
		}

		public TargetServerData GetTargetServerData()
		{
			return targetServerList.Find(data => data.targetServer == targetServer);
		}

		public void SetUIConsoleMode(int mode)
		{
			isUseConsole = mode == 1;
		}

		public void SetDebugInfoMode(int mode)
		{
			networkLogLevel = (NetworkLogLevel)mode;
		}
	}
}
