/*
 * Reports whether the shared session is connected; the first call also creates that session and
 * its updater object.
 */
namespace Tardis.Network
{
	public static class Communicator
	{
		public static bool IsConnected()
		{
			return Connector.GetSession().IsConnected();
		}
	}
}
