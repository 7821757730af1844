namespace SELRATRA
{
	/// <summary>
	/// Key-value store of the device, shared with the config app where the platform has one.
	/// </summary>
	public interface INativePreference
	{
		string GetString(string key, string defaultValue);

		void SetString(string key, string value);

		void RemoveString(string key);

		void Clear();

		void LaunchApp(string appInfo);

		bool isExistConfigAppOnDevice();
	}
}
