/*
 * Makes card objects through the deck view and deals the opening hands, then calls back once the
 * deal should be over. The wait is taken from the longest hand dealt, not from the total number of
 * cards.
 */
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.Holla;
using DG.Tweening;

/// <summary>
/// The Holla deck: deals the hands at the start (the user's face up, the others face down; the
/// starter one more), makes drawn cards, shows the count left and the glow on the user's draw.
/// </summary>
public class RummyDeckController : BaseControllerSingleTon<RummyDeckController>
{
    /// <summary>
    /// Hand size for players other than the user; the starter gets one card more.
    /// </summary>
    const int HandCardCount = 9;

    RummyDeckView DeckView { get { return View<RummyDeckView>(); } }

    public void DealCardsWhenStartGame(RummyGameStartedNoti data, List<int> playingSeatPosList, Action callback)
    {
        RummyTableController table = BaseControllerSingleTon<RummyTableController>.Share;
        RummyGameManager gameManager = SingletonDontDestroy<RummyGameManager>.Instance;
        int dealtCount = 0;
        foreach (int seatPos in playingSeatPosList)
        {
            string playerID = table.GetPlayerID(seatPos);
            RummySeatController seat = table.GetSeatOnTable(seatPos);
            // The user's hand is built from data.MyCards, so its size comes from that message and
            // not from HandCardCount.
            if (gameManager.IsUser(playerID))
            {
                // only the user's own cards answer taps
                seat.cardsUI.SetInteractable(true);
                foreach (RummyCard card in data.MyCards)
                {
                    RummyCardUI cardUI = CreateCardUI(card);
                    cardUI.FaceUp();
                    seat.AddCard(cardUI);
                }
                dealtCount = Math.Max(dealtCount, data.MyCards.Count);
                continue;
            }
            // For example the starter gets 10 blank cards and each other player gets 9.
            int count = HandCardCount + (playerID == data.StarterID ? 1 : 0);
            for (int i = 0; i < count; i++)
                seat.AddCard(CreateEmptyCardUI());
            dealtCount = Math.Max(dealtCount, count);
        }
        // One card move plus one gap per card of the longest hand: with a 10-card starter this is
        // TIME_CARD_MOVE + 10 * TIME_BETWEEN_MOVES. With no playing seats the wait is
        // TIME_CARD_MOVE alone.
        DOVirtual.DelayedCall(RummyConstant.TIME_CARD_MOVE + dealtCount * RummyConstant.TIME_BETWEEN_MOVES, () =>
        {
            if (null != callback)
                callback();
        }, true);
    }

    public void UpdateRemainCards(int remainCards)
    {
        DeckView.SetRemainCardDeck(remainCards);
    }

    public void SetGlowEffect(bool isOn)
    {
        DeckView.SetGlowEffect(isOn);
    }

    public RummyCardUI CreateCardUI(RummyCard info)
    {
        return DeckView.CreateCardUI(info);
    }

    public RummyCardUI CreateEmptyCardUI()
    {
        // Cards for other players have no rank or suit, so their objects hold no real card.
        return DeckView.CreateCardUI(new RummyCard { Card = new Card(CardRank.NoneCardrank, CardSuit.NoneCardsuit, true) });
    }
}
