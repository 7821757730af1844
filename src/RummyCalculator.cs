/*
 * Static helpers that classify card groups as sets or runs, split a hand into melds, order a hand
 * for display, and find cards that can be laid off on melds already on the table. GetRummyType is
 * the base test that most other checks build on. GetAllMeldsOf maps cards onto a rank-by-suit grid
 * and keeps the best of eight scan orders from GetCoordinatedMeldList, while GetAllMeldOfList
 * greedily pulls sets and runs from a list and settles cards they share. GetAllMeldsOf,
 * GetAllMeldOfList and GetLayoffableCards remove the cards they use from the list passed in, so a
 * caller that needs its list intact passes a copy, as GetSortedCardList does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DG.Tweening;
using Vexe.Runtime.Extensions;
using Com.Evlerel.Cydazo.Protocol.Holla;

using template = RummyClientUtils;

public static class RummyCalculator
{
    public static RummyCardComparer cardRankComparer    = new RummyCardComparer();
    public static RummySuitComparer cardSuitComparer    = new RummySuitComparer();
    /// <summary>
    /// Shared by every call; meldLogic supplies the grid size and the per-row and per-column meld
    /// extraction used by the grid search.
    /// </summary>
    public static RummyGetMeldLogic meldLogic = new RummyGetMeldLogic();

    /// <summary>
    /// Lists of two or fewer cards never count, because GetRummyType rejects them first.
    /// </summary>
    public static bool IsARummy(List<RummyCard> cards)
    {
        return GetRummyType(cards) != RummyType.None;
    }

    /// <summary>
    /// Tests a new list holding the cards plus the candidate, so the caller's list is left as it
    /// is; order does not matter because GetRummyType sorts its own copy.
    /// </summary>
    public static bool IsCanMakeRummyWith(RummyCard card, List<RummyCard> cards)
    {
        return IsARummy(new List<RummyCard>(cards) {card});
    }

    /// <summary>
    /// True only when the card is compatible with every neighbour it has, so the first and last
    /// cards are checked on one side only. If the card is absent, IndexOf gives -1 and only the
    /// first element of the list is compared.
    /// </summary>
    public static bool IsInAMeldOrWaitingAMeld(RummyCard card, List<RummyCard> cardList)
    {
        int index = cardList.IndexOf(card);
        if (index > 0)
        {
            RummyCard preCard = cardList[index - 1];
            if (card.IsMeldOrWatingMeldWith(preCard) == false)
            {
                return false;
            }
        }
        if (index < cardList.Count - 1)
        {
            RummyCard nextCard = cardList[index + 1];
            if (card.IsMeldOrWatingMeldWith(nextCard) == false)
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Unlike IsInAMeldOrWaitingAMeld, one compatible neighbour is enough, and the previous card is
    /// checked as well as the next.
    /// </summary>
    public static bool IsWaitingAMeldWithNextCard(RummyCard card, List<RummyCard> cardList)
    {
        int index = cardList.IndexOf(card);
        if (index > 0)
        {
            RummyCard preCard = cardList[index - 1];
            if (card.IsMeldOrWatingMeldWith(preCard) == true)
            {
                return true;
            }
        }
        if (index < cardList.Count - 1)
        {
            RummyCard nextCard = cardList[index + 1];
            if (card.IsMeldOrWatingMeldWith(nextCard) == true)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Sorts a copy, then checks each inner card against both neighbours, which covers every
    /// adjacent pair. It then classifies by the ends of the sorted list.
    /// </summary>
    public static RummyType GetRummyType(List<RummyCard> cards)
    {
        if (cards.Count <= 2)
        {
            return RummyType.None;
        }
        List<RummyCard> sortedCards = new List<RummyCard>(cards);
        sortedCards.Sort(cardRankComparer);
        for (int i = 1; i < sortedCards.Count - 1; i++)
        {
            if (IsInAMeldOrWaitingAMeld(sortedCards[i], sortedCards) == false)
            {
                return RummyType.None;
            }
        }
        // Equal rank on the first and last sorted card makes a Set.
        if (sortedCards.First().Card.CardRank == sortedCards.Last().Card.CardRank)
        {
            return RummyType.Set;
        }
        else if (template.GetCardRankOrder(sortedCards.Last()) - template.GetCardRankOrder(sortedCards.First()) == cards.Count - 1)
        {
            return RummyType.Run;
        }
        return RummyType.None;
    }

    public static List<RummyThreeCardsMeld> GetAllMeldsOf(List<RummyCard> cards, List<RummyMeld> blockedMelds)
    {
        List<RummyThreeCardsMeld> retVal = new List<RummyThreeCardsMeld>();
        // Keys are the rank and suit coordinate as a string, so two cards with the same rank and
        // suit share one entry and the later one wins.
        Dictionary<string, RummyCard> cardMap = new Dictionary<string, RummyCard>();
        // Indexed [rank, suit], so columnCount must exceed every rank value and rowCount every
        // suit value.
        int[,] cardTable = new int[meldLogic.columnCount, meldLogic.rowCount];
        List<RummyMeldLogic_Meld_Item> blockedMeldCoors = new List<RummyMeldLogic_Meld_Item>();
        // Blocked meld cards are marked on the grid and mapped too, so lay-offs onto those melds
        // can be resolved back to cards.
        blockedMelds.ForEach((m) =>
        {
            RummyMeldLogic_Meld_Item tmpMeld = new RummyMeldLogic_Meld_Item();
            m.RummyCards.Foreach((RummyCard c) =>
             {
                 tmpMeld.cardCoors.Add(new Vector2((int)c.Card.CardRank, (int)c.Card.CardSuit));
                 cardMap[new Vector2((int)c.Card.CardRank, (int)c.Card.CardSuit).ToString()] = c;
                 cardTable[(int)c.Card.CardRank, (int)c.Card.CardSuit] = 1;
             });
            blockedMeldCoors.Add(tmpMeld);
        });
        cards.ForEach((c) => {
            cardMap[new Vector2((int)c.Card.CardRank, (int)c.Card.CardSuit).ToString()] = c;
            cardTable[(int)c.Card.CardRank, (int)c.Card.CardSuit] = 1;
        });

        // Tries all eight combinations of set-or-run first, horizontal direction and vertical
        // direction on the same grid.
        List<RummyMeldLogic_Item> meldLogicList = new List<RummyMeldLogic_Item>();
        meldLogicList.Add(GetCoordinatedMeldList(true, true, true, cardTable, blockedMeldCoors));
        meldLogicList.Add(GetCoordinatedMeldList(false, true, true, cardTable, blockedMeldCoors));
        meldLogicList.Add(GetCoordinatedMeldList(true, true, false, cardTable, blockedMeldCoors));
        meldLogicList.Add(GetCoordinatedMeldList(false, true, false, cardTable, blockedMeldCoors));
        meldLogicList.Add(GetCoordinatedMeldList(true, false, true, cardTable, blockedMeldCoors));
        meldLogicList.Add(GetCoordinatedMeldList(false, false, true, cardTable, blockedMeldCoors));
        meldLogicList.Add(GetCoordinatedMeldList(true, false, false, cardTable, blockedMeldCoors));
        meldLogicList.Add(GetCoordinatedMeldList(false, false, false, cardTable, blockedMeldCoors));
        // Ascending by leftover cards, so index 0 is the pass that leaves the fewest unmelded;
        // List.Sort is unstable, so which pass wins a tie is not fixed.
        meldLogicList.Sort((a, b) =>
        {
            return a.remainCardCount - b.remainCardCount;
        });
        // The winning list also holds copies of the blocked melds, so they are returned as well;
        // removing their cards from cards does nothing when those cards are not in it.
        if (meldLogicList[0].meldCoors.Count > 0)
        {
            meldLogicList[0].meldCoors.ForEach((m) =>
            {
                RummyThreeCardsMeld tmpMeld = new RummyThreeCardsMeld();
                tmpMeld.mainMeld = new RummyMeld();
                // Equal rank in the first two coordinates means a Set, otherwise a Run; this reads
                // two coordinates, so each meld needs at least two.
                tmpMeld.mainMeld.Type = m.cardCoors[0].x == m.cardCoors[1].x ? RummyType.Set : RummyType.Run;
                m.cardCoors.ForEach((c) =>
                {
                    // Coordinates with no mapped card are skipped.
                    if (cardMap.ContainsKey(c.ToString()))
                    {
                        tmpMeld.mainMeld.RummyCards.Add(cardMap[c.ToString()]);
                        cards.Remove(cardMap[c.ToString()]);
                    }
                });
                m.layoffableCardCoors.ForEach((c) =>
                {
                    if (cardMap.ContainsKey(c.ToString()))
                    {
                        tmpMeld.layoffableCards.Add(cardMap[c.ToString()]);
                        cards.Remove(cardMap[c.ToString()]);
                    }
                });
                retVal.Add(tmpMeld);
            });
        }

        return retVal;
    }

    public static RummyMeldLogic_Item GetCoordinatedMeldList(bool isSetMeldFirst, bool isToRight, bool isToBottom, int[,] cardTable, List<RummyMeldLogic_Meld_Item> blockedMeld)
    {
        RummyMeldLogic_Item retVal = new RummyMeldLogic_Item();
        // Works on a copy so each of the eight passes starts from the same grid.
        int[,] tmpTable = new int[meldLogic.columnCount, meldLogic.rowCount];
        for (int i = 0; i < meldLogic.columnCount; i++)
        {
            for (int j = 0; j < meldLogic.rowCount; j++)
            {
                tmpTable[i, j] = cardTable[i, j];
            }
        }

        // Blocked melds go into the result first and their cells are cleared, so the extractors
        // below cannot reuse those cards.
        if (blockedMeld.Count > 0)
        {
            blockedMeld.ForEach((m) =>
            {
                RummyMeldLogic_Meld_Item tmp = new RummyMeldLogic_Meld_Item();
                tmp.cardCoors.AddRange(m.cardCoors);
                retVal.meldCoors.Add(tmp);
                m.cardCoors.ForEach((c) =>
                {
                    tmpTable[(int)c.x, (int)c.y] = 0;
                });
            });
        }
        List<List<Vector2>> verticalMelds, horizontalMelds;
        verticalMelds = new List<List<Vector2>>();
        horizontalMelds = new List<List<Vector2>>();
        // Vertical scans walk one rank across suits, so they yield sets; running them first
        // favours sets. The grid is passed by ref, so any cells the first extractor changes are
        // seen by the second and by the lay-off scan.
        if (isSetMeldFirst)
        {
            verticalMelds = GetMeldDimentionVerticalList(isToRight, isToBottom, ref tmpTable);
            horizontalMelds = GetMeldDimentionHorizontalList(isToRight, isToBottom, ref tmpTable);
        }
        else
        {
            horizontalMelds = GetMeldDimentionHorizontalList(isToRight, isToBottom, ref tmpTable);
            verticalMelds = GetMeldDimentionVerticalList(isToRight, isToBottom, ref tmpTable);
        }
        verticalMelds.ForEach((m) =>
        {
            RummyMeldLogic_Meld_Item tmp = new RummyMeldLogic_Meld_Item();
            tmp.cardCoors.AddRange(new List<Vector2>(m));
            retVal.meldCoors.Add(tmp);
        });
        horizontalMelds.ForEach((m) =>
        {
            RummyMeldLogic_Meld_Item tmp = new RummyMeldLogic_Meld_Item();
            tmp.cardCoors.AddRange(new List<Vector2>(m));
            retVal.meldCoors.Add(tmp);
        });
        // Each card still on the grid is offered to the melds found so far; IsLayoffWithThis gives
        // a meld index or -1.
        for (int i = 0; i < meldLogic.columnCount; i++)
        {
            for (int j = 0; j < meldLogic.rowCount; j++)
            {
                if (tmpTable[i, j] == 1)
                {
                    int meldIndex = retVal.IsLayoffWithThis(new Vector2(i, j));
                    if (meldIndex != -1)
                    {
                        retVal.meldCoors[meldIndex].layoffableCardCoors.Add(new Vector2(i, j));
                        tmpTable[i, j] = 0;
                        // Resets the loop indices so cells already passed are scanned again after
                        // each lay-off.
                        i = 0; j = 0;
                    }
                }
            }
        }

        // Cards neither in a meld nor laid off; GetAllMeldsOf ranks the eight passes by this
        // count.
        int remainCardCount = 0;

        for (int i = 0; i < meldLogic.columnCount; i++)
        {
            for (int j = 0; j < meldLogic.rowCount; j++)
            {
                if (tmpTable[i, j] == 1)
                {
                    remainCardCount++;
                }
            }
        }

        retVal.remainCardCount = remainCardCount;

        return retVal;
    }

    /// <summary>
    /// Rows are suits, so these are same-suit runs. One row can yield several melds, and each is
    /// copied into the result.
    /// </summary>
    public static List<List<Vector2>> GetMeldDimentionHorizontalList(bool isToRight, bool isToBottom, ref int[,] cardTable)
    {
        List<List<Vector2>> retVal = new List<List<Vector2>>();
        // One condition covers both directions: counting down from rowCount − 1 stops once the
        // index reaches -1.
        for (int i = isToBottom ? 0 : meldLogic.rowCount - 1; i >= 0 && i < meldLogic.rowCount; i += isToBottom ? 1 : -1)
        {
            List<List<Vector2>> tmp = meldLogic.Horizontal(ref cardTable, i, isToRight);
            if (tmp.Count > 0)
            {
                tmp.ForEach((m) => { retVal.Add(new List<Vector2>(m)); });
            }
        }
        return retVal;
    }

    /// <summary>
    /// Columns are ranks; each column gives at most one meld, and empty results are dropped.
    /// </summary>
    public static List<List<Vector2>> GetMeldDimentionVerticalList(bool isToRight, bool isToBottom, ref int[,] cardTable)
    {
        List<List<Vector2>> retVal = new List<List<Vector2>>();
        for (int i = isToRight ? 0 : meldLogic.columnCount - 1; i >= 0 && i < meldLogic.columnCount; i += isToRight ? 1 : -1)
        {
            List<Vector2> tmp = meldLogic.Vertical(ref cardTable, i, isToBottom);
            if (tmp.Count > 0)
            {
                retVal.Add(tmp);
            }
        }
        return retVal;
    }

    /// <summary>
    /// Repeats until neither a set nor a run can be found in the remaining cards; every meld added
    /// has its cards removed from cards, which is the caller's list.
    /// </summary>
    public static List<RummyMeld> GetAllMeldOfList(List<RummyCard> cards, bool isHaveConflictMelds = false, bool isMeldThreeCards = false)
    {
        List<RummyMeld> retVal = new List<RummyMeld>();
        Action<RummyMeld> addToMeldAction = (meld) =>
        {
            if (meld != null)
            {
                retVal.Add(meld);
                foreach (RummyCard c in meld.RummyCards)
                {
                    if (cards.Contains(c))
                    {
                        cards.Remove(c);
                    }
                }
            }
        };
        while(cards.Count > 0)
        {
            RummyMeld setMeld = GetFirstMeldsWithPriorityOf(RummyType.Set, cards);
            RummyMeld runMeld = GetFirstMeldsWithPriorityOf(RummyType.Run, cards);
            if (setMeld == null && runMeld == null)
            {
                break;
            }
            // Cards shared by the set and the run; the list is empty when either is null.
            List<RummyCard> meetingCards = IsConflictBetweenTwoMelds(setMeld, runMeld);
            if (meetingCards.Count > 0)
            {
                // Keeps both melds, each trimmed to three cards around the first shared card if
                // requested, and tagged with that card's id through RemakeMeld.
                if (isHaveConflictMelds == true)
                {
                    // Without isMeldThreeCards the count passed equals the meld size, so only the
                    // sorting and conflict tag apply.
                    addToMeldAction(RemakeMeld(setMeld, isMeldThreeCards ? 3 : setMeld.RummyCards.Count, meetingCards[0]));
                    addToMeldAction(RemakeMeld(runMeld, isMeldThreeCards ? 3 : runMeld.RummyCards.Count, meetingCards[0]));
                }
                else
                {
                    // Keeps only the meld with more points; on a tie the set is kept.
                    addToMeldAction(RemakeMeld(runMeld.GetPoints() > setMeld.GetPoints() ? runMeld : setMeld));
                }
            }
            else 
            {
                // -1 keeps the whole meld; a null meld is ignored by addToMeldAction.
                addToMeldAction(RemakeMeld(setMeld, isMeldThreeCards ? 3 : -1));
                addToMeldAction(RemakeMeld(runMeld, isMeldThreeCards ? 3 : -1));
            }
        }
        return retVal;
    }
    /// <summary>
    /// Returns a rank-sorted clone. When cardCount is given and the meld is longer, it keeps a
    /// window of cardCount cards starting at max(0, index of mustHaveCard + 1 − cardCount).
    /// </summary>
    public static RummyMeld RemakeMeld(RummyMeld meld, int cardCount = -1, RummyCard mustHaveCard = null)
    {
        if (meld == null)
        {
            return null;
        }
        RummyMeld retVal = meld.Clone();
        // Cleared so only a meld remade around a shared card carries a conflict id.
        retVal.conflictId = "";
        List<RummyCard> tmpCards = new List<RummyCard>(retVal.RummyCards);
        tmpCards.Sort(cardRankComparer);
        retVal.RummyCards.Clear();
        retVal.RummyCards.AddRange(tmpCards);
        int centerIndex = 0;
        if (mustHaveCard != null)
        {
            retVal.conflictId = mustHaveCard.GetCardId(false);
            centerIndex = mustHaveCard.GetMyIndexIn(tmpCards);
        }
        if (cardCount == -1)
        {
            return retVal;
        }
        if (meld.RummyCards.Count <= cardCount)
        {
            return retVal;
        }
        int startIndex = 0;
        // Example: five cards, cardCount 3, must-have card at index 4 gives extra 2, so cards 2 to
        // 4 are kept; at index 1 extra is -1, so cards 0 to 2 are kept. Without a must-have card
        // the first cardCount cards are kept.
        int extraCount = centerIndex + 1 - cardCount;
        if (extraCount > 0)
        {
            startIndex = extraCount;
        }
        List<RummyCard> newCards = tmpCards.GetRange(startIndex, cardCount);
        retVal.RummyCards.Clear();
        retVal.RummyCards.AddRange(newCards);
        return retVal;
    }
    /// <summary>
    /// Each shared card is listed once, compared with Equals.
    /// </summary>
    public static List<RummyCard> IsConflictBetweenTwoMelds(RummyMeld a, RummyMeld b)
    {
        List<RummyCard> retVal = new List<RummyCard>();
        if (a == null || b == null)
        {
            return retVal;
        }
        foreach (RummyCard c1 in a.RummyCards)
        {
            foreach (RummyCard c2 in b.RummyCards)
            {
                if (c1.Equals(c2) && retVal.Contains(c1) == false)
                {
                    retVal.Add(c1);
                }
            }
        }
        return retVal;
    }
    public static RummyMeld GetFirstMeldsWithPriorityOf(RummyType prioritiType, List<RummyCard> cards)
    {
        if (prioritiType == RummyType.None)
        {
            return null;
        }
        // Sorted by rank to find sets or by suit to find runs, then reversed so the scan begins at
        // the far end of the comparer's order.
        List<RummyCard> sortedList = new List<RummyCard>(cards);
        if (prioritiType == RummyType.Set)
        {
            sortedList.Sort(cardRankComparer);
        }
        else if (prioritiType == RummyType.Run)
        {
            sortedList.Sort(cardSuitComparer);
        }
        sortedList.Reverse();
        // Slides a three-card window and builds on the first window whose type matches the
        // priority.
        for (int i = 0; i + 3 <= sortedList.Count; i++)
        {
            List<RummyCard> testSet = new List<RummyCard>(sortedList.GetRange(i, 3));
            if (GetRummyType(testSet) == prioritiType)
            {
                RummyMeld retVal = new RummyMeld();
                retVal.RummyCards.AddRange(testSet);
                retVal.Type = GetRummyType(testSet);
                // Moves i to the window's last card, then extends the meld with each following
                // card whose waiting-meld type with the meld's last card matches, stopping at the
                // first that does not.
                i = i + 2;
                while (i + 1 < sortedList.Count)
                {
                    i++;
                    if (sortedList[i].GetWatingMeldTypeWith(retVal.RummyCards.Last()) == retVal.Type)
                    {
                        retVal.RummyCards.Add(sortedList[i]);
                    }
                    else
                    {
                        i--;
                        break;
                    }
                }
                return retVal;
            }
        }
        return null;
    }
    /// <summary>
    /// Cards with at least one compatible neighbour in rank order come first, then isolated cards;
    /// each group keeps the rank-sorted order.
    /// </summary>
    public static List<RummyCard> GetSortedUnMeldCardList(List<RummyCard> rawList)
    {
        List<RummyCard> sortedList = new List<RummyCard>(rawList);
        sortedList.Sort(cardRankComparer);
        List<RummyCard> unmeldList = new List<RummyCard>();
        List<RummyCard> waitingList = new List<RummyCard>();
        sortedList.ForEach((card) =>
        {
            if (IsWaitingAMeldWithNextCard(card, sortedList) == false)
            {
                unmeldList.Add(card);
            }
            else
            {
                waitingList.Add(card);
            }
        });
        sortedList.Clear();
        sortedList.AddRange(waitingList);
        sortedList.AddRange(unmeldList);
        return sortedList;
    }
    /// <summary>
    /// Melds come first, found on a copy so rawList is not changed, followed by the leftover cards
    /// as ordered by GetSortedUnMeldCardList.
    /// </summary>
    public static List<RummyCard> GetSortedCardList(List<RummyCard> rawList)
    {
        List<RummyCard> retVal = new List<RummyCard>();
        List<RummyCard> tmpList = new List<RummyCard>(rawList);
        List<RummyMeld> meldList = GetAllMeldOfList(new List<RummyCard>(rawList));
        meldList.ForEach((m) =>
        {
            foreach (RummyCard c in m.RummyCards)
            {
                retVal.Add(c);
                if (tmpList.Contains(c))
                {
                    tmpList.Remove(c);
                }
            }
        });
        List<RummyCard> unmeldList = GetSortedUnMeldCardList(tmpList);
        retVal.AddRange(unmeldList);
        return retVal;
    }
    public static List<RummyCard> GetNormalSortedCardList(List<RummyCard> rawList, bool isSortDependOnRank = true)
    {
        List<RummyCard> retVal = new List<RummyCard>(rawList);
        if (isSortDependOnRank == true)
        {
            retVal.Sort(cardRankComparer);
        }
        else
        {
            retVal.Sort(cardSuitComparer);
        }
        return retVal;
    }
    /// <summary>
    /// Works on clones of the table melds so they stay unchanged, but each card laid off is removed
    /// from cards.
    /// </summary>
    public static List<RummyCard> GetLayoffableCards(List<RummyCard> cards, List<RummyMeld> laydownedMelds)
    {
        List<RummyCard> retVal = new List<RummyCard>();
        if (laydownedMelds == null || laydownedMelds.Count <= 0)
        {
            return retVal;
        }
        List<RummyMeld> tmpMeld = new List<RummyMeld>();
        laydownedMelds.Foreach((m) => {
            tmpMeld.Add(m.Clone());
        });
        bool isDone = true;
        // Starts over after every lay-off, because a grown meld can accept a card it rejected
        // before. Example with rank orders: 9 fails on run 5-6-7 (9 − 5 = 4, not 3), but once 8 is
        // added it passes (9 − 5 = 4 = 5 − 1). The loop ends after a full pass with no lay-off.
        while (isDone == true)
        {
            isDone = false;
            for (int i = cards.Count - 1; i >= 0; i--)
            {
                for (int j = 0; j < tmpMeld.Count; j++)
                {
                    // Checks the meld plus this card without changing the meld; the card is added
                    // only when the test passes.
                    if (IsCanMakeRummyWith(cards[i], PKUtil.ToList(tmpMeld[j].RummyCards)))
                    {
                        retVal.Add(cards[i]);
                        tmpMeld[j].RummyCards.Add(cards[i]);
                        cards.RemoveAt(i);
                        isDone = true;
                        break;
                    }
                }
                // Leaves the outer loop too, so the next pass rescans every card against the
                // updated melds.
                if (isDone == true)
                {
                    break;
                }
            }
        }
        return retVal;
    }
}
