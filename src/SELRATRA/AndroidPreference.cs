/*
 * Placeholder INativePreference: reads return an empty string whatever default is given, writes
 * and launches do nothing, and the config app is reported as present.
 */
using UnityEngine;

namespace SELRATRA
{
	/// <summary>
	/// Android preference.
	/// </summary>
	public class AndroidPreference : INativePreference 
	{
		public AndroidPreference ()
		{
	        
		}

		public bool isExistConfigAppOnDevice()
		{
			return true;
		}

		public string GetString(string key, string defaultValue) {
			return string.Empty;
		}

		public void SetString(string key, string value) {		
		}

		public void Clear() {		
		}

		public void RemoveString(string key)
		{
		}

		public void LaunchApp(string appInfo)
		{				
		}
	}
}
