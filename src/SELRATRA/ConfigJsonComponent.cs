/*
 * Keeps the inspector-set local config alive across scenes. On Start it marks local config as
 * present and sets Preferences.Environment to the lowercased target server name.
 */
using UnityEngine;
using UtilMono;

namespace SELRATRA
{
	public class ConfigJsonComponent : MonoSingleton<ConfigJsonComponent>
	{
		public ConfigJsonData configJson;

		private void Awake()
		{
			Object.DontDestroyOnLoad(base.gameObject);
		}

		private void Start()
		{
			ConfigLocalLoader.HaveLocalConfig = true;
			Preferences.Environment = configJson.targetServer.ToString().ToLower();
		}
	}
}
