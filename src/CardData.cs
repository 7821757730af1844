/*
 * Represents a playing card as a shape and number pair, and converts it to and from a single
 * server integer equal to shape times 13 plus number. Lists of UI cards, integer lists and
 * protobuf repeated fields are all turned into CardData lists. The leading cards of a hand can be
 * cut out by hand rank. A negative server value decodes to the shared DefaultCard, and a null card
 * encodes to -1.
 */
using System.Collections.Generic;
using UnityEngine;

public class CardData
{
    [SerializeField]
    public CardShape _type = CardShape.None;
    [SerializeField]
    public CardNumber _number = CardNumber.None;

    /// <summary>
    /// Shared fallback card with shape None; IsDefaultCard and the negative server value case both
    /// rely on it.
    /// </summary>
    public static CardData DefaultCard = new CardData(CardShape.None, CardNumber.CARD_A); 

    public override string ToString()
    {
        // Shape letter from ConvertCardShape followed by the number's enum name; shape None adds
        // no letter.
        return ConvertCardShape(_type) + _number.ToString();
    }

    public CardData()
    {
        _type = CardShape.None;
        _number = CardNumber.None;
    }

    public CardData(CardShape type, CardNumber number)
    {
        Set(type, number);
    }

    public CardData(int serverData)
    {
        if (serverData < 0)
        {
            _type = DefaultCard._type;
            _number = DefaultCard._number;
        }
        else
        {
            // Inverse of GetServerData(CardShape, CardNumber): a value of 31 gives shape 2 (31 /
            // 13) and number 5 (31 % 13).
            _type = (CardShape)(serverData / 13);
            _number = (CardNumber)(serverData % 13);
        }
    }

    public void Set(CardShape type, CardNumber number)
    {
        _type = type;
        _number = number;
    }

    public bool IsDefaultCard()
    {
        // Only the shape is compared, so any card with shape None counts as default, whatever its
        // number.
        return _type == DefaultCard._type;
    }

    public bool Equal(CardUI card)
    {
        return Equal(card._data);
    }

    public bool Equal(CardData cardData)
    {
        return Equal(cardData._type, cardData._number);
    }

    public bool Equal(CardShape type, CardNumber number)
    {
        return this._type == type && this._number == number;
    }

    public int GetServerData()
    {
        return GetServerData(this);
    }

    public static int GetServerData(CardData card)
    {
        if (card != null)
        {
            return GetServerData(card._type, card._number);
        }
        // -1 is negative, so new CardData(-1) turns a null card back into DefaultCard.
        return -1;
    }

    public static int GetServerData(CardUI card)
    {
        return GetServerData(card._data);
    }

    public static int GetServerData(CardShape type, CardNumber number)
    {
        // With shape 2 and number 5 this gives 2 * 13 + 5 = 31; the value decodes back to the same
        // card only while number stays within 0 to 12.
        return ((int)type * 13) + (int)number;
    }

    public static string ConvertCardShape(CardShape type)
    {
        switch (type)
        {
            case CardShape.Clover:
                return "C";
            case CardShape.Heart:
                return "H";
            case CardShape.Spade:
                return "S";
            case CardShape.Dia:
                return "D";
        }
        // None and any other shape map to an empty string.
        return "";
    }

    public static List<CardData> ConvertCardList(List<CardUI> value)
    {
        List<CardData> ret = new List<CardData>();
        if (value != null)
        {
            for (int i = 0; i < value.Count; i++)
            {
                ret.Add(value[i]._data);
            }
        }
        return ret;
    }

	public static List<CardData> ConvertCardList(List<int> value)
    {
        List<CardData> ret = new List<CardData>();
        if (value != null)
        {
            for (int i = 0; i < value.Count; i++)
            {
                ret.Add(new CardData(value[i]));
            }
        }
        return ret;
    }

    public static List<CardData> ConvertCardList(Google.Protobuf.Collections.RepeatedField<int> value)
    {
        // A null field passes null on, which yields an empty list.
        return ConvertCardList(value == null ? null : PKUtil.ToList(value));
    }

    /// <summary>
    /// 조보 카드 추출
    /// </summary>
    public static List<CardData> GetPureJocboCardList(JocboType jocbo, List<CardData> cardList)
    {
        // Keeps the first count entries of cardList, so the caller's order decides which cards
        // form the hand; a rank not listed below leaves count at 0 and returns an empty list.
        List<CardData> pureJocboCards = new List<CardData>();

        if (cardList != null)
        {
            int count = 0; // 조보 카드 갯수

            switch (jocbo)
            {
                case JocboType.Rotiple:
                case JocboType.Stiple:
                case JocboType.Fullhouse:
                case JocboType.Flush:
                case JocboType.Mountain:
                case JocboType.Straight:
                    count = 5;
                    break;
                case JocboType.Fourcard:
                case JocboType.Twopair:
                    count = 4;
                    break;
                case JocboType.Triple:
                    count = 3;
                    break;
                case JocboType.Onepair:
                    count = 2;
                    break;
                case JocboType.Top:
                    count = 1;
                    break;
                default:
                    break;
            }

            // A non-empty list is indexed up to count, so it must hold at least that many cards,
            // for example five for a flush.
            if (cardList.Count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    pureJocboCards.Add(cardList[i]);
                }
            }
		}

		return pureJocboCards;
    }
}
