/*
 * Timed popup in which the player picks a card to open from the dealt cards, with an optional
 * discard step first. SetData lays out clones of the card prefab, sets the default picks and
 * starts CoTimer. In discard mode a touch only sends a discard request; the server's answer
 * arrives through UpdateDiscardCard, which takes the card out of the pickable list and switches to
 * the Open phase. The popup ends either with a pick in OpenCard or when the timer runs out. Both
 * paths report the discard card and the chosen card through the callback and then hide.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PopupSelectCard : SELRATRA.PopupBase
{
	Vector2 CardSize = new Vector2(128,174);
    public UILabel popupTitleText;
    public Color CardColorSelect;
    public Color CardColorHover;
    public Color CardColorNormal;
    public Color CardDiscardHover;
    public List<Transform> _cardPos2 = new List<Transform>();
    public List<Transform> _cardPos3 = new List<Transform>();

    System.Action<CardUI, CardUI> _cardSelectCallback;

	List<CardUI> _cardList = new List<CardUI>();
	public UIProgressBar _timer;
    public CardUI _cardPrefab;

	float _flowTime;
    float _maxTime = 6;

    CardUI _defaultSelectCard;
    CardUI _defaultDiscardCard;
    CardUI _currentDiscardCard;

    bool _isDiscardMode;
    SelectPhase _currentPhase; //4카드시 폐기 단계를 구분해야함

    CardUI tempDiscardCardUI;

    enum SelectPhase
    {
        Open = 0,
        Discard,
    }

    public override void Show()
    {
        base.Show();
        Reset();
    }

    public override void Hide()
    {
        // Stopping coroutines here also ends CoTimer, so once OpenCard hides the popup the timer
        // cannot fire the callback a second time.
        StopAllCoroutines();
        base.Hide();
    }

    public void OnCardHover(CardUI card)
    {
        if (_currentPhase == SelectPhase.Discard)
        {
            card.SetColor(CardDiscardHover);
        }
        else
        {
            card.SetColor(CardColorHover);
        }

        card.DiscardHover(true);
    }

    public void OnCardHoverOut(CardUI card)
    {
        card.SetColor(CardColorNormal);
        card.DiscardHover(false);
    }

    public void OnCardPress(CardUI card)
    {
        card.SetColor(CardColorSelect);
    }

    public void OnCardRelease(CardUI card)
    {
        card.SetColor(CardColorNormal);
    }

	public void SetData(float maxTime, float flowTime, List<CardData> cardList, bool isDiscardMode, System.Action<CardUI, CardUI> selectCallback)
	{
		_cardSelectCallback = selectCallback;
        _isDiscardMode = isDiscardMode;

        // The expected card count is 2, or 3 in discard mode; the position set is _cardPos2 when
        // the list has exactly that many cards and _cardPos3 otherwise.
        int cardCount = 2;

        if(_isDiscardMode)
        {
            cardCount += 1;
            PhaseUpdate(SelectPhase.Discard);
        }
        else
        {
            PhaseUpdate(SelectPhase.Open);
        }

        List<Transform> cardPositions = cardList.Count == cardCount ? _cardPos2 : _cardPos3;

        for (int i = 0; i < cardList.Count; ++i)
        {
            CardData data = cardList[i];
            CardUI card = PKUtil.Clone(_cardPrefab, cardPositions[i]);
            PKUtil.SetLocalPosition(card, 0, 0, 0);

            card.Show(data._type, data._number, _timer.foregroundWidget.depth + 1);
            card.SetSize(CardSize);

            // Users flagged IsSpecial get no touch handler, so for them only the timer's default
            // pick applies.
            if(!SELRATRA.Util.Singleton<MyInfo>.Instance.GetUserInfo().IsSpecial) {
			    card.EnableTouch(OnSelectCard);
            }

			_cardList.Add(card);
		}

		_cardPrefab.gameObject.SetActive(false);

		_flowTime = flowTime;
		_maxTime = maxTime;

		// The default pick is the last card, but in discard mode the last card becomes the default
		// discard and the one before it becomes the default pick.
		_defaultSelectCard = _cardList[_cardList.Count - 1];

        //폐기상태라면 폐기카드는 무조건 마지막 카드, 기본 선택 카드는 마지막-1 카드.
        if(_isDiscardMode)
        {
            _currentDiscardCard = _defaultDiscardCard = _cardList[_cardList.Count - 1];
            _defaultSelectCard = _cardList[_cardList.Count - 2];
        }

		StartCoroutine(CoTimer(_flowTime));
	}

    void Reset()
    {
        _timer.value = 0;
    }

	void OnSelectCard(CardUI card)
	{
        // In the Discard phase a touch only asks the server to register that card as discarded;
        // nothing changes here until UpdateDiscardCard runs. In the Open phase of discard mode,
        // touching the current discard card sends the request with true, and touching any other
        // card opens it.
        if(_currentPhase == SelectPhase.Discard)
        {
            XitoNetworkManager.SendRegisterDiscardCard(card._data.GetServerData(), false);
            return;
        }

        if(_currentPhase == SelectPhase.Open)
        {
            if(_isDiscardMode)
            {
                if (card.Equal(_currentDiscardCard._data))
                {
                    SELRATRA.Logger.Log("xito 4 cards: OnSelectCard -> SendRegisterDiscardCard " + card._data.GetServerData().ToString(), "UnityConsole", UnityEngine.LogType.Log);
                    XitoNetworkManager.SendRegisterDiscardCard(card._data.GetServerData(), true);
                }
                else
                {
                    OpenCard(card);
                }
            }
            else
            {
                OpenCard(card);
            }
        }
	}

    void Discard(CardUI card)
    {
        SoundManager.PlaySound("e_sort");
        card.DiscardSelect(true);
        tempDiscardCardUI = card;
        // Taking the card out of _cardList keeps it out of OpenCard's touch disabling and out of
        // UpdateDiscardCard's search; Cancel adds it back.
        _cardList.Remove(card);
        _currentDiscardCard = card;
        StartCoroutine(EnableTouch(card));
        PhaseUpdate(SelectPhase.Open);
    }

    void Cancel(CardUI card)
    {
        SoundManager.PlaySound("e_sort");
        card.DiscardSelect(false);
        _cardList.Add(card);
        tempDiscardCardUI = null;
        _currentDiscardCard = _defaultDiscardCard;
        StartCoroutine(EnableTouch(card));
        PhaseUpdate(SelectPhase.Discard);
    }

    IEnumerator EnableTouch(CardUI card)
    {
        yield return new WaitForEndOfFrame();
        if (!SELRATRA.Util.Singleton<MyInfo>.Instance.GetUserInfo().IsSpecial)
        {
            card.EnableTouch(OnSelectCard);
        }
    }

    void OpenCard(CardUI card)
	{
        SoundManager.PlaySound("e_sort");
        card.SetColor(CardColorSelect);

		for (int i = 0; i < _cardList.Count; ++i)
		{
            _cardList[i].DisableTouch();
        }

		if(_cardSelectCallback != null)
		{
			_cardSelectCallback.Invoke(_currentDiscardCard, card);			
		}

		Hide();
	}

	IEnumerator CoTimer(float flowTime)
	{
		// Backdates the start so elapsed time begins at flowTime: with maxTime 6 and flowTime 2
		// the bar starts near 0.67 and the timer ends 4 seconds later.
		float startTime = Time.time - flowTime;
		float soundPlayTime = 5;

		while(true)
		{
			float elapsedTime = Time.time - startTime;
			if(_maxTime < elapsedTime)
			{
				break;
			}

            _timer.value = 1 - elapsedTime / _maxTime;

            int remainTime = (int)(_maxTime - elapsedTime);
            // soundPlayTime follows each new whole second remaining, so the tick plays once at
            // each of 4, 3, 2, 1 and 0 seconds left.
            if(remainTime < soundPlayTime)
            {
                soundPlayTime = remainTime;
                SoundManager.PlaySound("e_Timer");
            }

            yield return null;
		}

        //폐기상태에서 시간이 끝난다면 내가 선택한 폐기 카드가 기본 선택으로 넘어가는 현상을 방지.
        if(_isDiscardMode == true && _defaultSelectCard.Equal(_currentDiscardCard._data) == true)
        {
            _defaultSelectCard = _defaultDiscardCard;
        }

		if(_cardSelectCallback != null)
		{
			_cardSelectCallback.Invoke(_currentDiscardCard, _defaultSelectCard);
		}

		Hide();
	}

    void PhaseUpdate(SelectPhase phase)
    {
        _currentPhase = phase;

        switch (_currentPhase)
        {
            case SelectPhase.Open:
                popupTitleText.text = CompactExtend.Translate("@PopupSelectCard_Title");
                break;
            case SelectPhase.Discard:
                popupTitleText.text = CompactExtend.Translate("@PopupSelectDiscardCard_Title");
                break;
            default:
                break;
        }
    }

    public void UpdateDiscardCard(int cardNumber, bool isCancel)
    {
        SELRATRA.Logger.Log("xito 4 cards: UpdateDiscardCard" + cardNumber.ToString(), "UnityConsole", UnityEngine.LogType.Log);
        if(isCancel)
        {            
            if(tempDiscardCardUI != null)
            {
                CardUI card = tempDiscardCardUI;
                Cancel(card);
            }
            else
            {
                Debug.LogError("Current discard card null!");
            }
        }
        else
        {
            // The server's card number is compared with the server value of each remaining card.
            CardUI card = _cardList.Find(delegate (CardUI temp)
            {
                return CardData.GetServerData(temp._data) == cardNumber;
            });

            Discard(card);
        }
    }
}
