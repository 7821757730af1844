/*
 * Fills one help row for a hand type by showing a sample hand of cards, laying them out in a row
 * and setting a coloured, translated explanation. SetData grows _cardList from its first card,
 * which acts as the template, to the hand's size. It then shows a fixed example card on each entry
 * and places the cards along x. Types without a case keep the cards the list already holds.
 */
using System.Collections.Generic;
using UnityEngine;

public class PopupXitoHelp_Item : MonoBehaviour
{
    public UILabel _lbExplain;

    /// <summary>
    /// At least one card must be assigned in the Inspector, because index 0 is read before any
    /// clone is added.
    /// </summary>
    public List<CardUI> _cardList;

    public UISprite _underLine;

    /// <summary>
    /// Expects _cardList to hold just the template. Each case adds enough clones of card 0 to reach
    /// its size, so a second call on the same item adds clones on top of the earlier ones.
    /// </summary>
    public void SetData(JocboType jocbo)
    {
        switch (jocbo)
        {
            // Five cards: spade A, K, Q, J and 10.
            case JocboType.Rotiple:
                {
                    for (var i = 1; i < 5; i++)
                    {
                        _cardList.Add(_cardList[0].Clone<CardUI>());
                    }

                    _cardList[0].Show(CardShape.Spade, CardNumber.CARD_A);
                    _cardList[1].Show(CardShape.Spade, CardNumber.CARD_K);
                    _cardList[2].Show(CardShape.Spade, CardNumber.CARD_Q);
                    _cardList[3].Show(CardShape.Spade, CardNumber.CARD_J);
                    _cardList[4].Show(CardShape.Spade, CardNumber.CARD_10);
                }
                break;

            // Five hearts from 5 down to A.
            case JocboType.Stiple:
                {
                    for (var i = 1; i < 5; i++)
                    {
                        _cardList.Add(_cardList[0].Clone<CardUI>());
                    }

                    _cardList[0].Show(CardShape.Heart, CardNumber.CARD_5);
                    _cardList[1].Show(CardShape.Heart, CardNumber.CARD_4);
                    _cardList[2].Show(CardShape.Heart, CardNumber.CARD_3);
                    _cardList[3].Show(CardShape.Heart, CardNumber.CARD_2);
                    _cardList[4].Show(CardShape.Heart, CardNumber.CARD_A);
                }
                break;

            // Three clones give four cards, one 7 in each suit.
            case JocboType.Fourcard:
                {
                    for (var i = 1; i < 4; i++)
                    {
                        _cardList.Add(_cardList[0].Clone<CardUI>());
                    }

                    _cardList[0].Show(CardShape.Clover, CardNumber.CARD_7);
                    _cardList[1].Show(CardShape.Heart, CardNumber.CARD_7);
                    _cardList[2].Show(CardShape.Dia, CardNumber.CARD_7);
                    _cardList[3].Show(CardShape.Spade, CardNumber.CARD_7);
                }
                break;

            // Two 5s and three 3s.
            case JocboType.Fullhouse:
                {
                    for (var i = 1; i < 5; i++)
                    {
                        _cardList.Add(_cardList[0].Clone<CardUI>());
                    }

                    _cardList[0].Show(CardShape.Heart, CardNumber.CARD_5);
                    _cardList[1].Show(CardShape.Dia, CardNumber.CARD_5);
                    _cardList[2].Show(CardShape.Dia, CardNumber.CARD_3);
                    _cardList[3].Show(CardShape.Clover, CardNumber.CARD_3);
                    _cardList[4].Show(CardShape.Spade, CardNumber.CARD_3);
                }
                break;

            // Five hearts: 5, 6, 9, K and Q.
            case JocboType.Flush:
                {
                    for (var i = 1; i < 5; i++)
                    {
                        _cardList.Add(_cardList[0].Clone<CardUI>());
                    }

                    _cardList[0].Show(CardShape.Heart, CardNumber.CARD_5);
                    _cardList[1].Show(CardShape.Heart, CardNumber.CARD_6);
                    _cardList[2].Show(CardShape.Heart, CardNumber.CARD_9);
                    _cardList[3].Show(CardShape.Heart, CardNumber.CARD_K);
                    _cardList[4].Show(CardShape.Heart, CardNumber.CARD_Q);
                }
                break;

            // The same A-to-10 run as Rotiple, but in mixed suits.
            case JocboType.Mountain:
                {
                    for (var i = 1; i < 5; i++)
                    {
                        _cardList.Add(_cardList[0].Clone<CardUI>());
                    }

                    _cardList[0].Show(CardShape.Spade, CardNumber.CARD_A);
                    _cardList[1].Show(CardShape.Heart, CardNumber.CARD_K);
                    _cardList[2].Show(CardShape.Clover, CardNumber.CARD_Q);
                    _cardList[3].Show(CardShape.Dia, CardNumber.CARD_J);
                    _cardList[4].Show(CardShape.Spade, CardNumber.CARD_10);
                }
                break;

            // 7 down to 3 in mixed suits.
            case JocboType.Straight:
                {
                    for (var i = 1; i < 5; i++)
                    {
                        _cardList.Add(_cardList[0].Clone<CardUI>());
                    }

                    _cardList[0].Show(CardShape.Dia, CardNumber.CARD_7);
                    _cardList[1].Show(CardShape.Clover, CardNumber.CARD_6);
                    _cardList[2].Show(CardShape.Heart, CardNumber.CARD_5);
                    _cardList[3].Show(CardShape.Clover, CardNumber.CARD_4);
                    _cardList[4].Show(CardShape.Spade, CardNumber.CARD_3);
                }
                break;

            // A loop bound of 3 gives two clones, for three 10s.
            case JocboType.Triple:
                {
                    for (var i = 1; i < 3; i++)
                    {
                        _cardList.Add(_cardList[0].Clone<CardUI>());
                    }

                    _cardList[0].Show(CardShape.Dia, CardNumber.CARD_10);
                    _cardList[1].Show(CardShape.Clover, CardNumber.CARD_10);
                    _cardList[2].Show(CardShape.Spade, CardNumber.CARD_10);
                }
                break;

            // Four cards: a pair of 6s and a pair of 3s.
            case JocboType.Twopair:
                {
                    for (var i = 1; i < 4; i++)
                    {
                        _cardList.Add(_cardList[0].Clone<CardUI>());
                    }

                    _cardList[0].Show(CardShape.Dia, CardNumber.CARD_6);
                    _cardList[1].Show(CardShape.Clover, CardNumber.CARD_6);
                    _cardList[2].Show(CardShape.Heart, CardNumber.CARD_3);
                    _cardList[3].Show(CardShape.Spade, CardNumber.CARD_3);
                }
                break;

            // One clone gives a pair of 5s.
            case JocboType.Onepair:
                {
                    for (var i = 1; i < 2; i++)
                    {
                        _cardList.Add(_cardList[0].Clone<CardUI>());
                    }

                    _cardList[0].Show(CardShape.Dia, CardNumber.CARD_5);
                    _cardList[1].Show(CardShape.Heart, CardNumber.CARD_5);
                }
                break;

            // No clones; the template alone shows the heart 5.
            case JocboType.Top:
                _cardList[0].Show(CardShape.Heart, CardNumber.CARD_5);
                break;
        }

        // Card 0 stays where it is and card j gets x - j * 29, so with x = 100 the cards sit at
        // 100, 71, 42, 13 and -16.
        var x = _cardList[0].transform.localPosition.x;

        for (var j = 1; j < _cardList.Count; j++)
        {
            _cardList[j].gameObject.SetLocalPosition(x - j * 29);
        }

        // The translation key comes from the enum name, so Flush gives "@PopupXitoHelp_Flush". The
        // label puts the GetJocboString name in brackets, tinted with [edc721]...[-] colour
        // markup, before the translated text.
        var s = CompactExtend.Translate(string.Format("@PopupXitoHelp_{0}", jocbo.ToString()));
        _lbExplain.text = string.Format("[edc721][{0}][-] {1}", jocbo.GetJocboString(), s);
    }
}
