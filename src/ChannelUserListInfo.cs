/*
 * Holds an index paired with one channel user's info record.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
public class ChannelUserListInfo
{
    public int index;
    /// <summary>
    /// Created with each instance, so it starts non-null.
    /// </summary>
    public ChannelUserInfo channelUserInfo = new ChannelUserInfo();
}
