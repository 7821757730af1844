namespace Network
{
	/// <summary>
	/// The global name of Tardis.Network.Communicator.
	/// </summary>
	public static class Communicator
	{
		public static bool IsConnected()
		{
			return Tardis.Network.Communicator.IsConnected();
		}
	}
}
