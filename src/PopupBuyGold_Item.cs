/*
 * Draws one shop product entry. SetInfo stores the product, parses its ExtraData JSON into
 * ShopProductExtraData, then SetUI sets the icon, gold amounts, bonus and price text. OnEnable
 * picks the price background from the current game's GUI style each time the entry is enabled.
 * OnBtnClick opens a notice popup quoting the amount shown in moneyText1.
 */
using UnityEngine;

using Com.Evlerel.Cydazo.Protocol.Common;

using LitJson;

/// <summary>
/// Target of the LitJson mapping in SetInfo; field names must match the keys in the ExtraData JSON
/// for values to be filled.
/// </summary>
public class ShopProductExtraData
{
    public string google_product_id;
    public string apple_product_id;
    public long provide_count;
    public int bonus_count_rate;
    public long bonus_count;
    public string item_name_vn;
    public string item_name_en;
    public int feature_type;
    public int product_type;
    public int order;
    public int image_id;
    public string promotion_vn;
    public string promotion_en;
    public string store_type;
}

public class PopupBuyGold_Item : MonoBehaviour
{
    public UILabel moneyText1;
    public UILabel moneyText2;
    public UISprite moneyLineImage;
    public UISprite priceBackImage;
    public UISprite itemImage;
    public UILabel priceText;
    public UILabel bonusText;
    public GameObject oncashIcon;

    string[] itemImageList = 
    {
        "Icon_ShopGold_11", "Icon_ShopGold_10", 
        "Icon_ShopGold_9", "Icon_ShopGold_8", 
        "Icon_ShopGold_7", "Icon_ShopGold_6",
        "Icon_ShopGold_5", "Icon_ShopGold_4", 
        "Icon_ShopGold_3", "Icon_ShopGold_2", 
        "Icon_ShopGold_1", "Icon_Cash"
    };

    private ShopProductInfo productInfo;
    private ShopProductExtraData extraData;

    void OnEnable()
    {
        // A GUI style of 0 uses the login button sprite; any other style uses the shop cash
        // sprite.
        priceBackImage.spriteName = PKUtil.GetGuiStyle(GameModeManager._instance.CurrentGameType, false) == 0 ?
                "Btn_Intro_LogIn" : "Btn_Shop_Cash";
    }

    public void SetInfo(ShopProductInfo info)
    {
        productInfo = info;
        SELRATRA.Logger.Log("info.ExtraData-----> " + info.ExtraData);
        // ExtraData must be valid JSON for this type; SetUI reads extraData, so it runs only after
        // this parse.
        extraData = JsonMapper.ToObject<ShopProductExtraData>(info.ExtraData);

        SetUI();
    }

    /// <summary>
    /// Builds comma-grouped text by taking three digits at a time: 1234567 gives ",567", then
    /// ",234,567", then "1,234,567"; the 000 format pads a group, so 1005 gives "1,005".
    /// </summary>
    string ConvertMoneyToString(long moneyValue)
    {
        string str = "";
        long val = moneyValue;
        while (val >= 1000)
        {
            long iTmp = val % 1000;
            val = val / 1000;
            str = string.Format(",{0:000}{1}", iTmp, str);
        }

        return val.ToString() + str;
    }

    void SetUI()
    {
        int iconId = extraData.image_id;
        // An image_id below 1 or above 12 is replaced by 1; the value is then used directly as the
        // index into itemImageList.
        if (iconId > 12 || iconId < 1) { iconId = 1; }
        itemImage.spriteName = itemImageList[iconId];

        bool bEventBonus = extraData.bonus_count_rate > 0;
        // For PayType 4, the bonus widgets keep their current visibility.
        if (productInfo.PayType != 4)
        {
            moneyText2.gameObject.SetActive(bEventBonus);
            moneyLineImage.gameObject.SetActive(bEventBonus);
            bonusText.transform.parent.gameObject.SetActive(bEventBonus);
        }

        // With a bonus, moneyText1 shows bonus_count aligned right, moneyText2 shows provide_count
        // beside the line image, and bonusText shows the rate prefixed with "+".
        if (bEventBonus)
        {
            moneyText1.alignment = NGUIText.Alignment.Right;
            moneyText1.text = PKUtil.ToMoneyString(extraData.bonus_count);
            moneyText2.text = PKUtil.ToMoneyString(extraData.provide_count);
            bonusText.text = "+" + extraData.bonus_count_rate.ToString();

            moneyLineImage.height = moneyText2.width;            
        }
        else
        {
            moneyText1.alignment = NGUIText.Alignment.Center;
            moneyText1.text = PKUtil.ToMoneyString(extraData.provide_count);
        }

        switch(productInfo.PayType)
        {
            // PayType 2 shows a comma-grouped price, 3 shows the price as hundredths (1999 gives
            // 19.99), and 4 appends VND; any other type leaves priceText unchanged.
            case 2:
                priceText.text = PKUtil.ToCommaString(productInfo.PayPrice);
                break;
            case 3:
                priceText.text = (productInfo.PayPrice / 100).ToString() + "." + (productInfo.PayPrice % 100).ToString();
                break;
            case 4:
                priceText.text = PKUtil.ToCommaString(productInfo.PayPrice) + " VND";
                break;
        }
    }

    public void OnBtnClick()
    {
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupShop_BuyGoldMessage"), moneyText1.text), string.Empty, CompactExtend.Translate("@Popup_No"), () =>
            {
            }, null);
    }
}
