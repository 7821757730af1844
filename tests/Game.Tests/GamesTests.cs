using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;
using Xunit;

// Game rules the table jobs rest on: Mau Binh hands, Holla melds, Xito hand cards.
public class GamesTests
{
    static Card C(CardRank rank, CardSuit suit) => new Card(rank, suit);

    static MBCardArrangement Arrange(params Card[] cards)
    {
        MBCardArrangement arrangement = new MBCardArrangement(cards.ToList());
        foreach (var hand in new[] { arrangement.BottomHand, arrangement.MiddleHand, arrangement.TopHand })
            hand.HandRanking = PKHandRankingCaculator.GetCardRank(hand.Cards.ToList(), false).HandRanking;
        return arrangement;
    }

    [Fact]
    public void MauBinhHandsRankAndOrder()
    {
        // bottom straight 10-A, middle full house, top three of a kind
        MBCardArrangement a = Arrange(
            C(CardRank.Ten, CardSuit.Spades), C(CardRank.Jack, CardSuit.Heart), C(CardRank.Queen, CardSuit.Club), C(CardRank.King, CardSuit.Diamond), C(CardRank.Ace, CardSuit.Spades),
            C(CardRank.Four, CardSuit.Spades), C(CardRank.Four, CardSuit.Heart), C(CardRank.Four, CardSuit.Club), C(CardRank.Nine, CardSuit.Diamond), C(CardRank.Nine, CardSuit.Spades),
            C(CardRank.Two, CardSuit.Spades), C(CardRank.Two, CardSuit.Heart), C(CardRank.Two, CardSuit.Club));
        Assert.Equal(HandRanking.Straight, a.BottomHand.HandRanking);
        Assert.Equal(HandRanking.FullHouse, a.MiddleHand.HandRanking);
        Assert.Equal(HandRanking.ThreeAKind, a.TopHand.HandRanking);
        Assert.Equal(MaubinhChi2.Fullhouse2rd, a.GetMaubinhChi2());
        Assert.True(a.IsSamChi3());

        // the wheel is a straight, a flush with a pair is a flush, the made cards come first
        Assert.Equal(HandRanking.Straight, PKHandRankingCaculator.GetCardRank(new List<Card> { C(CardRank.Ace, CardSuit.Club), C(CardRank.Two, CardSuit.Heart), C(CardRank.Three, CardSuit.Club), C(CardRank.Four, CardSuit.Spades), C(CardRank.Five, CardSuit.Club) }, false).HandRanking);
        Assert.Equal(HandRanking.Flush, PKHandRankingCaculator.GetCardRank(new List<Card> { C(CardRank.Two, CardSuit.Club), C(CardRank.Two, CardSuit.Club), C(CardRank.Nine, CardSuit.Club), C(CardRank.Jack, CardSuit.Club), C(CardRank.King, CardSuit.Club) }, false).HandRanking);
        CardRanking pair = PKHandRankingCaculator.GetCardRank(new List<Card> { C(CardRank.King, CardSuit.Club), C(CardRank.Seven, CardSuit.Heart), C(CardRank.Seven, CardSuit.Club) }, false);
        Assert.Equal(HandRanking.Pair, pair.HandRanking);
        Assert.Equal(CardRank.Seven, pair.FiveCardSet[0].CardRank);

        // a top pair of aces beats a middle pair of kings: the hands are set wrong
        CardRanking middle = PKHandRankingCaculator.GetCardRank(new List<Card> { C(CardRank.King, CardSuit.Club), C(CardRank.King, CardSuit.Heart), C(CardRank.Two, CardSuit.Club), C(CardRank.Three, CardSuit.Club), C(CardRank.Five, CardSuit.Heart) }, false);
        CardRanking top = PKHandRankingCaculator.GetCardRank(new List<Card> { C(CardRank.Ace, CardSuit.Club), C(CardRank.Ace, CardSuit.Heart), C(CardRank.Two, CardSuit.Heart) }, false);
        Assert.True(PKHandRankingCaculator.IsWrongArrangement(middle, middle, top));
        Assert.False(PKHandRankingCaculator.IsWrongArrangement(middle, middle, pair));
    }

    [Fact]
    public void MauBinhNaturals()
    {
        CardRank[] ranks = { CardRank.Two, CardRank.Three, CardRank.Four, CardRank.Five, CardRank.Six, CardRank.Seven, CardRank.Eight, CardRank.Nine, CardRank.Ten, CardRank.Jack, CardRank.Queen, CardRank.King, CardRank.Ace };
        MBCardArrangement dragon = new MBCardArrangement(ranks.Select((r, i) => C(r, (CardSuit)(i % 4 + 1))).ToList());
        Assert.Equal(MBNaturalRanking.DragonStraight, MBNaturalCalculator.GetNaturalRanking(dragon).naturalRanking);

        MBCardArrangement sixPairs = new MBCardArrangement(new[] { 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 7, 9 }.Select((r, i) => C((CardRank)r, (CardSuit)(i % 2 + 1))).ToList());
        Assert.Equal(MBNaturalRanking.SixPairs, MBNaturalCalculator.GetNaturalRanking(sixPairs).naturalRanking);

        MBCardArrangement none = new MBCardArrangement(new[] { 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 9, 11 }.Select((r, i) => C((CardRank)r, (CardSuit)(i % 2 + 1))).ToList());
        Assert.Equal(MBNaturalRanking.MbNoneRanking, MBNaturalCalculator.GetNaturalRanking(none).naturalRanking);
    }
}
