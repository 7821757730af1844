/*
 * Runs the face-down card draw that picks who leads in this mode. Cards are dealt in a row, a
 * player's pick is marked with a VS effect, and the lead announcement waits on a mascot before the
 * base reveal runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Tienlen;
using UnityEngine;

public class TienlenVSBossDecideManager : TienlenBossDecideManager
{
    public override IEnumerator ShowCardList(int cardCount, bool isShowAnimation)
    {
        float timePadding = 0.15f;

        _selectedCardIndexList.Clear();
        Vector2 startCardPos = new Vector2(-250.0f, 20.0f);

        for (var i = 0; i < cardCount; ++i)
        {
            CardUI card = CardManager._instance.GetFreeCard(transform);
            _usedCardList.Add(card);

            card.Show(CardData.DefaultCard, i * 5);
            // Cards are laid left to right from x = -250 at y = 20; with a horizontal padding of
            // 100, the third card (i = 2) would sit at x = -50.
            Vector2 pos = new Vector2(i * SelectCardPadding.x + startCardPos.x, startCardPos.y);
            PKUtil.SetLocalPosition(card, pos);

            if (isShowAnimation)
            {
                // Animated cards start at double scale and shrink to SelectCardSize in 0.1 s, each
                // followed by a 0.15 s pause, so dealing 4 cards takes about 0.6 s.
                PKUtil.SetLocalScale(card, 2, 2);
                card.ScaleAnimation(SelectCardSize, 0.1f);
                SoundManager.PlaySound("fx_delivery");
                yield return new WaitForSeconds(timePadding);
            }
            else
            {
                card.SetSize(SelectCardSize);
            }
        }

        // _cardList receives the dealt cards only after the whole row is laid out, and the staging
        // list is emptied for the next deal.
        for(int i =0;i<_usedCardList.Count;i++)
        {
            _cardList.Add(_usedCardList[i]);
        }
        _usedCardList.Clear();

        MascotManager.Play(MascotManager.Type.ChooseCard);

        yield return null;
    }

    protected override void SetSelectCardInfo(CardUI card, PlayerUI player)
    {
        // A player may own only one selection effect; a second pick by the same client index is
        // logged as an error and ignored.
        if (false == _selectPlayerList.ContainsKey(player._clientIndex))
        {

            TienlenSelectCardInfo info = _selectEffectPool.GetFreeObject<TienlenSelectCardInfo>(transform);
            info.transform.position = card.transform.position;
            info.ShowVS(player._bUser, card._maxDepth + 1);

            _selectPlayerList.Add(player._clientIndex, info);

            // The choose-card mascot is hidden only when the local user has picked, not when other
            // players pick.
            if(player._bUser)
            {
                MascotManager._instance.HideMascot(MascotManager.Type.ChooseCard);
            }
        }
        else
            SELRATRA.Logger.Error("Boss Decide FlipCard player Select multiCard playerClient : " + player._clientIndex.ToString());
    }

    public override IEnumerator ShowBoss(TienlenPlayerUI player)
    {
        SoundManager.PlaySound("cardstart");
        // Play returns the float from the mascot's ShowAnimation, or 0 when no MascotManager
        // exists, so the base reveal waits that many seconds.
        yield return new WaitForSeconds(MascotManager.Play(MascotManager.Type.Firstgo));
        yield return StartCoroutine(base.ShowBoss(player));
    }
}
