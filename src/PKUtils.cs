using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

/// <summary>
/// Card orders: a card's position in these lists is its order (Card, BasicCardComparer,
/// PokerCardComparer).
/// </summary>
public static partial class PKUtils
{
    // Number order, ace low: A, 2 ... K (13 ranks, so a deck index is rank + suit * 13).
    public static List<CardRank> basicRankOrder = new List<CardRank>
    {
        CardRank.Ace, CardRank.Two, CardRank.Three, CardRank.Four, CardRank.Five, CardRank.Six, CardRank.Seven,
        CardRank.Eight, CardRank.Nine, CardRank.Ten, CardRank.Jack, CardRank.Queen, CardRank.King
    };

    // Poker order, ace high: 2 ... K, A.
    public static List<CardRank> pokerRankOrder = new List<CardRank>
    {
        CardRank.Two, CardRank.Three, CardRank.Four, CardRank.Five, CardRank.Six, CardRank.Seven, CardRank.Eight,
        CardRank.Nine, CardRank.Ten, CardRank.Jack, CardRank.Queen, CardRank.King, CardRank.Ace
    };

    // Suits low to high: spades, clubs, diamonds, hearts.
    public static List<CardSuit> pokerSuitOrder = new List<CardSuit>
    {
        CardSuit.Spades, CardSuit.Club, CardSuit.Diamond, CardSuit.Heart
    };
}
