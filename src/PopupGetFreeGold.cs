/*
 * Shows the free-gold popup's counters and button states each time it is enabled, reading the
 * remaining counts from MyInfo. Every button handler hides the popup first and then hands off to
 * the lobby, VIP, mission, gift box or shop systems.
 */
using UnityEngine;
using SELRATRA;
public class PopupGetFreeGold : global::SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public UILabel freeGoldText;
    public UILabel watchVideoText;
    public PopupButton freeGoldBtn;
    public PopupButton rewardAdsBtn;
    public PopupButton checkoutMissionBtn;
    public PopupButton giftBoxBtn;
    public PopupButton vipBtn;

    private void OnEnable()
    {
        SetInfoPopup();
    }

    private void Disable()
    {
    }

    private void SetInfoPopup()
    {
        // The VIP button is always set to normal.
        vipBtn.SetState(PopupButton.State.Normal);
        // English chooses singular or plural: a count of 3 gives "3 times/day", while 1 and 0 give
        // "1 time/day" and "0 time/day". Any other language setting uses the single "lần/ngày"
        // form.
        if (LocalizingStringManager.GetLanguageSetting() == SystemLanguage.English)
        {
            watchVideoText.text = MyInfo.Instance.RewardAdsCount > 1 ? (MyInfo.Instance.RewardAdsCount.ToString() + " times/day") : (MyInfo.Instance.RewardAdsCount.ToString() + " time/day");
            freeGoldText.text = MyInfo.Instance.FreeGoldCount > 1 ? (MyInfo.Instance.FreeGoldCount.ToString() + " times/day") : (MyInfo.Instance.FreeGoldCount.ToString() + " time/day");
        }
        else
        {
            watchVideoText.text = MyInfo.Instance.RewardAdsCount.ToString() + " lần/ngày";
            freeGoldText.text = MyInfo.Instance.FreeGoldCount.ToString() + " lần/ngày";
        }


        // Only a count of exactly zero disables a button. Any other value, including a negative
        // one, leaves it normal.
        if (MyInfo.Instance.RewardAdsCount == 0)
        {
            rewardAdsBtn.SetState(PopupButton.State.Disable);
        }
        else
        {
            rewardAdsBtn.SetState(PopupButton.State.Normal);
        }

        if (MyInfo.Instance.FreeGoldCount == 0)
        {
            freeGoldBtn.SetState(PopupButton.State.Disable);
        }
        else
        {
            freeGoldBtn.SetState(PopupButton.State.Normal);
        }

        if (MyInfo.Instance.NewGiftBoxCount == 0)
        {
            giftBoxBtn.SetState(PopupButton.State.Disable);
        }
        else
        {
            giftBoxBtn.SetState(PopupButton.State.Normal);
        }

        if (MyInfo.Instance.CheckMissionCount == 0)
        {
            checkoutMissionBtn.SetState(PopupButton.State.Disable);
        }
        else
        {
            checkoutMissionBtn.SetState(PopupButton.State.Normal);
        }
    }

    public void BtnGetFreeGold()
    {
        Hide();
        LobbySceneManager.Instance.ReqFreeGold();
    }

    public void BtnWatchVideo()
    {

        Hide();
        LobbySceneManager.Instance.ReqAdvertisementVideoReward();
    }

    public void BtnUpgradeVip()
    {
        Hide();
        // Shows the loading indicator before asking for the VIP user data.
        Indicator.Instance.Show();
        SingletonDontDestroy<LobbyVIP>.Instance.SendGetVIPUser();
    }

    public void BtnCheckoutMission()
    {
        Hide();
        SingletonDontDestroy<LobbyMission>.Instance.LoadMissionRequest();
    }
    public void BtnGiftBox()
    {
        Hide();
        LobbySceneManager.Instance.OnBtnGiftBoxTab();
    }

    public void BtnGotoShop()
    {
        Hide();
        // Sets the static shopType before the shop popup is shown. The returned popup is not used
        // further.
        PopupShopAIO.shopType = 3;
        var popup = PopupUtil.ShowPopup<PopupShopAIO>();
    }

    public void BtnClose()
    {
        Hide();
    }

    public void OnReceiveEscape()
    {
        // Escape closes the popup the same way the close button does.
        Hide();
    }
}
