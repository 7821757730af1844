using System.Collections.Generic;
using HandRanking = Com.Evlerel.Cydazo.Protocol.Common.HandRanking;

/// <summary>
/// Card rules: Tien Len order and combinations, Xito hand names and bets.
/// </summary>
public static partial class PKUtil
{
    #region Tien Len
    /// <summary>
    /// 3 lowest, then up to K, A, and 2 highest (0 to 12); None is -1.
    /// </summary>
    public static int TienlenCardNumPower(CardNumber number)
    {
        return number == CardNumber.None ? -1 : ((int)number + 11) % 13;
    }

    /// <summary>
    /// Spade lowest, then Clover, Dia, Heart (0 to 3); None is -1.
    /// </summary>
    public static int TienlenCardTypePower(CardShape type)
    {
        switch (type)
        {
            case CardShape.Spade: return 0;
            case CardShape.Clover: return 1;
            case CardShape.Dia: return 2;
            case CardShape.Heart: return 3;
        }
        return -1;
    }

    static int TienlenPower(CardData card)
    {
        return TienlenCardNumPower(card._number) * 4 + TienlenCardTypePower(card._type);
    }

    /// <summary>
    /// Ascending by number power, then suit power: -1 when a is lower, 1 when higher.
    /// </summary>
    public static int SortTienlenCard(CardData a, CardData b)
    {
        int powerA = TienlenPower(a);
        int powerB = TienlenPower(b);
        return powerA == powerB ? 0 : (powerA < powerB ? -1 : 1);
    }

    static List<CardData> SortedTienlen(List<CardData> cards)
    {
        List<CardData> sorted = new List<CardData>(cards);
        sorted.Sort(SortTienlenCard);
        return sorted;
    }

