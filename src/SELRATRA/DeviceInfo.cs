namespace SELRATRA
{
	/// <summary>
	/// The device description sent to the servers as JSON (PluginUtil.GetDeviceInfo).
	/// </summary>
	public class DeviceInfo
	{
		public string deviceId;
		public string deviceType;
		public string store;
		public string userAgent;
		public string platform;
		public string providerAccessToken;
		public string productName;
		public string signature;
		public string message;
		public string userId;
		public string sessionToken;
	}
}
