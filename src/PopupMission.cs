/*
 * Drives the mission popup, which has a daily tab and a legacy tab over one server mission
 * snapshot. ShowPopupMission stores the load response and opens the daily tab. Claim responses
 * patch the matching snapshot entries by Id, then SwitchTab redraws the current tab. SwitchTab
 * first recomputes the tab badges and the claim-all button through CheckNotifyClaim, then hands a
 * copy of that tab's list to the matching child view. Closing, by button or by escape, clears
 * LobbyMission's reference to this popup and pushes the completed counts to LobbyMission before
 * hiding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;
using UnityEngine;

public class PopupMission : PopupBase, IEscapeSignalReceiver
{
	public GameObject DailyTab;

	public GameObject LegacyTab;

	public GameObject NotifyDaily;

	public GameObject NotifyLegacy;

	public UILabel txtClaimAll;

	public UILabel txtContentClaimAll;

	public UISprite BgBtnClaimAll;

	public Transform GoClaimAll;

	/// <summary>
	/// Child views, looked up from DailyTab and LegacyTab the first time ShowPopupMission runs.
	/// </summary>
	private PopupMissionDaily _dailyMision;

	private PopupMissionLegacy _legacyMission;

	/// <summary>
	/// Null until ShowPopupMission runs, so every other public method needs that call first. Claim
	/// handlers edit its entries in place.
	/// </summary>
	private LoadCydazoMissionResponse _data;

	private string _timeEndDaily = "";

	/// <summary>
	/// 0 is the daily tab and 1 the legacy tab. BtnClaimAll sends this value to LobbyMission.
	/// </summary>
	private int _currentTab;

	/// <summary>
	/// English uses the EN badge positions; every other language uses the VN pair.
	/// </summary>
	private Vector3 notifiPosDailyWhenEN = new Vector3(-338f, 253f, 0f);

	private Vector3 notifiPosLegacyWhenEN = new Vector3(373f, 253f, 0f);

	private Vector3 notifiPosDailyWhenVN = new Vector3(-296f, 253f, 0f);

	private Vector3 notifiPosLegacyWhenVN = new Vector3(385f, 253f, 0f);

	public void ShowPopupMission(LoadCydazoMissionResponse msg)
	{
		if (LocalizingStringManager.GetLanguageSetting() == SystemLanguage.English)
		{
			NotifyDaily.transform.localPosition = notifiPosDailyWhenEN;
			NotifyLegacy.transform.localPosition = notifiPosLegacyWhenEN;
		}
		else
		{
			NotifyDaily.transform.localPosition = notifiPosDailyWhenVN;
			NotifyLegacy.transform.localPosition = notifiPosLegacyWhenVN;
		}
		txtContentClaimAll.effectStyle = UILabel.Effect.None;
		if (_dailyMision == null || _legacyMission == null)
		{
			_dailyMision = DailyTab.GetComponent<PopupMissionDaily>();
			_legacyMission = LegacyTab.GetComponent<PopupMissionLegacy>();
		}
		_data = msg;
		// Treats TimeDailyQuestReset as Unix seconds and formats it as local clock time. For
		// example, 3600 is 01:00 UTC and shows as 08:00 in a UTC+7 zone.
		_timeEndDaily = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(msg.TimeDailyQuestReset).ToLocalTime().ToString("HH:mm");
		SwitchTab(0);
	}

	public void OneMissionComplete(ClaimCydazoMissionBonusResponse msg)
	{
		// With no next mission (null or Id 0), only a successful claim with a nonzero Id is
		// written back. Otherwise the next mission overwrites the entry with its Id. Type 2 goes
		// to the legacy list and any other Type to the daily list.
		if (msg.NextMission == null || msg.NextMission.Id == 0)
		{
			if (msg.ClaimedMission.Id != 0 && msg.Result == eClaimCydazoMissionBonusRetCode.RetOk)
			{
				if (msg.ClaimedMission.Type != 2)
				{
					FindAndUpdateDaily(msg.ClaimedMission);
				}
				else
				{
					FindAndUpdateLegacy(msg.ClaimedMission);
				}
			}
		}
		else if (msg.NextMission.Type != 2)
		{
			FindAndUpdateDaily(msg.NextMission);
		}
		else
		{
			FindAndUpdateLegacy(msg.NextMission);
		}
		SwitchTab(_currentTab);
	}

	public void MultiMissionComplete(ClaimMultiCydazoMissionBonusResponse msg)
	{
		_ = _data.LoadMissionDaily;
		_ = _data.LoadMissionLegacy;
		// ClaimedMissions and Result are read at the same index as NextMissions, so each needs at
		// least as many entries. Each index follows the OneMissionComplete rules, and the redraw
		// happens once, at the end.
		for (int i = 0; i < msg.NextMissions.Count; i++)
		{
			if (msg.NextMissions[i].Id == 0)
			{
				if (msg.ClaimedMissions[i].Id != 0 && msg.Result[i] == eClaimCydazoMissionBonusRetCode.RetOk)
				{
					if (msg.ClaimedMissions[i].Type != 2)
					{
						FindAndUpdateDaily(msg.ClaimedMissions[i]);
					}
					else
					{
						FindAndUpdateLegacy(msg.ClaimedMissions[i]);
					}
				}
			}
			else if (msg.NextMissions[i].Type != 2)
			{
				FindAndUpdateDaily(msg.NextMissions[i]);
			}
			else
			{
				FindAndUpdateLegacy(msg.NextMissions[i]);
			}
		}
		SwitchTab(_currentTab);
	}

	/// <summary>
	/// Copies the server fields onto every daily entry with the same Id; an unknown Id changes
	/// nothing. Order is kept, so list position is unaffected.
	/// </summary>
	public void FindAndUpdateDaily(CydazoMissionInfo infoUpdate)
	{
		foreach (CydazoMissionInfo item in _data.MissionDaily)
		{
			if (item.Id == infoUpdate.Id)
			{
				item.RequirementValue = infoUpdate.RequirementValue;
				item.Progress = infoUpdate.Progress;
				item.Status = infoUpdate.Status;
				item.RewardGold = infoUpdate.RewardGold;
				item.RequirementType = infoUpdate.RequirementType;
			}
		}
	}

	public void FindAndUpdateLegacy(CydazoMissionInfo infoUpdate)
	{
		SELRATRA.Logger.Log("FindAndUpdateLegacy 1 ---> " + infoUpdate, "UnityConsole", UnityEngine.LogType.Log, null);
		foreach (CydazoMissionInfo item in _data.MissionLegacy)
		{
			if (item.Id == infoUpdate.Id)
			{
				item.RequirementValue = infoUpdate.RequirementValue;
				item.Progress = infoUpdate.Progress;
				item.Status = infoUpdate.Status;
				item.RewardGold = infoUpdate.RewardGold;
				item.RequirementType = infoUpdate.RequirementType;
			}
		}
	}

	public void ClickDailyTab()
	{
		SwitchTab(0);
	}

	public void ClickLegacyTab()
	{
		SwitchTab(1);
	}

	public void BtnClaimAll()
	{
		SingletonDontDestroy<LobbyMission>.Instance.RequestAllClaim(_currentTab);
	}

	/// <summary>
	/// Publishes the counts and drops the LobbyMission link, like OnReceiveEscape, but also sends a
	/// friend request.
	/// </summary>
	public void BtnClose()
	{
		SingletonDontDestroy<LobbyMission>.Instance.PopupMission = null;
		CheckNumberMissionComplete();
		LobbySceneManager.Instance.RequestFriendFromMoralis(1, 20);
		Hide();
	}

	/// <summary>
	/// A value other than 0 or 1 is stored and refreshes the badges, but it shows no list and
	/// leaves tab visibility unchanged.
	/// </summary>
	public void SwitchTab(int currentTab = 0)
	{
		_currentTab = currentTab;
		CheckNotifyClaim();
		if (_currentTab == 0)
		{
			// Passes a copy because the child sorts its argument in place, which would otherwise
			// reorder _data.
			_dailyMision.ShowMissionDaily(new List<CydazoMissionInfo>(_data.MissionDaily));
			DailyTab.SetActive(value: true);
			LegacyTab.SetActive(value: false);
			txtContentClaimAll.text = string.Format(CompactExtend.Translate("@Mission_ContentClaimAll"), _timeEndDaily);
		}
		else if (_currentTab == 1)
		{
			_legacyMission.ShowMissionLegacy(new List<CydazoMissionInfo>(_data.MissionLegacy));
			DailyTab.SetActive(value: false);
			LegacyTab.SetActive(value: true);
			txtContentClaimAll.text = "";
		}
	}

	/// <summary>
	/// A badge shows when its list holds any COMPLETED mission. The claim-all button takes clicks
	/// only when the current tab has one; otherwise it turns gray.
	/// </summary>
	public void CheckNotifyClaim()
	{
		CydazoMissionInfo claimableDaily = _data.MissionDaily.ToList().Find((CydazoMissionInfo x) => x.Status == (int)LobbyMission.MissionStatus.MISSION_STATUS_COMPLETED);
		NotifyDaily.SetActive(claimableDaily != null);
		CydazoMissionInfo claimableLegacy = _data.MissionLegacy.ToList().Find((CydazoMissionInfo x) => x.Status == (int)LobbyMission.MissionStatus.MISSION_STATUS_COMPLETED);
		NotifyLegacy.SetActive(claimableLegacy != null);
		if (_currentTab == 0)
		{
			if (claimableDaily == null)
			{
				GoClaimAll.GetComponent<BoxCollider>().enabled = false;
				BgBtnClaimAll.spriteName = "Btn_Gray_P";
				txtClaimAll.color = new Color(0.28235295f, 0.28235295f, 0.28235295f);
				txtClaimAll.effectColor = new Color(0.62352943f, 0.62352943f, 0.62352943f);
			}
			else
			{
				txtClaimAll.color = Color.white;
				GoClaimAll.GetComponent<BoxCollider>().enabled = true;
				SetOutlineClaimAll();
			}
		}
		if (_currentTab == 1)
		{
			if (claimableLegacy == null)
			{
				GoClaimAll.GetComponent<BoxCollider>().enabled = false;
				BgBtnClaimAll.spriteName = "Btn_Gray_P";
				txtClaimAll.color = new Color(0.28235295f, 0.28235295f, 0.28235295f);
				txtClaimAll.effectColor = new Color(0.62352943f, 0.62352943f, 0.62352943f);
			}
			else
			{
				txtClaimAll.color = Color.white;
				GoClaimAll.GetComponent<BoxCollider>().enabled = true;
				SetOutlineClaimAll();
			}
		}
	}

	/// <summary>
	/// A game type not listed here keeps the previous outline colour, but the sprite is always set
	/// to blue.
	/// </summary>
	private void SetOutlineClaimAll()
	{
		if (GameModeManager._instance.CurrentGameType == GameType.Bixa)
		{
			txtClaimAll.effectColor = new Color(0f, 0.3372549f, 0.25490198f);
		}
		if (GameModeManager._instance.CurrentGameType == GameType.Holla)
		{
			txtClaimAll.effectColor = new Color(0.53333336f, 0f, 0.6313726f);
		}
		if (GameModeManager._instance.CurrentGameType == GameType.Tienlen)
		{
			txtClaimAll.effectColor = new Color(0.6f, 0.05490196f, 0.039215688f);
		}
		if (GameModeManager._instance.CurrentGameType == GameType.NL)
		{
			txtClaimAll.effectColor = new Color(0f, 0.35686275f, 0.6313726f);
		}
		BgBtnClaimAll.spriteName = "Btn_Blue_P";
	}

	/// <summary>
	/// Counts COMPLETED missions per list, stores the counts on LobbyMission and fires
	/// AcMissionComplete.
	/// </summary>
	public void CheckNumberMissionComplete()
	{
		SingletonDontDestroy<LobbyMission>.Instance.NumberDailyMissionComplete = _data.MissionDaily.ToList().FindAll((CydazoMissionInfo x) => x.Status == (int)LobbyMission.MissionStatus.MISSION_STATUS_COMPLETED).Count;
		SingletonDontDestroy<LobbyMission>.Instance.NumberLegacyMissionComplete = _data.MissionLegacy.ToList().FindAll((CydazoMissionInfo x) => x.Status == (int)LobbyMission.MissionStatus.MISSION_STATUS_COMPLETED).Count;
		SingletonDontDestroy<LobbyMission>.Instance.AcMissionComplete.Invoke();
	}

	public void OnReceiveEscape()
	{
		SingletonDontDestroy<LobbyMission>.Instance.PopupMission = null;
		CheckNumberMissionComplete();
		Hide();
	}
}
