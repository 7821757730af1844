using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

/// <summary>
/// One product of a shop list: its name and price.
/// </summary>
public class ShopItem : MonoBehaviour
{
    public UILabel nameText;
    public UILabel priceText;

    public void SetInfo(ShopProductInfo info)
    {
        nameText.text = info.ProductName;
        priceText.text = PKUtil.ToMoneyString(info.PayPrice);
    }
}
