/*
 * Keeps one channel config asset per game type in a persistent singleton and hands callers the
 * matching list of channel sorting entries.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChannelConfigLoader : SingletonDontDestroy<ChannelConfigLoader>
{
    public ChannelConfig xitoChannelConfig;
    public ChannelConfig tienlenChannelConfig;
    public ChannelConfig tienlenvsChannelConfig;
    public ChannelConfig bixaChannelConfig;
    public ChannelConfig hollaChannelConfig;
    
    /// <summary>
    /// Returns the asset's own list by reference, so a caller that changes it changes the shared
    /// asset data.
    /// </summary>
    public List<ChannelSortingData> GetGameChannelConfig(GameType type)
    {
        switch (type)
        {
            case GameType.Xito:
                return xitoChannelConfig.listChannelSorting;
            case GameType.Tienlen:
                return tienlenChannelConfig.listChannelSorting;
            case GameType.TienlenVS:
                return tienlenvsChannelConfig.listChannelSorting;
            case GameType.Bixa:
                return bixaChannelConfig.listChannelSorting;
            case GameType.Holla:
                return hollaChannelConfig.listChannelSorting;
            // Any game type without its own case logs the type, then falls back to the Xito list.
            default:
                SELRATRA.Logger.Log(string.Format("game: {0}--{1}", type.ToString(), xitoChannelConfig.listChannelSorting.ToString()), "UnityConsole", LogType.Log, null);
                return xitoChannelConfig.listChannelSorting;

        }
    }
}
