/*
 * One session server entry built by GetAvailableSessionList; blocking entries are dropped there
 * before reaching SELRATRAServerInfo.
 */
namespace SELRATRA
{
	public class SessionServer
	{
		public string name { get; set; }

		public string ipAddress { get; set; }

		public int portNo { get; set; }

		public int userCount { get; set; }

		public bool blocking { get; set; }

		public string connectType { get; set; }

		public bool isUsingSequre { get; set; }

		public string dns { get; set; }
	}
}
