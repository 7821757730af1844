/*
 * INativePreference backed by Unity PlayerPrefs: strings are read, written and deleted per key,
 * and Clear deletes every PlayerPrefs entry. LaunchApp only logs that it is unsupported, and the
 * config app is reported absent.
 */
using UnityEngine;

namespace SELRATRA
{
	public class DefaultPreference : INativePreference {

		public string GetString(string key, string defaultValue) {

			return PlayerPrefs.GetString (key, defaultValue);
		}

		public void SetString(string key, string value) {
			
			PlayerPrefs.SetString (key, value);
		}

		public void RemoveString(string key)
		{
			PlayerPrefs.DeleteKey(key);
		}

		public void Clear() {

			PlayerPrefs.DeleteAll ();
		}

		public void LaunchApp(string appInfo)
		{
			Logger.Info ("Non Supported on this platform");
		}

		public bool isExistConfigAppOnDevice()
		{
			return false;
		}
	}
}
