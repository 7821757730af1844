/*
 * Checks the card-rule calculators directly, with no table, server or player: cards are built as
 * plain values, Mau Binh hands are ranked by PKHandRankingCaculator and MBNaturalCalculator, Holla
 * melds are found by RummyCalculator, and Xito hand cards are picked by CardData. The Arrange
 * helper ranks each of an MBCardArrangement's three hands before the chi checks run. The tests
 * share no state, so they can run in any order.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.Holla;
using Xunit;

// Game rules the table jobs rest on: Mau Binh hands, Holla melds, Xito hand cards.
public class GamesTests
{
    static Card C(CardRank rank, CardSuit suit) => new Card(rank, suit);

    /// <summary>
    /// Builds the arrangement, then fills each hand's HandRanking from that hand's own cards with
    /// GetCardRank(cards, false). The chi checks asserted below run only after this loop has set
    /// all three rankings.
    /// </summary>
    static MBCardArrangement Arrange(params Card[] cards)
    {
        // The list order decides where each card lands: in the first test, the first five cards
        // are the straight (bottom), the next five the full house (middle) and the last three the
        // trips (top).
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
        // A full house in the middle hand gives the Fullhouse2rd chi.
        Assert.Equal(MaubinhChi2.Fullhouse2rd, a.GetMaubinhChi2());
        // Three twos in the three-card top hand count as SamChi3.
        Assert.True(a.IsSamChi3());

        // the wheel is a straight, a flush with a pair is a flush, the made cards come first
        Assert.Equal(HandRanking.Straight, PKHandRankingCaculator.GetCardRank(new List<Card> { C(CardRank.Ace, CardSuit.Club), C(CardRank.Two, CardSuit.Heart), C(CardRank.Three, CardSuit.Club), C(CardRank.Four, CardSuit.Spades), C(CardRank.Five, CardSuit.Club) }, false).HandRanking);
        // The two of clubs appears twice, so the ranking takes five cards of one suit as a flush
        // even though two of them repeat.
        Assert.Equal(HandRanking.Flush, PKHandRankingCaculator.GetCardRank(new List<Card> { C(CardRank.Two, CardSuit.Club), C(CardRank.Two, CardSuit.Club), C(CardRank.Nine, CardSuit.Club), C(CardRank.Jack, CardSuit.Club), C(CardRank.King, CardSuit.Club) }, false).HandRanking);
        CardRanking pair = PKHandRankingCaculator.GetCardRank(new List<Card> { C(CardRank.King, CardSuit.Club), C(CardRank.Seven, CardSuit.Heart), C(CardRank.Seven, CardSuit.Club) }, false);
        Assert.Equal(HandRanking.Pair, pair.HandRanking);
        // The made cards lead FiveCardSet: the sevens come before the higher king kicker.
        Assert.Equal(CardRank.Seven, pair.FiveCardSet[0].CardRank);

        // a top pair of aces beats a middle pair of kings: the hands are set wrong
        CardRanking middle = PKHandRankingCaculator.GetCardRank(new List<Card> { C(CardRank.King, CardSuit.Club), C(CardRank.King, CardSuit.Heart), C(CardRank.Two, CardSuit.Club), C(CardRank.Three, CardSuit.Club), C(CardRank.Five, CardSuit.Heart) }, false);
        CardRanking top = PKHandRankingCaculator.GetCardRank(new List<Card> { C(CardRank.Ace, CardSuit.Club), C(CardRank.Ace, CardSuit.Heart), C(CardRank.Two, CardSuit.Heart) }, false);
        // Both the bottom and middle arguments get the pair of kings. A top pair of aces outranks
        // it, so the arrangement is wrong.
        Assert.True(PKHandRankingCaculator.IsWrongArrangement(middle, middle, top));
        // With the pair of sevens on top, the kings still lead, so the arrangement stands.
        Assert.False(PKHandRankingCaculator.IsWrongArrangement(middle, middle, pair));
    }

    [Fact]
    public void MauBinhNaturals()
    {
        CardRank[] ranks = { CardRank.Two, CardRank.Three, CardRank.Four, CardRank.Five, CardRank.Six, CardRank.Seven, CardRank.Eight, CardRank.Nine, CardRank.Ten, CardRank.Jack, CardRank.Queen, CardRank.King, CardRank.Ace };
        // Thirteen distinct ranks with suits cycling through 1 to 4, so the straight is not also
        // one suit.
        MBCardArrangement dragon = new MBCardArrangement(ranks.Select((r, i) => C(r, (CardSuit)(i % 4 + 1))).ToList());
        Assert.Equal(MBNaturalRanking.DragonStraight, MBNaturalCalculator.GetNaturalRanking(dragon).naturalRanking);

        // The ints are cast straight to CardRank. The suits alternate 1 and 2, so each pair holds
        // two suits: six pairs plus a single nine.
        MBCardArrangement sixPairs = new MBCardArrangement(new[] { 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 7, 9 }.Select((r, i) => C((CardRank)r, (CardSuit)(i % 2 + 1))).ToList());
        Assert.Equal(MBNaturalRanking.SixPairs, MBNaturalCalculator.GetNaturalRanking(sixPairs).naturalRanking);

        // Only five pairs plus three singles, which is one pair short of SixPairs, so no natural
        // is found.
        MBCardArrangement none = new MBCardArrangement(new[] { 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 9, 11 }.Select((r, i) => C((CardRank)r, (CardSuit)(i % 2 + 1))).ToList());
        Assert.Equal(MBNaturalRanking.MbNoneRanking, MBNaturalCalculator.GetNaturalRanking(none).naturalRanking);
    }

    static RummyCard R(CardRank rank, CardSuit suit) => new RummyCard { Card = C(rank, suit) };

    [Fact]
    public void HollaMeldsFromTheGrid()
    {
        // 5-8 of spades and the 8s of hearts and diamonds: the set takes the 8 of spades and the run
        // keeps 5-7, so nothing is left (taking the whole run first leaves two 8s)
        List<RummyCard> hand = new List<RummyCard> {
            R(CardRank.Five, CardSuit.Spades), R(CardRank.Six, CardSuit.Spades), R(CardRank.Seven, CardSuit.Spades), R(CardRank.Eight, CardSuit.Spades),
            R(CardRank.Eight, CardSuit.Heart), R(CardRank.Eight, CardSuit.Diamond), R(CardRank.King, CardSuit.Club) };
        // The second argument holds melds taken earlier (none here). The call takes the melded
        // cards out of hand, which is why only the king is left afterwards.
        List<RummyThreeCardsMeld> melds = RummyCalculator.GetAllMeldsOf(hand, new List<RummyMeld>());
        Assert.Equal(2, melds.Count);
        Assert.Contains(melds, m => m.mainMeld.Type == RummyType.Set && m.mainMeld.RummyCards.Count == 3);
        Assert.Contains(melds, m => m.mainMeld.Type == RummyType.Run && m.mainMeld.RummyCards.Count == 3);
        Assert.Single(hand);
        Assert.Equal(CardRank.King, hand[0].Card.CardRank);

        // a card next to a meld taken earlier (blocked) is laid off on it
        RummyMeld taken = new RummyMeld { Type = RummyType.Run };
        // Three, four and five of clubs make up the earlier run that the six can extend.
        taken.RummyCards.Add(new[] { R(CardRank.Three, CardSuit.Club), R(CardRank.Four, CardSuit.Club), R(CardRank.Five, CardSuit.Club) });
        List<RummyCard> rest = new List<RummyCard> { R(CardRank.Six, CardSuit.Club), R(CardRank.Nine, CardSuit.Heart) };
        // The six of clubs extends the earlier 3-4-5 run, so it comes back as a layoff. The nine
        // of hearts fits nothing and stays in rest.
        RummyThreeCardsMeld withLayoff = Assert.Single(RummyCalculator.GetAllMeldsOf(rest, new List<RummyMeld> { taken }));
        Assert.Equal(CardRank.Six, Assert.Single(withLayoff.layoffableCards).Card.CardRank);
        Assert.Equal(CardRank.Nine, Assert.Single(rest).Card.CardRank);

        // aces are low: A-2-3 is a run, Q-K-A is not
        Assert.Equal(RummyType.Run, RummyCalculator.GetRummyType(new List<RummyCard> { R(CardRank.Ace, CardSuit.Heart), R(CardRank.Two, CardSuit.Heart), R(CardRank.Three, CardSuit.Heart) }));
        Assert.Equal(RummyType.None, RummyCalculator.GetRummyType(new List<RummyCard> { R(CardRank.Queen, CardSuit.Heart), R(CardRank.King, CardSuit.Heart), R(CardRank.Ace, CardSuit.Heart) }));
    }

    [Fact]
    public void XitoHandCardsPerHand()
    {
        // CardData is built from plain ints. From these five, Twopair keeps the four paired cards
        // and Fullhouse keeps all five.
        List<CardData> cards = new[] { 0, 13, 5, 18, 12 }.Select(n => new CardData(n)).ToList();
        Assert.Equal(4, CardData.GetPureJocboCardList(JocboType.Twopair, cards).Count);
        Assert.Equal(5, CardData.GetPureJocboCardList(JocboType.Fullhouse, cards).Count);
        Assert.Empty(CardData.GetPureJocboCardList(JocboType.None, cards));
        // a hidden card (negative) is the default card
        Assert.True(new CardData(-1).IsDefaultCard());
    }
}
