/*
 * Wraps a list of GameInfo under gameInfo, the same name as the config key.
 */
using System.Collections.Generic;

namespace SELRATRA
{
	public class GameInfoList
	{
		public List<GameInfo> gameInfo { get; set; }
	}
}
