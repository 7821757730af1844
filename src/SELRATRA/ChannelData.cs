/*
 * Plain channel record with the fields of AIOChannelData except levels, channel name and the money
 * range. Its entry limits and room creation limits are typed object, so they take values of any
 * type.
 */
using System.Collections.Generic;

namespace SELRATRA
{
	public class ChannelData
	{
		public string channelID { get; set; }

		public int channelType { get; set; }

		public int channelIndex { get; set; }

		public List<long> seedMoneyList { get; set; }

		public List<object> roomCreateLimitMoneyList { get; set; }

		public object channelEnterLimitMoney { get; set; }

		public object channelEnterMinMoney { get; set; }

		public int userMaxCnt { get; set; }

		public int userCurrentCnt { get; set; }

		public int lobbyUserCurrentCnt { get; set; }

		public bool isLobby { get; set; }

		public int capacity { get; set; }
	}
}
