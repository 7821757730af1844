using System.Collections.Generic;

/// <summary>
/// Channels by type, then by number.
/// </summary>
public class AIOChannelListComparer : IComparer<AIOChannelItemInfo>
{
    public int Compare(AIOChannelItemInfo a, AIOChannelItemInfo b)
    {
        return a.channelType != b.channelType ? a.channelType.CompareTo(b.channelType) : a.channelNo.CompareTo(b.channelNo);
    }
}
