/*
 * Adapts the base card effects for this mode. When the card cover is on, an opponent's thrown card
 * can start from a fixed hand slot. Catched cards stack leftward from a per-seat anchor, and
 * thrown cards trigger voice lines based on count and rank. _bShowCardCover is set by the effect
 * manager's SetRoomInfo and only read here. ShowCardCover applies it to the cover object, which
 * Initialize and SetGameResult switch off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Com.Evlerel.Cydazo.Protocol.Tienlen;

public class TienlenVSCardEffectManager : TienlenCardEffectManager
{
    public Transform[] _catchedCardPos;
    public GameObject  _cardCover;

    /// <summary>
    /// NonSerialized, so the inspector never stores it; it only holds the value chosen for the
    /// current room.
    /// </summary>
    [System.NonSerialized]
    public bool _bShowCardCover;


    public override void Initialize()
    {
        base.Initialize();

        _cardCover.SetActive(false);
    }

    public override void SetGameResult()
    {
        base.SetGameResult();

        _cardCover.SetActive(false);
    }

    public void ShowCardCover()
    {
        _cardCover.SetActive(_bShowCardCover);
    }

    protected override CardUI SetThrowCard(TienlenPlayerUI player, CardData data)
    {
        CardUI throwCard  = player.RemoveThrowCard(data);
        CardUI roomCard   = _cardUIPool.GetFreeObject<CardUI>(transform);

        // With the cover shown, an opponent's card starts from hand slot 6 in that player's space.
        // The user's cards always start from where the thrown card stood.
        if (false == player._bUser && _bShowCardCover)
        {
            roomCard.transform.position = player.transform.TransformPoint(player.GetCardPosition(6));
        }
        else
        {
            roomCard.transform.position = throwCard.transform.position;
        }


        roomCard.transform.rotation  = throwCard.transform.rotation;
        roomCard.SetSize(throwCard._size);

        // The hand card is released after its rotation and size are copied onto a pooled room
        // card, and that room card is what gets returned.
        throwCard.EndUse();
        return roomCard;
    }

    public override Vector2 CatchedCardStartPos(int clientIndex)
    {
        int count = 0;
        if (_catchedCardList.ContainsKey(clientIndex))
        {
            count = _catchedCardList[clientIndex].Count;
        }

        // Each catched card shifts the start left by 35 units; with 2 cards already caught and an
        // anchor at x 400, the next starts at x 330.
        return new Vector2(_catchedCardPos[clientIndex].localPosition.x - 35 * count, _catchedCardPos[clientIndex].localPosition.y);
    }

    public override void ShowCatchedCard(List<CardData> cardList, int clientIndex)
    {
        // Negative client indices skip the catched-card display entirely.
        if (0 <= clientIndex)
            base.ShowCatchedCard(cardList, clientIndex);
    }

    public override IEnumerator CoThrowCard(TienlenPlayerUI player, List<CardData> cardList)
    {

        // A single 2 plays one of three voice lines at random, and any other single card plays
        // e_card. A pair of 2s picks a clip by the "W_" or "M_" gender prefix. Other counts add no
        // sound before the base throw.
        switch(cardList.Count)
        {
            case 1:
                if(CardNumber.CARD_2 == cardList[0]._number)
                {
                    PKUtil.RandomPlaySound(player._gender, new string[] { "10051", "10090", "10067" });
                }
                else
                {
                    SoundManager.PlaySound("e_card");
                }
                break;
            case 2:
                if (CardNumber.CARD_2 == cardList[0]._number && CardNumber.CARD_2 == cardList[1]._number)
                {
                    string prefix = PKUtil.IsWoman(player._gender) ? "W_" : "M_";
                    SoundManager.PlaySound(prefix + "10103");
                }
                break;
        }

        yield return StartCoroutine(base.CoThrowCard(player, cardList));
    }

    protected override void PlayLastCardAnimation(int gender)
    {
        SoundManager.PlaySound("lastcard");

        PKUtil.RandomPlaySound(gender, new string[] { "10209", "10212" });

        CameraShake._instance.Action(1.0f, 0.3f);
    }
}
