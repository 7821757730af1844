namespace Com.Evlerel.Cydazo.Protocol.Common
{
	/// <summary>
	/// Values of CydazoMissionInfo.Status (a plain int in the message).
	/// </summary>
	public static class Common
	{
		public enum eStatus
		{
			Inprogress = 0,
			Completed = 1,
			Claimed = 2,
		}
	}
}
