/*
 * Asset, created from the Channel/List create menu, that holds an editable list of channel sorting
 * entries.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "Data", menuName = "Channel/List", order = 1)]
public class ChannelConfig : ScriptableObject
{
    public List<ChannelSortingData> listChannelSorting;
}
