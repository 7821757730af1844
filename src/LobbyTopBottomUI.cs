/*
 * Runs the lobby's top and bottom bar: button handlers open popups or forward requests to lobby
 * singletons, and a few methods update badges and icons from player state. Awake subscribes to the
 * seven-day bonus and mission-complete events, and OnDestroy removes the same handlers, so those
 * singletons must exist at both points. The mission badge is computed in Awake and again on every
 * mission-complete event. VIP reward text has its gold and level placeholders filled before a
 * message popup shows it.
 */
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;
using System.Collections.Generic;


public class LobbyTopBottomUI : MonoBehaviour 
{
	public LobbyFreeGoldComponent freeGoldComponent;

	public UISprite eventNewIcon;
	public UILabel friendsCountText;
	public GameObject appIconUI;

	public GameObject safeEffect;
	public GameObject safeTitle;

	public GameObject vipBtn;
	public GameObject sevenBonusBtn;

	public GameObject advertisementEvent;
	public GameObject fbConnect;

	public UILabel txtadsRemainTime;
	public GameObject adsIconNotify;

	public List<Transform> eventPositions;
	public List<LobbyEventUI> eventGames;
    public GameObject missionBtn;
    public GameObject missionSprite;
    public UILabel missionText;

	public GameButton _freeGoldButton;
	public GameButton _eventButton;

	/// <summary>
	/// When set, CloseCallback clears it and schedules one currency refresh 0.1 s later.
	/// </summary>
	private bool isUserInfoRefresh = false;

	private bool isWcEvent;

	private Countdown _AdsCountdown;

	void OnEnable()
	{
	}

	void OnDisable()
	{
	}

	void Start()
	{
		
	}

	private void OnDestroy()
	{
		LobbySevenDayBonus.Instance.AcSevenBonusNoti -= AcSevenBonusNoti;
		LobbyMission.Instance.AcMissionComplete -= AcMissonNotifyComplete;
	}

	void Awake()
	{
		// SetInfoMissionIcon below reads the LobbyMission and MyInfo instances, so both must exist
		// by Awake.
		LobbySevenDayBonus.Instance.AcSevenBonusNoti += AcSevenBonusNoti;
		LobbyMission.Instance.AcMissionComplete += AcMissonNotifyComplete;
		SetInfoMissionIcon();

		if(appIconUI)
		{
			appIconUI.SetActive(true);
		}
	}

	/// <summary>
	/// Moves the first event UI to the marker whose name occurs in the lowercased current game mode
	/// name; if several match, the last one wins. It then fills one event UI per entry, so
	/// listEvent must not be longer than eventGames.
	/// </summary>
	private void MakeEventUI(List<LobbyEventIconInfo> listEvent)
	{
		if(eventGames.Count == 0)
			return;
		
		foreach(Transform trans in eventPositions)
		{
			// mode 겹쳐져서 임시 방편으로 합니다.
			if(GameModeManager.GetCurrentGameMode().ToString().ToLower().Contains(trans.name))
			{
				Vector3 temp = new Vector3(trans.localPosition.x, trans.localPosition.y);
				PKUtil.SetLocalPosition(eventGames[0].gameObject, temp);
			} 
		}
		
		for(int i = 0 ; i < listEvent.Count ; i++)
		{
			eventGames[i].SetInfo(listEvent[i]);
		}
	}

	/// <summary>
	/// Sends the currency refresh now if reconnect restore has finished, and otherwise stores the
	/// same request to run after it. CloseCallback calls this by name through Invoke, so renaming
	/// it would silently stop the refresh.
	/// </summary>
	private void ReqUserInfoRefresh()
	{
		if(ReconnectManager._instance.IsRestoreComplete() == true)
		{
			LobbySceneManager.Instance.ReqUserInfoRefresh(UserInfoRefreshRequest.Types.eRefreshCode.Currency, PKUtil.GetChannelIDPrefix(GameModeManager._instance.CurrentGameType));
		}
		else
		{
			LobbySceneManager.Instance.SetReserveReconnectAction(delegate()
			{
				LobbySceneManager.Instance.ReqUserInfoRefresh(UserInfoRefreshRequest.Types.eRefreshCode.Currency, PKUtil.GetChannelIDPrefix(GameModeManager._instance.CurrentGameType));
			});
		}
	}

	public void CheckSafeEffect()
	{
		if(MyInfo.Instance != null)
		{
			safeEffect.SetActive((MyInfo.Instance.SafeMoney > 0));
		}
	}

