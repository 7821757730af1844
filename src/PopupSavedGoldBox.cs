/*
 * Shows the saved gold box: how much gold the player has stored toward a cap, drawn as a gauge and
 * a label, and lets the player buy it out. SetPopupInfo fills the view from MyInfo. Listeners for
 * EnterSaveGoldBoxReply and ConsumeReply are attached only while the popup is enabled.
 * OnBtnBuyChip asks for confirmation and sends a ConsumeRequest. On success, ConsumeGoldBox sets
 * the saved gold in MyInfo to zero and resets the gauge, the buttons and the lobby label to match.
 */
using System;
using System.Collections.Generic;
using SELRATRA;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;

public class PopupSavedGoldBox : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public List<UISprite> gaugeItem = new List<UISprite>();
    public List<PopupButton> buyButtons = new List<PopupButton>();
    public UISprite fourTimeImage;
    public UILabel goldText;

    /// <summary>
    /// Default cap; SetPopupInfo replaces it with MyInfo's value, and it is also formatted into the
    /// purchase confirmation text.
    /// </summary>
    long maxSaveGold = 2400000000;
    private readonly string GAUGE_EMPTY_IMAGE = "Img_GoldBox_Gauge1";
    private readonly string GAUGE_IMAGE = "Img_GoldBox_Gauge2";
    private readonly string FOUR_TIME_IMAGE_ENG = "Img_4Times";
    private readonly string FOUR_TIME_IMAGE_VET = "Img_4Times_VI";

    /// <summary>
    /// Both are filled from the last EnterSaveGoldBoxReply.
    /// </summary>
    private bool canPurchaseSavingGold;
	private long currentSaveGoldBox;

    void OnEnable()
    {
        // Paired with OnDisable, which removes the same method groups, so the handlers are
        // attached only while the popup is active.
        Tardis.UserAgent userAgent = SELRATRA.Util.GetUser();
        userAgent.AddListener<EnterSaveGoldBoxReply>(RcvEnterSavingGold);
        userAgent.AddListener<ConsumeReply>(ConsumeGoldBox);
    }

    void OnDisable()
    {
        Tardis.UserAgent userAgent = SELRATRA.Util.GetUser();
        userAgent.RemoveListener<EnterSaveGoldBoxReply>(RcvEnterSavingGold);
        userAgent.RemoveListener<ConsumeReply>(ConsumeGoldBox);
    }

    void RcvEnterSavingGold(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
		// The indicator is hidden before the cast, so it goes away whatever the reply holds.
		Indicator.Instance.Hide ("RcvEnterSavingGold");
        EnterSaveGoldBoxReply packet = (EnterSaveGoldBoxReply)message;

        SELRATRA.Logger.Log(string.Format("EnterSaveGoldBoxReply---->active: {0}--gold: {1}", packet.Enable, packet.CurrentSaveGoldBox));

        canPurchaseSavingGold = packet.Enable;
        currentSaveGoldBox = packet.CurrentSaveGoldBox;

        // When enabled, this requests product info for the DollarCard pay type and shows a notice
        // with the cap, whose confirm action is empty; otherwise a failure notice is shown.
        if(canPurchaseSavingGold)
        {
            Util.Singleton<MyInfo>.Instance.GetSavedGoldBoxProductInfo(ShopEnum.Types.ePayType.DollarCard);

            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), 
                                       string.Format(CompactExtend.Translate("@PopupShop_BuyGoldMessage"), PKUtil.ToMoneyString(maxSaveGold)), 
                                       string.Empty, CompactExtend.Translate("@Popup_No"), 
                                       ()=>{});
        }
        else
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), "@PopupBuySavingGold_BuyFail", "");
        }
    }

    public void SetPopupInfo()
    {
        // The third button is switched on every time the view is filled, so the list needs at
        // least three entries.
        buyButtons[2].gameObject.SetActive(true);

        maxSaveGold = Util.Singleton<MyInfo>.Instance.GetGoldBoxMaxGold();

        // The label never shows more than the cap.
        goldText.text = PKUtil.ToMoneyString(Math.Min(Util.Singleton<MyInfo>.Instance.SavedGold, maxSaveGold));
        
        int maxBarNum = gaugeItem.Count;
        // Each bar stands for a tenth of the cap, and the count is capped at the number of gauge
        // sprites. Example: a cap of 2,400,000,000 gives 240,000,000 per bar, so 500,000,000 saved
        // lights 2 bars. Bars beyond currentNum are not reset here, so they keep their sprite from
        // the scene or from an earlier call.
        int currentNum = Math.Min((int)(Util.Singleton<MyInfo>.Instance.SavedGold/(maxSaveGold/10)), maxBarNum);
        for(int i = 0; i < currentNum; ++i)
        {
            gaugeItem[i].spriteName = GAUGE_IMAGE;
        }

        // Buying is enabled only once the saved gold has reached the cap; below it, every buy
        // button is disabled.
        foreach(PopupButton button in buyButtons)
        {
            button.SetState(Util.Singleton<MyInfo>.Instance.SavedGold < maxSaveGold ? PopupButton.State.Disable : PopupButton.State.Normal);
        }

        // An Unknown language selects the VI image with its own size and English selects the
        // English image; any other language leaves the sprite as it is.
        if(LocalizingStringManager.GetLanguageSetting() == SystemLanguage.Unknown)
        {
            fourTimeImage.spriteName = FOUR_TIME_IMAGE_VET;
            fourTimeImage.width = 174;
            fourTimeImage.height = 86;
        }
        else if(LocalizingStringManager.GetLanguageSetting() == SystemLanguage.English)
        {
            fourTimeImage.spriteName = FOUR_TIME_IMAGE_ENG;
            fourTimeImage.width = 134;
            fourTimeImage.height = 92;
        }
    }

    public void OnReceiveEscape()
    {
        Hide();
    }

    public void OnBtnBuyOnCash()
    {
        
    }

    public void OnBtnBuyChip()
    {
        // Requires at least 3 Oncash; with less, only a notice is shown and no request is sent.
        if(Util.Singleton<MyInfo>.Instance.GetUserInfo().CurrencyInfo.Oncash < 3)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupShop_NotEnought"), ""); 
        } 
        else
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), 
                                        string.Format(CompactExtend.Translate("@PopupShop_BuyGoldMessage"), PKUtil.ToMoneyString(maxSaveGold)), 
                                        string.Empty, CompactExtend.Translate("@Popup_No"), 
                                        ()=>
                                        {
                                            // Built inside the confirm callback, so nothing is
                                            // sent unless the player confirms. ConsumeGoldBox
                                            // handles any ConsumeReply that arrives while the
                                            // popup is enabled.
                                            ConsumeRequest request = new ConsumeRequest();
                                            request.ProductId = "AIO1";
                                            request.StoreType = "2";

                                            SELRATRANetworkSender.Request(request, "", 2000, 3);
                                });
        }
    }

    public void OnBtnBuyCash()
    {
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupMessage_MobileOnly"), ""); 
    }

    void ConsumeGoldBox(Tardis.UserAgent agent, Google.Protobuf.IMessage message)
	{
        ConsumeReply packet = (ConsumeReply)message;

        // On success the purchase is mirrored locally: currency is taken from the reply if
        // present, saved gold is set to 0, the label and every gauge bar are emptied, the buy
        // buttons are disabled and the lobby's saved gold label is refreshed.
        if (packet.Res == ConsumeReply.Types.eRes.Success)
        {	
            // This log reads UserCurrencyInfo only when it is present, since it runs before the
            // null check below.
            SELRATRA.Logger.Log("============================================consume success " + (null != packet.UserCurrencyInfo ? packet.UserCurrencyInfo.GameMoney.ToString() : "null"));

            if (null != packet.UserCurrencyInfo)
            {
                LobbySceneManager.Instance.UpdateUserCurrencyInfo(packet.UserCurrencyInfo);
            }

            SELRATRA.Logger.Log("============================================ShowMessagePopup " + (null != packet.UserCurrencyInfo ? packet.UserCurrencyInfo.GameMoney.ToString() : "null"));
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupBuyGold_BuySuccess"), ""); 

			Util.Singleton<MyInfo>.Instance.SavedGold = 0;
			goldText.text = PKUtil.ToMoneyString(Util.Singleton<MyInfo>.Instance.SavedGold);

			for (int i = 0; i < gaugeItem.Count; i++)
				 {
					 gaugeItem[i].spriteName = GAUGE_EMPTY_IMAGE;
				 }

			foreach(PopupButton button in buyButtons)
            {
                button.SetState(PopupButton.State.Disable);
            }
			
			//saved gold text off
			if (null != LobbySceneManager.Instance && null != LobbySceneManager.Instance.channelListUI)
                {
					LobbySceneManager.Instance.channelListUI.savedGoldText.text = PKUtil.ToMoneyString(Util.Singleton<MyInfo>.Instance.SavedGold);
                }
        } 
        else
        {
            SELRATRA.Logger.Log("============================================consume failed ");
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupBuyGold_BuyFail"), ""); 
        }

		// Runs after the notice on both success and failure.
		Indicator.Instance.Hide ("Consume-PN");
    }
}
