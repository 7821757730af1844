/*
 * Record for one gameInfo entry, filled by ConfigLoader.GetAvailableGameInfoList.
 */
namespace SELRATRA
{
	public class GameInfo
	{
		public int gameId { get; set; }

		public string gameName { get; set; }

		public int status { get; set; }

		public int gameIndex { get; set; }

		public int userCurrentCnt { get; set; }
	}
}
