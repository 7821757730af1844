using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Tienlen;

/// <summary>
/// The round's mission (a hand to win with, paying x multiple): its badge on the seat of the
/// player holding it, and the announcement at the start.
/// </summary>
public class TienlenMissionManager : MonoBehaviour
{
	public Transform[] _missionPosition;
	public RecycleMono.Manager _missionEffectPool;
	public UILabel _missionName;

	[System.NonSerialized]
	public int _missionMultiple;
	protected MissionType _missionType = MissionType.None;

	const float MissionStartTime = 1.5f;

	public virtual void SetRoomInfo(MissionInfo missionInfo, TienlenPlayerUI missionhavePlayer)
	{
		HideMission();
		_missionType = MissionType.None;
		_missionMultiple = 0;
		if (null != missionInfo)
		{
			_missionType = PKUtil.ParseMissionType(missionInfo.MissionType);
			_missionMultiple = missionInfo.Multiple;
		}
		ShowMissionName(MissionType.None != _missionType);
		if (null != missionhavePlayer)
		{
			ShowMission(missionhavePlayer, false);
		}
	}

	public virtual void SetGameStart(MissionType missionType, int multiple)
	{
		HideMission();
		_missionType = missionType;
		_missionMultiple = multiple;
	}

	public virtual IEnumerator CoMissionStart()
	{
		ShowMissionName(true);
		yield return new WaitForSeconds(MissionStartTime);
	}

	public virtual void SetGameResult()
	{
	}

	public virtual void SetGameResultEnd()
	{
		HideMission();
		_missionType = MissionType.None;
		ShowMissionName(false);
	}

	/// <summary>
	/// The badge on this player's seat (only one holder at a time); returns the time it takes.
	/// </summary>
	public virtual float ShowMission(TienlenPlayerUI player, bool isAnimation)
	{
		HideMission();
		TienlenMissionEffect missionEffect = _missionEffectPool.GetFreeObject<TienlenMissionEffect>(_missionPosition[player._clientIndex]);
		return missionEffect.Show(_missionMultiple, isAnimation);
	}

	/// <summary>
	/// A badge on each player's seat; returns the longest time.
	/// </summary>
	public float ShowMissions(List<PlayerUI> players, bool isAnimation = false)
	{
		float time = 0f;
		for (int i = 0; i < players.Count; i++)
		{
			if (null == players[i])
				continue;
			TienlenMissionEffect missionEffect = _missionEffectPool.GetFreeObject<TienlenMissionEffect>(_missionPosition[players[i]._clientIndex]);
			time = Mathf.Max(time, missionEffect.Show(_missionMultiple, isAnimation));
		}
		return time;
	}

	public void HideMission()
	{
		_missionEffectPool.AllEndUse();
	}

	void ShowMissionName(bool isShow)
	{
		if (null == _missionName)
			return;
		_missionName.gameObject.SetActive(isShow);
		if (isShow)
		{
			_missionName.text = string.Format("{0} x{1}", ("@Tienlen_Mission_" + _missionType).Translate(), _missionMultiple);
		}
	}
}
