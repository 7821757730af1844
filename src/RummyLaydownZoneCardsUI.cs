/*
 * Lays melded cards out on a grid in which the suit picks a row and the rank picks a column, both
 * read from child transforms of cardPositionHolder. AddCards moves or snaps each view to its grid
 * spot, keyed by card id. When melds are given, it starts border animations once the moves are
 * done. SetCards builds face-up views from card data and places them without animation, and Reset
 * hides and destroys them.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Holla;
using DG.Tweening;
using Tardis;
using UnityEngine;
using Vexe.Runtime.Extensions;
using Vexe.Runtime.Types;

public class RummyLaydownZoneCardsUI : BaseBehaviour
{
    private const float BORDER_ANIMATE_DURATION = 5f;
    private const float BORDER_ANIMATE_APPEAR_DURATION = 1f;

    public Transform cardPositionHolder;
    public Transform cardContainer;
    public ChangeObjectPositionStyle moveCardStyle;

    public GameObject cardPrefab;
    
    private Dictionary<string, RummyCardUI> _cardMap = new Dictionary<string, RummyCardUI>();

    public RummyCardUI CreateCard()
    {
        if (!cardPrefab)
        {
            return null;
        }
        return Instantiate(cardPrefab, cardContainer).GetComponent<RummyCardUI>();
    }

    /// <summary>
    /// Returns the zero vector when the holder is missing, when the card is face down or has no
    /// rank or suit, or when the suit index is past the rows. For suit value 2 and rank value 5 it
    /// reads row child 1 and that row's child 4, giving the slot's x with the row's y.
    /// </summary>
    public Vector2 GetPositionOf(RummyCard card)
    {
        var res = new Vector2();
        if (!cardPositionHolder)
        {
            return res;
        }
        
        if (card.Card.IsFaceDown || card.Card.CardRank == Com.Evlerel.Cydazo.Protocol.Common.CardRank.NoneCardrank || card.Card.CardSuit == Com.Evlerel.Cydazo.Protocol.Common.CardSuit.NoneCardsuit)
        {
            return res;
        }
        
        if ((int)card.Card.CardSuit - 1 >= cardPositionHolder.childCount)
        {
            return res;
        }
        var rankContainer = cardPositionHolder.GetChild((int)card.Card.CardSuit - 1);
        if (rankContainer)
        {
            
            // A rank past the row's slots falls back to the row's own position.
            if ((int)card.Card.CardRank - 1 >= rankContainer.childCount)
            {
                return rankContainer.transform.localPosition;
            }
            var position = rankContainer.GetChild((int)card.Card.CardRank - 1);
            if (position)
            {
                res.y = rankContainer.localPosition.y;
                res.x = position.localPosition.x;
            }
        }

        return res;
    }

    public void SetCards(List<RummyCard> cards)
    {
        var cardUIs = new List<RummyCardUI>();
        cards.ForEach(c =>
        {
            var card = CreateCard();
            card.SetInfo(c);
            card.FaceUp();
            cardUIs.Add(card);
        });
        AddCards(cardUIs, null, false);
    }
    
    /// <summary>
    /// actionTime ends as the last card's value rather than a sum, because all the moves run
    /// together. If the last card is a duplicate or the container is missing, it is 0, and the
    /// borders start at once.
    /// </summary>
    public float AddCards(List<RummyCardUI> cards, List<RummyMeld> melds = null, bool isAnimate = true)
    {
        var actionTime = 0f;
        cards.ForEach(c =>
        {
            actionTime = AddCard(c, isAnimate);
        });

        if (melds != null)
        {
            DOVirtual.DelayedCall(actionTime, () =>
            {
                AddMeldBorderAnimations(melds);
            });
        }

        return actionTime;
    }

    private void AddMeldBorderAnimations(List<RummyMeld> melds)
    {
        melds.ForEach(m =>
        {
            var insideUIs = new List<RummyCardUI>();
            m.RummyCards.ToList().ForEach(c =>
            {
                // Only meld cards that are already laid down get a border and a RUN or SET state;
                // the others are skipped.
                if (_cardMap.ContainsKey(c.GetCardId()))
                {
                    insideUIs.Add( _cardMap[c.GetCardId()]);
                    _cardMap[c.GetCardId()].SetCardState(m.Type == RummyType.Run ? RummyCardState.RUN : RummyCardState.SET);
                }
            });
            var animate = Singleton<RummyAnimationsManager>.Instance
                .ShowLaydownMeldBorder(cardContainer, insideUIs, new List<RummyCardUI>());
            // The border starts at twice its size and fully transparent. It fades in over about
            // 1.67 seconds while shrinking to full size in 1 second, then hides 5 seconds after
            // the shrink ends, about 6 seconds in all.
            animate.borderSprite.transform.localScale = new Vector3(2f, 2f, 0f);
            animate.borderSprite.color = new Color(1, 1, 1, 0f);
            
            //animate border effect
            animate.borderSprite.DOColor(Color.white, BORDER_ANIMATE_DURATION / 3f);
            animate.borderSprite.transform.DOScale(new Vector3(1f, 1f, 1f), 1f).SetEase(Ease.OutElastic).OnComplete(() =>
            {
                DOVirtual.DelayedCall(BORDER_ANIMATE_DURATION, () =>
                {
                    animate.Hide(); 
                });
            });
        });
    }

    private float AddCard(RummyCardUI card, bool isAnimate = true)
    {
        if (!cardContainer)
        {
            return 0f;
        }

        var actionTime = RummyConstant.TIME_CARD_MOVE;
        // A view that is already present returns 0 and is not moved. A different view with the
        // same cardId replaces the earlier map entry.
        if (_cardMap.ContainsValue(card))
        {
            return 0f;
        }
        card.transform.SetParent(cardContainer);
        _cardMap[card.cardId] = card;
        
        if (isAnimate)
        {
            // As the discard zone does: the card's move in the hand it left ends here.
            card.transform.DOKill();
            Singleton<RummyAnimationsManager>.Instance.GetChangeObjectPositionAnimate(moveCardStyle)(card.transform,
                GetPositionOf(card.info), 
                actionTime,
                null);
            card.SetCardSizeType(RummyCardSizeType.TINY, true);
            card.FaceUp();
            card.DoRestoreScaleAnimation(false);
            card.DoRestoreRotationAnimate(false);
        }
        else
        {
            // Unlike the animated path, this does not turn the card face up; SetCards does that
            // before it calls here.
            card.transform.localPosition = GetPositionOf(card.info);
            card.SetCardSizeType(RummyCardSizeType.TINY, true);
            
            card.DoRestoreScaleAnimation(true);
            card.DoRestoreRotationAnimate(true);
        }
        return actionTime;
    }

    public void Reset()
    {
        _cardMap.Keys.ToList().ForEach(key =>
        {
            _cardMap[key].Hide();
        });
        _cardMap.Clear();
        
        NGUITools.DestroyChildren(cardContainer);
    }
}
