using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MascotManager : MonoBehaviour
{
    public enum Type
    {
        None,
        ChooseCard,     //카드 고르기
        Firstgo,        //선먼저 치겠습니다
        Sendcard,       //게임 시작
        StartButton,    //게임 시작버튼 움직임
        StartButtonClick,    //게임 시작버튼 누르면 터지는거
        MissionStart,   //게임 시작하고 미션말 나올때
        MissionMove,    //미션 자리 바뀔때
        CreateBomb,     //폭탄 곰돌이
        ReceiveBomb,    //폭탄 토끼
        FireBombCreate, //폭탄 곰돌이
        FireBombReceive,//폭탄 곰돌이
        ResultStartWin, //승리시 시작 토끼곰
        ResultStartLose,    //패배시 시작 토끼곰
        PenaltyWin_1,   //벌점승리 한명 남았을때 토끼곰
        PenaltyLose_1,  //벌점 패배 한명 남았을때 토끼곰
        PenaltyWin_2,   //벌점 승리 두명 남았을때 토끼곰
        PenaltyLose_2,  //벌점 패배 두명 남았을때 토끼곰
        PenaltyWin_3,   //벌점승리 세명 남았을때 토끼곰
        PenaltyLose_3,  //벌점 패배 세명 남았을떄 토끼곰
        PenaltyWin_4,   //벌점승리 한명 남았을때 토끼곰
        PenaltyLose_4,  //벌점 패배 한명 남았을때 토끼곰
        DragonStraight, //드래곤 스트레이트시 나오는 곰
    }

    public List<MascotAnimation> _mascotList = new List<MascotAnimation>();
    public static MascotManager _instance;


    /// <summary>
    /// Returns the mascot animation length for callers to wait on; with no instance it returns 0 so
    /// callers continue at once.
    /// </summary>
    public static float Play(Type type)
    {
        if (null != _instance)
        {
            return _instance.PlayMascot(type);
        }
        return 0.0f;
    }

    public static void Hide(Type type)
    {
        if (null != _instance)
        {
            _instance.HideMascot(type);
        }
    }

    private void Awake()
    {
        _instance = this;
    }

    private void OnDestroy()
    {
        _instance = null;
    }

    /// <summary>
    /// Logs when no mascot of the type is registered but still returns null, so PlayMascot and
    /// HideMascot then throw.
    /// </summary>
    public MascotAnimation GetMascot(Type type)
    {
        var mascot = _mascotList.Find((find) => find._type == type);
        if(null == mascot)
        {
            SELRATRA.Logger.Exception("Can't find Mascot : " + type.ToString());
        }
        return mascot;
    }


    public float PlayMascot(Type type)
    {
        return GetMascot(type).ShowAnimation();
    }

    public void HideMascot(Type type)
    {
        GetMascot(type).Hide();
    }

    public void AllHide()
    {
        for(int i = 0;i<_mascotList.Count;i++)
        {
            _mascotList[i].Hide();
        }
    }

    /// <summary>
    /// Yields every frame until no mascot reports playing; the scan restarts each frame, so a
    /// mascot started meanwhile extends the wait.
    /// </summary>
    public IEnumerator WaitPlaying()
    {
        bool isWait = true;
        while(isWait)
        {
            isWait = false;
            for (int i = 0; i < _mascotList.Count; i++)
            {
                if(_mascotList[i].IsPlaying())
                {
                    isWait = true;
                }
            }

            yield return null;
        }
    }

}
