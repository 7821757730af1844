/*
 * Checks 13 arranged cards for a natural in a fixed order: dragon straight, six pairs, three
 * flushes, then three straights. The first match wins and later checks are skipped. Dragon and six
 * pairs look at card values across all 13 cards, while flushes and straights test each of the
 * three hands separately. With no match the result stays MbNoneRanking.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;

/// <summary>
/// Finds a Mau Binh natural (an instant win) in 13 arranged cards: dragon straight, six pairs,
/// three flushes, three straights; the highest one found.
/// </summary>
public static class MBNaturalCalculator
{
    public class NaturalResult
    {
        public MBNaturalRanking naturalRanking = MBNaturalRanking.MbNoneRanking;
    }

    public static NaturalResult GetNaturalRanking(MBCardArrangement arrangement)
    {
        NaturalResult result = new NaturalResult();
        List<Card> all = arrangement.GetListCard();
        var values = all.Select(PKHandRankingCaculator.GetValue).ToList();

        // Thirteen distinct values means one card of every value.
        if (values.Distinct().Count() == 13)
            result.naturalRanking = MBNaturalRanking.DragonStraight;
        else if (values.GroupBy(v => v).Sum(g => g.Count() / 2) >= 6)
            result.naturalRanking = MBNaturalRanking.SixPairs;
        else if (IsFlush(arrangement.TopHand) && IsFlush(arrangement.MiddleHand) && IsFlush(arrangement.BottomHand))
            result.naturalRanking = MBNaturalRanking.ThreeFlushes;
        else if (IsStraight(arrangement.TopHand) && IsStraight(arrangement.MiddleHand) && IsStraight(arrangement.BottomHand))
            result.naturalRanking = MBNaturalRanking.ThreeStraights;
        return result;
    }

    static bool IsFlush(Com.Evlerel.Cydazo.Protocol.Common.MBHand hand)
    {
        // An empty hand is never a flush.
        return hand.Cards.Count > 0 && hand.Cards.All(c => c.CardSuit == hand.Cards[0].CardSuit);
    }

    // consecutive values; the ace counts high or low (A-2-3, Q-K-A)
    static bool IsStraight(Com.Evlerel.Cydazo.Protocol.Common.MBHand hand)
    {
        var values = hand.Cards.Select(PKHandRankingCaculator.GetValue).OrderBy(v => v).ToList();
        // Any repeated value rules out a straight.
        if (values.Count == 0 || values.Distinct().Count() != values.Count)
            return false;
        // Sorted values form a straight when max − min equals count − 1; for example, 5, 6, 7
        // gives 7 − 5 = 2.
        if (values.Last() - values.First() == values.Count - 1)
            return true;
        if (values.Last() != 14)
            return false;
        // An ace (14) is moved to 1, so 2, 3, 14 becomes 1, 2, 3 and passes the same span test.
        values.RemoveAt(values.Count - 1);
        values.Insert(0, 1);
        return values.Last() - values.First() == values.Count - 1;
    }
}
