using System.Collections.Generic;

/// <summary>
/// class contain channel item info
/// </summary>
public class ChannelItemInfo
{
    public int index = 0;
    /// <summary>
    /// channelID stays null until assigned, while the numeric fields start at zero.
    /// </summary>
    public string channelID;
    public int channelType;
    public int channelNo = 0;
    public long maxSeedMoney = 0; 
    public int userCount = 0;
    public int maxUserCount = 0;
    public long minCreateRoomMoney = 0; 
    public long maxJoinChannelMoney = 0;
    public long minJoinChannelMoney = 0;
}

/// <summary>
/// class contain AIOchannel item info
/// </summary>
public class AIOChannelItemInfo
{
    public int index = 0;
    public string channelID;
    public int channelType;
    public int channelNo = 0;
    public long maxSeedMoney = 0;
    /// <summary>
    /// listSeedMoney, level and rangeMoney start null rather than empty, so assign them before
    /// reading Count or iterating.
    /// </summary>
    public List<long> listSeedMoney;
    public List<int> level;
    public int userCount = 0;
    public int capacityChannel = 0;
    public int maxUserCount = 0;
    public long minCreateRoomMoney = 0; 
    public long maxJoinChannelMoney = 0;
    public long minJoinChannelMoney = 0;
    public List<long> rangeMoney;
    public string channelName;
}

/// <summary>
/// class contain channel sorting data info
/// </summary>
[System.Serializable]
public class ChannelSortingData
{
    /// <summary>
    /// Unity serializes these public fields because the class is marked Serializable; the two
    /// classes above lack that attribute.
    /// </summary>
    public long minRange;
    public long maxRange;

    //list channel type
    public List<ChannelType> listChannel;
}
