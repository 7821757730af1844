/*
 * Runs the card draw that shows which player is picked at a Tienlen table. Face-down cards are
 * dealt into a pile and spread into a grid of up to two rows of five. The local user picks one by
 * touch, and the index is sent to the server. Server-confirmed picks then come back through
 * SelectCard, FlipCard or ShowContinueInfo, which reveal the card and attach the picker's nickname
 * label. ShowBoss animates the chosen player's label. The card index shared with the server is the
 * position in _cardList, which is ordered by grid slot rather than by deal order. HideAll returns
 * every card and label to its pool.
 */
using System.Collections;
using System.Collections.Generic;
using System.Timers;
using UnityEngine;
using Tienlen = Com.Evlerel.Cydazo.Protocol.Tienlen;

public class TienlenBossDecideManager : MonoBehaviour
{
    public UnityEngine.Vector2 SelectCardSize = new Vector2(94, 126);
    public UnityEngine.Vector2 SelectCardPadding = new Vector2(110, 130);

    /// <summary>
    /// Holds cards only while they are being dealt, so HideAll can release them if the deal
    /// coroutine is stopped midway.
    /// </summary>
    protected List<CardUI> _usedCardList = new List<CardUI>();
    protected List<CardUI> _cardList = new List<CardUI>();
    protected ManagedTween _tweenSet = new ManagedTween();
    /// <summary>
    /// Nickname labels keyed by the player's client index; each player may own at most one.
    /// </summary>
    protected Dictionary<int, TienlenSelectCardInfo> _selectPlayerList = new Dictionary<int, TienlenSelectCardInfo>();

    protected List<int> _selectedCardIndexList = new List<int>();

    public UISprite _titleBG;
    public UILabel _lbTitle;

    public RecycleMono.Manager _selectEffectPool;


    /// <summary>
    /// Label colours are handed out in the order players pick: the first picker gets the first
    /// colour, and the fifth and later pickers reuse the last one.
    /// </summary>
    protected List<Color32> _selectNicknameColor = new List<Color32>()
    {
        new Color32(235, 235, 235, 255),
        new Color32(37, 232, 255, 255),
        new Color32(254, 93 , 184 , 255),
        new Color32(251 , 243 , 31 , 255 ),
    };
    private void Awake()
    {
        HideAll();
    }

    public void SetRoomInfo()
    {
        StopAllCoroutines();

        HideAll();

        _tweenSet.Stop();
    }

