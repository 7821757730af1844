using System;
using System.Collections.Generic;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;

/// <summary>
/// A Xito seat: cards dealt one by one (face down when unknown), the opened card, bets, the hand
/// banner and the result.
/// </summary>
public class XitoPlayerUI : PlayerUI
{
	public class XitoData : Data
	{
		public XitoData(RoomPlayerInfo serverData) : base(serverData)
		{
		}
	}

	public XitoUserAddUI ForUserUI { get { return _xitoForUserUI; } }
	public XitoUserAddUI _xitoForUserUI;
	public XitoPlayerUIResultInfo _result;

	public UISprite _bettingResult;
	public UILabel _lbBettingResult;
	public GameObject _jocboInfo;
	public UILabel _lbJocbo;

	[NonSerialized]
	public bool _bLastCardFlipStart = false;
	[NonSerialized]
	public bool _bLastCardFlipFinish = false;

	const float CardReceiveTime = 0.2f;
	const float JocboShowTime = 1f;

	RoomType _roomType = RoomType.Poker5;
	// the user's own cards, shown once the open card is chosen (ShowOpenCardFlip)
	List<CardData> _openCardData;
	// the user's last card, dealt face down and flipped at the result
	CardData _lastCardData;
	CardUI _lastCard;
	JocboType _reserveJocbo = JocboType.None;
	string _reserveJocboText;
	List<CardData> _reserveJocboCards;

	void Awake()
	{
		_xitoForUserUI = _forUserUI as XitoUserAddUI;
	}

	public override void Reset()
	{
		base.Reset();
		ClearRound();
		if (null != _result)
		{
			_result.Hide();
		}
	}

	public override void SitDown(Data playerInfo, bool enableShowWait)
	{
		base.SitDown(playerInfo, enableShowWait);
		for (int i = 0; i < playerInfo._handCards.Count; i++)
		{
			SetCard(playerInfo._handCards[i]);
		}
		if (null != _forUserUI)
		{
			_forUserUI.ShowLevelGauge(_level);
		}
	}

	public override void SetLocationInfo(int clientIndex, PlayerManager.CardSpaceInfo cardSpaceInfo, RoomType roomType)
	{
		base.SetLocationInfo(clientIndex, cardSpaceInfo, roomType);
		_roomType = roomType;
	}

	public override void SetGameStart()
	{
		base.SetGameStart();
		ClearRound();
	}

	public override void SetGameResultEnd()
	{
		base.SetGameResultEnd();
		ClearRound();
		if (null != _result)
		{
			_result.Hide();
		}
	}

	void ClearRound()
	{
		_bLastCardFlipStart = _bLastCardFlipFinish = false;
		_openCardData = null;
		_lastCardData = null;
		_lastCard = null;
		HideBettingResult();
		HideJocbo();
	}

	/// <summary>
	/// Deals one card (null = face down) from the deck to the next slot; returns the move time.
	/// </summary>
	public float ReceiveCard(CardData cardData)
	{
		CardUI card = CardManager._instance.GetFreeCard(_cardParent.transform);
		card.ShowDefault(GetUpperCardDepth() + 1);
		CardManager._instance.SetCardPositionToDeck(card);
		card.transform.localEulerAngles = GetCardRotation();
		_cardList.Add(card);

		bool isLastCard = _bUser && null != cardData && _cardList.Count == (RoomType.Poker7 == _roomType ? 7 : 5);
		if (isLastCard)
		{
			_lastCardData = cardData;
			_lastCard = card;
			cardData = null;
		}
		card.ScaleAnimation(GetCardSize(), CardReceiveTime, null);
		card.MoveAnimation(GetCardPosition(_cardList.Count - 1), CardReceiveTime, (CardUI aniCard) =>
		{
			if (null != cardData)
			{
				aniCard.Set(cardData);
			}
		});
		SoundManager.PlaySound("e_ms_start", false);
		return CardReceiveTime;
	}

	public void StartOpenCard(float maxTime, float flowTime)
	{
		StartTimer(maxTime, flowTime, null);
	}

