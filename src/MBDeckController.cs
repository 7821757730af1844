/*
 * Deals Mau Binh cards into the 13 slot transforms of each seat from MBSeatManager. DealCardToSeat
 * animates a fresh deal to every playing seat and calls back after the longest deal.
 * DealCardToPlayingPlayer places the cards at once when the player rejoins a hand. ClearTable
 * empties all slots; no shown step calls it before a deal.
 */
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Deals the 13 cards to each seat's card slots: the user's face up, the others face down.
/// </summary>
public class MBDeckController : Singleton<MBDeckController>
{
    public MBCardView cardPrefab;
    public Transform deckTransform;

    const float DealTime = 0.3f;
    const float DealInterval = 0.03f;

    public void ClearTable()
    {
        foreach (MBSeatController seat in Singleton<MBSeatManager>.Instance.listSeatController)
        {
            // Every child of every slot is destroyed, on all seats, whether or not the seat is
            // playing.
            for (int i = 0; i < 13; i++)
            {
                Transform slot = seat.GetCardTransform(i);
                for (int c = slot.childCount - 1; 0 <= c; c--)
                    Destroy(slot.GetChild(c).gameObject);
            }
        }
    }

    /// <summary>
    /// A new hand: every playing seat gets 13 cards (myCards on the user's seat), then callback.
    /// </summary>
    public void DealCardToSeat(List<Card> myCards, Action callback)
    {
        // Each seat animates in parallel, so the callback waits for the slowest seat rather than
        // the sum of all seats.
        float time = 0f;
        foreach (MBSeatController seat in Singleton<MBSeatManager>.Instance.listSeatController)
        {
            if (seat.IsPlaying())
                time = Mathf.Max(time, DealToSeat(seat, seat.IsMySeat() ? myCards : null, true));
        }
        // The final true makes the delay ignore Time.timeScale.
        DOVirtual.DelayedCall(time, () =>
        {
            if (null != callback)
                callback();
        }, true);
    }

    /// <summary>
    /// Back into a hand under way: the listed players' cards, without the deal animation.
    /// </summary>
    public void DealCardToPlayingPlayer(List<string> playerIds, List<Card> myCards)
    {
        foreach (string id in playerIds)
        {
            MBSeatController seat = Singleton<MBSeatManager>.Instance.GetSeatByID(id);
            if (null != seat)
                DealToSeat(seat, seat.IsMySeat() ? myCards : null, false);
        }
    }

    float DealToSeat(MBSeatController seat, List<Card> cards, bool isAnimation)
    {
        float time = 0f;
        // Deals into slots 0 to 12 regardless of how many cards are given.
        for (int i = 0; i < 13; i++)
        {
            Transform slot = seat.GetCardTransform(i);
            MBCardView card = Instantiate(cardPrefab.gameObject, slot).GetComponent<MBCardView>();
            card.gameObject.SetActive(true);
            // Other seats, and slots past the end of cards, get a placeholder card with no rank or
            // suit.
            Card model = null != cards && i < cards.Count ? cards[i] : new Card(CardRank.NoneCardrank, CardSuit.NoneCardsuit, true);
            // Only a seat that was given cards shows them face up.
            card.SetModel(model, null != cards);
            card.MarkCard(false);
            card.BlackHaftCard(false);
            if (isAnimation && null != deckTransform)
            {
                card.transform.position = deckTransform.position;
                // Card i starts at the deck and leaves after i × 0.03 s. The last card (i = 12)
                // lands at 0.36 + 0.3 = 0.66 s, which is the time returned.
                DOVirtual.DelayedCall(i * DealInterval, () => card.transform.DOLocalMove(Vector3.zero, DealTime), true);
                time = i * DealInterval + DealTime;
            }
            else
            {
                // Without animation the card is placed directly and 0 is returned.
                card.transform.localPosition = Vector3.zero;
            }
        }
        return time;
    }
}
