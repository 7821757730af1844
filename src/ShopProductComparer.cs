using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using LitJson;
using UnityEngine;

/// <summary>
/// Orders products by ascending ExtraData order. It never returns 0, so equal orders fall back to
/// -1 whichever argument comes first.
/// </summary>
public class ShopProductComparer : IComparer<ShopProductInfo>
{
    int IComparer<ShopProductInfo>.Compare(ShopProductInfo x, ShopProductInfo y)
    {
        if (JsonMapper.ToObject<ShopProductExtraData>(x.ExtraData).order > JsonMapper.ToObject<ShopProductExtraData>(y.ExtraData).order)
        {
            return 1;
        }
        else
        {
            return -1;
        }
    }
}
