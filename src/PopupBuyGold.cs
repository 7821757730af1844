/*
 * Shows the gold products for one pay type. SetPopupInfo picks the OnCash or credit item group,
 * activates it, sorts the product list by price with the highest first, and fills the child item
 * views in that order. Slots beyond the product count keep whatever they showed before, and
 * products beyond the slot count are not shown. Pay types other than Oncash and DollarCard change
 * nothing. The two comparers order products by PayPrice, descending and ascending.
 */
using System.Collections.Generic;
using static Com.Evlerel.Cydazo.Protocol.Common.ShopEnum.Types;
using Com.Evlerel.Cydazo.Protocol.Common;

public class PopupBuyGold : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public UILabel titleText;
    public UnityEngine.GameObject onCashItems;
    public UnityEngine.GameObject creditItems;
    public UnityEngine.GameObject smsItems;

    public void SetPopupInfo(ePayType type, List<ShopProductInfo> productList)
    {
        switch (type)
        {
            case ePayType.Oncash:
                {
                    titleText.text = CompactExtend.Translate("@PopupBuyGold_Title_OnCash");
                    onCashItems.SetActive(true);

                    PopupBuyGold_Item[] items = onCashItems.GetComponentsInChildren<PopupBuyGold_Item>();
                    // List.Sort works in place, so the caller's productList is reordered too.
                    productList.Sort(new ShopProductPriceBigComparer());
                    for (int i = 0; i < items.Length; ++i)
                    {
                        // Stops early when there are fewer products than slots; for example, 3
                        // products and 5 slots fill slots 0 to 2 only.
                        if (i >= productList.Count) break;
                        items[i].SetInfo(productList[i]);
                    }
                    break;
                }
            case ePayType.DollarCard:
                {
                    titleText.text = CompactExtend.Translate("@PopupBuyGold_Title_Credit");
                    creditItems.SetActive(true);

                    PopupBuyGold_Item[] items = creditItems.GetComponentsInChildren<PopupBuyGold_Item>();
                    productList.Sort(new ShopProductPriceBigComparer());
                    for (int i = 0; i < items.Length; ++i) 
                    {
                        if (i >= productList.Count) break;
                        items[i].SetInfo(productList[i]);
                    }
                    break;
                }
        }
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}

public class ShopProductPriceBigComparer : IComparer<ShopProductInfo>
{
    public int Compare(ShopProductInfo A, ShopProductInfo B)
    {
        // Returns 1 when A is cheaper, so cheaper products move later; prices 100 and 500 sort to
        // 500, 100.
        if (A.PayPrice < B.PayPrice)
            return 1;
        else if (A.PayPrice > B.PayPrice)
            return -1;
        return 0;
    }
}

public class ShopProductPriceSmallComparer : IComparer<ShopProductInfo>
{
    public int Compare(ShopProductInfo A, ShopProductInfo B)
    {
        // The reverse rule sorts ascending; prices 500 and 100 sort to 100, 500.
        if (A.PayPrice > B.PayPrice)
            return 1;
        else if (A.PayPrice < B.PayPrice)
            return -1;
        return 0;
    }
}
