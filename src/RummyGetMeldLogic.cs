using System.Collections.Generic;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Holla;

/// <summary>
/// Meld search on a card grid [rank, suit] (1 = card present): a column holds one rank in every
/// suit (a set), a row one suit in every rank (a run, ace low). Found cells are cleared.
/// </summary>
public class RummyGetMeldLogic
{
    public int columnCount = 14;   // CardRank 0 (none) .. King 13
    public int rowCount = 5;       // CardSuit 0 (none) .. 4
    public int minMeldCount = 3;

    /// <summary>
    /// Runs of 3 or more neighbouring cards in one row, walked left to right or right to left.
    /// </summary>
    public List<List<Vector2>> Horizontal(ref int[,] cardTable, int row, bool toRight)
    {
        List<List<Vector2>> retVal = new List<List<Vector2>>();
        if (row == 0)
            return retVal;
        List<Vector2> run = new List<Vector2>();
        for (int i = toRight ? 1 : columnCount - 1; i >= 1 && i < columnCount; i += toRight ? 1 : -1)
        {
            if (cardTable[i, row] == 1)
            {
                run.Add(new Vector2(i, row));
                continue;
            }
            AddMeld(ref cardTable, run, retVal);
            run = new List<Vector2>();
        }
        AddMeld(ref cardTable, run, retVal);
        return retVal;
    }

    /// <summary>
    /// The set of one column (3 or 4 cards), walked top to bottom or bottom to top; empty if none.
    /// </summary>
    public List<Vector2> Vertical(ref int[,] cardTable, int col, bool toBottom)
    {
        List<List<Vector2>> retVal = new List<List<Vector2>>();
        List<Vector2> set = new List<Vector2>();
        if (col == 0)
            return set;
        for (int j = toBottom ? 1 : rowCount - 1; j >= 1 && j < rowCount; j += toBottom ? 1 : -1)
        {
            if (cardTable[col, j] == 1)
                set.Add(new Vector2(col, j));
        }
        AddMeld(ref cardTable, set, retVal);
        return retVal.Count > 0 ? retVal[0] : new List<Vector2>();
    }

    void AddMeld(ref int[,] cardTable, List<Vector2> cells, List<List<Vector2>> melds)
    {
        if (cells.Count < minMeldCount)
            return;
        foreach (Vector2 c in cells)
            cardTable[(int)c.x, (int)c.y] = 0;
        melds.Add(cells);
    }
}

/// <summary>
/// One way of splitting a hand: its melds and how many cards stay unused.
/// </summary>
public class RummyMeldLogic_Item
{
    public List<RummyMeldLogic_Meld_Item> meldCoors = new List<RummyMeldLogic_Meld_Item>();
    public int remainCardCount;

    /// <summary>
    /// Index of the first meld the card extends (same rank for a set, the next rank of the same suit
    /// at either end for a run), or -1.
    /// </summary>
    public int IsLayoffWithThis(Vector2 card)
    {
        for (int i = 0; i < meldCoors.Count; i++)
        {
            List<Vector2> cells = new List<Vector2>(meldCoors[i].cardCoors);
            cells.AddRange(meldCoors[i].layoffableCardCoors);
            if (cells.Count < 2 || cells.Contains(card))
                continue;
            if (cells[0].x == cells[1].x)
            {
                if (card.x == cells[0].x)
                    return i;
                continue;
            }
            if (card.y != cells[0].y)
                continue;
            float min = float.MaxValue, max = float.MinValue;
            foreach (Vector2 c in cells)
            {
                min = Mathf.Min(min, c.x);
                max = Mathf.Max(max, c.x);
            }
            if (card.x == min - 1 || card.x == max + 1)
                return i;
        }
        return -1;
    }
}

public class RummyMeldLogic_Meld_Item
{
    public List<Vector2> cardCoors = new List<Vector2>();
    public List<Vector2> layoffableCardCoors = new List<Vector2>();
}

/// <summary>
/// A meld and the hand's cards that can be laid off on it.
/// </summary>
public class RummyThreeCardsMeld
{
    public RummyMeld mainMeld;
    public List<RummyCard> layoffableCards = new List<RummyCard>();
}

/// <summary>
/// Rank order (ace low), then suit.
/// </summary>
public class RummyCardComparer : IComparer<RummyCard>
{
    public int Compare(RummyCard a, RummyCard b)
    {
        int rank = RummyClientUtils.GetCardRankOrder(a) - RummyClientUtils.GetCardRankOrder(b);
        return rank != 0 ? rank : (int)a.Card.CardSuit - (int)b.Card.CardSuit;
    }
}

/// <summary>
/// Suit, then rank order.
/// </summary>
public class RummySuitComparer : IComparer<RummyCard>
{
    public int Compare(RummyCard a, RummyCard b)
    {
        int suit = (int)a.Card.CardSuit - (int)b.Card.CardSuit;
        return suit != 0 ? suit : RummyClientUtils.GetCardRankOrder(a) - RummyClientUtils.GetCardRankOrder(b);
    }
}