    /// <summary>
    /// Numbers run up by one each, and a 2 ends no run.
    /// </summary>
    static bool IsTienlenRun(List<CardData> sorted, int step)
    {
        for (int i = step; i < sorted.Count; i += step)
        {
            if (sorted[i]._number == CardNumber.CARD_2 || TienlenCardNumPower(sorted[i]._number) != TienlenCardNumPower(sorted[i - step]._number) + 1)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// OneCard; Pair; MultiPair (three or four of a number); Straight (3 or more numbers in a row);
    /// StraightPair (3 or more pairs in a row); otherwise None.
    /// </summary>
    public static TienlenJocboCategory GetTienlenJocbo(this List<CardData> cards)
    {
        if (null == cards || 0 == cards.Count)
        {
            return TienlenJocboCategory.None;
        }
        if (1 == cards.Count)
        {
            return TienlenJocboCategory.OneCard;
        }

        List<CardData> sorted = SortedTienlen(cards);
        if (cards.Count <= 4 && sorted.TrueForAll(e => e._number == sorted[0]._number))
        {
            return 2 == cards.Count ? TienlenJocboCategory.Pair : TienlenJocboCategory.MultiPair;
        }
        if (3 <= cards.Count && IsTienlenRun(sorted, 1))
        {
            return TienlenJocboCategory.Straight;
        }
        if (6 <= cards.Count && 0 == cards.Count % 2 && IsTienlenRun(sorted, 2))
        {
            for (int i = 0; i < sorted.Count; i += 2)
            {
                if (sorted[i]._number != sorted[i + 1]._number)
                {
                    return TienlenJocboCategory.None;
                }
            }
            return TienlenJocboCategory.StraightPair;
        }
        return TienlenJocboCategory.None;
    }

    /// <summary>
    /// The combinations that cut a 2: four of a kind, three or four pairs in a row.
    /// </summary>
    public static TienlenJocboSubCategory GetTienlenJocbo(this TienlenJocboCategory category, List<CardData> cards)
    {
        if (TienlenJocboCategory.MultiPair == category && 4 == cards.Count)
        {
            return TienlenJocboSubCategory.FourCard;
        }
        if (TienlenJocboCategory.StraightPair == category)
        {
            return 6 == cards.Count ? TienlenJocboSubCategory.StraightPair3 : TienlenJocboSubCategory.StraightPair4;
        }
        return TienlenJocboSubCategory.Nomal;
    }

    /// <summary>
    /// Whether the selection may be thrown on the stage: any combination leads; otherwise the same
    /// kind and size with a higher top card, or a cut (three pairs in a row on a single 2; four of a
    /// kind on a single 2, a pair of 2s or three pairs; four pairs on any of these or four of a
    /// kind).
    /// </summary>
    public static bool CheckCardTienLen(List<CardData> stage, List<CardData> selected)
    {
        TienlenJocboCategory category = selected.GetTienlenJocbo();
        if (TienlenJocboCategory.None == category)
        {
            return false;
        }
        if (null == stage || 0 == stage.Count)
        {
            return true;
        }

        TienlenJocboCategory stageCategory = stage.GetTienlenJocbo();
        List<CardData> sortedSelected = SortedTienlen(selected);
        List<CardData> sortedStage = SortedTienlen(stage);
        if (category == stageCategory && selected.Count == stage.Count)
        {
            return SortTienlenCard(sortedSelected[sortedSelected.Count - 1], sortedStage[sortedStage.Count - 1]) > 0;
        }

        TienlenJocboSubCategory sub = category.GetTienlenJocbo(selected);
        bool stageIs2 = sortedStage.TrueForAll(e => e._number == CardNumber.CARD_2);
        switch (stageCategory.GetTienlenJocbo(stage))
        {
            case TienlenJocboSubCategory.Nomal:
                if (stageIs2 && 1 == stage.Count)
                {
                    return TienlenJocboSubCategory.Nomal != sub;
                }
                if (stageIs2 && 2 == stage.Count)
                {
                    return TienlenJocboSubCategory.FourCard == sub || TienlenJocboSubCategory.StraightPair4 == sub;
                }
                return false;
            case TienlenJocboSubCategory.StraightPair3:
                return TienlenJocboSubCategory.FourCard == sub || TienlenJocboSubCategory.StraightPair4 == sub;
            case TienlenJocboSubCategory.FourCard:
                return TienlenJocboSubCategory.StraightPair4 == sub;
        }
        return false;
    }

    public static bool CheckCardTienLen(List<CardData> stage, List<CardUI> selected)
    {
        return CheckCardTienLen(stage, CardData.ConvertCardList(selected));
    }

    /// <summary>
    /// Whether the hand holds four pairs in a row (2s not counted).
    /// </summary>
    public static bool GetStraight4Pair(List<CardUI> hand)
    {
        int[] counts = new int[13];
        foreach (CardData card in CardData.ConvertCardList(hand))
        {
            if (CardNumber.None != card._number && CardNumber.CARD_2 != card._number)
            {
                counts[TienlenCardNumPower(card._number)]++;
            }
        }
        int run = 0;
        foreach (int count in counts)
        {
            run = count >= 2 ? run + 1 : 0;
            if (run >= 4)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Throw effect of a combination.
    /// </summary>
    public static TienlenJocbo GetTienlenEffectType(List<CardData> cards)
    {
        TienlenJocboCategory category = cards.GetTienlenJocbo();
        switch (category)
        {
            case TienlenJocboCategory.OneCard:
            case TienlenJocboCategory.Pair:
                return CardNumber.CARD_2 == cards[0]._number ? TienlenJocbo.Card2 : TienlenJocbo.None;
            case TienlenJocboCategory.MultiPair:
                if (3 == cards.Count)
                {
                    return TienlenJocbo.Triple;
                }
                return CardNumber.CARD_2 == cards[0]._number ? TienlenJocbo.FourCard2 : TienlenJocbo.FourCard;
            case TienlenJocboCategory.Straight:
                return cards.Count < 5 ? TienlenJocbo.Straight34 : TienlenJocbo.OverFiveCard;
            case TienlenJocboCategory.StraightPair:
                return 6 == cards.Count ? TienlenJocbo.StraightPair3 : (8 == cards.Count ? TienlenJocbo.StraightPair4 : TienlenJocbo.StraightPair5);
        }
        return TienlenJocbo.None;
    }
    #endregion

    #region Xito
    public static BettingType ParseBettingType(int value)
    {
        return System.Enum.IsDefined(typeof(BettingType), value) ? (BettingType)value : BettingType.NONE;
    }

    public static string GetBettingSting(BettingType type)
    {
        return ("@Xito_Betting_" + type.ToString()).Translate();
    }

    public static string getSoundByBetTypeXito(int gender, BettingType type)
    {
        return "bet_" + type.ToString() + (IsWoman(gender) ? "_W" : "_M");
    }

    /// <summary>
    /// Server hand strength (HandRanking numbers) as the Xito hand.
    /// </summary>
    public static JocboType ParseJocboType(int code)
    {
        switch ((HandRanking)code)
        {
            case HandRanking.RoyalFlush: return JocboType.Rotiple;
            case HandRanking.StraightFlush: return JocboType.Stiple;
            case HandRanking.FourAKind: return JocboType.Fourcard;
            case HandRanking.FullHouse: return JocboType.Fullhouse;
            case HandRanking.Flush: return JocboType.Flush;
            case HandRanking.Straight: return JocboType.Straight;
            case HandRanking.ThreeAKind: return JocboType.Triple;
            case HandRanking.TwoPairs: return JocboType.Twopair;
            case HandRanking.Pair: return JocboType.Onepair;
            case HandRanking.HighCard: return JocboType.Top;
        }
        return JocboType.None;
    }

    public static string GetJocboString(this JocboType jocbo)
    {
        return ("@Xito_Jocbo_" + jocbo.ToString()).Translate();
    }

    /// <summary>
    /// The top key card's number before the hand name, e.g. "K " for a pair of kings.
    /// </summary>
    public static string DetailJocboString(JocboType jocbo, List<CardData> cards)
    {
        List<CardData> keyCards = CardData.GetPureJocboCardList(jocbo, cards);
        if (0 == keyCards.Count || CardNumber.None == keyCards[0]._number)
        {
            return "";
        }
        return keyCards[0]._number.ToString().Replace("CARD_", "") + " ";
    }
    #endregion
}