	public void CheckStatusSafeBoxIcon(UserInfoCalveFen info)
	{
		// Silver and Premium show the title with their own sprite; Free and any other type hide
		// it.
		switch(info.SafeType)
		{	
			case SafeMoneyInfo.Types.eUpgradePackType.Free:
				safeTitle.SetActive(false);
				break;
			case SafeMoneyInfo.Types.eUpgradePackType.Silver:
				safeTitle.SetActive(true);
				safeTitle.transform.GetComponent<UISprite>().spriteName = "fx_safe_silver";
				break;
			case SafeMoneyInfo.Types.eUpgradePackType.Premium:
				safeTitle.SetActive(true);
				safeTitle.transform.GetComponent<UISprite>().spriteName = "fx_safe_premium";
				break;
			default:
				safeTitle.SetActive(false);
				break;
		}
	}

	public void SetFriendMessageCount(int count)
	{
		// The badge's parent is hidden at zero, but the text is still updated.
		friendsCountText.transform.parent.gameObject.SetActive(count > 0);
		friendsCountText.text = count.ToString();
	}

    public void AcMissonNotifyComplete()
    {
        SetInfoMissionIcon();
    }

    public void SetInfoMissionIcon()
    {
        // Adds the daily and legacy completed counts and stores the sum on MyInfo; the badge shows
        // if the sum is above zero.
        int completedMissionCount = LobbyMission.Instance.NumberDailyMissionComplete + LobbyMission.Instance.NumberLegacyMissionComplete;
		MyInfo.Instance.CheckMissionCount = completedMissionCount;
        missionSprite.SetActive(completedMissionCount > 0);
    }
	#region callback event

	public void AcSevenBonusNoti(EventLoginBonusNoti msg)
	{
	}

	#endregion	

	#region action when receive msg

	public void ShowPopupVipLevelUp(int level, long gold)
	{
		var showPopupVip = PopupUtil.ShowPopup<PopupVipLevelUp>(null, false);
		// The callback passed to the level-up popup opens the reward popup with the same level and
		// gold.
		showPopupVip.SetData(level, gold,()=>
		{
			ShowPopupVipReward(level,gold);
		});
	}

	public void ShowPopupVipReward(int level, long gold)
	{
		string title, content;
		
		// A level above 0 uses reward text whose placeholders get filled. A level of 0 or below
		// uses the fixed VIP 0 notice and passes isNotify, so no replacement happens.
		if (level > 0)
		{
			title = "@PopupMessage_VipRewardTitle".Translate();
			content = "@PopupMessage_VipLevelUpReward".Translate();
			ShowPopupVipReward(title, content, gold, level);
		}
		else
		{
			title = "@Vip_Notification".Translate();
			content = "@Vip_NotifiVIp0".Translate();
			ShowPopupVipReward(title, content, gold, level,true);
		}
	}
	/// <summary>
	/// Level defaults to -1, which takes the notice branch.
	/// </summary>
	public void ShowVipDailyReward(long gold, int level = -1)
	{
		string title, content;

		if (level > 0)
		{
			title = "@PopupMessage_VipRewardTitle".Translate();
			content = "@PopupMessage_VipDailyReward".Translate();
			SELRATRA.Logger.Log("<Color=red> ShowVipDailyReward " + "@PopupMessage_VipDailyReward".Translate() + "  " + level + "</Color>", "UnityConsole", UnityEngine.LogType.Log, null);
			ShowPopupVipReward(title, content, gold, level);
		}
		else
		{
			title = "@Vip_Notification".Translate();
			content = "@Vip_NotifiVIp0".Translate();
			ShowPopupVipReward(title, content, gold, level,true);
		}
	}

	private void ShowPopupVipReward(string title, string contents, long gold, int level = -1, bool isNotify = false)
	{
		SELRATRA.Logger.Log("<Color=blue> ShowPopupVipReward " + contents + "  " + level + "</Color>", "UnityConsole", UnityEngine.LogType.Log, null);
		// Placeholders are swapped by plain Replace, not string.Format. For example, gold 5000 and
		// level 3 put the money string of 5000 at {0} and "3" at {1}; a level of -1 or below
		// blanks {1}.
		if (!isNotify)
		{
			contents = contents.Replace("{0}", PKUtil.ToMoneyString(gold));
			if (level > -1)
			{
				contents = contents.Replace("{1}", level.ToString());
			}
			else
			{
				contents = contents.Replace("{1}", "");
			}
		}

		PopupUtil.ShowPopup<PopupMessage>(null, false).SetData(title, contents, PopupMessage.ButtonType.ONE, "@Popup_Close".Translate(), "", null, null);
	}
	
	public void ShowAdvertisementNotify(bool isShow, bool isShowRemainTime = true)
	{
	}

