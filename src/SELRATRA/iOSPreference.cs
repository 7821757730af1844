/*
 * Placeholder INativePreference: the group id is ignored and reads return an empty string. Writes,
 * removals, Clear and LaunchApp do nothing, and the config app is reported absent.
 */
using UnityEngine;

namespace SELRATRA
{
	public class iOSPreference : INativePreference {

		public iOSPreference(string groupId) {	
	       
		}

		public string GetString(string key, string defaultValue) {
			return string.Empty;
		}

		public void SetString(string key, string value) {		
		}

		public void RemoveString(string key)
		{
		}

		public void Clear() {		
		}

		public void LaunchApp(string appInfo)
		{
		}

		public bool isExistConfigAppOnDevice()
		{
			return false;
		}

	}
}
