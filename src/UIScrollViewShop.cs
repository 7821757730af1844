/*
 * Builds the shop list. For each product, it parses the ExtraData JSON and clones the subscription
 * template when product_type is 2, or the original template otherwise. It places the clone along
 * the content by index, fills it through ShopItem, and registers it with the base scroll view.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

public class UIScrollViewShop : BaseDynamicScrollView
{
    public ShopProductInfo data;

    public List<ShopProductInfo> item;

	private void OnEnable()
	{
        _originalItem.SetActive(false);
        _subscriptionItem.SetActive(false);
    }

    public void SetData(List<ShopProductInfo> data)
    {
        Show();

        for(int i = 0; i < data.Count; i++)
        {
            SELRATRA.Logger.Log(data[i].ProductName +" "+ data[i].ExtraData, "UnityConsole", LogType.Log);
            ShopProductExtraData shopExtraData = LitJson.JsonMapper.ToObject<ShopProductExtraData>(data[i].ExtraData);
            // Stays 0 when ExtraData parses to null, which selects the original template.
            int productType = 0;
            if (shopExtraData != null)
            {
                productType = shopExtraData.product_type;
            }
            GameObject gameObj = null;
            if (productType == 2)
            {
                gameObj = GameObject.Instantiate(_subscriptionItem, this.transform);
            }
            else
            {
                gameObj = GameObject.Instantiate(_originalItem, this.transform);
            }
            
            gameObj.transform.parent = _content;
            // Each item is offset by its index times item size plus spacing. For example, size 200
            // and spacing 10 place item 2 at 420.
            PKUtil.SetLocalPosition(gameObj, (i * (_itemSize + _itemSpace)), 0);

            gameObj.SetActive(true);
            gameObj.GetComponent<ShopItem>().SetInfo(data[i]);

            _itemList.Add(gameObj);
            this.SetItemList(_itemList);
        }
       
    }
}
