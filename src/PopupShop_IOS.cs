/*
 * Shows the shop's DollarCard products: SetProductList stores the list, updates the money label
 * and fills the child item widgets in the order set by ShopProductPriceBigComparer.
 */
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

public class PopupShop_IOS : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public UILabel lbMoney;

    public GameObject creditItems;

    private List<ShopProductInfo> productList;

    private void OnEnable()
    {
        Indicator.Instance.Show();
    }

    public void RefreshMoneyInfo()
    {
        lbMoney.text = MyInfo.Instance.GameMoney.ToMoneyString();
    }

    public void SetProductList(List<ShopProductInfo> list)
    {
        productList = list;
        RefreshMoneyInfo();
        SetPopupInfo(false);
    }

    public void SetPopupInfo(bool isEnable)
    {
        creditItems.SetActive(true);
        SetProductInfo(ShopEnum.Types.ePayType.DollarCard, creditItems);
    }

    public void OnReceiveEscape()
    {
        Hide();
    }

    public void OnBtnBack()
    {
        Hide();
    }

    public void OnBtnCancel()
    {
        Hide();
    }

    public void SetProductInfo(ShopEnum.Types.ePayType payType, GameObject parent)
    {
        List<ShopProductInfo> list = productList.FindAll((ShopProductInfo temp) => temp.PayType == (int)payType);
        list.Sort(new ShopProductPriceBigComparer());
        PopupBuyGold_Item[] componentsInChildren = parent.GetComponentsInChildren<PopupBuyGold_Item>();
        // Children are filled in order, and the loop stops at the shorter of the two counts, so
        // extra widgets keep their old content and extra products are not shown.
        for (int i = 0; i < componentsInChildren.Length && i < list.Count; i++)
        {
            componentsInChildren[i].SetInfo(list[i]);
        }
    }
}
