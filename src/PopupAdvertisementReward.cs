/*
 * Drives the ad reward popup. SetData writes the daily watch quota, the reward amounts and the
 * wait or limit text. When watching is still allowed, it also starts a Countdown registered with
 * CountdownTimer that ticks the remaining time and brings the watch button back at zero.
 * UpdateReward swaps in the claim button once enough views are counted and asks the lobby for the
 * mailbox. VideoPlayComplete starts LoopSendConsume, which waits for the connection to be restored
 * before asking for the gacha consume. Hide unregisters the countdown.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf.Collections;
using SELRATRA;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PopupAdvertisementReward : PopupBase, IEscapeSignalReceiver
{
    [System.Serializable]
    public class AdsRewardItemUI
    {
        public UILabel gold;
    }

    /// <summary>
    /// One label per reward tier, filled in ascending gold order; SetData expects no more items
    /// than this array holds, or the loop indexes past its end.
    /// </summary>
    public AdsRewardItemUI[] adsRewardItemUIArray = new AdsRewardItemUI[4];
    public UILabel txtNextWatchRemain;
    public GameObject btnWatchButton;
    public GameObject btnClaimButton;
    public UILabel txtWatchButton;
    public UILabel txtClaimButton;
    private Countdown _countdown;
    private int _currentView;
    private int _viewRequire;
    private long _goldReward;
    private float _startTimePlayAds;

    public void SetData(int currentView, int viewRequire, int currentViewToday, int maxViewToday, int waitTime,
        GetAdsRewardListReply.Types.eReasonLimitType reason = GetAdsRewardListReply.Types.eReasonLimitType.None, bool enableEvent = false, List<AdsRewardItemInfo> itemList = null)
    {
        SELRATRA.Logger.Log($"currentView: {currentView}--viewRequire: {viewRequire}--currentViewToday: {currentViewToday}--maxViewToday: {maxViewToday}");
        // Remaining watches today, e.g. 10 allowed and 3 watched leaves 7.
        Util.Singleton<MyInfo>.Instance.RewardAdsCount = maxViewToday - currentViewToday;

        // The claim button starts hidden and is shown only by UpdateReward; the watch button is
        // hidden while a wait or limit applies and is otherwise kept as it is.
        btnClaimButton.SetActive(false);
        if (waitTime > 0 || reason != GetAdsRewardListReply.Types.eReasonLimitType.None)
        {
            btnWatchButton.SetActive(false);
        }

        if (itemList != null && itemList.Count > 0)
        {
            // Sorts the caller's list in place, smallest Gold first.
            itemList.Sort((AdsRewardItemInfo x, AdsRewardItemInfo y) => { return x.Gold.CompareTo(y.Gold); });

            for (int i = 0; i < itemList.Count; i++)
            {
                adsRewardItemUIArray[i].gold.text = PKUtil.ToMoneyString(itemList[i].Gold);
            }
        }

        // Limit reasons are checked before the count, and reaching maxViewToday also gives the
        // general limit text even with reason None. No countdown is made in these branches.
        if (reason == GetAdsRewardListReply.Types.eReasonLimitType.MaxViewAccountPerDay)
        {
            txtNextWatchRemain.text = CompactExtend.Translate("@Ads_AccountLimitWatching");
        }
        else if (reason == GetAdsRewardListReply.Types.eReasonLimitType.MaxViewDevicePerDay)
        {
            txtNextWatchRemain.text = CompactExtend.Translate("@Ads_DeviceLimitWatching");
        }
        else if (reason == GetAdsRewardListReply.Types.eReasonLimitType.MaxViewAccountDevicePerDay ||
            currentViewToday >= maxViewToday)
        {
            txtNextWatchRemain.text = CompactExtend.Translate("@Ads_LimitWatching");
        }
        else
        {
            var watchRemain = CompactExtend.Translate("@Ads_WatchRemain");
            // {progress} is replaced once, but {time} stays in watchRemain so each tick below can
            // put in a fresh time.
            watchRemain = watchRemain.Replace("{progress}", $"{currentViewToday}/{maxViewToday}");
            txtNextWatchRemain.text = watchRemain.Replace("{time}", PKUtil.ConvertTimeFromSecond(waitTime));

            _countdown = new Countdown(waitTime, (float remainTime) =>
                {
                    var remainString = watchRemain.Replace("{time}", PKUtil.ConvertTimeFromSecond((int)remainTime));
                    txtNextWatchRemain.text = remainString;
                },
                () =>
                {
                // The watch button comes back at zero only if UpdateReward has not already
                // switched to the claim button.
                if (!btnClaimButton.activeSelf)
                    {
                        btnWatchButton.SetActive(true);
                    }

                    watchRemain = CompactExtend.Translate("@Ads_WatchRemainReady");
                    watchRemain = watchRemain.Replace("{progress}", $"{currentViewToday}/{maxViewToday}");
                    txtNextWatchRemain.text = watchRemain;
                }
            );
            MonoSingleton<CountdownTimer>.Instance.AddCountdown(_countdown);

            string viewButtonText = CompactExtend.Translate("@Ads_WatchButton");
            viewButtonText = viewButtonText.Replace("{view}", $"{currentView}/{viewRequire}");
            txtWatchButton.text = viewButtonText;
        }
    }

    public void OnBtnWatch()
    {
    }

    public void OnBtnWatchXenKe()
    {
    }

    public void UpdateReward(long gold, int currentView, int viewRequire)
    {
        _goldReward = gold;
        _currentView = currentView;
        _viewRequire = viewRequire;

        // With e.g. 3 of 3 views, the watch button gives way to the claim button labelled 3/3 and
        // the mailbox is requested; below the requirement only the fields are updated.
        if (currentView >= viewRequire)
        {
            btnWatchButton.SetActive(false);
            btnClaimButton.SetActive(true);

            string viewButtonText = CompactExtend.Translate("@Ads_Draw");
            viewButtonText = viewButtonText.Replace("{view}", $"{_currentView}/{_viewRequire}");
            txtClaimButton.text = viewButtonText;

            UpdateMailBox();
        }
    }

    void Update()
    {
    }

    void UpdateMailBox()
    {
        LobbySceneManager.Instance.ReqMailBox();
    }

    public void OnBtnGetReward()
    {
    }

    void VideoPlayComplete()
    {
        StartCoroutine(LoopSendConsume());
    }

    IEnumerator LoopSendConsume()
    {
        yield return new WaitForSeconds(0.5f);
        // The consume request waits until the reconnect has been restored and the network is
        // back to Connect, polling every 0.3 s after a 0.5 s delay.
        while (!ReconnectManager._instance.IsRestoreComplete() || ReconnectManager._instance.GetNetWorkState() != ReconnectManager.NetworkState.Connect)
        {
            yield return new WaitForSeconds(0.3f);
        }

        LobbySceneManager.Instance.ResumeConnect = true;
        LobbySceneManager.Instance.TryResumConnect();
        LobbySceneManager.Instance.ReqConsumeGacha();
    }

    public void OnBtnClose()
    {
        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }

    public override void Hide()
    {
        base.Hide();

        // Taking the countdown out of CountdownTimer here ties its life to the popup being shown;
        // the field is cleared so a later SetData starts a new one.
        MonoSingleton<CountdownTimer>.Instance.RemoveCountdown(_countdown);
        _countdown = null;
    }
}
