/*
 * Holds discarded card views under cardHolder in a map keyed by an insertion number, placing each
 * one on one of the fixed cardTransforms slots. AddCard assigns the next key, and the remove
 * methods take entries out by key, by view or by card info without destroying them. Reset hides
 * and destroys everything. Lookups by card info scan the values in a line and take the first
 * match.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Holla;
using DG.Tweening;
using Tardis;
using UnityEngine;
using Vexe.Runtime.Extensions;
using Vexe.Runtime.Types;

/// <summary>
/// Discarded cards are keyed in add order; the slot in cardTransforms is the key modulo its length.
/// </summary>
public class RummyDiscardZoneCardsUI : BaseBehaviour
{
    public Dictionary<int, RummyCardUI> _cardMap = new Dictionary<int, RummyCardUI>();
    
    public Transform[] cardTransforms;
    public ChangeObjectPositionStyle cardChangePositionStyle;
    public Transform cardHolder;
    
    public RummyCardUI GetCard(RummyCard card)
    {
        if (card == null)
        {
            return null;
        }

        return _cardMap.Values.ToList().Find(c => c.info.Equals(card));
    }

    public RummyCardUI GetLastCard()
    {
        // The map must not be empty, since Max throws on an empty key set.
        return _cardMap[_cardMap.Keys.Max()];
    }

    public bool IsContainsThisCardInfo(RummyCard cardInfo)
    {
        // This uses Unity's implicit object-to-bool conversion, so no match gives false.
        return _cardMap.Values.ToList().Find(c => c.info.Equals(cardInfo));
    }
    
    public void AddCard(RummyCardUI cardUI, bool isHaveAnimate = true, System.Action callback = null)
    {
        // The new key is one past the largest. With keys 0, 1 and 2 the card gets key 3, and with
        // three slots it lands on slot 0. After RemoveLastCard, the freed key is used again.
        AddCardToIndex(cardUI, _cardMap.Count == 0 ? 0 : _cardMap.Keys.Max() + 1, isHaveAnimate, callback);
    }

    private void AddCardToIndex(RummyCardUI cardUI, int index, bool isHaveAnimate = true, System.Action callback = null)
    {
        // Without slots the card is not stored, and this guard also keeps the modulo below from
        // dividing by zero.
        if (cardTransforms.Length == 0)
        {
            return;
        }

        // A view that is already in the map is ignored, and callback is not invoked.
        if (_cardMap.ContainsValue(cardUI))
        {
            return;
        }
        _cardMap[index] = cardUI;
        cardUI.transform.SetParent(cardHolder);
        
        // Only the animated path calls callback, when the move finishes. The snap path sets the
        // size and the DISCARDED state directly.
        if (isHaveAnimate)
        {
            cardUI.transform.DOKill();
            Singleton<RummyAnimationsManager>.Instance
                .GetChangeObjectPositionAnimate(cardChangePositionStyle)(cardUI.transform, 
                                                                                      cardTransforms[index % cardTransforms.Length].localPosition,
                                                                                      RummyConstant.TIME_CARD_MOVE, 
                                                                                      () =>
                                                                                      {
                                                                                          callback?.Invoke();
                                                                                      });
            cardUI.DoRestoreScaleAnimation(false);
            cardUI.DoRestoreRotationAnimate(false);
        }
        else
        {
            cardUI.transform.localPosition = cardTransforms[index % cardTransforms.Length].localPosition;
            cardUI.SetCardSizeType(RummyCardSizeType.TINY);
            cardUI.SetCardState(RummyCardState.DISCARDED);
            cardUI.DoRestoreScaleAnimation(true);
            cardUI.DoRestoreRotationAnimate(true);
        }
    }

    public RummyCardUI RemoveCardUI(RummyCard info)
    {
        
        return RemoveCardUI(_cardMap.Values.ToList().Find(c => c.info.Equals(info)));
    }

    public RummyCardUI RemoveLastCard()
    {
        return _cardMap.Count == 0 ? null : RemoveCardAtIndex(_cardMap.Keys.Max());
    }

    public RummyCardUI RemoveCardUI(RummyCardUI cardUI)
    {
        if (!_cardMap.ContainsValue(cardUI))
        {
            return null;
        }
        
        return RemoveCardAtIndex(_cardMap.First(pair => pair.Value == cardUI).Key);
    }

    /// <summary>
    /// This throws if the key is missing. The returned view stays parented to cardHolder, and the
    /// caller decides what to do with it.
    /// </summary>
    public RummyCardUI RemoveCardAtIndex(int index)
    {
        var card = _cardMap[index];
        _cardMap.Remove(index);
        
        return card;
    }

    public void Reset()
    {
        _cardMap.Keys.Foreach(index =>
        {
            _cardMap[index].Hide();
        });
        _cardMap.Clear();
        
        NGUITools.DestroyChildren(cardHolder);
    }
}
