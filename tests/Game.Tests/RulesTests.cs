/*
 * Checks the Tien Len rules through PKUtil, the card-list extensions and TienlenUserAddUI, with
 * hands built as card lists and compared by their card names or categories. It covers sorting,
 * naming combinations, whether a throw beats the cards on the stage, and which cards auto-play
 * picks. It also checks how money is written with thousands separators.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

/// <summary>
/// Tien Len card order and combinations (as the auto-play and throw buttons use them), and money text.
/// </summary>
public class RulesTests
{
    /// <summary>
    /// Builds a card from its suit and number, so the hands below read as suit and rank.
    /// </summary>
    static CardData C(CardShape shape, CardNumber number) => new CardData(shape, number);

    static List<CardData> L(params CardData[] cards) => cards.ToList();

    /// <summary>
    /// Joins each card's own name, such as "SCARD_3", with spaces, so one string compares a whole
    /// hand in order.
    /// </summary>
    static string Text(IEnumerable<CardData> cards) => string.Join(" ", cards.Select(e => e.ToString()));

    [Fact]
    public void TienlenOrderPutsThreeLowestAndTwoHighestThenSuit()
    {
        // Server ints as the deal sends them: shape * 13 + number.
        List<CardData> hand = new List<int> { 1 * 13 + 1, 2 * 13 + 2, 1 * 13 + 0, 3 * 13 + 12, 1 * 13 + 2, 0 * 13 + 2 }
            .Select(e => new CardData(e)).ToList();
        // From the expected result: number 2 is a 3 and sorts lowest, 0 is the ace, 1 is the 2 and
        // sorts highest. Among the 3s, shape 2 (S) comes before 0 (C) and then 1 (H).
        hand.Sort(PKUtil.SortTienlenCard);

        Assert.Equal("SCARD_3 CCARD_3 HCARD_3 DCARD_K HCARD_A HCARD_2", Text(hand));
        // Sorting moves the cards but keeps their values: each still gives back the shape * 13 +
        // number it was built from, e.g. 2 * 13 + 2 = 28 for the first 3.
        Assert.Equal(new[] { 28, 2, 15, 51, 13, 14 }, hand.Select(e => e.GetServerData()).ToArray());
    }

    [Fact]
    public void TienlenCombinationsAreRecognised()
    {
        Assert.Equal(TienlenJocboCategory.OneCard, L(C(CardShape.Dia, CardNumber.CARD_9)).GetTienlenJocbo());
        Assert.Equal(TienlenJocboCategory.Pair, L(C(CardShape.Dia, CardNumber.CARD_9), C(CardShape.Spade, CardNumber.CARD_9)).GetTienlenJocbo());
        // Three cards of one number are expected as MultiPair, not as a category of their own.
        Assert.Equal(TienlenJocboCategory.MultiPair, L(C(CardShape.Dia, CardNumber.CARD_9), C(CardShape.Spade, CardNumber.CARD_9), C(CardShape.Heart, CardNumber.CARD_9)).GetTienlenJocbo());
        // The cards are given out of order (Q, A, K), so a straight is found whatever order the
        // list has, with the ace above the king.
        Assert.Equal(TienlenJocboCategory.Straight, L(C(CardShape.Dia, CardNumber.CARD_Q), C(CardShape.Spade, CardNumber.CARD_A), C(CardShape.Heart, CardNumber.CARD_K)).GetTienlenJocbo());
        // A 2 ends no straight, and unmatched cards make nothing.
        Assert.Equal(TienlenJocboCategory.None, L(C(CardShape.Dia, CardNumber.CARD_K), C(CardShape.Spade, CardNumber.CARD_A), C(CardShape.Heart, CardNumber.CARD_2)).GetTienlenJocbo());
        Assert.Equal(TienlenJocboCategory.None, L(C(CardShape.Dia, CardNumber.CARD_3), C(CardShape.Spade, CardNumber.CARD_5)).GetTienlenJocbo());

        // Pairs of 5, 4 and 3 dealt out of order still make three consecutive pairs.
        List<CardData> threePairs = L(C(CardShape.Dia, CardNumber.CARD_5), C(CardShape.Spade, CardNumber.CARD_4), C(CardShape.Heart, CardNumber.CARD_3),
            C(CardShape.Spade, CardNumber.CARD_5), C(CardShape.Clover, CardNumber.CARD_4), C(CardShape.Dia, CardNumber.CARD_3));
        TienlenJocboCategory category = threePairs.GetTienlenJocbo();
        Assert.Equal(TienlenJocboCategory.StraightPair, category);
        // The category alone does not give the length; the subcategory is read from the same
        // cards.
        Assert.Equal(TienlenJocboSubCategory.StraightPair3, category.GetTienlenJocbo(threePairs));
        Assert.Equal(TienlenJocbo.StraightPair3, PKUtil.GetTienlenEffectType(threePairs));
    }

    [Fact]
    public void TienlenThrowMustBeatTheStage()
    {
        List<CardData> single2 = L(C(CardShape.Spade, CardNumber.CARD_2));
        List<CardData> pair2 = L(C(CardShape.Spade, CardNumber.CARD_2), C(CardShape.Clover, CardNumber.CARD_2));
        List<CardData> threePairs = L(C(CardShape.Dia, CardNumber.CARD_5), C(CardShape.Spade, CardNumber.CARD_5), C(CardShape.Heart, CardNumber.CARD_4),
            C(CardShape.Clover, CardNumber.CARD_4), C(CardShape.Heart, CardNumber.CARD_3), C(CardShape.Dia, CardNumber.CARD_3));
        List<CardData> four7 = L(C(CardShape.Dia, CardNumber.CARD_7), C(CardShape.Spade, CardNumber.CARD_7), C(CardShape.Heart, CardNumber.CARD_7), C(CardShape.Clover, CardNumber.CARD_7));

        // Any combination leads; nothing invalid is thrown.
        Assert.True(PKUtil.CheckCardTienLen(new List<CardData>(), threePairs));
        // With an empty stage any valid combination may be thrown, but 3 and 5 form none.
        Assert.False(PKUtil.CheckCardTienLen(new List<CardData>(), L(C(CardShape.Dia, CardNumber.CARD_3), C(CardShape.Spade, CardNumber.CARD_5))));
        // Same kind and size: the top card decides, the suit when numbers tie.
        Assert.True(PKUtil.CheckCardTienLen(L(C(CardShape.Heart, CardNumber.CARD_A)), single2));
        Assert.False(PKUtil.CheckCardTienLen(single2, L(C(CardShape.Heart, CardNumber.CARD_A))));
        Assert.True(PKUtil.CheckCardTienLen(L(C(CardShape.Clover, CardNumber.CARD_9)), L(C(CardShape.Dia, CardNumber.CARD_9))));
        Assert.False(PKUtil.CheckCardTienLen(L(C(CardShape.Heart, CardNumber.CARD_9)), L(C(CardShape.Dia, CardNumber.CARD_9))));
        // A single cannot be answered with a pair, even of 2s: the size must match.
        Assert.False(PKUtil.CheckCardTienLen(L(C(CardShape.Heart, CardNumber.CARD_9)), pair2));
        // Cuts: three pairs on a single 2 but not on a pair of 2s; four of a kind on both.
        Assert.True(PKUtil.CheckCardTienLen(single2, threePairs));
        // Three pairs cut one 2 but not a pair of 2s. Four of a kind cuts both, and also three
        // pairs, while three pairs cannot beat four of a kind.
        Assert.False(PKUtil.CheckCardTienLen(pair2, threePairs));
        Assert.True(PKUtil.CheckCardTienLen(pair2, four7));
        Assert.True(PKUtil.CheckCardTienLen(threePairs, four7));
        Assert.False(PKUtil.CheckCardTienLen(four7, threePairs));
    }

    [Fact]
    public void AutoPlayPicksTheCombinationToThrow()
    {
        TienlenUserAddUI addUI = new TienlenUserAddUI();

        // The first touched card completes the smallest set holding it that beats the stage.
        List<CardData> throwCards;
        CardData seven = C(CardShape.Heart, CardNumber.CARD_7);
        List<CardData> hand = L(C(CardShape.Dia, CardNumber.CARD_9), seven, C(CardShape.Spade, CardNumber.CARD_7));
        // The stage holds a pair of 5s. Touching the heart 7 pairs it with the spade 7 in hand,
        // and the result comes back in sorted order.
        Assert.True(addUI.GetCardCanThrow(L(C(CardShape.Spade, CardNumber.CARD_5), C(CardShape.Heart, CardNumber.CARD_5)), hand, seven, out throwCards));
        Assert.Equal("SCARD_7 HCARD_7", Text(throwCards));
        // Against a single 2, neither a lone 7 nor the pair of 7s can win, so nothing is offered.
        Assert.False(addUI.GetCardCanThrow(L(C(CardShape.Spade, CardNumber.CARD_2)), hand, seven, out throwCards));

        // Leading, the throw leaving the fewest singles wins: the straight, not a lone 3.
        List<CardData> best = addUI.GetRecommendThrowBestSolution(new List<CardData>(),
            L(C(CardShape.Clover, CardNumber.CARD_9), C(CardShape.Dia, CardNumber.CARD_5), C(CardShape.Heart, CardNumber.CARD_4), C(CardShape.Spade, CardNumber.CARD_3)));
        Assert.Equal("SCARD_3 HCARD_4 DCARD_5", Text(best));
    }

    [Fact]
    public void MoneyIsGroupedByThousands()
    {
        Assert.Equal("0", PKUtil.ToMoneyString(0));
        Assert.Equal("999", 999L.ToMoneyString());
        Assert.Equal("1,000", 1000L.ToMoneyString());
        // Commas go every three digits from the right. For negative numbers the sign stays in
        // front of the first group.
        Assert.Equal("1,234,567", PKUtil.ToCommaString(1234567));
        Assert.Equal("-1,005", PKUtil.ToCommaString(-1005));
        // Five billion is past the int range, so this only passes if the value is kept as a long.
        Assert.Equal("5,000,000,000", PKUtils.MakeStringMoney(5000000000));
        // long.MinValue has no positive counterpart in a long, so this checks that the sign and
        // all 19 digits still come out.
        Assert.Equal("-9,223,372,036,854,775,808", PKUtil.ToCommaString(long.MinValue));
    }
}
