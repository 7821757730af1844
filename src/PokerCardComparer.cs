/*
 * Orders cards by rank and then by suit in the same way as BasicCardComparer, but takes rank
 * positions from PKUtils.pokerRankOrder; suit positions come from the same pokerSuitOrder list.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
public class PokerCardComparer : CardComparer
{                             
    public override int Compare(Card A, Card B)
    {
        if (GetCardRankOrder(A) == GetCardRankOrder(B))
        {
            return GetCardSuitOrder(A) - GetCardSuitOrder(B);
        }
        else
        {
            // The signed difference of rank positions sets the order; positions 2 and 7 give -5,
            // so A sorts first.
            return GetCardRankOrder(A) - GetCardRankOrder(B);
        }
    }

    public override int GetCardRankOrder(Card card)
    {
        return PKUtils.pokerRankOrder.IndexOf(card.CardRank);
    } 
    public override int GetCardRankOrder(CardRank rank)
    {
        return PKUtils.pokerRankOrder.IndexOf(rank);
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
