using System;

namespace SELRATRA
{
	/// <summary>
	/// The local config layer, set on ConfigJsonComponent.
	/// </summary>
	[Serializable]
	public class ConfigJsonData
	{
		public SELRATRATargetServer targetServer;
		public bool forceConnectServer;
		public string ipAddress = "";
		public int port;
		public bool isUseConsole;
		public NetworkLogLevel networkLogLevel;
		public string customJson = "";
	}
}
