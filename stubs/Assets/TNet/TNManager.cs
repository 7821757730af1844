// Stand-in for the TNet networking library's TNManager: no TNet channel is joined here, so this player hosts its own session.
namespace TNet
{
	public static class TNManager
	{
		public static bool isHosting { get { return true; } }
	}
}
