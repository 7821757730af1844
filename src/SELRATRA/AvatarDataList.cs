/*
 * Wraps a list of AvatarData under the single property AvatarList.
 */
using System.Collections.Generic;

namespace SELRATRA
{
	public class AvatarDataList
	{
		public List<AvatarData> AvatarList { get; set; }
	}
}