	public void UpdateAdsRemainTime(int waitTime = -1, bool canViewVideo = true, bool maxView = false)
	{
		// Whatever the arguments, this only hides the advertisement event object.
		advertisementEvent.SetActive(false);
	}

	#endregion

	public void OnBtnLinkFacebook()
	{
	}

	public void OpenLinkEvent()
	{
		// The client setting is cast to string, so it must hold a string or null.
		Application.OpenURL((string)VPokerConfigData.Instance.GetClientSetting("supportURL"));
	}

	public void OpenLinkFanpage()
	{
	}

	public void OpenLinkGroup()
	{
		Application.OpenURL((string)VPokerConfigData.Instance.GetClientSetting("groupURL"));
	}


	public void OnTestNotice()
	{
		NoticeManager.instance.ShowNotice<NoticeToast>("@LevelUpMessage".Translate());
	}

	public void OnTestNotice1()
	{
		NoticeManager.instance.ShowNotice<NoticeFlow>("@LevelUpMessage".Translate());
	}

	public void OnBtnAdvertisement()
	{
		SELRATRA.Logger.Log("Advertisement OnBtnAdvertisement", "UnityConsole", UnityEngine.LogType.Log, null);
		LobbySceneManager.Instance.ReqAdvertisementVideoReward();
	}

	public void OnBtnVIPInfo()
	{
		Indicator.Instance.Show();
		LobbyVIP.Instance.SendGetVIPUser();
	}

	public void OnBtnMissionInfo()
	{
		Indicator.Instance.Show();
		LobbyMission.Instance.LoadMissionRequest();
	}

	public void OnBtnSevenBonus()
	{
		LobbySevenDayBonus.Instance.SendGetSevenBonus();
	}

	public void OnBtnGoldFree()
	{
		LobbySceneManager.Instance.ReqFreeGold();
	}

	public void OnBtnEventAndGiftCode()
	{
		PopupUtil.ShowPopup<PopupVQMM>(null, false);
	}
	
	public void CloseCallback()
	{
		SELRATRA.Logger.Log("WebShop Closed--->", "UnityConsole", UnityEngine.LogType.Log, null);
        if (isUserInfoRefresh)
        {
			SELRATRA.Logger.Log("WebShop Closed", "UnityConsole", UnityEngine.LogType.Log, null);
			isUserInfoRefresh = false;
			Invoke("ReqUserInfoRefresh", 0.1f);
        }
	}

	public void OnBtnFriends()
	{
		var popup = PopupUtil.ShowPopup<PopupFriend>(null, false);
	}

	public void OnBtnMonthlyEvent()
	{
		string url = "";
		// A failure reading the setting is logged and leaves the URL empty.
		try
		{
			url = (string)VPokerConfigData.Instance.GetClientSetting("monthlyeventWepURL");
		}
		catch (System.Exception e)
		{
			SELRATRA.Logger.Log("Get link error: " + e, "UnityConsole", UnityEngine.LogType.Log, null);
			url = "";
		}

		// Any language other than English maps to "vi".
		string language = (LocalizingStringManager.GetLanguageSetting() != SystemLanguage.English) ? "vi" : "en";
        string architecture = "mobile";

        // The setting is a format string: {0} gets the CydazoID value, {1} the language code and
        // {2} "mobile".
        url = string.Format(url, MyInfo.Instance.CydazoID, language, architecture);

		SELRATRA.Logger.Log(string.Format("Orientation-->{0}--->{1}", Input.deviceOrientation, Screen.orientation), "UnityConsole", UnityEngine.LogType.Log, null);
		List<string> list = new List<string>();
		list.Add("gamebase://" + "goBack");
		list.Add("gamebase://" + "dismiss");
		list.Add("gamebase://" + "SchemeEvent");
	}

	private void SchemeEvent(string scheme)
	{
		SELRATRA.Logger.Log(string.Format("[SchemeEvent] scheme:{0}", "nothingIcando" + scheme), "UnityConsole", UnityEngine.LogType.Log, null);
	}

	private void CloseCallbackNew()
	{
	}

	public void OnBtnShop()
	{
        PopupUtil.ShowPopup<PopupShopAIO>(null, false);
	}

	public void OnBtnNews()
	{
	}

	public void OnBtnSetting()
	{
		PopupUtil.ShowPopup<PopupOption>(null, false);
	}

	public void OnBtnSafe()
	{
		LobbySceneManager.Instance.ReqEnterSafeMoneySercice();
	}

	public void showPopupTopRank()
	{
		PopupUtil.ShowPopup<PopupTopRank>(null, false);
	}
}
