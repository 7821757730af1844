/*
 * Lays out and animates one player's hand of card views. A map from id to view holds the views, an
 * ordered id list decides where each one sits, and a meld list groups cards that are placed first
 * and framed by a border effect. Order changes go through SetThenDoAnimateCardInfos, which swaps
 * in the new id list and then either tweens every card straight to its slot or replays a computed
 * list of per-card changes in a coroutine. Positions come from GetCardPositionAtIndex, which
 * spaces cards by a fixed gap, adds a card width at each meld boundary, centres or anchors the row
 * and can bend it into an arc. Dragging is polled every frame through a list of check actions run
 * from Update: while a card is held, its neighbours re-flow by x position and a ghost copy marks
 * its slot, and on release the new order is kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Holla;
using DG.Tweening;
using Vexe.Runtime.Extensions;
using Vexe.Runtime.Types;
using UnityEngine;

/// <summary>
/// Keeps three views of the hand in step: the map of views, the id order list and the meld list.
/// Most public methods change one of them and then re-run the layout.
/// </summary>
public class RummySeatCardsUI : BaseBehaviour
{
    /// <summary>
    /// Copied onto each card view as it is added, and only when set.
    /// </summary>
    public Camera currentCamera;
    public RummyCardsGroupWrapType wrapType;
    public RummyCardGroupType groupType;
    public RummyCardGroupAnchorType anchorType;
    /// <summary>
    /// Distance from the row centre to the arc's rotation centre; only read when wrapType is ARC.
    /// </summary>
    public float radius;
    /// <summary>
    /// When false, cards in melds are made non-interactive and a dragged card cannot be dropped in
    /// front of the meld block.
    /// </summary>
    public bool isMeldGroupInteractable;
    public Transform cardsTransform;
    /// <summary>
    /// Only its width is read, as the gap between neighbouring cards; if it is unset the gap is 0.
    /// </summary>
    public RectTransform distanceBetweenTwoCardsRect;
    /// <summary>
    /// Read when a card is added: handlers are wired only for cards added while this is true, so
    /// changing it later does not affect cards already in the hand.
    /// </summary>
    private bool isInteractble;
    public List<RummyMeld> cardMelds = new List<RummyMeld>();
    /// <summary>
    /// Keyed by each view's cardId at the time it was added. The view's info may later be replaced,
    /// so keys and info ids can differ.
    /// </summary>
    public Dictionary<string, RummyCardUI> _cardUIMap = new Dictionary<string, RummyCardUI>();
    /// <summary>
    /// Display order as a list of map keys; index i here is slot i in the layout, and also the
    /// sibling index after ReSiblingIndex.
    /// </summary>
    public List<string> _cardsInfo = new List<string>();

    /// <summary>
    /// Actions run on every Update while registered; used for the drag check and for the sibling
    /// sort during step-by-step moves.
    /// </summary>
    private readonly List<Action> _checkList = new List<Action>();
    private RummyCardUI _draggingCard;
    /// <summary>
    /// Clone of the dragged card that shows the slot it will drop into.
    /// </summary>
    private RummyCardUI _ghostCard;
    /// <summary>
    /// Cards the player has tapped; OnChangePickedCardsEvent receives this same list after every
    /// change.
    /// </summary>
    private readonly List<RummyCardUI> _pickedCardsUIs = new List<RummyCardUI>();
    public Action<List<RummyCardUI>> OnChangePickedCardsEvent = (cards) => { };
    public ChangeObjectPositionStyle ObjectDealAnimationStyle;
    public ChangeObjectPositionStyle ObjectMoveOnHandAnimationStyle = ChangeObjectPositionStyle.JUMP_TO;
    private readonly RummyCardListChangeChecker cardChangeChecker = new RummyCardListChangeChecker();
    /// <summary>
    /// Last x-sorted order of views found during a drag; it is committed to _cardsInfo when the
    /// drag ends.
    /// </summary>
    private readonly List<RummyCardUI> _dragCardChangList = new List<RummyCardUI>();
    /// <summary>
    /// Border effects keyed by the stolen card id of their meld.
    /// </summary>
    readonly Dictionary<string, RummyMeldBorderAnimate> _borderMeldAnimatesMap = new Dictionary<string, RummyMeldBorderAnimate>();


    /// <summary>
    /// Translates the cards to map keys, dropping any card without a view here, and optionally
    /// sorts them with RummyCalculator. It then either animates to that order or snaps every card
    /// into place at once.
    /// </summary>
    public void SetCardList(List<RummyCard> cards, bool isHaveAnimate = false, bool isSort = true)
    {
        var tmpCardsInfoList = new List<string>(GetListIDFromCards(cards));
        if (isSort)
        {
            tmpCardsInfoList.Clear();
            tmpCardsInfoList.AddRange(GetListIDFromCards(RummyCalculator.GetSortedCardList(cards)));
        }

        if (isHaveAnimate)
        {
            SetThenDoAnimateCardInfos(tmpCardsInfoList);
        }
        else
        {
            _cardsInfo = tmpCardsInfoList;
            Rearrange();
        }
    }

    public void SetInteractable(bool isInteractable)
    {
        isInteractble = isInteractable;
    }

    /// <summary>
    /// Stores the flag for later layouts and applies it now to every card in every meld. Each meld
    /// card must have a view in the map, or the lookup throws.
    /// </summary>
    [Show]
    public void SetIsInteractableWithMeldGroup(bool isInteractable)
    {
        isMeldGroupInteractable = isInteractable;
        cardMelds.ForEach(ms =>
        {
            foreach (var card in ms.RummyCards)
            {
                _cardUIMap[card.GetCardId()].SetInteract(isInteractable);
            }
        });
    }

    /// <summary>
    /// Returns the info of each id's view in the given order, skipping ids with no view without any
    /// message.
    /// </summary>
    private List<RummyCard> GetListCardFromIDs(List<string> ids)
    {
        List<RummyCard> retVal = new List<RummyCard>();
        ids.ForEach(id =>
        {
            if (_cardUIMap.ContainsKey(id))
            {
                retVal.Add(_cardUIMap[id].info);
            }
        });
        return retVal;
    }

    /// <summary>
    /// For each card, finds the view whose info has the same id and returns that view's map key, so
    /// callers get layout keys even for views whose info was swapped. Cards with no view are
    /// dropped. Each card scans the whole map.
    /// </summary>
    private List<string> GetListIDFromCards(List<RummyCard> cards)
    {
        var retVal = new List<string>();
        cards.ForEach(c =>
        {
            var tmpUI = _cardUIMap.Values.ToList().Find(cUI => cUI.info.GetCardId().Equals(c.GetCardId()));
            if (tmpUI)
            {
                var tmpStr = _cardUIMap.FirstOrDefault(d => d.Value == tmpUI).Key;
                retVal.Add(tmpStr);
            }
        });
        return retVal;
    }

    public int GetNumberOfCardsInHand()
    {
        return _cardUIMap.Count;
    }

    /// <summary>
    /// Reparents the view under this object and registers it. The order list is not touched, so
    /// callers must also place the view's key in _cardsInfo.
    /// </summary>
    public void AddCard(RummyCardUI card)
    {
        card.transform.SetParent(transform);
        AddCardToCardMap(card);
    }

    /// <summary>
    /// Appends the new key last. With animation, the step-by-step path tweens just the changed
    /// card; without it only the order list changes, and the card keeps its current position until
    /// the next layout.
    /// </summary>
    public void AddCardToLast(RummyCardUI card, bool isHaveAnimate = true)
    {
        AddCard(card);
        
        var tmpStrList = new List<string>(_cardsInfo);
        tmpStrList.Add(card.cardId);

        if (isHaveAnimate)
        {
            SetThenDoAnimateCardInfos(tmpStrList,null,true);
        }
        _cardsInfo = tmpStrList;
    }

    /// <summary>
    /// Adds the card, sorts the whole hand including it, and animates step by step to the sorted
    /// order, which also replaces _cardsInfo.
    /// </summary>
    public void AddCardToSortedList(RummyCardUI card)
    {
        AddCard(card);
        
        var tmpStrList = new List<string>(_cardsInfo);
        tmpStrList.Add(card.cardId);

        var tmpSortedCardList = RummyCalculator.GetSortedCardList(GetListCardFromIDs(tmpStrList));

        SetThenDoAnimateCardInfos(GetListIDFromCards(tmpSortedCardList),null,true);
    }

    /// <summary>
    /// Ignores a view that is already present. Wires drag and touch handlers only in interactive
    /// mode; otherwise it disables interaction on the view.
    /// </summary>
    private void AddCardToCardMap(RummyCardUI card)
    {
        if(_cardUIMap.ContainsValue(card)) return;
        _cardUIMap[card.cardId] = card;

        if (isInteractble)
        {
            card.onDragEnter = OnDragCardEnter;
            card.onDragExit = OnDragCardExit;
            card.onTouch = OnTouchCard;
        }
        else
        {
            card.SetInteract(false);
        }

        if (currentCamera)
        {
            card.currentCamera = currentCamera;
        }
    }

    /// <summary>
    /// Unhooks only the handlers that still point at this component, so handlers set elsewhere
    /// stay. If the removed card is being dragged, the drag is finished here so the per-frame drag
    /// check stops.
    /// </summary>
    private void RemoveCardFromCardMap(RummyCard card)
    {
        if(!_cardUIMap.ContainsKey(card.GetCardId())) return;

        if (_cardUIMap[card.GetCardId()].onDragEnter == OnDragCardEnter)
        {
            _cardUIMap[card.GetCardId()].onDragEnter = null;
        }
    
        if (_cardUIMap[card.GetCardId()].onDragExit == OnDragCardExit)
        {
            _cardUIMap [card.GetCardId()].onDragExit = null;
        }
    
        if (_cardUIMap[card.GetCardId()].onTouch == OnTouchCard)
        {
            _cardUIMap [card.GetCardId()].onTouch = null;
        }

        _cardUIMap [card.GetCardId()].SetInteract(false); 
        
        var tmpRemovedCardUI = _cardUIMap[card.GetCardId()];
        _cardUIMap.Remove (card.GetCardId ());

        // Runs after the map removal, so the layout done by OnDragCardExit no longer includes this
        // card.
        if (_draggingCard != null && _draggingCard.info.Is (card)) 
        {
            OnDragCardExit (tmpRemovedCardUI); 
        }
    }

    /// <summary>
    /// Throws if the card has no view in the map.
    /// </summary>
    public RummyCardUI RemoveCard(RummyCard info)
    {
        return RemoveCard(_cardUIMap[info.GetCardId()]);
    }

    /// <summary>
    /// Returns null for a view not in the map. A card in a meld dissolves that whole meld; the
    /// other cards stay in the hand, unmelded. The view is neither destroyed nor reparented, so the
    /// caller takes it over.
    /// </summary>
    public RummyCardUI RemoveCard(RummyCardUI card)
    {
        if(!_cardUIMap.ContainsValue(card)) return null;
        
        var tmpMeld = IsCardInAMeld(card.info);
        if (tmpMeld != null)
        {
            if (_borderMeldAnimatesMap.ContainsKey(tmpMeld.GetStolenID()))
            {
                _borderMeldAnimatesMap[tmpMeld.GetStolenID()].Hide();
            }
            
            cardMelds.Remove(tmpMeld);
        }
        
        var tmpStrList = new List<string>(_cardsInfo);

        // The key must be in _cardsInfo: IndexOf returns -1 otherwise, and RemoveAt then throws.
        tmpStrList.RemoveAt(tmpStrList.IndexOf(card.cardId));
        
        RemoveCardFromCardMap(card.info);
        
        // Not step by step: the remaining cards tween straight to their new slots.
        SetThenDoAnimateCardInfos(tmpStrList);

        return card;
    }

    /// <summary>
    /// Returns the first card in display order that is outside every meld and has rank
    /// NoneCardrank, or null if there is none. RemoveCardList uses such a card to stand in for a
    /// card that has no view here.
    /// </summary>
    public RummyCardUI GetEmptyCard()
    {
        foreach (var cardId in _cardsInfo)
        {
            if (_cardUIMap.ContainsKey(cardId) && IsCardInAMeld(_cardUIMap[cardId].info) == null && _cardUIMap[cardId].info.Card.CardRank == Com.Evlerel.Cydazo.Protocol.Common.CardRank.NoneCardrank) return _cardUIMap[cardId];
        }
        return null;
    }

    public bool IsContainsCard(RummyCard info)
    {
        return _cardUIMap.ContainsKey(info.GetCardId());
    }

    /// <summary>
    /// Throws if cardInfo has no view here.
    /// </summary>
    public void EditMeld(RummyCard cardInfo, List<RummyCard> listToBeMelds, Action callback = null)
    {
        CreateMeldWith(_cardUIMap[cardInfo.GetCardId()], listToBeMelds, callback);
    }

    /// <summary>
    /// Builds a meld around card, which is flagged as the stolen card. The card is removed from
    /// cardsToBeMeld if present, so the caller's list is changed. A card not yet in the hand is
    /// added at the end at normal size; a card already in a meld first leaves that meld. Returns
    /// false without forming a meld when the partners are not valid, but by then the flag and any
    /// addition have already happened.
    /// </summary>
    public bool CreateMeldWith(RummyCardUI card, List<RummyCard> cardsToBeMeld, Action callback = null)
    {
        if (card.info.GetMyIndexIn(cardsToBeMeld) != -1)
        {
            cardsToBeMeld.RemoveAt(card.info.GetMyIndexIn(cardsToBeMeld));
        }

        card.info.IsStolenCard = true;
        
        if (!_cardUIMap.ContainsValue(card))
        {
            AddCard(card);
            card.DoRestoreScaleAnimation(false);
            card.SetCardSizeType(RummyCardSizeType.NORMAL,true);
            _cardsInfo.Add(card.cardId);
        }
        else
        {
            var tmpMeld = IsCardInAMeld(card.info);
            
            if (tmpMeld != null)
            {
                RemoveEffectWhenRemoveMeld(tmpMeld);
                cardMelds.Remove(tmpMeld);
            }
        }

        var mMeld = new RummyMeld();
        var tmpCardsList = new List<RummyCard>();
        tmpCardsList.Add(card.info);

        // With no partners given, the first two unmelded cards in display order are used without
        // sorting. For example, order [A,B,C] with A as the stolen card gives the meld [A,B,C].
        if (cardsToBeMeld.Count <= 0)
        {
            var tmpUnmeldCards = GetUnmeldCardlist();
            tmpUnmeldCards.RemoveAll(c => c.GetCardId().Equals(card.info.GetCardId()));

            if (tmpUnmeldCards.Count <= 1) return false;
            
            tmpCardsList.Add(tmpUnmeldCards[0]);
            tmpCardsList.Add(tmpUnmeldCards[1]);
        }
        else
        {
            // Every partner must already be in the hand and outside any meld; one failure rejects
            // the whole meld.
            foreach (var c in cardsToBeMeld)
            {
                if (!_cardUIMap.ContainsKey(c.GetCardId())) return false;

                var tmpMeld = IsCardInAMeld(c);
            
                if (tmpMeld != null) return false;
            
                tmpCardsList.Add(c);
            }

            // Sorted by rank before the meld type is decided.
            tmpCardsList.Sort(RummyCalculator.cardRankComparer);
        }

        mMeld.RummyCards.AddRange(tmpCardsList);
        mMeld.Type = RummyCalculator.GetRummyType(tmpCardsList);
        cardMelds.Add(mMeld);
        
        // Melds go first, then the unmelded cards in their current order. The border and
        // interactability are applied only when the tween of the last card finishes.
        DoNormalSortCardAnimate(false,
            delegate
            {
                    
                if (callback != null)
                {
                    callback();
                }

                SetMeldInteractableAndEffect(mMeld);
            }, true);
        return true;
    }

    /// <summary>
    /// Looks up the local meld by stolen id. If there is none, the given meld's cards are removed
    /// one by one, with placeholders standing in for unknown cards. Otherwise every card of the
    /// local meld is removed, and each placeholder among them takes the next card of the given
    /// meld, in order, skipping the stolen card.
    /// </summary>
    public List<RummyCardUI> RemoveMeld(RummyMeld meld)
    {
        var retVal = new List<RummyCardUI>();

        var tmpMeld = cardMelds.Find(m => m.GetStolenID().Equals(meld.GetStolenID()));

        if (tmpMeld == null)
        {
            return RemoveCardList(meld.RummyCards.ToList());
        }

        var tmpCards = new List<RummyCard>(meld.RummyCards.ToList());
        tmpCards.Remove(meld.GetStolendCard());
        
        // The first RemoveCard drops tmpMeld from cardMelds, but this loop still walks tmpMeld's
        // own card list, so all of its cards are removed.
        tmpMeld.RummyCards.Foreach(c =>
        {
            if (_cardUIMap.ContainsKey(c.GetCardId()))
            {
                var tmpCardUI = RemoveCard(_cardUIMap[c.GetCardId()]);

                if (tmpCardUI.info.IsEmpty() && tmpCards.Count > 0)
                {
                    tmpCardUI.SetInfo(tmpCards[0]);
                    tmpCards.RemoveAt(0);
                }
                
                retVal.Add(tmpCardUI);
            }
        });
        
        return retVal;
    }

    /// <summary>
    /// Cards with a view here are removed directly. For any other card, a placeholder from
    /// GetEmptyCard is removed instead and given that card's info; if no placeholder is left, the
    /// card is only logged and skipped.
    /// </summary>
    public List<RummyCardUI> RemoveCardList(List<RummyCard> cards)
    {
        var retVal = new List<RummyCardUI>();

        cards.ForEach(c =>
        {
            if (_cardUIMap.ContainsKey(c.GetCardId()))
            {
                retVal.Add(RemoveCard(_cardUIMap[c.GetCardId()]));
            }
            else
            {
                var tmpCard = GetEmptyCard();
                
                if (tmpCard == null)
                {
                    Log("ERROR: can not get empty card this handcards does not have one");
                }
                else
                {
                    RemoveCard(tmpCard);

                    tmpCard.SetInfo(c);

                    retVal.Add(tmpCard);
                }
            }
        });
        
        return retVal;
    }

    /// <summary>
    /// In display order. Every key in _cardsInfo must have a view, or the lookup throws.
    /// </summary>
    private List<RummyCard> GetUnmeldCardlist()
    {
        var retVal = new List<RummyCard>();
        _cardsInfo.ForEach(c =>
        {
            if (IsCardInAMeld(_cardUIMap[c].info) == null) retVal.Add(_cardUIMap[c].info);
        });
        return retVal;
    }

    /// <summary>
    /// Null when every card is melded or the hand is empty; otherwise the last unmelded card after
    /// sorting with cardRankComparer.
    /// </summary>
    public RummyCard GetHighestCardRankInfo()
    {
        var tmpUnmeldCardList = new List<RummyCard>(GetUnmeldCardlist());

        if (tmpUnmeldCardList.Count <= 0)
        {
            return null;
        }

        tmpUnmeldCardList.Sort(RummyCalculator.cardRankComparer);

        return tmpUnmeldCardList.Last();
    }

    public bool IsHaveStolenRummy()
    {
        return GetStolenMelds().Count > 0;
    }

    /// <summary>
    /// A meld counts as stolen when its stolen id is non-empty.
    /// </summary>
    public List<RummyMeld> GetStolenMelds()
    {
        return cardMelds.FindAll(meld => !string.IsNullOrEmpty(meld.GetStolenID()));
    }

    /// <summary>
    /// Span from the left edge of the first card to the centre of the last card, or to its right
    /// edge with isIncludeLastCard. Example: 5 cards 100 wide, gap 40, no meld spacing: the last
    /// offset is 160, plus 50, plus 50, giving 260. The first view's width is used for every card.
    /// </summary>
    public float GetWidth(bool isIncludeLastCard = true)
    {
        if (_cardUIMap.Values.Count <= 0)
        {
            return 0;
        }

        var retVal = 0f;
        var itemWidth = _cardUIMap.Values.ToList().First().transform.GetComponent<RectTransform>().GetWidth();
        retVal += GetPositionOffSet(_cardsInfo.Count - 1, itemWidth, _cardsInfo);
        retVal += itemWidth / 2;
               
        if (isIncludeLastCard) retVal += itemWidth / 2;
               
        return retVal;
    }
    
    private float GetDistanceBetweenGroups()
    {
        if (!distanceBetweenTwoCardsRect) return 0;
        return distanceBetweenTwoCardsRect.GetWidth();
    }

    /// <summary>
    /// Runs every registered check once per frame.
    /// </summary>
    private void Update()
    {
        if (_checkList.Count > 0)
        {
            _checkList.ForEach(a =>
            {
                a();
            });
        }
    }

    /// <summary>
    /// Delegates made from the same method on the same object compare equal, so registering
    /// CheckDraggingCard twice keeps one entry.
    /// </summary>
    private void AddCheckFunction(Action action)
    {
        if (_checkList.Contains(action)) return;
        _checkList.Add(action);
    }

    private void RemoveCheckFunction(Action action)
    {
        if (!_checkList.Contains(action)) return;
        _checkList.Remove(action);
    }

    /// <summary>
    /// Both paths take a copy of the list, so later changes to value do not affect the hand.
    /// </summary>
    public void SetCardInfo(List<string> value, bool isHaveAnimate = false)
    {
        if (isHaveAnimate)
        {
            SetThenDoAnimateCardInfos(value);
        }
        else
        {
            _cardsInfo = new List<string>(value);
            Rearrange();
        }
    }

    /// <summary>
    /// Swaps in a copy of value as the order at once, then animates from the old order. Anything
    /// reading _cardsInfo during the animation already sees the new order.
    /// </summary>
    public void SetThenDoAnimateCardInfos(List<string> value, Action callback = null, bool isStepByStep = false)
    {
        var tmpCurrentCardStrList = new List<string>(_cardsInfo);

        _cardsInfo = new List<string>(value);
        
        OnChangeCardsListIndex(new List<string>(value), tmpCurrentCardStrList,callback, isStepByStep);
    }

    private void OnChangeCardsListIndex(List<string> newCardList, List<string> oldCardList, Action callback = null, bool isStepByStep = false)
    {
        CheckChangedCardThenDoAnimate(newCardList, oldCardList, callback, isStepByStep);
    }

    /// <summary>
    /// Snaps every card with no tween: it sets position and arc rotation from the card's slot,
    /// resets scale to 1, then fixes sibling order. Logs and does nothing when cardsTransform has
    /// no children.
    /// </summary>
    [Show]
    public void Rearrange()
    {
        if (cardsTransform.childCount <= 0)
        {
            SELRATRA.Logger.Log("[RerangeHorizontalAlignment] : can not rearrange cause do not have children");
            return;
        }
        for (var i = 0; i < _cardsInfo.Count; i++)
        {
            if (_cardUIMap.ContainsKey(_cardsInfo[i]))
            {
                var card = _cardUIMap[_cardsInfo[i]].transform;
                if (card != null)
                {
                    var rotAngle = 0f;
                    card.localPosition = GetCardPositionAtIndex(i, _cardsInfo, ref rotAngle);
                    card.localEulerAngles = new Vector3(0,0,rotAngle);
                    card.localScale = new Vector3(1f, 1f, 1f);
                }
            }
        }

        ReSiblingIndex();
    }

    /// <summary>
    /// Sets each view's sibling index to its display index, so later cards draw on top of earlier
    /// ones.
    /// </summary>
    [Show]
    private void ReSiblingIndex()
    {
        for (var i = 0; i < _cardsInfo.Count; i++)
        {
            if (_cardUIMap.ContainsKey(_cardsInfo[i]))
            {
                _cardUIMap[_cardsInfo[i]].transform.SetSiblingIndex(i);
            }
        }
    }

    /// <summary>
    /// Offset of the anchor from the row's left edge: half the width for CENTER, none for LEFT, and
    /// the full width for RIGHT.
    /// </summary>
    public float GetWidthByAnchor()
    {
        switch (anchorType)
        {
            case RummyCardGroupAnchorType.CENTER: return GetWidth() / 2;
            case RummyCardGroupAnchorType.LEFT: return 0;
            case RummyCardGroupAnchorType.RIGHT: return GetWidth();
        }

        return 0;
    }

    /// <summary>
    /// Number of leading slots the dragged card may not enter: 0 when meld cards are interactive,
    /// otherwise the total number of cards in melds, which sit at the front after a normal sort.
    /// </summary>
    private int GetMinInteractableCardIndex()
    {
        if (isMeldGroupInteractable)
        {
            return 0;
        }
        
        var retVal = 0;

        cardMelds.ForEach(ms =>
        {
            retVal += ms.RummyCards.Count;
        });

        return retVal;
    }

    private List<RummyCardUI> GetRummyCardUIInteractableList()
    {
        var retVal = _cardUIMap.Values.ToList();

        if (isMeldGroupInteractable)
        {
            cardMelds.ForEach(ms =>
            {
                foreach (var card in ms.RummyCards)
                {
                    retVal.Remove(_cardUIMap[card.GetCardId()]);
                }
            });
        }

        return retVal;
    }
    
    /// <summary>
    /// Needs at least one view in the map, since First throws on an empty map; that view's width is
    /// used for every card. LEFT and RIGHT anchors shift the row centre by half the row width. NONE
    /// wrap sets only x; ARC passes the signed distance from the row centre to
    /// RummyClientUtils.RotateByDistance, which also fills rotateAngle.
    /// </summary>
    private Vector2 GetCardPositionAtIndex(int index, List<string> indexCardIDList,ref float rotateAngle)
    {
        var retVal = new Vector2();
        var oneCard = _cardUIMap.Values.ToList().First().transform;
        if (oneCard == null)
        {
            return Vector2.zero;
        }

        var toDeltaPosition = Vector2.zero;

        switch (anchorType)
        {
            case RummyCardGroupAnchorType.LEFT: toDeltaPosition = new Vector2(GetWidth() / 2, 0);
                break;
            case RummyCardGroupAnchorType.RIGHT: toDeltaPosition = new Vector2(-GetWidth() / 2, 0);
                break;
        }
        
        // Subtracting (0,-radius) puts the rotation centre radius units higher in y than the
        // shifted row centre.
        var rotateCenter = toDeltaPosition - new Vector2(0, -radius);

        switch (wrapType)
        {
            case RummyCardsGroupWrapType.NONE: 
                // The offset is positive left of centre, so subtracting it puts index 0 leftmost.
                retVal.x = toDeltaPosition.x - GetPositionOffSetFromCenter(index, oneCard.GetComponent<RectTransform>().GetWidth(), indexCardIDList);
                break;
            case RummyCardsGroupWrapType.ARC: retVal = RummyClientUtils.RotateByDistance(toDeltaPosition, rotateCenter, GetPositionOffSetFromCenter(index, oneCard.GetComponent<RectTransform>().GetWidth(), indexCardIDList), ref rotateAngle);
                break;
        }
        
        return retVal;
    }

    /// <summary>
    /// Signed distance of a slot from the row middle. Example: 5 cards, gap 40, no melds: the last
    /// offset is 160, half of it is 80; index 0 gives 80, index 2 gives 0, and index 4 gives -80.
    /// </summary>
    private float GetPositionOffSetFromCenter(int index, float itemSize, List<string> indexCardList)
    {
        var indexPosition = GetPositionOffSet(index, itemSize, indexCardList);
        return GetPositionOffSet(indexCardList.Count - 1, itemSize, indexCardList) / 2 - indexPosition;
    }

    /// <summary>
    /// Distance of a slot from slot 0: the gap times the index. In MELD mode, each meld boundary
    /// before the card widens one gap to a full card width. Example: gap 40, width 100, a
    /// three-card meld at slots 0-2 and slot 3 outside it: 40*3 + 1*(100-40) = 180.
    /// </summary>
    private float GetPositionOffSet(int index, float itemSize, List<string> indexCardList)
    {
        var retVal = 0f;

        retVal += GetDistanceBetweenGroups() * index;
        switch (groupType)
        {
            case RummyCardGroupType.MELD:
                var tmpSpace = GetNumberOfMeldBeforeThisCardInfoIndex(index, indexCardList);
                retVal += (tmpSpace * itemSize) - (tmpSpace * GetDistanceBetweenGroups());
                break;
            case RummyCardGroupType.NONE: break;
            case RummyCardGroupType.MERGED_MELD: break;
        }

        return retVal;
    }

    /// <summary>
    /// Counts distinct melds that have a card before index and do not contain the card at index.
    /// Returns 0 for index 0 or 1 without checking. Every key up to index must have a view.
    /// </summary>
    private int GetNumberOfMeldBeforeThisCardInfoIndex(int index, List<string> indexCardList)
    {
        var retVal = 0;

        if (index <= 1)
        {
            return retVal;
        }

        var thisCardInfo = _cardUIMap[indexCardList[index]].info;

        var tmpMeldContainsInList = new List<RummyMeld>();

        for (var i = 0; i < index; i++)
        {
            var beforCardInfo = _cardUIMap[indexCardList[i]].info;
            
            var tmpMeld = IsCardInAMeld(beforCardInfo);
            
            if (tmpMeld != null && !tmpMeldContainsInList.Contains(tmpMeld) && !tmpMeld.Contains(thisCardInfo))
            {
                tmpMeldContainsInList.Add(tmpMeld);
                retVal++;
            }
        }

        return retVal;
    }

    /// <summary>
    /// Returns the first meld whose Contains accepts the card, or null.
    /// </summary>
    public RummyMeld IsCardInAMeld(RummyCard card)
    {
        foreach (var meld in cardMelds)
        {
            if(meld.Contains(card)) return meld;
        }
        return null;
    }

    /// <summary>
    /// Destroys every child of this object, clears all hand state and ends any drag check.
    /// </summary>
    public void Reset()
    {
        transform.DestroyChildren();
        _cardUIMap.Clear();
        _cardsInfo.Clear();
        cardMelds.Clear();
        _pickedCardsUIs.Clear();
        _draggingCard = null;
        RemoveCheckFunction(CheckDraggingCard);
        _dragCardChangList.Clear();
        _borderMeldAnimatesMap.Clear();
    }

    private void OnChangePickedCards()
    {
        OnChangePickedCardsEvent(_pickedCardsUIs);
    }
    
    /// <summary>
    /// Collects the views of meld cards whose mark is anything other than NOT_IN_RUMMY.
    /// </summary>
    public List<RummyCardUI> GetAllHightLightCards()
    {
        var retVal = new List<RummyCardUI>();

        foreach (var meld in cardMelds)
        {
            foreach (var card in meld.RummyCards)
            {
                if (_cardUIMap.ContainsKey(card.GetCardId()) && _cardUIMap [card.GetCardId ()].rummyMark != RummyCardRummyMark.NOT_IN_RUMMY)
                {
                    retVal.Add(_cardUIMap[card.GetCardId()]);
                }
            }
        }

        return retVal;
    }
    
    /// <summary>
    /// Puts every meld's cards first, melds in list order, then the unmelded cards, either
    /// re-sorted by RummyCalculator or kept in display order. It animates to that order and clears
    /// all picks.
    /// </summary>
    [Show]
    public void DoNormalSortCardAnimate(bool isResortUnmeldsList = true,Action callback = null, bool isSortDependOnRank = true, bool isStepByStep = false)
    {
        var tmpList = new List<RummyCard>();
        
        cardMelds.ForEach(ms =>
        {
            ms.RummyCards.Foreach(c =>
            {
                tmpList.Add(c);
            });
        });

        var tmpUnMeldCard = RummyCalculator.GetNormalSortedCardList(GetUnmeldCardlist(), isSortDependOnRank);
        
        tmpList.AddRange(isResortUnmeldsList ? tmpUnMeldCard : GetUnmeldCardlist());
        
        SetThenDoAnimateCardInfos(GetListIDFromCards(tmpList),callback, isStepByStep);

        UnTouchAllTouchedCard();
    }

    /// <summary>
    /// Without isStepByStep, every card tweens straight to its new slot and callback is tied to the
    /// last card's tween. With it, the change checker's list is replayed in a coroutine; when that
    /// list reports no change, the method returns and callback is never called.
    /// </summary>
    private void CheckChangedCardThenDoAnimate(List<string> newIdsList, List<string> oldCardIdsList, Action callback = null, bool isStepByStep = false)
    {
        if (!isStepByStep)
        {
            AutoFixCardsPosition(newIdsList, null, callback);
            return;
        }

        var tmpListChanged = cardChangeChecker.GetCardChangeList(newIdsList, oldCardIdsList);
        if(tmpListChanged.Count <= 0) return;

        StartCoroutine(ChangeCardAnimateCoroutine(tmpListChanged,callback));
    }

    /// <summary>
    /// dirIndex is the card's old slot; a negative value means there is nothing to remove. The
    /// remaining cards re-flow, and the returned time is ignored by the callers.
    /// </summary>
    private float RemoveACardFromHisPosition(CardChangeInfo changeInfo, List<string> cardList)
    {
        if (changeInfo.dirIndex >= 0)
        {
            cardList.RemoveAt(changeInfo.dirIndex);
            return DoAutoFixAllCardPosition(cardList);
        }

        return 0f;
    }

    /// <summary>
    /// Insert falls back to appending when desIndex is past the end.
    /// </summary>
    private float AddACardToHisPosition(CardChangeInfo changeInfo, List<string> cardList)
    {
        try
        {
            cardList.Insert(changeInfo.desIndex, changeInfo.cardID);
        }
        catch
        {
            cardList.Add(changeInfo.cardID);
        }
        
        // New cards use the deal style; cards moving within the hand use the on-hand style.
        var tmpStyle = ObjectDealAnimationStyle;

        switch (changeInfo.type)
        {
            case CardChangeType.ADDED_NEW_CARD: tmpStyle = ObjectDealAnimationStyle;
                break;
            case CardChangeType.CHANGED_POSITION: tmpStyle = ObjectMoveOnHandAnimationStyle;
                break;
        }

        if (_cardUIMap.ContainsKey(changeInfo.cardID))
        {
            // Tweens the card to its slot in the updated list, applies the arc angle on
            // completion, and restores scale and rotation in parallel. Returns the move time so
            // the coroutine can wait for it.
            var tmpTime = RummyConstant.TIME_CARD_MOVE;
            var angle = 0f;
            Singleton<RummyAnimationsManager>.Instance.GetChangeObjectPositionAnimate(tmpStyle)
                (_cardUIMap[changeInfo.cardID].transform, GetCardPositionAtIndex(changeInfo.desIndex, cardList, ref angle), tmpTime
                    ,delegate
                    {
                        _cardUIMap[changeInfo.cardID].transform.localEulerAngles = new Vector3(0, 0, angle);
                    });
            _cardUIMap[changeInfo.cardID].DoRestoreRotationAnimate();
            _cardUIMap[changeInfo.cardID].DoRestoreScaleAnimation();

            return tmpTime;
        }

        return 0f;
    }

    /// <summary>
    /// Each change starts from its own snapshot of the order, so the steps do not depend on one
    /// another's list edits. Added and moved cards are spaced by TIME_BETWEEN_MOVES; discards take
    /// no wait. After the last step it waits out the final move, runs a full layout on _cardsInfo,
    /// waits again, then stops the sibling check and calls callback.
    /// </summary>
    private IEnumerator ChangeCardAnimateCoroutine(List<CardChangeInfo> cardChangeList, Action callback = null)
    {
        // While cards fly, sibling order follows x position.
        AddCheckFunction(CheckSiblingIndexWhileMovingCard);

        var retTime = 0f;

        foreach (var changeInfo in cardChangeList)
        {
            var tmpCardList = new List<string>(changeInfo.currentCardIDsState);

            switch (changeInfo.type)
            {
                case CardChangeType.ADDED_NEW_CARD:
                    retTime = AddACardToHisPosition(changeInfo, tmpCardList);
                    yield return new WaitForSeconds(RummyConstant.TIME_BETWEEN_MOVES);

                    break;

                case CardChangeType.DISCARD_A_CARD:
                    RemoveACardFromHisPosition(changeInfo, tmpCardList);
                    break;

                case CardChangeType.CHANGED_POSITION:
                    RemoveACardFromHisPosition(changeInfo, tmpCardList);
                    retTime = AddACardToHisPosition(changeInfo, tmpCardList);
                    yield return new WaitForSeconds(RummyConstant.TIME_BETWEEN_MOVES);
                    break;
            }
        }

        yield return new WaitForSeconds(retTime);
        
        retTime = AutoFixCardsPosition();
        
        yield return new WaitForSeconds(retTime);
        
        RemoveCheckFunction(CheckSiblingIndexWhileMovingCard);
        
        if (callback != null)
        {
            callback();
        }
    }

    /// <summary>
    /// Orders views by local x and spaces their sibling indexes 10 apart.
    /// </summary>
    private void CheckSiblingIndexWhileMovingCard()
    {
        var tmpList = _cardUIMap.Values.ToList();
        
        tmpList.Sort(delegate(RummyCardUI a, RummyCardUI b)
        {
            var tmpA = 0f;
            var aX = a.transform.localPosition.x;
            tmpA = b.transform.localPosition.x;
            return (int) (aX - tmpA);
        });
        
        for (var i = 0; i < tmpList.Count; i++)
        {
            tmpList[i].transform.SetSiblingIndex(i * 10);
        }
    }
    
    /// <summary>
    /// Lays out the given order, or _cardsInfo when null, then sets sibling order from _cardsInfo
    /// whichever list was used. Returns the tween time.
    /// </summary>
    [Show]
    public float AutoFixCardsPosition(List<string> cardInfos = null, List<string> excludeCards = null, Action callBack = null)
    {
        var retVal = DoAutoFixAllCardPosition(cardInfos == null ? _cardsInfo : cardInfos, excludeCards,
            callBack);

        ReSiblingIndex();

        return retVal;
    }
    
    /// <summary>
    /// Each eligible card is made non-interactive until its tween ends. The time starts at half of
    /// TIME_CARD_MOVE and then becomes whatever the animation returns, which is passed on to the
    /// next card. callBack fires only from the last id's tween, so it is skipped if that id is
    /// missing, excluded or being dragged. The dragged card is left where it is held, and the final
    /// angle is set at once rather than tweened.
    /// </summary>
    private float DoAutoFixAllCardPosition(List<string> cardIDs, List<string> excludeCards = null, Action callBack = null)
    {
        var tmpTime = RummyConstant.TIME_CARD_MOVE / 2;

        if (excludeCards == null)
        {
            excludeCards = new List<string>();
        }
        
        for (var i = 0; i < cardIDs.Count; i++)
        {
            var id = cardIDs[i];
            var isLastOne = i == cardIDs.Count - 1;
            if (_cardUIMap.ContainsKey(id) && _cardUIMap[id] != _draggingCard && !excludeCards.Contains(id))
            {
                _cardUIMap[id].SetInteract(false);
                var angle = 0f;
                tmpTime = Singleton<RummyAnimationsManager>.Instance.GetChangeObjectPositionAnimate(ChangeObjectPositionStyle.MOVE_TO)
                    (_cardUIMap[id].transform, GetCardPositionAtIndex(cardIDs.IndexOf(id), cardIDs, ref angle)
                        , tmpTime,
                        delegate
                        {
                            _cardUIMap[id].SetInteract(true);
                            
                            if (isLastOne)
                            {
                                if (callBack != null)
                                {
                                    callBack();
                                }
                            }
                        });
                _cardUIMap[cardIDs[i]].transform.localEulerAngles = new Vector3(0,0,angle);
            }
        }

        return tmpTime;
    }

    /// <summary>
    /// Turns cards face up one by one in display order, a third of TIME_CARD_FACE_UP apart, then
    /// calls callback.
    /// </summary>
    public void FaceUpAllCards(Action callback = null)
    {
        StartCoroutine(FaceUpAllCardCoroutine(RummyConstant.TIME_CARD_FACE_UP/3,callback));
    }

    private IEnumerator FaceUpAllCardCoroutine(float delayTime, Action callback)
    {
        foreach (var cardId in _cardsInfo)
        {
            if(!_cardUIMap.ContainsKey(cardId)) continue;
            _cardUIMap[cardId].FaceUp(false);
            
            yield return new WaitForSeconds(delayTime);
        }
        
        if(callback != null) callback();
    }

    /// <summary>
    /// Checks only unmelded cards against the laid-down melds, marks each card that can be laid off
    /// and returns their infos.
    /// </summary>
    public List<RummyCard> HightLightAllLayoffCards(List<RummyMeld> laydownMelds)
    {
        var retVal = new List<RummyCard>();
        
        RummyCalculator.GetLayoffableCards(GetUnmeldCardlist(), laydownMelds).ForEach(c =>
        {
            if (_cardUIMap.ContainsKey(c.GetCardId()))
            {
                _cardUIMap[c.GetCardId()].SetRummyMark(RummyCardRummyMark.IS_ABLE_LAYOFF);
                retVal.Add(_cardUIMap[c.GetCardId()].info);
            }
        });

        return retVal;
    }

    /// <summary>
    /// Marks every card of the meld with that stolen id except the stolen card itself. Returns null
    /// when there is no such meld.
    /// </summary>
    public RummyMeld HightEditAbleMeld(string stolenCardID)
    {
        if (cardMelds.Count <= 0) return null;
        
        var meld = cardMelds.Find(m => m.GetStolenID().Equals(stolenCardID));
        if(meld == null) return null;

        foreach (var card in meld.RummyCards)
        {
            if (_cardUIMap.ContainsKey(card.GetCardId()) && !card.GetCardId().Equals(stolenCardID))
            {
                _cardUIMap[card.GetCardId()].SetRummyMark(RummyCardRummyMark.IS_IN_RUMMY);
            }
        }

        return meld;
    }

    /// <summary>
    /// Asks RummyCalculator for melds over the whole hand and marks their cards. A card already
    /// marked IS_IN_RUMMY, by an earlier call or by a second meld in this result, becomes
    /// IS_CONFLICT. Marks are not cleared first; UnHightLightAllCards does that.
    /// </summary>
    [Show]
    public List<RummyMeld> HightLightAllMelds()
    {
        var retVal = RummyCalculator.GetAllMeldOfList(GetListCardFromIDs(_cardsInfo),true,true);

        foreach (var ms in retVal)
        {
            foreach (var card in ms.RummyCards)
            {
                if (_cardUIMap.ContainsKey(card.GetCardId()))
                {
                    if (_cardUIMap[card.GetCardId()].rummyMark == RummyCardRummyMark.IS_IN_RUMMY)
                    {
                        _cardUIMap[card.GetCardId()].SetRummyMark(RummyCardRummyMark.IS_CONFLICT);
                    }
                    else
                    {
                        _cardUIMap[card.GetCardId()].SetRummyMark(RummyCardRummyMark.IS_IN_RUMMY);
                    }
                }
            }
        }

        return retVal;
    }

    public void UnHightLightAllCards()
    {
        _cardUIMap.Values.ToList().ForEach(c =>
        {
            c.SetRummyMark(RummyCardRummyMark.NOT_IN_RUMMY);
        });
    }

    /// <summary>
    /// Runs every frame during a drag: when the x order no longer matches sibling order, the hand
    /// re-flows.
    /// </summary>
    private void CheckDraggingCard()
    {
        if (IsHaveChangeSiblingIndex())
        {
            OnChangeSiblingIndex();
        }
    }

    /// <summary>
    /// Sorts views by x and compares each sorted index to that view's sibling index. Returns false
    /// when the dragged card is left of the first interactive slot, so it cannot be dropped among
    /// non-interactive meld cards. On the first mismatch the whole x order is stored in
    /// _dragCardChangList.
    /// </summary>
    private bool IsHaveChangeSiblingIndex()
    {
        var tmpList = _cardUIMap.Values.ToList();
        
        tmpList.Sort(delegate(RummyCardUI a, RummyCardUI b)
        {
            var tmpA = 0f;
            var aX = a.transform.localPosition.x;
            tmpA = b.transform.localPosition.x;
            return (int) (aX - tmpA);
        });

        if (tmpList.IndexOf(_draggingCard) < GetMinInteractableCardIndex())
        {
            return false;
        }
        
        for (var i = 0; i < tmpList.Count; i++)
        {
            var tmpIndex = tmpList[i].transform.GetSiblingIndex();
            var tmpMeldIndex = GetMinInteractableCardIndex();
            if (tmpList[i].transform.GetSiblingIndex() != i)
            {
                SELRATRA.Logger.Log(
                    $"{tmpList[i].name} index = {tmpIndex}, max card meld index = {tmpMeldIndex}");
                _dragCardChangList.Clear();
                _dragCardChangList.AddRange(tmpList);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Tweens every card except the dragged one into the x order, then moves the ghost to the
    /// dragged card's slot. One is added to the ghost's sibling index when that slot is past the
    /// dragged card's sibling index.
    /// </summary>
    private void OnChangeSiblingIndex()
    {
        var tmpCardList = new List<string>();

        _dragCardChangList.ForEach(c =>
        {
            tmpCardList.Add(c.cardId);
        });
        
        DoAutoFixAllCardPosition(tmpCardList);

        if (_ghostCard)
        {
            var tmpIndex = tmpCardList.IndexOf(_draggingCard.cardId);
            
            _ghostCard.transform.SetSiblingIndex(tmpIndex + (tmpIndex > _draggingCard.transform.GetSiblingIndex() ? 1 : 0));
            var rota = 0f;

            Singleton<RummyAnimationsManager>.Instance.GetChangeObjectPositionAnimate(ChangeObjectPositionStyle.MOVE_TO)(_ghostCard.transform,
                GetCardPositionAtIndex(tmpIndex, tmpCardList, ref rota), RummyConstant.TIME_CARD_MOVE, null);
            _ghostCard.transform.localEulerAngles = new Vector3(0,0,rota);
        }
    }

    /// <summary>
    /// Brings the dragged card to the last sibling so it draws above the rest, clones it as a ghost
    /// under cardsTransform and starts the per-frame check.
    /// </summary>
    private void OnDragCardEnter(RummyCardUI card)
    {
        _draggingCard = card;
        _draggingCard.transform.SetSiblingIndex(_draggingCard.transform.parent.childCount);

        _dragCardChangList.Clear();
        
        _ghostCard = Instantiate(_draggingCard, cardsTransform).GetComponent<RummyCardUI>();
        _ghostCard.SetCardState(RummyCardState.GHOST);
        
        AddCheckFunction(CheckDraggingCard);
    }

    /// <summary>
    /// Ignores exits from any card other than the dragged one. Commits the last detected order, if
    /// any, lays out the hand and hides the ghost. At three quarters of the tween time, it destroys
    /// the children of cardsTransform that have no view in the map, which includes the ghost clone.
    /// </summary>
    private void OnDragCardExit(RummyCardUI card)
    {
        if (_draggingCard != card) return;
        
        _draggingCard = null;
        
        RemoveCheckFunction(CheckDraggingCard);

        var tmpCardIds = new List<string>();
       
        
        if (_dragCardChangList.Count > 0)
        {
            _dragCardChangList.ForEach(c =>
            {
                tmpCardIds.Add(c.cardId);
            });

            _cardsInfo = tmpCardIds;
        }

        var tmpTime = AutoFixCardsPosition();

        _ghostCard.Hide();
               
        DOVirtual.DelayedCall(tmpTime * 0.75f, DestroyAllUnusedCards);
    }
    
    /// <summary>
    /// Toggles the card's membership in the picked list and sets IsBeingTouched to match it; the
    /// first toggle is overwritten. The event fires even when the card is not in this hand.
    /// </summary>
    private void OnTouchCard(RummyCardUI card)
    {
        if (_cardUIMap.ContainsValue(card))
        {
            card.IsBeingTouched = !card.IsBeingTouched;
            if (_pickedCardsUIs.Contains(card))
            {
                card.IsBeingTouched = false;
                _pickedCardsUIs.Remove(card);
            }
            else
            {
                card.IsBeingTouched = true;
                _pickedCardsUIs.Add(card);
            }
        }
        
        OnChangePickedCards();
    }

    /// <summary>
    /// Clears every touch flag and the picked list, then reports the empty list.
    /// </summary>
    [Show]
    public void UnTouchAllTouchedCard()
    {
        _cardUIMap.Values.ToList().ForEach(delegate(RummyCardUI c)
        {
            c.IsBeingTouched = false;
        });

        _pickedCardsUIs.Clear();
        
        OnChangePickedCards();
    }

    /// <summary>
    /// Children that are not RummyCardUI are kept; card views missing from the map are destroyed.
    /// </summary>
    private void DestroyAllUnusedCards()
    {
        var tmpList = new List<GameObject>();

        for (var i = 0; i < cardsTransform.childCount; i++)
        {
            tmpList.Add(cardsTransform.GetChild(i).gameObject);
        }
        
        tmpList.ForEach((obj =>
        {
            var tmpCard = obj.GetComponent<RummyCardUI>();
            
            if(tmpCard == null) return;
            
            if (!_cardUIMap.ContainsValue(tmpCard))
            {
                Destroy(obj);
            }
        }));
    }

    /// <summary>
    /// Applies the meld interactability to each meld card. A face-down card is set to IS_STOLEN,
    /// and the meld then gets no border. Otherwise a border is drawn around the meld's views, set
    /// apart from the rest, stored under the stolen id, and all borders are refreshed.
    /// </summary>
    private void SetMeldInteractableAndEffect(RummyMeld meld)
    {
        var meldCards = new List<RummyCardUI>();
        var outMeldCards = new List<RummyCardUI>();
        
        var outMeldCardInfos = new List<string>(_cardsInfo);

        var isHaveFaceDownCard = false;
        meld.RummyCards.Foreach(delegate(RummyCard c)
        {
            outMeldCardInfos.Remove(c.GetCardId());
            if (_cardUIMap.ContainsKey(c.GetCardId()))
            {
                _cardUIMap[c.GetCardId()].SetInteract(isMeldGroupInteractable);
                meldCards.Add(_cardUIMap[c.GetCardId()]);

                if (c.Card.IsFaceDown)
                {
                    _cardUIMap[c.GetCardId()].SetCardState(RummyCardState.IS_STOLEN);
                    isHaveFaceDownCard = true;
                }
            }
        });
        
        outMeldCardInfos.Foreach(delegate(string c)
        {
            if (_cardUIMap.ContainsKey(c))
            {
                outMeldCards.Add(_cardUIMap[c]);
            }
        });

        if (!isHaveFaceDownCard)
        {
            // A meld with no views here has nothing to frame.
            if(meldCards.Count == 0) return;
            
            var tmpAnimate = Singleton<RummyAnimationsManager>.Instance.ShowMeldBorder(cardsTransform, meldCards, outMeldCards);
                
            _borderMeldAnimatesMap[meld.GetStolenID()] = tmpAnimate;
            
            UpdateBorderMeldEffect();
        }
    }

    /// <summary>
    /// Refreshes each stored border with its meld's views inside. The outside list loses each
    /// meld's cards as the loop goes, so meld i sees as outside only cards that are not in melds 0
    /// to i.
    /// </summary>
    private void UpdateBorderMeldEffect()
    {
        var outsideList = new List<RummyCardUI>(_cardUIMap.Values.ToList());
        
        for (var i = 0; i < cardMelds.Count; i++)
        {
            var insideList = new List<RummyCardUI>();
            cardMelds[i].RummyCards.Foreach(delegate(RummyCard c)
            {
                if (_cardUIMap.ContainsKey(c.GetCardId()))
                {
                    outsideList.Remove(_cardUIMap[c.GetCardId()]);
                    insideList.Add(_cardUIMap[c.GetCardId()]);
                }
            });

            if (_borderMeldAnimatesMap.ContainsKey(cardMelds[i].GetStolenID()))
            {
                _borderMeldAnimatesMap[cardMelds[i].GetStolenID()].UpdateBorder(insideList, outsideList);
            }
        }
    }

    /// <summary>
    /// Returns the meld's cards to NORMAL with the group interactability, then hides and drops its
    /// border.
    /// </summary>
    private void RemoveEffectWhenRemoveMeld(RummyMeld meld)
    {
        meld.RummyCards.Foreach(c =>
        {
            if (_cardUIMap.ContainsKey(c.GetCardId()))
            {
                _cardUIMap[c.GetCardId()].SetCardState(RummyCardState.NORMAL);
                _cardUIMap[c.GetCardId()].SetInteract(isMeldGroupInteractable);
            }
        });
        
        if(!_borderMeldAnimatesMap.ContainsKey(meld.GetStolenID())) return;
        _borderMeldAnimatesMap[meld.GetStolenID()].Hide();
        _borderMeldAnimatesMap.Remove(meld.GetStolenID());
    }

    /// <summary>
    /// Hides and forgets all borders, ignoring errors from any of them. With no placeholder card,
    /// each meld's effect is rebuilt. Otherwise only card states are set: cards in a meld that are
    /// not the stolen card become SELECT, and the rest become NORMAL.
    /// </summary>
    public void ResetMeldEffect()
    {
        foreach (var id in _borderMeldAnimatesMap.Keys.ToList())
        {
            try
            {
                _borderMeldAnimatesMap[id].Hide();
            }
            catch (Exception)
            {
            }
        }
        
        _borderMeldAnimatesMap.Clear();
        
        if (GetEmptyCard() == null)
        {
            cardMelds.ForEach(delegate(RummyMeld m)
            {
                SetMeldInteractableAndEffect(m);
            });
        }
        else
        {
            _cardsInfo.ForEach(delegate(string c)
            {
                var tmpState = (IsCardInAMeld(_cardUIMap[c].info) != null && !_cardUIMap[c].info.IsStolenCard)
                    ? RummyCardState.SELECT
                    : RummyCardState.NORMAL;
                if (_cardUIMap.ContainsKey(c))
                {
                    _cardUIMap[c].SetCardState(tmpState);
                }
            });
        }
    }
}
