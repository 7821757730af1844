/*
 * Plain data record for one channel: identity, seed and room creation money lists, levels, entry
 * limits, user counts, a name and a money range.
 */
using System.Collections.Generic;

namespace SELRATRA
{
	public class AIOChannelData
	{
		public string channelID { get; set; }

		public int channelType { get; set; }

		public int channelIndex { get; set; }

		public List<long> seedMoneyList { get; set; }

		public List<object> roomCreateLimitMoneyList { get; set; }

		public List<int> levels { get; set; }

		/// <summary>
		/// Entry limits are typed object, so they take values of any type and callers must check
		/// the runtime type before using them as numbers.
		/// </summary>
		public object channelEnterLimitMoney { get; set; }

		public object channelEnterMinMoney { get; set; }

		public int userMaxCnt { get; set; }

		public int userCurrentCnt { get; set; }

		public int lobbyUserCurrentCnt { get; set; }

		public bool isLobby { get; set; }

		public int capacity { get; set; }

		public string channelName { get; set; }

		public long minRangeMoney { get; set; }

		public long maxRangeMoney { get; set; }
	}
}
