/*
 * Lets a player rearrange 13 card views held in seat slots (0–4 bottom hand, 5–9 middle, 10–12
 * top, as SortCards reads them) by tapping, dragging or bulk sorting. Each edit builds an
 * MBCardArrangement from the current slot order, changes that copy, and sends it through
 * MBGameManager.RequestArrangementCardUpdate. The views move only later, when
 * OnChangeArrangementSuccess replays the edit using currentUpdateCardType and the recorded
 * card1/card2 pair. After views move, OnChangeArrangement refreshes the view and re-marks cards.
 * Submission and review remove MBCardSelectAble from every card and reorder each hand's views by
 * its computed ranking.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;
using DG.Tweening;
using SELRATRA;
using UnityEngine;
using Logger = SELRATRA.Logger;

public class MBArrangeCardController : Singleton<MBArrangeCardController>
{
    public MBArrangeCardView view;

    /// <summary>
    /// Card tapped once and waiting for a second tap; null when nothing is selected.
    /// </summary>
    public MBCardView selectedCard;
    /// <summary>
    /// Card currently being dragged; while set, it is parented to toplayout rather than to its
    /// slot.
    /// </summary>
    public MBCardView draggedCard;

    /// <summary>
    /// Temporary parent for a dragged card; it is moved onto the source slot's position before the
    /// card is reparented to it.
    /// </summary>
    public Transform toplayout;
    /// <summary>
    /// Slot the dragged card came from; only one is kept, so only one drag at a time is tracked.
    /// </summary>
    public Transform lastParent;
    public GameObject panelCardArrangement;
    public GameObject panelWaitting;

    public MBSeatController seatController;

    public List<Card> cards;

    /// <summary>
    /// True from the first queued action of ShowPanelArrangement until OnCardSubmited, which uses
    /// it so its cleanup runs once per arranging phase.
    /// </summary>
    private bool isArrangging = false;

    /// <summary>
    /// Pair recorded by SwapCard and read by OnChangeArrangementSuccess for the Swap case; the bulk
    /// edits clear it.
    /// </summary>
    private MBCardView card1;
    private MBCardView card2;

    /// <summary>
    /// Which pending edit the next OnChangeArrangementSuccess call should animate on the views.
    /// </summary>
    public enum UpdateCardType
    {
        None,
        Swap,
        SwapMiddleBottom,
        Flush,
        Straight
    }

    private MBArrangeCardController.UpdateCardType currentUpdateCardType = MBArrangeCardController.UpdateCardType.None;
    public enum SortBy
    {
        RANK,
        SUIT
    };

    public enum Chi
    {
        Top,
        Mid,
        Bot,
    };
    
    /// <summary>
    /// Returns the first active MBCardView under slot index (0–12), or null if the slot is empty,
    /// as it is while its card is being dragged.
    /// </summary>
    public MBCardView GetCard(int index)
    {
        return GetParentCard(index).GetComponentInChildren<MBCardView>();
    }

    public Transform GetParentCard(int index)
    {
        return seatController.GetCardTransform(index);
    }

    /// <summary>
    /// Two queued actions: the first shows the panel and passes finish to the view, so the second,
    /// which makes all 13 cards selectable and computes the first marks, runs only after the view
    /// finishes.
    /// </summary>
    public void ShowPanelArrangement(int time, int totalTime)
    {
        ActionQueue.AddAction((finish) =>
        {
            isArrangging = true;
            view.ShowPanelArrangement(time, totalTime, finish);
        });
        ActionQueue.AddAction((finish) =>
        {
            for (int i = 0; i < 13; i++)
            {
                var card = GetCard(i);
                card.gameObject.AddComponent<MBCardSelectAble>();
            }

            OnChangeArrangement();
            finish();
        });
    }

    public void ShowBaoBinh(MBNaturalNoti noti)
    {
        // Waits one second ignoring time scale, then queues the update so it runs after actions
        // already in ActionQueue.
        DOVirtual.DelayedCall(1, () =>
        {
            ActionQueue.AddAction((finish) =>
            {
                // Both the bao button and the maubinh object show only when the notice carries a
                // natural ranking other than none.
                if (noti.NaturalRanking != MBNaturalRanking.MbNoneRanking)
                {
                    view.baoBtn.gameObject.SetActive(true);
                    view.maubinh.gameObject.SetActive(true);
                }
                else
                {
                    view.baoBtn.gameObject.SetActive(false);
                    view.maubinh.gameObject.SetActive(false);
                }

                finish();
            });
        }, true);
    }

    public void ShowTimer(int time, int totalTime)
    {
        view.UpdateTimer(time, totalTime);
    }

    public void HideTimer()
    {
        view.HideTimer();
    }

    public void RequestSubmitCards()
    {
        // Clearing first returns a dragged card to its slot; otherwise GetCard would find that
        // slot empty while the arrangement is read.
        UnSelectCard();
        Singleton<MBGameManager>.Instance.isSubmitted = true;
        Singleton<MBGameManager>.Instance.RequestSubmitCards(GetCardArranged());
    }

    public void RequestBaoBinh()
    {
        // Same clearing as RequestSubmitCards, for the same reason, before the arrangement is
        // read.
        UnSelectCard();
        Singleton<MBGameManager>.Instance.isSubmitted = true;
        Singleton<MBGameManager>.Instance.RequestBaoBinh(GetCardArranged());
    }

    public MBCardArrangement GetCardArranged()
    {
        // Built from the 13 models in slot order 0–12.
        MBCardArrangement result = new MBCardArrangement(GetCardModels());
        Logger.Log($"MBCardArrangement===>{result.ToString()}");
        return result;
    }

    public List<Card> GetCardModels()
    {
        return GetCards().Select(e => e.Model).ToList();
    }

    public List<MBCardView> GetCards()
    {
        List<MBCardView> result = new List<MBCardView>();
        // Entries follow slot order and can be null when a slot holds no active card view.
        for (int i = 0; i < 13; i++)
        {
            MBCardView card = GetCard(i);
            result.Add(card);
        }

        return result;
    }

    public void MarkBestCard(List<Card> cards)
    {
        // Every mark is cleared first, so an empty list leaves all 13 cards unmarked.
        for (int i = 0; i < 13; i++)
        {
            var card = GetCard(i);
            card.MarkCard(false);
        }

        for (int i = 0; i < 13; i++)
        {
            MBCardView cardView = GetCard(i);
            FindBestCard(cards, cardView);
        }
    }

    /// <summary>
    /// Matches by GetName and stops at the first hit; MarkBestCard ignores the returned bool.
    /// </summary>
    public bool FindBestCard(List<Card> cards, MBCardView cardView)
    {
        foreach (var card in cards)
        {
            if (cardView.Model.GetName() == card.GetName())
            {
                cardView.MarkCard(true);
                return true;
            }
        }

        return false;
    }

    public void Hide()
    {
        view.gameObject.SetActive(false);
    }

    public void SelectCard(MBCardView card)
    {
        if (selectedCard == null)
        {
            selectedCard = card;
            card.Selected();
        }
        else
        {
            // Tapping the selected card again deselects it; tapping a different one requests a
            // swap of the two.
            if (card == selectedCard)
            {
                card.UnSelected();
                selectedCard = null;
            }
            else
            {
                SwapCard(card, selectedCard);
                selectedCard = null;
            }
        }
    }

    public void DragCard(MBCardView card)
    {
        draggedCard = card;
        // Any pending tap selection is cancelled so a tap and a drag cannot be combined.
        SetTempParent(draggedCard);

        if (selectedCard != null)
        {
            selectedCard.UnSelected();
            selectedCard = null;
        }
    }

    public void EndDragCard(MBCardView card)
    {
        // Runs when a drag ends without a drop consuming it; the card tweens back to its slot's
        // origin over 0.3 s.
        if (draggedCard)
        {
            SetLastParent(draggedCard);
            draggedCard.transform.DOLocalMove(Vector3.zero, 0.3f);
            draggedCard = null;
        }
    }

    public void DropCard(MBCardView card)
    {
        // The dragged card is put back in its slot before SwapCard reads the arrangement, so all
        // 13 slots hold a card.
        SetLastParent(draggedCard);
        SwapCard(card, draggedCard);  
        
        draggedCard = null;
    }

    public void SwapMiddleHand_BottomHand()
    {
        UnSelectCard();
        card1 = null;
        card2 = null;
        draggedCard = null;
        MBCardArrangement cardArrangement = GetCardArranged();
        // Both hands are cloned and exchanged in the copy sent to the game manager; the views move
        // only when the success callback arrives.
        var temp = cardArrangement.BottomHand.Clone();
        var tempMiddle = cardArrangement.MiddleHand.Clone();
        cardArrangement.BottomHand = tempMiddle;
        cardArrangement.MiddleHand = temp;

        currentUpdateCardType = UpdateCardType.SwapMiddleBottom;
        Singleton<MBGameManager>.Instance.RequestArrangementCardUpdate(cardArrangement);
    }

    public void SortFlush()
    {
        UnSelectCard();
        card1 = null;
        card2 = null;
        draggedCard = null;
        MBCardArrangement cardArrangement =
            new MBCardArrangement(GetCardModels().GroupBy(e => e.CardSuit).OrderByDescending(e => e.Count()).SelectMany(e => e).ToList());
        currentUpdateCardType = UpdateCardType.Flush;
        Singleton<MBGameManager>.Instance.RequestArrangementCardUpdate(cardArrangement);
    }

    public void SortStraight()
    {
        UnSelectCard();
        card1 = null;
        card2 = null;
        draggedCard = null;
        MBCardArrangement cardArrangement = new MBCardArrangement(GetCardModels()
            .OrderByDescending(e => e.CardRank == CardRank.Ace ? 14 : (int) e.CardRank).ToList());
        currentUpdateCardType = UpdateCardType.Straight;
        Singleton<MBGameManager>.Instance.RequestArrangementCardUpdate(cardArrangement);
    }

    public void SwapCard(MBCardView card1, MBCardView card2)
    {
        MBCardArrangement cardArrangement = GetCardArranged();
        // Only the arrangement copy changes here. In each hand, a position holding either card
        // gets the other's model; the else-if stops one position from being swapped twice.
        for (int i = 0; i < cardArrangement.BottomHand.Cards.Count; i++)
        {
            if (cardArrangement.BottomHand.Cards[i].GetName() == card2.Model.GetName())
            {
                cardArrangement.BottomHand.Cards[i] = card1.Model;
            }
            else if (cardArrangement.BottomHand.Cards[i].GetName() == card1.Model.GetName())
            {
                cardArrangement.BottomHand.Cards[i] = card2.Model;
            }
        }

        for (int i = 0; i < cardArrangement.MiddleHand.Cards.Count; i++)
        {
            if (cardArrangement.MiddleHand.Cards[i].GetName() == card2.Model.GetName())
            {
                cardArrangement.MiddleHand.Cards[i] = card1.Model;
            }
            else if (cardArrangement.MiddleHand.Cards[i].GetName() == card1.Model.GetName())
            {
                cardArrangement.MiddleHand.Cards[i] = card2.Model;
            }
        }

        for (int i = 0; i < cardArrangement.TopHand.Cards.Count; i++)
        {
            if (cardArrangement.TopHand.Cards[i].GetName() == card2.Model.GetName())
            {
                cardArrangement.TopHand.Cards[i] = card1.Model;
            }
            else if (cardArrangement.TopHand.Cards[i].GetName() == card1.Model.GetName())
            {
                cardArrangement.TopHand.Cards[i] = card2.Model;
            }
        }

        Singleton<MBGameManager>.Instance.RequestArrangementCardUpdate(cardArrangement);
        // Recorded so OnChangeArrangementSuccess knows which two views to exchange.
        this.card1 = card1;
        this.card2 = card2;
        UnSelectCard();
        currentUpdateCardType = UpdateCardType.Swap;
    }

    public void OnChangeArrangementSuccess()
    {
        bool isError = false;
        switch (currentUpdateCardType)
        {
            case UpdateCardType.Swap:
                // Skipped when card1 was cleared by a bulk edit.
                if (card1 != null)
                {
                    SwapCardAnimation(card1, card2);
                }

                break;
            case UpdateCardType.SwapMiddleBottom:
            {
                List<MBCardView> cards = new List<MBCardView>();
                for (int i = 0; i < 13; i++)
                {
                    var card = GetCard(i);
                    cards.Add(card);
                }

                // Slot i of the bottom hand (0–4) is exchanged with slot i+5 of the middle hand; a
                // null view marks an error, which skips the re-marking at the end.
                var middles = cards.GetRange(5, 5);
                var bottoms = cards.GetRange(0, 5);
                for (int i = 0; i < middles.Count; i++)
                {
                    var middle = middles[i];
                    var bottom = bottoms[i];
                    if (middle == null || bottom == null)
                    {
                        isError = true;
                        continue;
                    }

                    SwapCardAnimation(middle, bottom);
                }

                break;
            }
            case UpdateCardType.Flush:
            {
                List<MBCardView> cards = GetCards();
                // Recomputes on the views the same ordering SortFlush computed on the models, so
                // views and accepted models agree.
                List<MBCardView> cardSorts = cards.GroupBy(e => e.Model.CardSuit).OrderByDescending(e => e.Count())
                    .SelectMany(e => e).ToList();
                // Selection-style placement: for each target position i, find where the wanted
                // card sits now and swap it into i, updating the list so later IndexOf calls see
                // earlier swaps. Example: [B,A] wanting [A,B]: at i=0, A is at 1 and swaps with B;
                // at i=1, B is already there and is skipped.
                for (int i = 0; i < cardSorts.Count; i++)
                {
                    var newCard = cardSorts[i];
                    int oldIndex = cards.IndexOf(newCard);
                    var oldCard = cards[i];
                    var currentCard = cards[oldIndex];
                    // Equal only when oldIndex equals i, meaning the card is already in place.
                    if (oldCard == currentCard)
                    {
                        continue;
                    }

                    cards[i] = currentCard;
                    cards[oldIndex] = oldCard;
                    SwapCardAnimation(currentCard, oldCard);
                }

                break;
            }
            case UpdateCardType.Straight:
            {
                List<MBCardView> cards = GetCards();
                // Same key as SortStraight, applied to views so the animation matches the accepted
                // order.
                List<MBCardView> cardsSort = cards.OrderByDescending(e => e.Model.CardRank == CardRank.Ace ? 14 : (int) e.Model.CardRank)
                    .ToList();
                for (int i = 0; i < cardsSort.Count; i++)
                {
                    var newCard = cardsSort[i];
                    int oldIndex = cards.IndexOf(newCard);
                    var oldCard = cards[i];
                    var currentCard = cards[oldIndex];
                    if (oldCard == currentCard)
                    {
                        continue;
                    }

                    cards[i] = currentCard;
                    cards[oldIndex] = oldCard;
                    SwapCardAnimation(currentCard, oldCard);
                }

                break;
            }
        }

        // Reset so a repeated callback animates nothing but still plays the sound and refreshes
        // the marks.
        currentUpdateCardType = UpdateCardType.None;

        SoundManager.instance.Play("e_card");

        if (isError)
        {
            return;
        }

        OnChangeArrangement();
    }

    /// <summary>
    /// Swaps the two slot parents. Unity's SetParent keeps world position by default, so each card
    /// then tweens from where it was to its new slot's origin.
    /// </summary>
    void SwapCardAnimation(MBCardView card1, MBCardView card2)
    {
        var temp = card1.transform.parent;
        card1.transform.SetParent(card2.transform.parent);
        card2.transform.SetParent(temp);

        card1.transform.DOLocalMove(Vector3.zero, 0.3f);
        card2.transform.DOLocalMove(Vector3.zero, 0.3f);
    }

    public void SetTempParent(MBCardView card)
    {
        // Remembered so SetLastParent and UnSelectCard can return the card to this slot.
        lastParent = card.transform.parent;
        toplayout.transform.position = lastParent.transform.position;
        card.transform.SetParent(toplayout);
    }

    public void SetLastParent(MBCardView card)
    {
        card.transform.SetParent(lastParent);
    }

    public void OnChangeArrangement()
    {
        // The view gets an empty bestCards list; whatever it holds after the view call is what
        // gets marked.
        MBCardArrangement cardArrangement = GetCardArranged();

        List<Card> bestCards = new List<Card>();
        view.OnChangeArrangement(cardArrangement, bestCards);

        MarkBestCard(bestCards);
    }

    public void OnCardSubmited()
    {
        if (isArrangging)
        {
            UnSelectCard();
            isArrangging = false;
            // Views are collected by slot order before any is moved, so SortCards reorders each
            // hand's own views.
            List<MBCardView> cards = new List<MBCardView>();
            for (int i = 0; i < 13; i++)
            {
                var card = GetCard(i);
                cards.Add(card);
            }
            List<Card> cardModels = new List<Card>();
            foreach (var card in cards)
            {
                var cardSelect = card.GetComponent<MBCardSelectAble>();
                if (cardSelect != null)
                {
                    Destroy(cardSelect);
                }

                cardModels.Add(card.Model);
            }

            var cardArrangement = new MBCardArrangement(cardModels);
            SortCards(cardArrangement, cards);
            view.OnCardSubmited();
        }
    }

    /// <summary>
    /// Same cleanup as OnCardSubmited, but without the isArrangging guard, and ranks use the
    /// supplied arrangement instead of the current slots.
    /// </summary>
    public void ShowCardReview(MBCardArrangement listCards)
    {
        UnSelectCard();
        List<MBCardView> cards = new List<MBCardView>();
        for (int i = 0; i < 13; i++)
        {
            var card = GetCard(i);
            cards.Add(card);
        }
        List<Card> cardModels = new List<Card>();
        foreach (var card in cards)
        {
            var cardSelect = card.GetComponent<MBCardSelectAble>();
            if (cardSelect != null)
            {
                Destroy(cardSelect);
            }

            cardModels.Add(card.Model);
        }
        
        SortCards(listCards, cards);
        view.OnCardSubmited();
    }

    private void SortCards(MBCardArrangement cards, List<MBCardView> listCardView)
    {
        // Snapshots of each hand's views are taken before reparenting, so moving a view cannot
        // change which hand it belongs to.
        List<MBCardView> orderHandBottom = listCardView.GetRange(0, 5);
        List<MBCardView> orderHandMid = listCardView.GetRange(5, 5);
        List<MBCardView> orderHandTop = listCardView.GetRange(10, 3);

        // Each hand is ranked separately; its FiveCardSet order decides the slot order within that
        // hand.
        CardRanking bottomRank = PKHandRankingCaculator.GetCardRank(PKUtil.ToList<Card>(cards.BottomHand.Cards), false);
        CardRanking midRank = PKHandRankingCaculator.GetCardRank(PKUtil.ToList<Card>(cards.MiddleHand.Cards), false);
        CardRanking topRank = PKHandRankingCaculator.GetCardRank(PKUtil.ToList<Card>(cards.TopHand.Cards), false);

        // For position i, the view whose name matches the i-th ranked card goes into slot i; a
        // ranked card with no matching view leaves that slot unchanged.
        for (var i = 0; i < bottomRank.FiveCardSet.Count; i++)
        {
            foreach (var cardView in orderHandBottom)
            {
                if (bottomRank.FiveCardSet[i].GetName().Equals(cardView.Model.GetName()))
                {
                    cardView.transform.SetParent(GetParentCard(i));
                    cardView.transform.localPosition = Vector3.zero;
                }
            }
        }

        for (var i = 0; i < midRank.FiveCardSet.Count; i++)
        {
            foreach (var cardView in orderHandMid)
            {
                if (midRank.FiveCardSet[i].GetName().Equals(cardView.Model.GetName()))
                {
                    // Middle-hand positions are offset by 5 so they land in slots 5–9.
                    cardView.transform.SetParent(GetParentCard(i + 5));
                    cardView.transform.localPosition = Vector3.zero;
                }
            }
        }

        for (var i = 0; i < topRank.FiveCardSet.Count; i++)
        {
            foreach (var cardView in orderHandTop)
            {
                if (topRank.FiveCardSet[i].GetName().Equals(cardView.Model.GetName()))
                {
                    // Top-hand positions are offset by 10; the loop runs over the set's own count
                    // rather than assuming five.
                    cardView.transform.SetParent(GetParentCard(i + 10));
                    cardView.transform.localPosition = Vector3.zero;
                }
            }
        }
    }

    private void UnSelectCard()
    {
        // Unlike EndDragCard, the dragged card snaps back instantly with no tween.
        if (draggedCard != null)
        {
            SetLastParent(draggedCard);
            draggedCard.transform.localPosition = Vector3.zero;
            draggedCard = null;
        }

        if (selectedCard != null)
        {
            selectedCard.UnSelected();
            selectedCard = null;
        }
    }
}
