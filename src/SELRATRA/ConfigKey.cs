namespace SELRATRA
{
	/// <summary>
	/// Config keys; each member's name is its key in the config JSON.
	/// </summary>
	public enum ConfigKey
	{
		CustomField,
		DebugInfoMode,
		Environment,
		ForceUseServer,
		ServerDNS,
		ServerIp,
		ServerPort,
		UIConsoleMode,
	}
}