	/// <summary>
	/// The seat's cards after the open-card choice (hidden ones negative); the discarded card
	/// leaves the hand.
	/// </summary>
	public void CardOpenPlayer(List<CardData> cards, CardData discardCard)
	{
		if (null != discardCard && !discardCard.IsDefaultCard())
		{
			CardUI discard = _cardList.Find(card => card.Equal(discardCard));
			if (null != discard && cards.Count < _cardList.Count)
			{
				_cardList.Remove(discard);
				discard.EndUse();
			}
		}
		while (cards.Count < _cardList.Count)
		{
			ThrowDiscardCard();
		}
		if (_bUser)
		{
			_openCardData = cards;
			return;
		}
		for (int i = 0; i < cards.Count && i < _cardList.Count; i++)
		{
			if (cards[i].IsDefaultCard())
				_cardList[i].SetDefaultCard();
			else
				_cardList[i].Set(cards[i]);
		}
		SetCardAll(false, false, false, true);
	}

	/// <summary>
	/// Turns the user's cards face up (the open card last); returns the time it takes.
	/// </summary>
	public float FlipOpenCards()
	{
		if (null == _openCardData)
			return 0f;
		float time = 0f;
		for (int i = 0; i < _openCardData.Count && i < _cardList.Count; i++)
		{
			CardData data = _openCardData[i];
			time = _cardList[i].OpenFlip((CardUI card) => card.Set(data), null, i * 0.1f);
		}
		_openCardData = null;
		SetCardAll(false, false, false, true);
		return time + 0.1f * _cardList.Count;
	}

	public override void ThrowDiscardCard()
	{
		if (_cardList.Count <= 0)
			return;
		CardUI card = _cardList[_cardList.Count - 1];
		_cardList.Remove(card);
		card.EndUse();
		SetCardAll(false, false, false, true);
	}

	public void StartBetting(float maxTime, float flowTime, bool isAutoBetting)
	{
		HideBettingResult();
		_turnNotice.gameObject.SetActive(true);
		Action timeOut = null;
		if (_bUser && !isAutoBetting && !MyInfo.Instance.isViewer)
		{
			timeOut = () => XitoNetworkManager.SendBetting((int)BettingType.Die, true);
		}
		StartTimer(maxTime, flowTime, timeOut);
	}

	public void ShowBettingResult(BettingType bettingType)
	{
		_bettingResult.gameObject.SetActive(true);
		_bettingResult.spriteName = "Xito_Betting_" + bettingType;
		_lbBettingResult.text = PKUtil.GetBettingSting(bettingType);
	}

	public void HideBettingResult()
	{
		_bettingResult.gameObject.SetActive(false);
	}

	public float ShowJocbo(JocboType jocboType, string jocboText, List<CardData> jocboCards = null)
	{
		_jocboInfo.SetActive(true);
		_lbJocbo.text = jocboText + PKUtil.GetJocboString(jocboType);
		if (null != jocboCards)
		{
			ShowJocboCardEffect(jocboCards);
		}
		return JocboShowTime;
	}

	/// <summary>
	/// Kept until the last card is turned (LastCardOpen), so the hidden card is not given away.
	/// </summary>
	public void ReserveJocbo(JocboType jocboType, string jocboText, List<CardData> jocboCards)
	{
		_reserveJocbo = jocboType;
		_reserveJocboText = jocboText;
		_reserveJocboCards = jocboCards;
	}

	public void HideJocbo()
	{
		_jocboInfo.SetActive(false);
		_reserveJocbo = JocboType.None;
		for (int i = 0; i < _cardList.Count; i++)
		{
			_cardList[i].ShowWinMark(false);
		}
	}

	public float ShowJocboCardEffect(List<CardData> jocboCards, bool isWin = true)
	{
		return base.ShowJocboCardEffect(jocboCards, isWin);
	}

	public void SetDie()
	{
		SetState(PlayerState.DIE);
		StopTimer();
		// the user still sees their own cards, dimmed
		SetCardAll(true, !_bUser, true, true);
		if (null != _xitoForUserUI)
		{
			_xitoForUserUI.RefreshBettingButton(null, false);
		}
	}

	/// <summary>
	/// Flips the user's face-down last card; _bLastCardFlipFinish tells when it is done.
	/// </summary>
	public void LastCardOpen()
	{
		if (null == _lastCard || null == _lastCardData)
			return;
		CardData data = _lastCardData;
		_lastCardData = null;
		_bLastCardFlipStart = true;
		_lastCard.OpenFlip((CardUI card) => card.Set(data), (CardUI card) =>
		{
			if (JocboType.None != _reserveJocbo)
			{
				ShowJocbo(_reserveJocbo, _reserveJocboText, _reserveJocboCards);
			}
			_bLastCardFlipFinish = true;
		});
	}
}
