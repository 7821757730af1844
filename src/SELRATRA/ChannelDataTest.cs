/*
 * Channel record with snake_case property names such as channel_id and user_max_cnt. Besides the
 * usual channel fields, it carries a group, a dealer rate, level play flags and an event flag. The
 * room create limit and max money lists and both entry money fields are typed object, so they take
 * values of any type.
 */
using System.Collections.Generic;

namespace SELRATRA
{
	public class ChannelDataTest
	{
		public string channel_id { get; set; }

		public string group { get; set; }

		public int channel_type { get; set; }

		public int channel_no { get; set; }

		public List<long> seedMoney { get; set; }

		public int dealerRate { get; set; }

		public List<object> room_create_limit_money { get; set; }

		public List<object> room_create_max_money { get; set; }

		public object channel_enter_min_money { get; set; }

		public object channel_enter_limit_money { get; set; }

		public int user_max_cnt { get; set; }

		public int user_current_cnt { get; set; }

		public bool isOnlyCreateRoom { get; set; }

		public bool isLobby { get; set; }

		public List<int> levels { get; set; }

		public bool isLevelPlay { get; set; }

		public int minLevelPLay { get; set; }

		public bool eventEnable1 { get; set; }
	}
}
