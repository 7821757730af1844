/*
 * Drives the all-in-one shop popup, which holds a card top-up form and lists of products to buy.
 * OnEnable subscribes to NapTheReply and loads the product list from MyInfo. Loading the list
 * refreshes the currency labels, then SetPopupInfo picks the content by the static shopType: 1
 * shows the card form in contents1, while 2 and 3 show contents2 filled with Oncash or DollarCard
 * products. The charge buttons hide any open shop, set shopType and show the popup again. The card
 * form keeps the chosen type and value indices, OnBtnBuy sends a NapTheRequest, and RcvNapThe
 * handles the reply.
 */
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using DG.Tweening;
using SELRATRA;
using LitJson;
using Tardis;
using UnityEngine;

public class PopupShopAIO : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public List<GameObject> buyButtons = new List<GameObject>();

    public List<GameObject> infoOnCashs = new List<GameObject>();

    public UILabel lbMoney;

    public UILabel lbGem;

    public UILabel lbCash;

    public UILabel lbTitlePopupShop;

    public GameObject contents1;

    public GameObject contents2;

    public UISprite inputAreaBackImage;

    public UILabel cardTypeText;

    public UILabel cardValueText;

    public UILabel notedInfoText;

    public UIInput serialNumberInput;

    public UIInput cardNumberInput;

    public UISprite comboBoxArrow;

    public UISprite comboBoxArrow1;

    public Transform comboBoxPos;

    public Transform comboBoxPos1;

    /// <summary>
    /// The combo boxes pick entries of this array and of cardValueData by index, and OnBtnBuy uses
    /// the same index to read cardTypeData_IAP, which is what it sends as the telco.
    /// </summary>
    private readonly string[] cardTypeData = new string[7] { "MOBIFONE", "VINAPHONE", "VIETTEL", "ZING", "GARENA", "VCOIN", "GATE" };

    /// <summary>
    /// These are the labels the user sees; OnBtnBuy strips the suffix and the dots from them to get
    /// the numeric amount it sends.
    /// </summary>
    private readonly string[] cardValueData = new string[7] { "10.000 VND", "20.000 VND", "50.000 VND", "100.000 VND", "200.000 VND", "300.000 VND", "500.000 VND" };

    private readonly string[] cardTypeData_IAP = new string[7] { "MOBIFONE", "VINAPHONE", "VIETTEL", "ZING", "GARENA", "VCOIN", "GATE" };

    private List<ShopProductInfo> productList;

    /// <summary>
    /// Both indices start at 0, so a buy made without opening the combo boxes uses the first
    /// entries. OnBtnBuy sets them to -1 after sending, so the next buy is refused until both are
    /// chosen again.
    /// </summary>
    private int cardTypeIndex;

    private int cardValueIndex;

    private bool isAutoOpenOncash;

    /// <summary>
    /// This is a one-shot flag: the next SetPopupInfo clears it and returns early.
    /// </summary>
    private bool isAutoOpenGold;

    public GameObject creditItems;

    /// <summary>
    /// SetProductInfo fills this list with products whose ExtraData feature_type is 0, and
    /// _itemNormalList gets the rest.
    /// </summary>
    [HideInInspector]
    public List<ShopProductInfo> _itemFeatureList = new List<ShopProductInfo>();

    [HideInInspector]
    public List<ShopProductInfo> _itemNormalList = new List<ShopProductInfo>();

    public GameObject goldUI;

    public GameObject cashUI;

    public GameObject gemUI;

    public UIScrollViewShop _featureScrollView;

    public UIScrollViewShop _normalScrollView;

    /// <summary>
    /// The field is static, so the value the charge buttons set before showing a popup is shared by
    /// every instance and is read by SetProductList and SetPopupInfo.
    /// </summary>
    public static int shopType;

    private void OnEnable()
    {
        lbTitlePopupShop.text = @"@PopupShop_OnCash".Translate();
        // This subscription is paired with the removal in OnDisable, so a disabled popup stops
        // receiving top-up replies.
        SELRATRA.Util.GetUser().AddListener<NapTheReply>(RcvNapThe);
        SetProductList(MyInfo.Instance.GetShopProductList());
    }

    private void OnDisable()
    {
        SELRATRA.Util.GetUser().RemoveListener<NapTheReply>(RcvNapThe);
    }

    /// <summary>
    /// The result of OnBtnBuy's card top-up.
    /// </summary>
    private void RcvNapThe(UserAgent user, NapTheReply packet)
    {
        // Hides the indicator that OnBtnBuy showed, whatever the result.
        Indicator.Instance.Hide("RcvNapThe");
        if (packet.Res == NapTheReply.Types.eRes.Success)
        {
            // The currency is updated before RefreshMoneyInfo so the labels show the new balances.
            LobbySceneManager.Instance.UpdateUserCurrencyInfo(packet.UserCurrencyInfo);
            RefreshMoneyInfo();
            PopupUtil.ShowMessagePopup("@Popup_Notice".Translate(), "@PopupBuyGold_BuySuccess".Translate());
        }
        else
        {
            PopupUtil.ShowMessagePopup("@Popup_Notice".Translate(), "@PopupBuyGold_BuyFail".Translate());
        }
    }

    public void RefreshMoneyInfo()
    {
        lbMoney.text = MyInfo.Instance.GameMoney.ToMoneyString();
        lbCash.text = MyInfo.Instance.OnChash.ToMoneyString();
        lbGem.text = MyInfo.Instance.Gem.ToMoneyString();
        // Because the card inputs are cleared here, every money refresh empties the form,
        // including the one after a successful top-up.
        RefreshInputSeri();
    }

    public void RefreshInputSeri()
    {
        serialNumberInput.value = "";
        cardNumberInput.value = "";
    }

    public void SetProductList(List<ShopProductInfo> list)
    {
        productList = list;
        RefreshMoneyInfo();
        // InitPurchaser runs only when shopType is 3.
        if (shopType == 3)
        {
            InitPurchaser(list);
        }
        SetPopupInfo(false);
        CheckUserShowTut();
    }

    public void ChangeCardType(int index)
    {
        cardTypeIndex = index;
        cardTypeText.text = cardTypeData[cardTypeIndex];
        infoOnCashs[0].gameObject.SetActive(true);
        // Turns back the arrow that OnBtnCardType flipped while the list was open.
        comboBoxArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public void ChangeCardValue(int index)
    {
        cardValueIndex = index;
        cardValueText.text = cardValueData[cardValueIndex];
        comboBoxArrow1.flip = UIBasicSprite.Flip.Nothing;
    }

    public void HideComboBox1()
    {
        comboBoxArrow1.flip = UIBasicSprite.Flip.Nothing;
    }

    public void HideComboBox()
    {
        comboBoxArrow.flip = UIBasicSprite.Flip.Nothing;
    }

    public void OnBtnCardType()
    {
        List<string> list = new List<string>();
        list.AddRange(cardTypeData);
        // The combo box opens on the current selection and calls ChangeCardType when an entry is
        // picked or HideComboBox when it closes; either call turns the arrow back.
        PopupUtil.ShowPopup<PopupComboBox>().SetPopupInfo(list, cardTypeIndex, new Vector2(360f, 46f), comboBoxPos.position, UIWidget.Pivot.Left, new Vector2(-161f, -2f), ChangeCardType, HideComboBox);
        comboBoxArrow.flip = UIBasicSprite.Flip.Vertically;
    }

    public void OnBtnCardValue()
    {
        List<string> list = new List<string>();
        list.AddRange(cardValueData);
        PopupUtil.ShowPopup<PopupComboBox>().SetPopupInfo(list, cardValueIndex, new Vector2(360f, 46f), comboBoxPos1.position, UIWidget.Pivot.Left, new Vector2(-161f, -2f), ChangeCardValue, HideComboBox1);
        comboBoxArrow1.flip = UIBasicSprite.Flip.Vertically;
    }

    public void OnBtnBuy()
    {
        // Catches the -1 left by a previous buy, since the array reads below would otherwise index
        // out of range.
        if (cardTypeIndex < 0 || cardValueIndex < 0)
        {
            PopupUtil.ShowMessagePopup("@Popup_Notice".Translate(), "@PopupBuyOncash_BuyFail_WrongInput".Translate());
            return;
        }
        SELRATRA.Logger.Log("OnBtnBuy cardType = " + cardTypeData_IAP[cardTypeIndex] + " / serialNumber = " + serialNumberInput.value, "UnityConsole", LogType.Log);
        // The serial and the code must both be non-empty before anything is sent.
        if (string.IsNullOrEmpty(cardTypeData[cardTypeIndex]) || string.IsNullOrEmpty(serialNumberInput.value) || string.IsNullOrEmpty(cardNumberInput.value) || string.IsNullOrEmpty(cardValueData[cardValueIndex]))
        {
            PopupUtil.ShowMessagePopup("@Popup_Notice".Translate(), "@PopupBuyOncash_BuyFail_WrongInput".Translate());
            return;
        }
        // The indicator stays up until RcvNapThe hides it.
        Indicator.Instance.Show();
        NapTheRequest napTheRequest = new NapTheRequest();
        napTheRequest.Telco = cardTypeData_IAP[cardTypeIndex];
        napTheRequest.Serial = serialNumberInput.value;
        napTheRequest.Code = cardNumberInput.value;
        // The amount is the label without its suffix and separator; for example "50.000 VND"
        // becomes "50.000" and then "50000".
        napTheRequest.Amount = cardValueData[cardValueIndex].Replace(" VND", "").Replace(".", "");
        // The form and both selections are cleared before the request is sent.
        serialNumberInput.value = "";
        cardNumberInput.value = "";
        cardTypeIndex = -1;
        cardTypeText.text = "";
        cardValueIndex = -1;
        cardValueText.text = "";
        SELRATRANetworkSender.Request(napTheRequest, "", 2000, 3, true);
    }

    public void OnBtnOpenWeb()
    {
        // The URL comes from the client setting shopWepURL and is handed to Application.OpenURL.
        Application.OpenURL((string)VPokerConfigData.Instance.GetClientSetting("shopWepURL"));
    }

    public void OnBtnGoldCharge()
    {
        // Any open shop is hidden first, so the popup is shown again with the new shopType.
        PopupShopAIO popupShopAIO = PopupUtil.FindPopup<PopupShopAIO>();
        if (popupShopAIO != null)
        {
            popupShopAIO.Hide();
        }
        shopType = 2;
        PopupUtil.ShowPopup<PopupShopAIO>();
    }

    public void OnBtnGemCharge()
    {
        PopupShopAIO popupShopAIO = PopupUtil.FindPopup<PopupShopAIO>();
        if (popupShopAIO != null)
        {
            popupShopAIO.Hide();
        }
        // This client setting decides whether the gem button opens the card form (type 1) or the
        // on-cash product list (type 2).
        if ((bool)VPokerConfigData.Instance.GetClientSetting("theEnableGame"))
        {
            shopType = 1;
        }
        else
        {
            shopType = 2;
        }
        PopupUtil.ShowPopup<PopupShopAIO>();
        if (shopType == 1)
        {
            // Only for the card form: requests fresh user info and shows an alert message over the
            // shop.
            LobbySceneManager.Instance.ReqUserInfo();
            PopupUtil.ShowMessagePopup("@Popup_Notice".Translate(), "@ALERT".Translate());
        }
    }

    public void OnBtnInApp()
    {
        PopupShopAIO popupShopAIO = PopupUtil.FindPopup<PopupShopAIO>();
        if (popupShopAIO != null)
        {
            popupShopAIO.Hide();
        }
        shopType = 3;
        PopupUtil.ShowPopup<PopupShopAIO>();
    }

    private void InitPurchaser(List<ShopProductInfo> list)
    {
    }

    private void RcvLog(eWepAPIResult result, object data)
    {
    }

    public void SetOncashOpen(bool isOpen)
    {
        isAutoOpenOncash = isOpen;
    }

    public void SetGoldOpen(bool isOpen)
    {
        isAutoOpenGold = isOpen;
    }

    public void SetPopupInfo(bool isEnable)
    {
        bool isEventEnable = false;
        isEventEnable = true;
        lbTitlePopupShop.text = @"@PopupShop_BuyGold".Translate();
        // isEventEnable is always true here, so the result depends only on isAutoOpenGold.
        if (isEventEnable && isAutoOpenGold)
        {
            SELRATRA.Logger.Log("<Color=red> isEventEnable && isAutoOpenGold true</Color>", "UnityConsole", LogType.Log);
            // Clearing the flag means only the first SetPopupInfo after SetGoldOpen(true) returns
            // early, and that call leaves the current contents unchanged.
            isAutoOpenGold = false;
            return;
        }
        // Type 1 shows only the card form and skips the product lists.
        if (shopType == 1)
        {
            contents1.SetActive(true);
            contents2.SetActive(false);
            return;
        }
        SELRATRA.Logger.Log("<Color=red> isEventEnable " + isEventEnable + " isAutoOpenGold " + isAutoOpenGold + "</Color>", "UnityConsole", LogType.Log);
        contents2.SetActive(true);
        creditItems.SetActive(true);
        // Types 2 and 3 each choose a pay type; any other value leaves contents2 shown but
        // unfilled.
        if (shopType == 2)
        {
            SetProductInfo(ShopEnum.Types.ePayType.Oncash, creditItems);
        }
        if (shopType == 3)
        {
            SetProductInfo(ShopEnum.Types.ePayType.DollarCard, creditItems);
        }
    }

    private void ShowBuyPopup(ShopEnum.Types.ePayType payType)
    {
        SELRATRA.Logger.Log("<Color=red>ShowBuyPopup " + payType.ToString() + "</Color>", "UnityConsole", LogType.Log);
        PopupBuyGold popupBuyGold = PopupUtil.ShowPopup<PopupBuyGold>();
        // Hands PopupBuyGold only the products of that pay type, in productList order.
        List<ShopProductInfo> arg = productList.FindAll((ShopProductInfo temp) => temp.PayType == (int)payType);
        popupBuyGold.SetPopupInfo(payType, arg);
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

    public void OnBtnOnCash()
    {
        PopupUtil.ShowPopup<PopupComingSoon>();
    }

    public void OnBtnOnCard()
    {
        PopupUtil.ShowPopup<PopupComingSoon>();
    }

    public void OnBtnOnSMS()
    {
        PopupUtil.ShowPopup<PopupComingSoon>();
    }


    public void SetProductInfo(ShopEnum.Types.ePayType payType, GameObject parent)
    {
        List<ShopProductInfo> list;
        foreach (ShopProductInfo product in productList)
        {
            SELRATRA.Logger.Log("<Color=red>" + product.PayType.ToString() + " _ " + product.ExtraData + "</Color>", "UnityConsole", LogType.Log);
        }
        // Keeps only products of the requested pay type; PayType is stored as an int, so the enum
        // is cast for the comparison.
        list = productList.FindAll((ShopProductInfo temp) => temp.PayType == (int)payType);
        SELRATRA.Logger.Log("<Color=red> list product count " + list.Count + "</Color>", "UnityConsole", LogType.Log);
        list.Sort(new ShopProductPriceBigComparer());
        for (int i = 0; i < list.Count; i++)
        {
            // ExtraData is parsed as JSON for each product, and feature_type 0 sends it to
            // _itemFeatureList.
            if (ParseItemExtraData(list[i].ExtraData).feature_type == 0)
            {
                _itemFeatureList.Add(list[i]);
            }
            else
            {
                _itemNormalList.Add(list[i]);
            }
        }

        // Unity's object test skips a scroll view that is unassigned or destroyed.
        if (_featureScrollView)
        {
            _featureScrollView.SetData(_itemNormalList);
        }

        if (_normalScrollView)
        {
            _normalScrollView.SetData(_itemFeatureList);
        }
    }

    private void CheckUserShowTut()
    {
    }

    public void BuyOnCashView()
    {
    }

    public void BuyGoldView()
    {
    }

    private ShopProductExtraData ParseItemExtraData(string extraDataJson)
    {
        // LitJson maps the JSON fields onto a new ShopProductExtraData by name.
        return JsonMapper.ToObject<ShopProductExtraData>(extraDataJson);
    }

    public void OpenLinkEvent()
    {
        Application.OpenURL((string)VPokerConfigData.Instance.GetClientSetting("supportURL"));
    }
}
