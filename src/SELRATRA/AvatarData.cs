/*
 * Plain record for one avatar: a numeric ID, English and Korean names, and string fields for
 * voice, emoticon, hand, lobby, win and regame.
 */
namespace SELRATRA
{
	public class AvatarData
	{
		public int Avatar_ID { get; set; }

		public string Avatar_Name_En { get; set; }

		public string Avatar_Name_kr { get; set; }

		public string Avatar_Voice { get; set; }

		public string Avatar_Emoticon { get; set; }

		public string Avatar_Hand { get; set; }

		public string Avatar_Lobby { get; set; }

		public string Avatar_Win { get; set; }

		public string Avatar_Regame { get; set; }
	}
}