    virtual public IEnumerator ShowCardList(int cardCount, bool isShowAnimation)
    {
        float AlphaTime = 0.3f;
        if (isShowAnimation)
        {
            _lbTitle.gameObject.SetActive(false);

            _titleBG.gameObject.SetActive(true);

            // The title background starts at its atlas width and tweens to double width while
            // fading in over 0.3 seconds.
            _titleBG.width = _titleBG.GetAtlasSprite().width;

            _titleBG.alpha = 0.1f;
            _tweenSet.Width(_titleBG, _titleBG.width * 2, AlphaTime);
            _tweenSet.Alpha(_titleBG.gameObject, 1, AlphaTime);

            // The text appears after 0.24 seconds, before the background finishes.
            yield return new WaitForSeconds(AlphaTime * 0.8f);

            _lbTitle.gameObject.SetActive(true);

            float fAniTitleText = 0.5f;

            _lbTitle.alpha = 0.1f;
            _tweenSet.Alpha(_lbTitle.gameObject, 1, fAniTitleText);

            Vector3 titleTextScale = new Vector3(0.5f, 0.5f, 1f);
            _lbTitle.transform.localScale = titleTextScale;

            // Text scales from 0.5 up to 1.2 over 0.35 seconds, then settles back to 0.5 over 0.15
            // seconds.
            _tweenSet.Scale(_lbTitle.gameObject, new Vector3(1.2f, 1.2f), fAniTitleText * 0.7f, () =>
            {
                _tweenSet.Scale(_lbTitle.gameObject, titleTextScale, fAniTitleText * 0.3f);
            });
        }
        else
        {
            _titleBG.gameObject.SetActive(true);

            _titleBG.width = _titleBG.GetAtlasSprite().width * 2;
            _tweenSet.Alpha(_titleBG.gameObject, 1, 0.1f);

            _lbTitle.gameObject.SetActive(true);
            _tweenSet.Alpha(_lbTitle.gameObject, 1, 0.1f);

            PKUtil.SetLocalScale(_lbTitle, 0.5f, 0.5f , 1);
        }

        float CardMoveTime = 0.15f;

        int width = 5;
        int halfX = width / 2;

        _selectedCardIndexList.Clear();

        // Deal order over grid slots numbered row by row, five per row. Slot j lies at column j %
        // 5 and row j / 5. The count of entries here caps cardCount at ten.
        List<int> orderIndexList = new List<int>()
        {
            1,
            0,
            5,
            6,
            7,
            8,
            9,
            4,
            3,
            2,
        };

        float timePadding = CardMoveTime * 0.3f;

        Stack<CardUI> cardStack = new Stack<CardUI>();
        for (int i = 0; i < cardCount; i++)
        {
            CardUI card = CardManager._instance.GetFreeCard(this.transform);
            // Rising depth per card keeps later cards drawn above earlier ones in the pile.
            card.Show(CardData.DefaultCard, i * 5);
            card.SetSize(SelectCardSize);
            // Each card sits two units above the previous one, so the pile looks stacked.
            Vector2 pos = new Vector2(0, cardStack.Count * 2);
            card.transform.localPosition = pos;
            cardStack.Push(card);

            _usedCardList.Add(card);
            
            if (isShowAnimation)
            {
                SoundManager.PlaySound("fx_delivery");
                yield return new WaitForSeconds(timePadding);
            }
        }

        List<CardUI> tempCardList = new List<CardUI>();
        for (int i = 0; i < cardCount; i++)
        {
            int j = orderIndexList[i];
            int x = j % width;
            int y = j / width;
            // The last card dealt is popped first and goes to slot 1. Slot 1 maps to column 1, row
            // 0, so it lands at (-110, 0). Slot 5 maps to column 0, row 1 and lands at (-220,
            // 130).
            CardUI card = cardStack.Pop();
            tempCardList.Add(card);
            Vector2 pos = new Vector2((x - halfX) * SelectCardPadding.x, y * SelectCardPadding.y);

            if (isShowAnimation)
            {
                card.MoveAnimation(pos, CardMoveTime);
                SoundManager.PlaySound("fx_delivery");
                yield return new WaitForSeconds(timePadding);
            }
            else
            {
                PKUtil.SetLocalPosition(card, pos);
            }
        }

        // Rebuilds _cardList in slot order and skips empty slots. With four cards, slots 1, 0, 5
        // and 6 are filled by pops 0 to 3, giving _cardList = [pop1, pop0, pop2, pop3].
        for (int slot = 0; slot < orderIndexList.Count; slot++)
        {
            int i = orderIndexList.IndexOf(slot);
            if (i < tempCardList.Count)
            {
                _cardList.Add(tempCardList[i]);
            }
        }

        // After the deal, the cards are owned by _cardList, so clearing this list keeps HideAll
        // from releasing them twice.
        _usedCardList.Clear();
        yield return null;
    }

    public IEnumerator ShowContinueInfo(Dictionary<TienlenPlayerUI, Tienlen.SunSelectCardInfo> continueInfo, bool canSelectCard)
    {
        // Applies picks that were already made, without animation. Touch is then enabled on the
        // remaining cards only when picking is allowed and the local user has not picked yet.
        bool isUserSelect = false;

        List<int> selectedCardIndex = new List<int>();
        foreach (var iter in continueInfo)
        {
            PlayerUI player = iter.Key;
            Tienlen.SunSelectCardInfo cardInfo = iter.Value;

            SelectCard(cardInfo.CardIndex, new CardData(cardInfo.Card), player , false);

            if (player._bUser)
            {
                isUserSelect = true;
            }

            selectedCardIndex.Add(cardInfo.CardIndex);

            yield return null;
        }

        if (canSelectCard && !isUserSelect)
        {
            for (int i = 0; i < _cardList.Count; i++)
            {
                if (selectedCardIndex.Contains(i) == false)
                {
                    _cardList[i].EnableTouch(OnCardSelect);
                }
            }
        }
    }

    public void RefreshCardTouch()
    {
        for (int i = 0; i < _cardList.Count; i++)
        {
            if (_selectedCardIndexList.Contains(i) == false)
            {
                _cardList[i].EnableTouch(OnCardSelect);
            }
        }
    }

    public void DefaultSelectCard()
    {

        List<CardUI> TempCardList = new List<CardUI>();
        for (int i = 0; i < _cardList.Count; i++)
        {
            if (_selectedCardIndexList.Contains(i) == false)
            {
                TempCardList.Add(_cardList[i]);
            }
        }


        // The int overload of Random.Range excludes the upper bound, so the result is always a
        // valid index into TempCardList.
        int iRandomIndex = UnityEngine.Random.Range(0, TempCardList.Count);

        OnCardSelect(TempCardList[iRandomIndex]);
    }

    /// <summary>
    /// Only reports the pick to the server and locks all cards. The card is revealed later, when
    /// the server's result reaches SelectCard.
    /// </summary>
    void OnCardSelect(CardUI selectCard)
    {
        int index = _cardList.IndexOf(selectCard);
        if (index < 0)
        {
            SELRATRA.Logger.Error("OnCardSelect _cardList not contain selectCard ");
        }
        TienlenNetworkManager.SendSelectTurnCard(index);

        for (int i = 0; i < _cardList.Count; i++)
        {
            _cardList[i].DisableTouch();
        }
    }

