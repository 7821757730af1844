/*
 * Drives one seat's hand in a Tienlen table UI on top of the shared PlayerUI base. It builds seat
 * data from the server record, lays out and animates cards, and on the local user's seat wires
 * touch and drag handlers that select, raise and reorder cards. _cardList is the shared state: a
 * card's position in it picks its slot through GetCardPosition and its draw depth, so every
 * reorder (drag, sort) is followed by SyncCardListAndUI to move the widgets to match.
 * SetLocationInfo sets the resting and raised Y values that TouchCard, SyncCardListAndUI and
 * AllCardDown use. A round flows through SitDown, SetTurnStart, RemoveThrowCard or ShowPass, then
 * SetGameResult and ResultOpenCard.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class TienlenPlayerUI : PlayerUI
{
	/// <summary>
	/// Seat data that adds the server rank and this room's show-card-count setting to the base
	/// fields; the server hand is turned into a list with PKUtil.ToList before it is passed to the
	/// base.
	/// </summary>
	public class TienlenData : Data
	{
        public int _rank;
        public bool _bShowCardCount;
        
        public TienlenData(Com.Evlerel.Cydazo.Protocol.Tienlen.TienLenRoomPlayerInfo serverData, bool isShowCardCount)
        : base(serverData.SeatIndex, serverData.UserId, serverData.CydazoId, serverData.Nickname, serverData.PhotoPath, serverData.Level, serverData.PlayerType, serverData.GameMoney, serverData.IsExitReserve, serverData.ChangeMoney, serverData.RoomChangeMoney, serverData.Sex, serverData.DeviceType, serverData.IsDisconnect, PKUtil.ToList(serverData.HandCards), serverData.VipType, serverData.IsC, serverData.Gem, serverData.Win, serverData.Lose)
        {
            _rank = serverData.Rank;
            _bShowCardCount = isShowCardCount;
        }
	}
	//==============================================================
	// interface
	//==============================================================
	public TienlenUserAddUI ForUserUI { get { return _tienlenForUserUI; } }
	//==============================================================
	// property
	//==============================================================
	[NonSerialized]
	public bool _bShowCardCountMode = false;
    //==============================================================
    // private variable
    //==============================================================
    protected const float CardReceiveTime = 0.2f;
    private const float CardThrowTime = 0.3f;
    private const float CardSortTime = 0.1f;
    private const float OpenCardInterval = 0.07f;
    private const float OpenCardEffectTime = 0.1f;

    /// <summary>
    /// Set in SetLocationInfo for client index 2; when true, ResultOpenCard sends card i to slot
    /// count-1-i, so slots fill from the last one backward.
    /// </summary>
    private bool _bReverseOpenCard = false;
    /// <summary>
    /// Local-space bounds for a dragged card's centre; the first drag shrinks it by half a card on
    /// each side so the card's edges stay inside.
    /// </summary>
    public Rect _cardMoveArea;
    /// <summary>
    /// Guards that shrink so it runs only once per instance.
    /// </summary>
    private bool _bSetCardHalfSize = false;
	/// <summary>
	/// Resting Y of the hand row and the raised Y of a selected card, 16 above it; both are
	/// recomputed in SetLocationInfo.
	/// </summary>
	private float _cardY;
	private float _cardUpY = 16f;

	public TienlenPassmark _passMark;
    public UILabel _cardCount;

	/// <summary>
	/// Sort order used by SortCard; SwitchSortCard flips it between Number and Kind.
	/// </summary>
	SortType _currentSortType = SortType.Number;

	public enum SortType
	{
		Number = 0,
		Kind,
	}

    public TienlenPlayerUIResultInfo _result;

	public TienlenUserAddUI _tienlenForUserUI;

	/// <summary>
	/// When true, SetLocationInfo stops after computing the card heights and skips the
	/// seat-specific layout.
	/// </summary>
	public bool _bSkipDetailSetting;
	//==============================================================
	// private function
	//==============================================================
	void Awake()
	{
		// The explicit cast gives null when _forUserUI is null and throws if it holds another
		// type; ForUserUI returns this field, and the null checks on _forUserUI below guard its
		// use.
		_tienlenForUserUI = (TienlenUserAddUI)_forUserUI;
	}
	//==============================================================
	// public function
	//==============================================================
	public override void Reset()
	{
		// Pass mark and count label are hidden without animation so a reused seat starts clean.
		base.Reset();
		HidePass(false);
		ShowCardCount(false);

		if(null != _result)
		{
			_result.Hide();
		}
	}

    public override void SitDown( PlayerUI.Data playerInfo, bool enableShowWait )
    {
		base.SitDown(playerInfo, enableShowWait);
		// playerInfo must be a TienlenData, or this cast throws InvalidCastException.
		TienlenPlayerUI.TienlenData tienlenData = (TienlenPlayerUI.TienlenData)playerInfo;
		_bShowCardCountMode = tienlenData._bShowCardCount;

		// Cards from the server hand are placed at once with no deal animation; a null hand leaves
		// the seat without cards.
		if (tienlenData._handCards != null)
		{
			for (int i = 0; i < tienlenData._handCards.Count; ++i)
			{
				SetCardToPosition(tienlenData._handCards[i]);
			}
		}

		if (null != _forUserUI)
		{
			_forUserUI.ShowLevelGauge(_level);
		}
	}
    public override void SetGameStart()
    {
        base.SetGameStart();
    }
    public void SetRoundEnd()
    {
		HidePass(true);
		if(null != _forUserUI)
		{
			ForUserUI.SetRoundEnd();
		}
	}
    /// <summary>
    /// Restacks the hand for the result: each card goes back to its base slot, which drops any
    /// raised selection offset, and gets depth start + i*5.
    /// </summary>
    public override void SetGameResult()
    {
        base.SetGameResult();
        ShowCardCount(false);
        HidePass(false);
		ShowWait(false);

        for (int i = 0; i < _cardList.Count; ++i)
        {
            CardUI cardUI = _cardList[i];
            // For example, slot 3 gets start+15, so cards later in the list draw above earlier
            // ones.
            cardUI.SetDepth(CardManager._instance.GetStartDepth() + i * 5);
            cardUI.SetLocalPosition(GetCardPosition(i));
        }
    }
    public override void SetGameResultEnd()
    {
        base.SetGameResultEnd();
        ShowCardCount(false);
        if(null != _result)
        {
            _result.Hide();
        }
    }
    /// <summary>
    /// Marks the seat dead, shows the wait label, disables touch on every card and resets the
    /// user's buttons where that UI exists.
    /// </summary>
    public void SetDie()
	{
		SetState(PlayerState.DIE);
		ShowWait(true);
		SetCardAll(true, true, false, false);
		for (int i = 0; i < _cardList.Count; ++i)
		{
			_cardList[i].DisableTouch();
		}

		if(null != _forUserUI)
		{
			ForUserUI.ButtonSetInitialize();
		}
	}
	/// <summary>
	/// Creates the card through the base SetCard; touch and drag are enabled only on the local
	/// user's seat while it is in the PLAYER state.
	/// </summary>
	public void SetCardToPosition(CardData cardData)
	{
		var card = SetCard(cardData);
		if (_bUser && _state == PlayerState.PLAYER)
		{
			card.EnableTouch(OnCardTouch);
			card.EnableDrag(OnCardDragStart, OnCardDrag, OnCardDragEnd);
		}
	}
	/// <summary>
	/// Deals one card: it is appended to _cardList, reparented under _cardParent, scaled and
	/// rotated over 0.1s and moved to slot index over 0.2s. Returns 0.2 so the caller can wait for
	/// the move.
	/// </summary>
	public virtual float ReceiveCard(int index, CardUI card, CardData cardData)
	{
		_cardList.Add(card);
		Vector2 cardPos = GetCardPosition(index);
		card.transform.parent = _cardParent.transform;

		const float cardChangeTime = 0.1f;
		card.ScaleAnimation(GetCardSize(), cardChangeTime, null, cardChangeTime);
		card.RotateAnimation(GetCardRotation(), cardChangeTime, null, cardChangeTime);

		// The card data is applied only when the move ends, after OnCardMoveComplete has set depth
		// and input.
		card.MoveAnimation(cardPos, CardReceiveTime, (CardUI aniCard) =>
		{
			OnCardMoveComplete(aniCard);
			aniCard.Set(cardData);
		});

		SoundManager.PlaySound("e_ms_start", false);
		return CardReceiveTime;
	}

	/// <summary>
	/// End callback for deal, sync and result moves. Depth comes from the card's current list index
	/// (start + index*5) and is skipped when the card is no longer in the list. It also resets the
	/// size and rewires input on the user's playing seat.
	/// </summary>
	void OnCardMoveComplete(CardUI card)
	{
		int cardIndex = _cardList.IndexOf(card);
		if (0 <= cardIndex)
		{
			card.SetDepth(CardManager._instance.GetStartDepth() + cardIndex * 5);
		}

		card.SetSize(GetCardSize());
		if (_bUser && _state == PlayerState.PLAYER)
		{
			card.EnableTouch(OnCardTouch);
			card.EnableDrag(OnCardDragStart, OnCardDrag, OnCardDragEnd);
		}
	}
	void OnCardTouch(CardUI card)
	{
		TouchCard(card);
		ForUserUI.CheckAutoPickCard(card);
	}
	/// <summary>
	/// ForUserUI must be non-null. The user UI's OnSelectCard decides the new state: Select moves
	/// the card to the raised Y, any other result moves it to the resting Y, and X is kept. Returns
	/// true when the card ends selected.
	/// </summary>
	public bool TouchCard(CardUI card)
	{
		Vector3 pos = card.transform.localPosition;
		bool isSelect = ForUserUI.OnSelectCard(card) == TienlenUserAddUI.CardSelectMode.Select;
		pos.y = isSelect ? _cardUpY : _cardY;

		// OnCardSelectComplete re-enables touch and drag once this 0.1s move ends.
		card.MoveAnimation(pos, 0.1f, OnCardSelectComplete);
		SoundManager.PlaySound("e_card_low", false);
		return isSelect;
	}
	void OnCardDragStart(CardUI dragCard)
	{
		// Lifts the dragged card above every other card while it moves.
		dragCard.SetDepth(GetUpperCardDepth() + 1);
	}
	void OnCardDrag(CardUI dragCard)
	{
		// Runs once, using the first dragged card's size. For example, a widget 100 wide at scale
		// 0.8 gives halfWidth 40, so xMin -300 becomes -260.
		if (_bSetCardHalfSize == false)
		{
			float halfWidth = dragCard._cardWidget.width * dragCard.transform.localScale.x * 0.5f;
			float halfHeight = dragCard._cardWidget.height * dragCard.transform.localScale.y * 0.5f;
			_cardMoveArea.xMin += halfWidth;
			_cardMoveArea.xMax -= halfWidth;
			_cardMoveArea.yMin += halfHeight;
			_cardMoveArea.yMax -= halfHeight;

			_bSetCardHalfSize = true;
		}

		// Clamps the card's centre into the move area on each axis.
		if (dragCard.transform.localPosition.x < _cardMoveArea.xMin)
		{
			dragCard.SetLocalPosition(_cardMoveArea.xMin);
		}
		else if(_cardMoveArea.xMax < dragCard.transform.localPosition.x)
		{
			dragCard.SetLocalPosition(_cardMoveArea.xMax);
		}

		if (dragCard.transform.localPosition.y < _cardMoveArea.yMin)
		{
			dragCard.SetLocalPositionY(_cardMoveArea.yMin);
		}
		else if (_cardMoveArea.yMax < dragCard.transform.localPosition.y)
		{
			dragCard.SetLocalPositionY(_cardMoveArea.yMax);
		}

		// A card no longer in the hand is still clamped but never reordered.
		int dragCardIndex = _cardList.IndexOf(dragCard);
		if (dragCardIndex < 0)
		{
			return;
		}

		// Vertical span of the dragged card, used to find cards it overlaps.
		float height = dragCard._cardWidget.height * dragCard.transform.localScale.y * 0.5f;
		float upY = dragCard.transform.localPosition.y + height;
		float downY = dragCard.transform.localPosition.y - height;
		int replaceCardIndex = -1;
		// Takes the first other card whose vertical span overlaps the dragged card and whose base
		// slot X is left of the drag X while the next slot's X is right of it, or there is no next
		// slot. For example, with slots at 0, 40 and 80 and the card dragged to X 50, the index is
		// 1.
		for (int i = 0; i < _cardList.Count; ++i)
		{
			CardUI card = _cardList[i];
			CardUI nextIndexCard = null;
			if (i + 1 < _cardList.Count)
			{
				nextIndexCard = _cardList[i + 1];
			}

			if (dragCard.Equals(card))
			{
				continue;
			}

			float cardHeight = card._cardWidget.height * card.transform.localScale.y * 0.5f;
			float cardUpY = card.transform.localPosition.y + cardHeight;
			if (card.transform.localPosition.y - cardHeight < upY && downY < cardUpY)
			{
				if (GetCardPosition(i).x < dragCard.transform.localPosition.x)
				{
					if (null == nextIndexCard || dragCard.transform.localPosition.x < GetCardPosition(i + 1).x)
					{
						replaceCardIndex = i;
						break;
					}
				}
			}
		}

		// Removal shifts later indices before the insert. For example, dragging the card at index
		// 0 to between slots 1 and 2 gives index 1: after removal and insert it sits between the
		// two cards that were at 1 and 2. The sync skips the dragged card so it stays under the
		// finger.
		if (0 <= replaceCardIndex)
		{
			_cardList.RemoveAt(dragCardIndex);
			_cardList.Insert(replaceCardIndex, dragCard);
			SyncCardListAndUI(false, dragCard);
		}
	}
	void OnCardDragEnd(CardUI dragCard)
	{
		// On release every card, the dragged one included, snaps to its slot without animation.
		SyncCardListAndUI(false);
	}
	void OnCardSelectComplete(CardUI card)
	{
		card.EnableTouch(OnCardTouch);
		card.EnableDrag(OnCardDragStart, OnCardDrag, OnCardDragEnd);
	}
	/// <summary>
	/// Shows the turn notice and starts the timer. On timeout only a seat with the user UI reports
	/// it to the server, runs the miss-turn check and ends the turn locally.
	/// </summary>
	public void SetTurnStart(float maxTime, float flowTime)
	{
		_turnNotice.gameObject.SetActive(true);

		PlaySoundTurnStart();

		StartTimer(maxTime, flowTime, () =>
		{
			if (null != _forUserUI)
			{
				TienlenNetworkManager.SendTurnTimeOut();
				ForUserUI.CheckMissTurnByOneCard();
				ForUserUI.EndTurn();
			}
		});
	}
	/// <summary>
	/// Turn sound plays only on the user's seat; PKUtil.getSound picks from the two sets by
	/// _gender.
	/// </summary>
	protected virtual void PlaySoundTurnStart()
	{
		if (_bUser)
		{
			string[] soundSetA = new string[] { "22031" };
			string[] soundSetB = new string[] { "21031" };
			SoundManager.PlaySound(PKUtil.getSound(_gender, soundSetA, soundSetB), false);
		}
	}
	/// <summary>
	/// Stops the timer, disables touch on all cards and removes the card matching data. If none
	/// matches, the last card in the hand is taken instead, so the result is null only when the
	/// hand is empty. The card leaves the list but is not moved, so the caller animates it.
	/// </summary>
	public CardUI RemoveThrowCard(CardData data)
	{
		StopTimer();

		for (int i = 0; i < _cardList.Count; ++i)
		{
			_cardList[i].DisableTouch();
		}
		CardUI removeCard = null;
		removeCard = GetCard(data);

		if (null == removeCard && 0 < _cardList.Count)
		{
			removeCard = _cardList[_cardList.Count - 1];
		}

		if (null != removeCard)
		{
			_cardList.Remove(removeCard);
		}

		// -1 shows the remaining hand size.
		RefreshCardCount(-1);

		// When the hand is emptied, the user's buttons return to their initial state.
		if (_cardList.Count == 0 && null != _forUserUI)
		{
			ForUserUI.ButtonSetInitialize();
		}

		string[] soundSetA = new string[] { "22051", "22052" };
		string[] soundSetB = new string[] { "21051", "21052", "Đánh nè" };
		SoundManager.PlaySound(PKUtil.getSound(_gender, soundSetA, soundSetB), false);
		return removeCard;
	}
	/// <summary>
	/// Puts each card at the slot for its list index, raised to _cardUpY if the user UI has it
	/// selected, either over 0.1s or at once. Touch stays off until OnCardMoveComplete re-enables
	/// it on the user's playing seat. An empty hand returns at once.
	/// </summary>
	public void SyncCardListAndUI(bool isAnimation = true, CardUI ignoreCard = null)
	{
		if (_cardList.Count == 0)
		{
			return;
		}

		for (int i = 0; i < _cardList.Count; ++i)
		{
			CardUI card = _cardList[i];
			if (card.Equals(ignoreCard))
			{
				continue;
			}

			card.DisableTouch();
			Vector2 cardPos = GetCardPosition(i);
			if (null != _forUserUI && ForUserUI.IsSelectedCard(card))
			{
				cardPos.y = _cardUpY;
			}

			if (isAnimation)
			{
				card.MoveAnimation(cardPos, 0.1f, OnCardMoveComplete);
			}
			else
			{
				card.SetLocalPosition(cardPos);
				OnCardMoveComplete(card);
			}
		}
	}
	/// <summary>
	/// Linear search using CardUI.Equal; returns the first match or null.
	/// </summary>
	public CardUI GetCard(CardData card)
	{
		for (int i = 0; i < _cardList.Count; ++i)
		{
			if (_cardList[i].Equal(card))
			{
				return _cardList[i];
			}
		}

		return null;
	}
	/// <summary>
	/// Returns the pass mark's animation time so callers can wait for it. Sound plays only when
	/// animated, and the reserve button is refreshed from the current hand.
	/// </summary>
	public float ShowPass(bool isAnimation)
	{
		_passMark.Show(isAnimation);
		if (isAnimation)
		{
			PlayPassSound();
		}

		if(null != _forUserUI)
		{
			ForUserUI.RefreshReserveButton(_cardList);
		}

		return _passMark.GetAnimationTime();
	}
	protected virtual void PlayPassSound()
	{
		string[] soundSetA = new string[] { "22062", "22061", "Bỏ lượt", "Next", "Qua", "Qua tua", "Bỏ lượt" };
		string[] soundSetB = new string[] { "21062", "21061", "Bỏ lượt", "Next", "Qua", "Qua tua", "Bỏ lượt" };
		SoundManager.PlaySound(PKUtil.getSound(_gender, soundSetA, soundSetB), false);
	}
	public void HidePass(bool isAnimation)
	{
		_passMark.Hide(isAnimation);
	}

	public void ShowCardCount(bool isShow)
    {
		if (_bShowCardCountMode == false)
        {
			isShow = false; // 갯수 보이기가 불가능한 상태라면 강제로 꺼버리기 
        }

        _cardCount.gameObject.SetActive(isShow);
    }
    /// <summary>
    /// A negative count means the current hand size. For example, -1 with 7 cards shows 7, while an
    /// explicit 0 shows 0.
    /// </summary>
    public void RefreshCardCount(int showCount = -1)
    {
        showCount = showCount < 0 ? _cardList.Count : showCount;
        _cardCount.text = showCount.ToString();
    }

    /// <summary>
    /// Shows the hand's point sum in the count label, even when _bShowCardCountMode is off. A
    /// counts 14, 2 counts 15 and any other card its enum value plus one, so a card whose enum
    /// value is 4 adds 5.
    /// </summary>
    public void ShowCardSum()
    {
        int cardSum = 0;
        for (int i = 0; i < _cardList.Count; ++i)
        {
            CardNumber number = _cardList[i]._data._number;
            switch (number)
            {
                case CardNumber.CARD_A:
                    {
                        cardSum += 14;
                    }
                    break;
                case CardNumber.CARD_2:
                    {
                        cardSum += 15;
                    }
                    break;
                default:
                    {
                        cardSum += (int)number + 1;
                    }
                    break;
            }
        }

        _cardCount.gameObject.SetActive(true);
        RefreshCardCount(cardSum);
    }

    /// <summary>
    /// Drops every card to the resting Y at once, without animation; the user UI's selection state
    /// is not changed.
    /// </summary>
    public void AllCardDown()
    {
        SoundManager.PlaySound("e_card_low", false);
        for (int i = 0; i < _cardList.Count; ++i)
        {
            Component cardUI = _cardList[i];
            Vector3 pos = cardUI.transform.localPosition;
            pos.y = _cardY;
            cardUI.transform.localPosition = pos;
        }
    }

	public void SwitchSortCard()
	{
		switch(_currentSortType)
		{
			case SortType.Kind: _currentSortType = SortType.Number; break;
			case SortType.Number: _currentSortType = SortType.Kind; break;
		}

		SortCard();
	}
	/// <summary>
	/// Number orders by PKUtil's rank power, with suit power breaking ties; Kind uses suit power
	/// first and rank power second. Both then play the sort sound and move the cards to match.
	/// </summary>
	public void SortCard(bool isAnimation = true)
	{
		switch(_currentSortType)
		{
			case SortType.Number:
			{
				_cardList.Sort(delegate(CardUI a, CardUI b)
				{
					int numPowerA = PKUtil.TienlenCardNumPower(a._data._number);
					int numPowerB = PKUtil.TienlenCardNumPower(b._data._number);
					if(numPowerA < numPowerB)
					{
						return -1;
					}
					else if(numPowerA == numPowerB && PKUtil.TienlenCardTypePower(a._data._type) < PKUtil.TienlenCardTypePower(b._data._type))
					{
						return -1;
					}
					return 1;
				}
				);
			}
			break;

			case SortType.Kind:
			{
				_cardList.Sort(delegate(CardUI a, CardUI b)
				{
					int typePowerA = PKUtil.TienlenCardTypePower(a._data._type);
					int typePowerB = PKUtil.TienlenCardTypePower(b._data._type);
					if (typePowerA < typePowerB)
					{
						return -1;
					}
					else if (typePowerA == typePowerB && PKUtil.TienlenCardNumPower(a._data._number) < PKUtil.TienlenCardNumPower(b._data._number))
					{
						return -1;
					}
					return 1;
				}
				);
			}
			break;
		}
		
		SoundManager.PlaySound("e_sort", false);
		SyncCardListAndUI(isAnimation);
	}
	/// <summary>
	/// Reveals the given cards at round end; card i starts after i*0.07s. Returns the total time,
	/// count*0.07+0.1, so 5 cards give 0.45s, or 0 for an empty list. When counting, the label
	/// starts at 0 and each opened card sets it to i+1.
	/// </summary>
	public float ResultOpenCard(List<CardData> cardList, List<CardData> jocboList, bool isShowCardCount)
	{
        if(isShowCardCount)
        {
            ShowCardCount(true);
            RefreshCardCount(0);
        }

        for (int i = 0; i < cardList.Count; ++i)
		{
			CardData card = cardList[i];

			OpenCard(_bReverseOpenCard ? cardList.Count - i - 1 : i, card, jocboList
				, i * OpenCardInterval, isShowCardCount ? i + 1 : -1);
        }
		if(0 < cardList.Count)
		{
			return cardList.Count * OpenCardInterval + 0.1f;
		}
		return 0f;
    }
	/// <summary>
	/// A negative index is logged and skipped. Missing slots are filled with free cards placed at
	/// the next slot and drawn on top. A default card flips and takes data; any other card bounces
	/// 16 up and back. A card is highlighted when its data (data for a default card, otherwise its
	/// own) is in the jocbo list.
	/// </summary>
	void OpenCard(int index, CardData data, List<CardData> jocboCardList, float delayTime, int openCardCount)
	{
		if(index < 0)
		{
			SELRATRA.Logger.Error("OpenCard Index is minus on result : " + index);
			return;
		}

		// For example, a hand of 2 cards asked to open index 4 gets three pooled cards added at
		// slots 2, 3 and 4.
		while(_cardList.Count <= index)
		{
			CardUI freeCard = CardManager._instance.GetFreeCard(_cardParent.transform);
			freeCard.SetLocalPosition(GetCardPosition(_cardList.Count));
			freeCard.SetDepth(GetUpperCardDepth() + 1);
			_cardList.Add(freeCard);
		}
		CardUI card = _cardList[index];
		CardData jocboCard = jocboCardList.Find((CardData findCard) => { return findCard.Equal(card.IsDefaultCard() ? data : card._data); });
		bool isHighlight = (null != jocboCard);
		if (card.IsDefaultCard())
		{
			card.OpenFlip((CardUI openCard) => {
				if(0 <= openCardCount) {
					RefreshCardCount(openCardCount);
				}

				openCard.Set(data);
				openCard.ShowHightlight(isHighlight);
			}, null, delayTime);
		}
		else
		{
			Vector2 pos = card.transform.localPosition;
			pos.y += 16;
			card.PlayPingPong(pos, 0.1f, delayTime, 0, null, (CardUI moveCard) => {
				if(0 <= openCardCount) {
					RefreshCardCount(openCardCount);
				}
				moveCard.ShowHightlight(isHighlight);
			});
		}
	}
	/// <summary>
	/// The base layout runs first, then the resting Y is read from slot 0 and the raised Y set 16
	/// above it. Index 2 only turns on reversed opening. Indexes 1 and 3 get mirrored layouts, with
	/// X signs flipped and the pass mark rotated by plus or minus 90. Any other index returns
	/// before the shared sizing below.
	/// </summary>
	public override void SetLocationInfo(int clientIndex, PlayerManager.CardSpaceInfo cardSpaceInfo, RoomType roomType)
	{
		base.SetLocationInfo(clientIndex, cardSpaceInfo, roomType);
		_cardY = GetCardPosition(0).y;
		_cardUpY = _cardY + 16;

		if (_bSkipDetailSetting)
		{
			return;
		}

		_bReverseOpenCard = 2 == clientIndex;
		switch (clientIndex)
		{
			case 1:
			{
                _playerGroupPos.SetLocalPosition(58f, 36f);
				_lbWaiting.SetLocalPosition(-58f, 36f);
				_cardCount.SetLocalPosition(-22f, -134f);
				_timerGauge.SetLocalPosition(-103f, 0f);

				_passMark.SetLocalPosition(-44f, 0f);
				_passMark.SetLocalRotate(0f, 0f, 90f);

				_result._moneyAnimation.SetLocalPosition(0f, 120f);
				_result._cardBg.SetLocalRotateZ(90f);
				_result._cardBg.SetLocalPosition(-100f, 2f);

				_levelInfo.SetLocalPosition(-5f);
                _moneyInfo.SetLocalPosition(-35);
                _lbMoney.pivot = UIWidget.Pivot.Center;
                _lbMoney.SetLocalPosition(50);
            }
			break;

			case 3:
			{
				_playerGroupPos.SetLocalPosition(-58f, 36f);
				_lbWaiting.SetLocalPosition(58f, 36f);
				_cardCount.SetLocalPosition(20f, -134f);
				_timerGauge.SetLocalPosition(103f, 0f);

				_passMark.SetLocalPosition(44f, 0f);
				_passMark.SetLocalRotate(0f, 0f, -90f);

				_result._moneyAnimation.SetLocalPosition(0f, 120f);
				_result._cardBg.SetLocalRotateZ(-90f);
				_result._cardBg.SetLocalPosition(100f, 2f);


				_levelInfo.SetLocalPosition(-10f);
                _moneyInfo.SetLocalPosition(-40);
                _lbMoney.pivot = UIWidget.Pivot.Center;
                _lbMoney.SetLocalPosition(45);
            }
			break;

			default:
				return;
		}

		// Shared sizing reached only by client indexes 1 and 3.
		_bg.width = _turnNotice.width = 248;
		_bg.height = _turnNotice.height = 320;

		_levelInfo.SetLocalPositionY(_lbNickName.transform.localPosition.y - 20);
		_moneyInfo.SetLocalPositionY(_lbNickName.transform.localPosition.y - 40);
		_moneyInfo._direction = WidgetLabelSet.Direction.Left;
		_lbMoney.overflowMethod = UILabel.Overflow.ShrinkContent;
		_lbMoney.width = 100;
		_timerGauge.SetLocalRotate(0f, 0f, 90f);
	}
}
