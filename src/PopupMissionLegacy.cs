/*
 * Legacy counterpart of the daily view. It shows claimable missions, then in-progress ones, then
 * claimed or max-level ones, each group sorted by Order.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

public class PopupMissionLegacy : MonoBehaviour
{
	public GameObject ItemDaily;

	public InfiniteListPopulator InfiniteList;

	private List<CydazoMissionInfo> _listMission = new List<CydazoMissionInfo>();

	/// <summary>
	/// Sorts the given list in place, so callers pass a copy. Max-level missions always end up
	/// last. A non-max mission with any other status is dropped from the view.
	/// </summary>
	public void ShowMissionLegacy(List<CydazoMissionInfo> datas)
	{
		_listMission.Clear();
		datas.Sort((CydazoMissionInfo x, CydazoMissionInfo y) => x.Order.CompareTo(y.Order));
		List<CydazoMissionInfo> claimableMissions = new List<CydazoMissionInfo>();
		List<CydazoMissionInfo> inProgressMissions = new List<CydazoMissionInfo>();
		List<CydazoMissionInfo> doneMissions = new List<CydazoMissionInfo>();
		foreach (CydazoMissionInfo item in datas)
		{
			if (item.Status == (int)LobbyMission.MissionStatus.MISSION_STATUS_COMPLETED && !item.IsMaxLevel)
			{
				claimableMissions.Add(item);
			}
			if (item.Status == (int)LobbyMission.MissionStatus.MISSION_STATUS_IN_PROGRESS && !item.IsMaxLevel)
			{
				inProgressMissions.Add(item);
			}
			if (item.Status == (int)LobbyMission.MissionStatus.MISSION_STATUS_BONUS_CLAIMED || item.IsMaxLevel)
			{
				doneMissions.Add(item);
			}
		}
		_listMission.InsertRange(0, claimableMissions);
		_listMission.InsertRange(_listMission.Count, inProgressMissions);
		_listMission.InsertRange(_listMission.Count, doneMissions);
		InfiniteList.Clear();
		InfiniteList.InitTableView(_listMission, 0);
	}

	/// <summary>
	/// Updates only progress and status and keeps the mission's current position. A claimed Id that
	/// is not in the list cannot be patched.
	/// </summary>
	public void OneMissionComple(ClaimCydazoMissionBonusResponse msg)
	{
		CydazoMissionInfo cydazoMissionInfo = _listMission.Find((CydazoMissionInfo x) => x.Id == msg.ClaimedMission.Id);
		cydazoMissionInfo.Progress = msg.ClaimedMission.Progress;
		cydazoMissionInfo.Status = msg.ClaimedMission.Status;
		InfiniteList.InitTableView(_listMission, 0);
	}
}
