/*
 * Compares shop products by the order field parsed from each product's ExtraData JSON.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using LitJson;
using UnityEngine;

/// <summary>
/// Orders products by ascending ExtraData order; equal orders compare as 0.
/// </summary>
public class ShopProductComparer : IComparer<ShopProductInfo>
{
    /// <summary>
    /// Each call parses both ExtraData strings; for example, orders 3 and 1 return 1, which puts y
    /// first in an ascending sort.
    /// </summary>
    int IComparer<ShopProductInfo>.Compare(ShopProductInfo x, ShopProductInfo y)
    {
        int xOrder = JsonMapper.ToObject<ShopProductExtraData>(x.ExtraData).order;
        int yOrder = JsonMapper.ToObject<ShopProductExtraData>(y.ExtraData).order;
        if (xOrder > yOrder)
        {
            return 1;
        }
        else if (xOrder < yOrder)
        {
            return -1;
        }
        return 0;
    }
}
