/*
 * Extends the base game effects for this mode. It decides from the channel whether opponents'
 * cards are covered and starts bomb mascots alongside the base bomb animations. It also adds a
 * sliding "xN" multiplier to the bomb money display. ShowBombMoney and HideBomb work as a pair:
 * the multiplier labels stay active until HideBomb turns them off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Com.Evlerel.Cydazo.Protocol.Tienlen;

public class TienlenVSEffectManager : TienlenEffectManager
{
    private Vector2 BombMultiUpPos = new Vector2(-60, +20);
    private Vector2 BombMultiDownPos = new Vector2(-60, +18);
    private float MultiEffectTime = 0.1f;

    public UILabel _bombMultiUp;
    public UILabel _bombMultiDown;
    public AnimationCurve BombMultiAnimationCurve;
    // Step #9 게임 진행 UI - Log : Step #9-3 /////// Start

    public override void SetRoomInfo(ChannelType channelType, List<CardData> catchedCards, int bombClientIndex, int bombMulti, List<CardData> tableCards, Dictionary<TienlenPlayerUI, TienlenRank> playerRank)
    {
        // 카드 커버
        base.SetRoomInfo(channelType, catchedCards, bombClientIndex, bombMulti, tableCards, playerRank);

        (_cardEffectManager as TienlenVSCardEffectManager)._bShowCardCover = ((ChannelType.Max == channelType) || (ChannelType.NoIpLimit == channelType) || (ChannelType.Open == channelType));
    }

    protected override bool UseAllBombCard()
    {
        return false;
    }

    /// <summary>
    /// Left empty so this mode shows nothing through this hook.
    /// </summary>
    protected override void ShowBombSenderAnimation(PlayerUI player)
    {
    }

    public override IEnumerator ThrowBombAnimation(PlayerUI fromPlayer, PlayerUI toPlayer, int multiple)
    {
        // The voice prefix follows the receiving player's gender, not the thrower's.
        string prefix = PKUtil.IsWoman(toPlayer._gender) ? "W_" : "M_";
        SoundManager.PlaySound(prefix + "10054");
        // Both mascots start before the base throw animation runs, each given the sender's or
        // receiver's client index as its float argument.
        MascotManager._instance.GetMascot(MascotManager.Type.CreateBomb).ShowAnimation((float)fromPlayer._clientIndex);
        MascotManager._instance.GetMascot(MascotManager.Type.ReceiveBomb).ShowAnimation((float)toPlayer._clientIndex);

        yield return StartCoroutine(base.ThrowBombAnimation(fromPlayer, toPlayer, multiple));
    }

    public override IEnumerator FireBomb(PlayerUI fromPlayer, PlayerUI toPlayer, int multiple)
    {
        MascotManager._instance.GetMascot(MascotManager.Type.FireBombCreate).ShowAnimation((float)fromPlayer._clientIndex);
        MascotManager._instance.GetMascot(MascotManager.Type.FireBombReceive).ShowAnimation((float)toPlayer._clientIndex);

        yield return StartCoroutine(base.FireBomb(fromPlayer, toPlayer, multiple));
    }

    // Step #9 게임 진행 UI - Log : Step #9-9 /////// End

    public override float ShowBombMoney(int fromIndex, int toIndex, long money, int multi)
    {
        //폭탄점수 먼저
        float bombScoreAnimation = base.ShowBombMoney(fromIndex, toIndex, money, multi);

        _bombMultiUp.gameObject.SetActive(true);
        _bombMultiDown.gameObject.SetActive(true);
        // Both labels show the same text; a multi of 4 gives "x4" on each.
        _bombMultiUp.text = _bombMultiDown.text = "x" + multi.ToString(); 
        _bombMultiUp.alpha = 0.0f;
        _bombMultiDown.alpha = 0.0f;


        PKUtil.Alpha(_bombMultiUp.gameObject, 1.0f, MultiEffectTime);
        PKUtil.Alpha(_bombMultiDown.gameObject, 1.0f, MultiEffectTime);

       
        // The labels start 200 units off to either side, the up label to the left and the down
        // label to the right. They slide to their rest positions over 0.1 s while fading in, so
        // the up label moves from x -260 to -60 and the down label from 140 to -60.
        PKUtil.SetLocalPosition(_bombMultiUp.transform, BombMultiUpPos.x -200.0f, BombMultiUpPos.y);
        PKUtil.SetLocalPosition(_bombMultiDown.transform, BombMultiDownPos.x+200.0f, BombMultiDownPos.y);

        PKUtil.Position(_bombMultiUp.gameObject,BombMultiUpPos, MultiEffectTime).animationCurve = BombMultiAnimationCurve ;
        PKUtil.Position(_bombMultiDown.gameObject, BombMultiDownPos, MultiEffectTime).animationCurve = BombMultiAnimationCurve ;

        // Callers get the base duration plus the 0.1 s label slide, so a 1.0 s base result becomes
        // 1.1 s.
        return bombScoreAnimation + MultiEffectTime;
    }

    public override void HideBomb()
    {
        base.HideBomb();
        _bombMultiUp.gameObject.SetActive(false);
        _bombMultiDown.gameObject.SetActive(false);
    }
}
