/*
 * Turns the ConfigJsonComponent settings into a JSON string, using the ConfigKey names that
 * ConfigLoader merges, and hands it to a callback synchronously. When HaveLocalConfig is false the
 * result is an empty object, and the load is still marked complete.
 */
using System;
using System.ComponentModel;
using LitJson;
using UnityEngine;
using UtilMono;

namespace SELRATRA
{
	public class ConfigLocalLoader : MonoSingleton<ConfigLocalLoader>
	{
		private bool isLoadComplete;

		/// <summary>
		/// DefaultValue does not initialize the property; false comes from the bool default until
		/// ConfigJsonComponent.Start sets it true.
		/// </summary>
		[DefaultValue(false)]
		public static bool HaveLocalConfig { get; set; }

		public bool IsLoadComplete()
		{
			return isLoadComplete;
		}

		private void Awake()
		{
			UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
		}

		public void LoadData(Action<string> callback)
		{
			callback(LoadFromLocalApplication());
		}

		public string LoadFromLocalApplication()
		{
			JsonData jsonData = new JsonData();
			if (HaveLocalConfig)
			{
				ConfigJsonData configJson = ConfigJsonComponent.Instance.configJson;
				jsonData[ConfigLoader.GetKey(ConfigKey.Environment)] = configJson.targetServer.ToString().ToLower();
				jsonData[ConfigLoader.GetKey(ConfigKey.ForceUseServer)] = configJson.forceConnectServer;
				// IP and port are written only when forceConnectServer is set. The port is stored
				// as a string because SetIpAndPort parses it with int.TryParse.
				if (configJson.forceConnectServer)
				{
					jsonData[ConfigLoader.GetKey(ConfigKey.ServerIp)] = configJson.ipAddress;
					jsonData[ConfigLoader.GetKey(ConfigKey.ServerPort)] = configJson.port.ToString();
				}
				jsonData[ConfigLoader.GetKey(ConfigKey.UIConsoleMode)] = (configJson.isUseConsole ? "1" : "0");
				jsonData[ConfigLoader.GetKey(ConfigKey.DebugInfoMode)] = ((int)configJson.networkLogLevel).ToString();
				jsonData[ConfigLoader.GetKey(ConfigKey.CustomField)] = configJson.customJson.Trim();
			}
			// Completion is set before returning, so ConfigLoader's WaitUntil right after LoadData
			// does not wait on this loader.
			isLoadComplete = true;
			return JsonMapper.ToJson(jsonData);
		}
	}
}
