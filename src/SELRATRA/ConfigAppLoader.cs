/*
 * Reads a config JSON string from the device through DefaultPreference and hands it to a callback
 * synchronously. When no config app exists it returns "{}". Every call sets the completion flag
 * that ConfigLoader waits on with WaitUntil.
 */
using System;
using LitJson;
using UnityEngine;
using UtilMono;

namespace SELRATRA
{
	public class ConfigAppLoader : MonoSingleton<ConfigAppLoader>
	{
		private bool isLoadComplete;

		private INativePreference preference;

		public bool IsLoadComplete()
		{
			return isLoadComplete;
		}

		private void Awake()
		{
			if ((bool)GameObject.Find("ConfigLoader"))
			{
				base.transform.parent = GameObject.Find("ConfigLoader").transform;
			}
		}

		public void LoadData(Action<string> callback)
		{
			callback(LoadFromConfigApp());
		}

		public string LoadFromConfigApp()
		{
			string text = "";
			preference = new DefaultPreference();
			if (!preference.isExistConfigAppOnDevice())
			{
				Logger.Info("Not exist SELRATRA ConfigApp on this device.", "ConfigLoader");
				isLoadComplete = true;
				return "{}";
			}
			// The value stored under LASTEST_SELECTED_APP is itself used as the preference key
			// that holds the JSON string.
			text = preference.GetString(preference.GetString("LASTEST_SELECTED_APP", ""), "");
			Logger.Info("LoadFromConfigApp=[" + text + "]", "ConfigLoader");
			isLoadComplete = true;
			return text;
		}

		/// <summary>
		/// Reloads the config on every call and returns true only when the key holds a non-empty
		/// string. An empty result such as "{}", or any exception including a parse failure, gives
		/// false and leaves targetEnvironment unchanged.
		/// </summary>
		public bool HaveEnvironment(string key, ref string targetEnvironment)
		{
			string json = LoadFromConfigApp();
			try
			{
				JsonData jsonData = JsonMapper.ToObject(json);
				if (!string.IsNullOrEmpty((string)jsonData[key]))
				{
					targetEnvironment = (string)jsonData[key];
					return true;
				}
				return false;
			}
			catch (Exception)
			{
			}
			return false;
		}
	}
}
