using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Holla;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// One Holla seat: the player panel, the hand, the discard zone and the turn timer, with the marks
/// the table sets on it.
/// </summary>
public class RummySeatController : MonoBehaviour
{
    public RummyPlayerUI playerUI;
    public RummySeatCardsUI cardsUI;
    public RummyDiscardZoneCardsUI discardZoneUI;
    public RummyPlayerTimer timer;
    public GameObject turnMark;
    public GameObject waitingText;
    public Transform chipPosition;
    public Transform moneyPosition;
    public Transform multiMarkPosition;

    public bool isTurn;

    /// <summary>
    /// The user's hand as the server holds it: the cards, with the melds made from taken cards.
    /// </summary>
    public void SetCards(List<RummyCard> cards, List<RummyMeld> blockedMelds)
    {
        cardsUI.Reset();
        cardsUI.SetInteractable(true);
        List<RummyCard> all = new List<RummyCard>(cards);
        blockedMelds.ForEach(m => all.AddRange(m.RummyCards));
        foreach (RummyCard card in all)
        {
            RummyCardUI cardUI = BaseControllerSingleTon<RummyDeckController>.Share.CreateCardUI(card);
            cardUI.FaceUp();
            cardsUI.AddCard(cardUI);
        }
        cardsUI.cardMelds.AddRange(blockedMelds);
        cardsUI.SetCardList(all);
    }

    public void AddCard(RummyCardUI card)
    {
        cardsUI.AddCardToLast(card);
    }

    public List<RummyCardUI> RemoveCardList(List<RummyCard> cards)
    {
        return cardsUI.RemoveCardList(cards);
    }

    public void CreateMeld(RummyCardUI card, List<RummyCard> cardsToBeMeld, System.Action callback = null)
    {
        cardsUI.CreateMeldWith(card, cardsToBeMeld, callback);
    }

    public List<RummyCardUI> RemoveMeld(RummyMeld meld)
    {
        return cardsUI.RemoveMeld(meld);
    }

    public void EditMeld(RummyCard card, List<RummyCard> cardsToBeMeld)
    {
        cardsUI.EditMeld(card, cardsToBeMeld);
    }

    /// <summary>
    /// The card leaves the hand (another player's face-down card takes its face) and goes to the
    /// discard zone.
    /// </summary>
    public RummyCardUI MoveCardToDiscardZone(RummyCard card)
    {
        List<RummyCardUI> removed = cardsUI.RemoveCardList(new List<RummyCard> { card });
        RummyCardUI cardUI = 0 < removed.Count ? removed[0] : BaseControllerSingleTon<RummyDeckController>.Share.CreateCardUI(card);
        cardUI.SetInfo(card);
        cardUI.FaceUp();
        discardZoneUI.AddCard(cardUI);
        return cardUI;
    }

    public RummyCardUI GetLastDiscardCard()
    {
        return discardZoneUI.GetLastCard();
    }

    public RummyCardUI GetDiscardCard(RummyCard card)
    {
        return discardZoneUI.GetCard(card);
    }

    public RummyCardUI RemoveThisCardFromDiscardZone(RummyCard card)
    {
        return discardZoneUI.RemoveCardUI(card);
    }

    public void SetRemainingTimer(int time, int totalTime)
    {
        timer.SetRemainingTime(time, totalTime);
    }

    public float GetRemainingTimer()
    {
        return timer.GetCurrentTime();
    }

    public void SetIsTurn(bool hasTurn)
    {
        isTurn = hasTurn;
        turnMark.SetActive(hasTurn);
    }

    public void SetIsStarter(bool isStarter)
    {
        playerUI.SetStarter(isStarter);
    }

    public void SetIsHost(bool isHost)
    {
        playerUI.SetHost(isHost);
    }

    public void SetIsDisconnected(bool isDisconnected)
    {
        playerUI.SetDisconnect(isDisconnected);
    }

    public void UpdateHandcardState(RummyPlayerHandCardState state)
    {
        playerUI.SetHandcardState(state);
    }

    public void UpdateSeatByPlayerInfo(RummyPlayerInfo info)
    {
        SetPlayerUI(info);
        waitingText.SetActive(null != info && RummyPlayerState.Wait == info.PlayerState);
    }

    public void SetPlayerUI(RummyPlayerInfo info)
    {
        playerUI.UpdateByInfo(info);
    }

    /// <summary>
    /// At the end the other players' face-down cards show their faces.
    /// </summary>
    public void ShowAllFacedownCards(List<RummyCard> cards)
    {
        foreach (RummyCard card in cards)
        {
            RummyCardUI cardUI = cardsUI.GetEmptyCard();
            if (null == cardUI)
                return;
            cardsUI.RemoveCard(cardUI);
            cardUI.SetInfo(card);
            cardUI.FaceUp();
            cardsUI.AddCardToLast(cardUI, false);
        }
        // Each removal moved the cards still face down; those moves end on cards that have left,
        // so they stop here and the shown hand takes its places at once.
        foreach (Transform card in cardsUI.cardsTransform)
            card.DOKill();
        cardsUI.Rearrange();
    }

    public void ClearAllCards()
    {
        cardsUI.Reset();
        discardZoneUI.Reset();
    }

    public void Reset()
    {
        ClearAllCards();
        playerUI.Reset();
        SetIsTurn(false);
        timer.SetRemainingTime(0, 1);
        waitingText.SetActive(false);
    }

    public void GainExperience(float level)
    {
        playerUI.RefreshLevel(level, true);
    }

    public Vector3 GetChipPosition()
    {
        return chipPosition.position;
    }

    public Vector3 GetMoneyPosition()
    {
        return moneyPosition.position;
    }

    public Vector3 GetMultiMarkPosition()
    {
        return multiMarkPosition.position;
    }

    public Vector3 GetAvatarPosition()
    {
        return playerUI.GetAvatarPosition();
    }

    public void DisableWaitingText()
    {
        waitingText.SetActive(false);
    }
}
