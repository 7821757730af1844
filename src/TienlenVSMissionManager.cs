/*
 * Chooses where the mission effect flies in from. The first mission of a game comes from a fixed
 * start point, and a mission that changes owners comes from the previous owner's seat, with a
 * mascot riding along. _savedMissionPlayer carries the last owner between calls. SetRoomInfo seeds
 * it, while SetGameStart and SetGameResultEnd clear it so the next mission counts as the first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Com.Evlerel.Cydazo.Protocol.Tienlen;

public class TienlenVSMissionManager : TienlenMissionManager
{
    private TienlenPlayerUI _savedMissionPlayer;
    public Transform _missionStartTranform;
    public MascotAnimation _mascot;
    public override void SetRoomInfo(MissionInfo missionInfo, TienlenPlayerUI missionhavePlayer)
    {
        base.SetRoomInfo(missionInfo, missionhavePlayer);

        _savedMissionPlayer = missionhavePlayer;
    }

    public override void SetGameStart(MissionType missionType, int multiple)
    {
        base.SetGameStart(missionType, multiple);

        _savedMissionPlayer = null;
    }

    public override IEnumerator CoMissionStart()
    {
        SoundManager.PlaySound("Create Mission");
        yield return new WaitForSeconds(MascotManager.Play(MascotManager.Type.MissionStart));
        yield return StartCoroutine(base.CoMissionStart());
    }

    public override void SetGameResult()
    {
        base.SetGameResult();
    }

    public override void SetGameResultEnd()
    {
        base.SetGameResultEnd();
        _savedMissionPlayer = null;
    }

    public override float ShowMission(TienlenPlayerUI player, bool isAnimation)
    {
        HideMission();

        //미션 이펙트 시작 위치
        Transform startTransform = null;
        if(isAnimation)
        {
            // Without animation, or when the same player keeps the mission, no start point is set
            // and the mascot is not shown.
            if(null == _savedMissionPlayer)//첫 미션일때
            {
                startTransform = _missionStartTranform;
            }
            else if(_savedMissionPlayer != player)//유저간 미션 이동
            {
                startTransform = _missionPosition[_savedMissionPlayer._clientIndex];

            }
        }
        // Saved before the effect is built so the next call compares against this owner.
        _savedMissionPlayer = player;

        TienlenMissionEffect missionEffect = _missionEffectPool.GetFreeObject<TienlenMissionEffect>(_missionPosition[player._clientIndex]);

        if (null != startTransform)
        {
            missionEffect.SetStartPosition(startTransform);

            // The mascot is reparented under the effect's parent and offset by (-70, -80) so it
            // moves with the effect.
            _mascot.transform.SetParent(missionEffect._effectParent.transform);
            PKUtil.SetLocalPosition(_mascot, -70, -80);
            _mascot.ShowAnimation(1.3f);
        }



        return missionEffect.Show(_missionMultiple, isAnimation);

    }
}
