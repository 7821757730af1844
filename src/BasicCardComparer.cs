/*
 * Defines what a card ordering must provide and gives two orderings: BasicCardComparer sorts by a
 * card's position in PKUtils.basicRankOrder and breaks ties by its position in
 * PKUtils.pokerSuitOrder, while CardShapeComparer sorts only by each card's index in the deck.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

public abstract class CardComparer : IComparer<Card>
{
    public abstract int Compare(Card A, Card B);

    public abstract int GetCardRankOrder(Card A);

    public abstract int GetCardRankOrder(CardRank rank);

    public abstract int GetCardSuitOrder(Card A);

    public abstract int GetCardSuitOrder(CardSuit suit);
}

public class BasicCardComparer : CardComparer
{

    public override int Compare(Card A, Card B)
    {
        if (GetCardRankOrder(A) == GetCardRankOrder(B))
        {
            // Equal ranks fall back to suit, so two cards compare as 0 only when both positions
            // match; e.g. suit positions 3 and 1 give 2, putting B first.
            return GetCardSuitOrder(A) - GetCardSuitOrder(B);
        }
        else
        {
            return GetCardRankOrder(A) - GetCardRankOrder(B);
        }
    }   

    public override int GetCardRankOrder(Card card)
    {
        return PKUtils.basicRankOrder.IndexOf(card.CardRank);
    }
    public override int GetCardRankOrder(CardRank rank)
    {
        return PKUtils.basicRankOrder.IndexOf(rank);
    }
    public override int GetCardSuitOrder(Card card)
    {
        return PKUtils.pokerSuitOrder.IndexOf(card.CardSuit);
    }
    public override int GetCardSuitOrder(CardSuit suit)
    {
        return PKUtils.pokerSuitOrder.IndexOf(suit);
    }
}

public class CardShapeComparer : IComparer<Card>
{
    public int Compare(Card A, Card B)
    {
        // The sign of the difference gives the order; indexes 4 and 9 give -5, so A sorts first.
        return A.GetCardIndexInDeck() - B.GetCardIndexInDeck();
    }
}