    /// <summary>
    /// Returns how long the flip takes so the caller can wait for it. It returns 0 when no
    /// animation is used or the index is out of range. The nickname label is placed only when the
    /// flip completes.
    /// </summary>
    public float SelectCard(int cardIndex, CardData cardData, PlayerUI player , bool isAnimation = true)
    {
        if (cardIndex < 0 || _cardList.Count <= cardIndex)
        {
            SELRATRA.Logger.Error(string.Format("CardIndex is invalid listCount({0}), serverIndex({1})", _cardList.Count, cardIndex));
            return 0;
        }

        // Recording the index keeps the card out of RefreshCardTouch and DefaultSelectCard.
        _selectedCardIndexList.Add(cardIndex);

        CardUI card = _cardList[cardIndex];
        card.SetDefaultCard();
        card.DisableTouch();

        float returnTime = 0;
        if (isAnimation)
        {
            // The face is swapped in partway through the flip, and the second callback adds the
            // nickname label when the flip ends.
            returnTime = card.OpenFlip((CardUI flipCard) => { flipCard.Set(cardData); },
               (CardUI flipCard) => { SetSelectCardInfo(card, player); });
        }
        else
        {
            card.Set(cardData);
            SetSelectCardInfo(card, player);
        }

        return returnTime;
    }

    protected virtual void SetSelectCardInfo(CardUI card, PlayerUI player)
    {
        if (_selectPlayerList.ContainsKey(player._clientIndex))
        {
            SELRATRA.Logger.Error("Boss Decide FlipCard player Select multiCard playerClient : " + player._clientIndex.ToString());
            return;
        }

        TienlenSelectCardInfo select = _selectEffectPool.GetFreeObject<TienlenSelectCardInfo>(transform);

        // World position is copied, so the label lines up with the card even though the label is
        // parented to this manager.
        select.transform.position = card.transform.position;

        Color32 nicknameColor;

        if (_selectNicknameColor.Count > _selectPlayerList.Count)
        {
            nicknameColor = _selectNicknameColor[_selectPlayerList.Count];
        }
        else
        {
            nicknameColor = _selectNicknameColor[_selectNicknameColor.Count - 1];
            SELRATRA.Logger.Error(string.Format("SelectIndex Over ColorCount listCount({0}), serverIndex({1})", _selectPlayerList.Count, player._clientIndex));
        }

        // Drawing one depth above the card's highest widget keeps the label on top.
        select.Show(player._nickName, nicknameColor, card._maxDepth + 1);
        _selectPlayerList.Add(player._clientIndex, select);
    }

    /// <summary>
    /// Makes sure the player has a label. It animates a reveal only when real card data arrives for
    /// a card that is still face-down, and returns that flip time. Otherwise it returns 0.
    /// </summary>
    public float FlipCard(int cardIndex, CardData cardData, PlayerUI player)
    {
        CardUI card = _cardList[cardIndex];
        if (false == _selectPlayerList.ContainsKey(player._clientIndex))
        {
            SetSelectCardInfo(card, player);
        }
        if (false == cardData.IsDefaultCard())
        {
            if (card.IsDefaultCard())
            {
                return card.OpenFlip((CardUI flipCard) => { flipCard.Set(cardData); });
            }
            else
            {
                card.Set(cardData);
            }
        }
        return 0;
    }

    public void HideAll()
    {
        StopAllCoroutines();

        if (null != _titleBG)
        {
            _titleBG.gameObject.SetActive(false);            
        }



        for (int i = 0; i < _usedCardList.Count; i++)
        {
            _usedCardList[i].EndUse();
        }

        _usedCardList.Clear();

        for (int i = 0; i < _cardList.Count; i++)
        {
            _cardList[i].EndUse();
        }

        _cardList.Clear();


        // Labels go back to their pool together with the cards, and the map is emptied so the next
        // draw can assign colours from the first one again.
        _selectEffectPool.AllEndUse();
        _selectPlayerList.Clear();
    }

    virtual public IEnumerator ShowBoss(TienlenPlayerUI player)
    {
        if (null == player)
        {
            SELRATRA.Logger.Error("BossDecide Result playerIndex invalid");
            yield break;
        }
        if (false == _selectPlayerList.ContainsKey(player._clientIndex))
        {
            SELRATRA.Logger.Error("Boss Decide ShowBoss player not SelectCard : " + player._clientIndex.ToString());
            yield break;
        }

        // The coroutine lasts exactly as long as the label's boss animation, so callers that yield
        // on it resume when the animation ends.
        float BossAniTime = _selectPlayerList[player._clientIndex].ShowBossAnimation(player);

        yield return new WaitForSeconds(BossAniTime);
    }
}
