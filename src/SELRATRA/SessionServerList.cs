/*
 * Wraps a list of SessionServer under session_server, the same name as the config key.
 */
using System.Collections.Generic;

namespace SELRATRA
{
	public class SessionServerList
	{
		public List<SessionServer> session_server { get; set; }
	}
}
