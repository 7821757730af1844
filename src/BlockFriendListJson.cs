/*
 * Response shape whose data field is a list of user detail records.
 */
using System.Collections.Generic;

public class BlockFriendListJson : BaseOutputJson
{
	public List<UserDetailInfo> data;
}
