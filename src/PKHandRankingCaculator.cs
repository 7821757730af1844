using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;

/// <summary>
/// A ranked hand of 5 (or the 3 of the Mau Binh top hand): the ranking, the cards in display order
/// (the cards making the ranking first, then the kickers, higher first) and the values compared.
/// </summary>
public class CardRanking
{
    public HandRanking HandRanking = HandRanking.None;
    public List<Card> FiveCardSet = new List<Card>();
    // values in comparison order (e.g. the pair's value, then the kickers)
    public List<int> Values = new List<int>();

    // number of cards in FiveCardSet that make the ranking (the rest are kickers)
    public int MadeCount
    {
        get
        {
            switch (HandRanking)
            {
                case HandRanking.Pair: return 2;
                case HandRanking.TwoPairs: case HandRanking.FourAKind: return 4;
                case HandRanking.ThreeAKind: return 3;
                case HandRanking.None: case HandRanking.HighCard: return 0;
                default: return FiveCardSet.Count;
            }
        }
    }

    /// <summary>
    /// >0 when this hand beats the other, 0 on a tie. A 3-card hand compares with a 5-card one by
    /// ranking and values.
    /// </summary>
    public int CompareTo(CardRanking other)
    {
        if (HandRanking != other.HandRanking)
            return HandRanking.CompareTo(other.HandRanking);
        for (int i = 0; i < Values.Count && i < other.Values.Count; i++)
        {
            if (Values[i] != other.Values[i])
                return Values[i] - other.Values[i];
        }
        return 0;
    }
}

public static class PKHandRankingCaculator
{
    public static int GetValue(Card card)
    {
        return card.CardRank == CardRank.Ace ? 14 : (int)card.CardRank;
    }

    /// <summary>
    /// Ranks the cards as one hand. With isBestFive and more than 5 cards, the best 5 of them.
    /// </summary>
    public static CardRanking GetCardRank(List<Card> cards, bool isBestFive)
    {
        if (isBestFive && cards.Count > 5)
        {
            CardRanking best = null;
            int n = cards.Count;
            for (int mask = 0; mask < (1 << n); mask++)
            {
                if (System.Numerics.BitOperations.PopCount((uint)mask) != 5)
                    continue;
                List<Card> five = new List<Card>();
                for (int i = 0; i < n; i++)
                {
                    if ((mask & (1 << i)) != 0)
                        five.Add(cards[i]);
                }
                CardRanking r = GetCardRank(five, false);
                if (best == null || r.CompareTo(best) > 0)
                    best = r;
            }
            return best;
        }

        CardRanking result = new CardRanking();
        if (cards == null || cards.Count == 0)
            return result;

        // groups of equal value, bigger groups first, then higher value
        var groups = cards.GroupBy(GetValue).OrderByDescending(g => g.Count()).ThenByDescending(g => g.Key).ToList();
        bool isFive = cards.Count == 5;
        bool isFlush = isFive && cards.All(c => c.CardSuit == cards[0].CardSuit);
        int straightHigh = GetStraightHigh(groups.Select(g => g.Key).ToList(), cards.Count);

        foreach (var g in groups)
        {
            result.FiveCardSet.AddRange(g.OrderByDescending(c => (int)c.CardSuit));
            result.Values.Add(g.Key);
        }

        if (straightHigh > 0 && isFive)
        {
            result.HandRanking = isFlush ? HandRanking.StraightFlush : HandRanking.Straight;
            // A-2-3-4-5: the ace goes last and counts as 1
            result.FiveCardSet = result.FiveCardSet.OrderByDescending(c => straightHigh == 5 && GetValue(c) == 14 ? 1 : GetValue(c)).ToList();
            result.Values = new List<int> { straightHigh };
            return result;
        }
        if (isFlush)
        {
            result.HandRanking = HandRanking.Flush;
            return result;
        }
        int first = groups[0].Count();
        int second = groups.Count > 1 ? groups[1].Count() : 0;
        if (first == 4)
            result.HandRanking = HandRanking.FourAKind;
        else if (first == 3 && second == 2)
            result.HandRanking = HandRanking.FullHouse;
        else if (first == 3)
            result.HandRanking = HandRanking.ThreeAKind;
        else if (first == 2 && second == 2)
            result.HandRanking = HandRanking.TwoPairs;
        else if (first == 2)
            result.HandRanking = HandRanking.Pair;
        else
            result.HandRanking = HandRanking.HighCard;
        return result;
    }

    /// <summary>
    /// Mau Binh order: the bottom hand must be at least the middle, the middle at least the top.
    /// </summary>
    public static bool IsWrongArrangement(CardRanking bottom, CardRanking middle, CardRanking top)
    {
        return bottom.CompareTo(middle) < 0 || middle.CompareTo(top) < 0;
    }

    // highest value of a 5-card straight (5 for A-2-3-4-5), or 0
    static int GetStraightHigh(List<int> values, int count)
    {
        if (count != 5 || values.Count != 5)
            return 0;
        values = values.OrderByDescending(v => v).ToList();
        if (values[0] - values[4] == 4)
            return values[0];
        if (values[0] == 14 && values[1] == 5 && values[4] == 2)
            return 5;
        return 0;
    }
}
