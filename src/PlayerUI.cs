/*
 * Drives one seat's on-table display: SitDown copies a Data record, built from the server's
 * room-player info, into the player fields and labels, and StandUp or Reset empties the seat
 * again. Hand cards are taken from CardManager's pool by SetCard, kept in _cardList, laid out
 * through the CardSpaceInfo given by SetLocationInfo, and handed back with EndUse at game start,
 * at result end and on Reset. A coroutine runs the turn timer gauge and its countdown sound. The
 * wait animation shares its playback time with other seats through PlayerManager. When _forUserUI
 * is assigned, game start, result and level changes are passed on to it as well.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerUI : MonoBehaviour
{
	private readonly string LEVEL_ICON_IMAGE_PREFIX = "Img_GradeB_";
	/// <summary>
	/// 베팅 타이머
	/// </summary>
	Coroutine _timerCo = null;
	[System.NonSerialized]
	public bool _bUser = false;
	/// <summary>
	/// When this is null, the forwarding calls to the per-user UI and the jackpot popup are
	/// skipped.
	/// </summary>
	public UserAddUI _forUserUI;

	//사용자 정보
	[System.NonSerialized]
	public long _SNO = 0;
	[System.NonSerialized]
	public string _id = null;
	[System.NonSerialized]
	public string _cydazoId = null;
	[System.NonSerialized]
	public string _nickName = null;
	[System.NonSerialized]
	public int _clientIndex;
	[System.NonSerialized]
	public int _serverIndex;
	[System.NonSerialized]
	public PlayerState _state = PlayerState.NONE;
	[System.NonSerialized]
	public float _level = -1;
	[System.NonSerialized]
	public long _gameMoney = 0;
	[System.NonSerialized]
	public long _gem = 0;
	[System.NonSerialized]
	public long _cashMoney = 0;
	public bool _bUseWaitMark = true;
	[System.NonSerialized]
	public bool _bExitReserve = false;
	[System.NonSerialized]
	public bool _isC = false;
	[System.NonSerialized]
	public int _gender = 0;
	[System.NonSerialized]
	public int _win = 0;
	[System.NonSerialized]
	public int _lose = 0;
	//제어
	public UISprite _bg;
	public UISprite _turnNotice;
	public RoomAvatar _avatar;
	public UISprite _hostMark;
	public GameObject _disconnect;
	public UISprite _exitReserve;
	public UISprite _mobileMark;
	public UISprite _spriteVip;
	//이전 사용자 정보
	public GameObject _playerInfo;
	public UILabel _lbNickName;
	public WidgetLabelSet _levelInfo;
	public UISprite _levelIcon;
	public UILabel _lbLevel;

	public WidgetLabelSet _moneyInfo;
	public UILabel _lbMoney;
	public UILabel _lbCash;

	//카드
	public GameObject _cardParent;
	//카드 리스트
	public List<CardUI> _cardList = new List<CardUI>();

	//보스
	public UISprite _bossMark;

	//대기
	public Animation _lbWaiting;
	/// <summary>
	/// Cached on the first shown wait mark and registered in PlayerManager so that wait marks shown
	/// later can copy its time.
	/// </summary>
	private AnimationState _aniWaiting;

	//time out gauge bar
	public UIProgressBar _timerGauge;

	//location
	public Transform _cardGroupPos;
	public Transform _playerGroupPos;
	/// <summary>
	/// Set in SetLocationInfo and needed before any card is placed, because card position, size and
	/// rotation all read it.
	/// </summary>
	PlayerManager.CardSpaceInfo _cardSpaceInfo;

	void OnDestroy()
	{
		StopAllCoroutines();
	}

	/// <summary>
	/// Returns the seat to empty: stops the timer coroutine, hides the seat group, gauge, turn
	/// notice and boss mark, and hands every card back to the pool before clearing the list, so no
	/// pooled card stays marked in use.
	/// </summary>
	public virtual void Reset()
	{
		StopAllCoroutines();
		_timerCo = null;
		_state = PlayerState.NONE;
		_serverIndex = -1;
		_playerGroupPos.gameObject.SetActive(false);
		ShowDisconnect(false);
		_timerGauge.gameObject.SetActive(false);
		for (int a = 0; a < _cardList.Count; ++a)
		{
			_cardList[a].EndUse();
		}
		_cardList.Clear();
		ShowWait(false);
		_turnNotice.gameObject.SetActive(false);
		_bossMark.gameObject.SetActive(false);
	}

	/// <summary>
	/// Plain copy of one player's room record; the first constructor unpacks the server message
	/// field by field into the second.
	/// </summary>
	public class Data
	{
		public int							_seatIndex;
		public string						_userId;
		public string						_cydazoId;
		public string						_nickname;
		public string						_photoPath;
		public float						_level;
		public PlayerState					_playerType;
		public long							_gameMoney;
		public long							_cashMoney;
		public bool							_bExitReserve;
		public long							_changeMoney;
		public long							_roomChangeMoney;
		public int							_sex;
		public bool							_bMobile;
		public bool							_bDisconnect;
		public int							_vipType;
		public bool							_isC;
		public long							_gem;
		public int							_win;
		public int							_lose;
		public List<CardData>				_handCards = new List<CardData>();
		public Data(Com.Evlerel.Cydazo.Protocol.Common.RoomPlayerInfo serverData)
			: this(
				serverData.SeatIndex,
				serverData.UserId,
				serverData.CydazoId,
				serverData.Nickname,
				serverData.PhotoPath,
				serverData.Level,
				serverData.PlayerType,
				serverData.GameMoney,
				serverData.IsExitReserve,
				serverData.ChangeMoney,
				serverData.RoomChangeMoney,
				serverData.Sex,
				serverData.DeviceType,
				serverData.IsDisconnect,
				serverData.HandCards.ToList(),
				serverData.VipType,
				serverData.IsC,
				serverData.Gem,
				serverData.Win,
				serverData.Lose)
		{
		}
		public Data( int seatIndex,
					string userId,
					string cydazoId,
					string nickname,
					string photoPath,
					float level,
					int playerType,
					long gameMoney,
					bool isExitReserve,
					long changeMoney,
					long roomChangeMoney, int sex,
					Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType deviceType,
					bool isDisconnect,
					List<int> handCards,
					int viptype,
					bool isC,
					long gem,
					int win,
					int lose)
		{
			_seatIndex = seatIndex;
			_userId = userId;
			_cydazoId = cydazoId;
			_nickname = nickname;
			_photoPath = photoPath;
			_level = level;
			// The player type arrives as an int and is mapped to PlayerState here.
			_playerType = playerType.ParsePlayerState();
			_gameMoney = gameMoney;
			_bExitReserve = isExitReserve;
			_changeMoney = changeMoney;
			_roomChangeMoney = roomChangeMoney;
			_vipType = viptype;
			_gem = gem;
			_win = win;
			_lose = lose;
			//
			_sex = sex;
			// Only the mobile device type sets the mobile mark; every other device type counts as
			// not mobile.
			_bMobile = (deviceType == Com.Evlerel.Cydazo.Protocol.Common.DeviceInfo.Types.DeviceType.Mobile);
			_bDisconnect = isDisconnect;
			_isC = isC;

			// Each raw card value becomes a CardData, and an empty list leaves _handCards empty.
			for (int a = 0; a < handCards.Count; ++a)
			{
				_handCards.Add(new CardData(handCards[a]));
			}
		}
	}

	/// <summary>
	/// SetState runs before ShowWait because the wait mark is shown only for a WAITER, and only
	/// when the caller allows it. The level label truncates the level, so 7.8 shows as 7, while the
	/// icon name is the prefix plus the grade converted from the full value. The host mark is
	/// always hidden here.
	/// </summary>
	public virtual void SitDown(Data playerInfo, bool enableShowWait)
	{
		_serverIndex = playerInfo._seatIndex;
		SetState(playerInfo._playerType);
		ShowWait(enableShowWait && _state == PlayerState.WAITER);
		SetGameMoney(playerInfo._gameMoney);
		_id = playerInfo._userId;
		_cydazoId = playerInfo._cydazoId;
		_nickName = playerInfo._nickname;
		_gender = playerInfo._sex;
		_level = playerInfo._level;

		SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(_spriteVip, playerInfo._vipType);

		_playerGroupPos.gameObject.SetActive(true);
		_avatar.SetAvatarInfo(playerInfo._sex, playerInfo._photoPath, playerInfo._isC);
		_exitReserve.gameObject.SetActive(playerInfo._bExitReserve);
		_lbNickName.text = _nickName;
		_lbLevel.text = ((int)playerInfo._level).ToString();
		_levelIcon.spriteName = LEVEL_ICON_IMAGE_PREFIX + _level.ConvertLevelToGrade();
		_mobileMark.gameObject.SetActive(playerInfo._bMobile);
		_hostMark.gameObject.SetActive(false);
		ShowDisconnect(playerInfo._bDisconnect);
	}

	public void StandUp()
	{
		Reset();
	}

	/// <summary>
	/// Cards left over from the last round are logged as an error and still returned to the pool,
	/// so the new round starts with an empty hand.
	/// </summary>
	public virtual void SetGameStart()
	{
		if (0 < _cardList.Count)
		{
			SELRATRA.Logger.Error("--------------게임시작타이밍에 카드가 있음!!!");
		}
		for (int a = 0; a < _cardList.Count; ++a)
		{
			_cardList[a].EndUse();
		}
		_cardList.Clear();
		_bossMark.gameObject.SetActive(false);

		if (null != _forUserUI)
		{
			_forUserUI.SetGameStart();
		}
	}

	/// <summary>
	/// Freezes the hand for the result: animations are cancelled and touch is turned off, but the
	/// cards stay listed and on screen until SetGameResultEnd.
	/// </summary>
	public virtual void SetGameResult()
	{
		for (int a = 0; a < _cardList.Count; ++a)
		{
			CardUI card = _cardList[a];
			card.AllAnimationCancle();
			card.DisableTouch();
		}

		if (null != _forUserUI)
		{
			_forUserUI.SetGameResult();
		}
	}

	/// <summary>
	/// Ends the result display by returning every card to the pool and clearing the list.
	/// </summary>
	public virtual void SetGameResultEnd()
	{
		for (int a = 0; a < _cardList.Count; ++a)
		{
			_cardList[a].EndUse();
		}
		_cardList.Clear();
		_bossMark.gameObject.SetActive(false);

		if (null != _forUserUI)
		{
			_forUserUI.SetGameResultEnd();
		}
	}

	/// <summary>
	/// Places the new card on top: its depth is one above the highest in-use card. Its slot index
	/// is the hand count before adding, so the third card goes to slot 2.
	/// </summary>
	protected CardUI SetCard(CardData cardData)
	{
		CardUI result = CardManager._instance.GetFreeCard(_cardParent.transform);
		result.Show(cardData, GetUpperCardDepth() + 1);
		result.SetSize(GetCardSize());
		result.SetLocalPosition(GetCardPosition(_cardList.Count));
		result.transform.localEulerAngles = GetCardRotation();
		_cardList.Add(result);
		return result;
	}

	/// <summary>
	/// Scans the in-use cards for the largest _maxDepth and falls back to the pool's start depth
	/// when none is in use. Example: depths 10, 14 and 12 give 14, so SetCard uses 15.
	/// </summary>
	public int GetUpperCardDepth()
	{
		CardUI upperCard = null;
		for (int a = 0; a < _cardList.Count; ++a)
		{
			CardUI card = _cardList[a];
			if (card._bUse)
			{
				if (upperCard == null || upperCard._maxDepth < card._maxDepth)
				{
					upperCard = card;
				}
			};
		}

		if (null == upperCard)
			return CardManager._instance.GetStartDepth();
		return upperCard._maxDepth;
	}

	#region 타이머 게이지
	/// <summary>
	/// Replaces any running timer. flowTime is how much of maxTime has already passed, so a seat
	/// shown mid-turn starts with a partly drained gauge.
	/// </summary>
	public void StartTimer(float maxTime,
		float flowTime,
		System.Action endCallback)
	{
		StopTimer();
		_timerCo = StartCoroutine(CoTimer(maxTime, flowTime, endCallback));
	}

	IEnumerator CoTimer(float maxTime,
		float flowTime,
		System.Action endCallback)
	{

		// Backdating the start by flowTime: with maxTime 10 and flowTime 3, elapse starts at 3 and
		// the gauge at 0.7.
		float startTime = Time.time - flowTime;
		float soundPlayTime = 5.0f;
		_timerGauge.gameObject.SetActive(true);

		while (true)
		{
            float elapse = Time.time - startTime;
            if (maxTime < elapse)
            {
                break;
            }
            float normal = 1.0f - (elapse / maxTime);
            _timerGauge.value = normal;
            // soundPlayTime holds the last whole second that ticked, so once fewer than 5 seconds
            // remain the sound plays once per whole second: at 4, 3, 2, 1 and 0 on a full run. A
            // run that starts with 2 seconds left plays at 2, 1 and 0.
            int iRemainTime = (int)(maxTime - elapse);
            if (iRemainTime < (int)soundPlayTime)
            {
                soundPlayTime = iRemainTime;
                SoundManager.PlaySound("e_Timer");
            }
            yield return null;
		}
		
		// Reached only when time runs out; StopTimer halts the coroutine before this point, so a
		// stopped timer never calls endCallback.
		_timerGauge.gameObject.SetActive(false);
        // The handle is cleared before the callback, so a StartTimer called from the callback
        // keeps its own handle.
        _timerCo = null;
        if (null != endCallback)
        {
            endCallback();
        }
		yield return null;
	}

	public void PlayBettingSound(BettingType bettingType)
	{
		// NONE plays nothing; otherwise the clip name is "bet_" plus the enum name plus "_W" or
		// "_M", chosen by this player's gender.
		if (BettingType.NONE == bettingType)
			return;

		SoundManager.PlaySound("bet_" + bettingType.ToString() + (PKUtil.IsWoman(_gender) ? "_W" : "_M"));
    }

	public void StopTimer()
	{
		// With no timer running, this only hides the gauge.
		if (null != _timerCo)
		{
			StopCoroutine(_timerCo);
			_timerCo = null;
		}
		_timerGauge.gameObject.SetActive(false);
	}
	#endregion

	// 플레이어의 상태
	public void SetState(PlayerState playerState)
	{
		_state = playerState;
	}

	public void ShowWait(bool isShow)
	{
		// Does nothing at all when _bUseWaitMark is off. On show, the animation time is copied
		// from the wait animation last registered in PlayerManager, and then this one is
		// registered in its place, so marks keep in step.
		if (false == _bUseWaitMark)
			return;

		_lbWaiting.gameObject.SetActive(isShow);
		if (isShow)
		{
			string aniName = "WaitEffect";
			if (null == _aniWaiting)
				_aniWaiting = _lbWaiting[aniName];
			if (null != PlayerManager._playerWaitAnimation)
				_aniWaiting.time = PlayerManager._playerWaitAnimation.time;
			PlayerManager._playerWaitAnimation = _aniWaiting;
		}
	}

	///
	///카드제어
	///
	public void SetCardAll(bool isDim, bool isSetDefault, bool isDiePos, bool isShowAnimation)
	{
		// An empty hand has nothing to lay out.
		if (_cardList.Count <= 0)
			return;

		Vector3 oldPosition = _cardList[0].transform.localPosition;
		for (int a = 0; a < _cardList.Count; ++a)
		{
			CardUI card = _cardList[a];
			// isDiePos is passed to CardSpaceInfo to pick its alternate layout for the same slot.
			Vector3 newPosition = GetCardPosition(a, isDiePos);
			if (isShowAnimation)
			{
				card.MoveAnimation(newPosition);
			}
			else
			{
				card.SetLocalPosition(newPosition);
			}
			if (isSetDefault)
			{
				card.SetDefaultCard();
			}
			card.ShowDimMark(isDim);
		}

	}

	public void SetGameMoney(long money)
	{
		_gameMoney = money;
		_lbMoney.text = _gameMoney.ToMoneyString();
		// Re-sorts the money widget around the label after its text changes.
		_moneyInfo.SortPosition(_lbMoney);
	}

	public void ShowDisconnect(bool isShow)
	{
		_disconnect.SetActive(isShow);
		// The avatar drops to half alpha while the disconnect mark is shown.
		_avatar.SetAlpha(isShow ? 0.5f : 1.0f);
	}

	/// <summary>
	/// 족보를 보여주는 효과
	/// </summary>
	public float ShowJocboCardEffect(List<CardData> jocboCardList, bool isShowPingpong)
	{
		// A null list returns 0 and touches no card.
		if (null == jocboCardList)
			return 0;

		// With ping-pong, matching cards get an effect staggered by 0.05 s per slot, so slot 3
		// starts at 0.15 s, and the delay from the last matching card is returned. Without
		// ping-pong, matches get the win mark and 0 is returned. Cards not in the list have their
		// win mark turned off.
		float adjustDelay = 0.0f;

		for (int a = 0; a < _cardList.Count; ++a)
		{
			CardUI card = _cardList[a];

			//족보 리스트에 있는 카드인지 확인
			bool isTarget = false;
			for (int b = 0; b < jocboCardList.Count; ++b)
			{
				CardData data = jocboCardList[b];
				if(card.Equal(data))
				{
					isTarget = true;
					break;
				}
			}

			if (isTarget)
			{
				if (isShowPingpong)
				{
					adjustDelay = card.ShowJocboEffect(a * 0.05f);
				}
				else
				{
					card.ShowWinMark(true);
				}
			}
			else
			{
				card.ShowWinMark(false);
			}
		}
		return adjustDelay;
	}

	// 결과 카드 보여주기
	public void SetResultCard(List<int> resultCard)
	{
		// A null list leaves the hand unchanged.
		if (null == resultCard)
			return;

		// The first pass removes from resultCard each value the hand already shows, one value per
		// card, so only unseen cards remain; this removes items from the caller's own list.
		for (int a = 0; a < _cardList.Count; ++a)
		{
			for (int b = 0; b < resultCard.Count; ++b)
			{
				if (_cardList[a].Equal(resultCard[b]))
				{
					resultCard.RemoveAt(b);
					--b;
					break;
				}
			}
		}

		// The remaining values go, in order, to default cards in hand order; once the queue is
		// empty, later default cards get null data.
		Queue<int> resultCardQueue = new Queue<int>(resultCard);

		float delayPerSlot = 0.04f;

		for (int a = 0; a < _cardList.Count; ++a)
		{
			CardUI card = _cardList[a];
			CardData data = (card.IsDefaultCard() && 0 < resultCardQueue.Count) ? new CardData(resultCardQueue.Dequeue()) : null;
			// Cards start one after another and finish in reverse order: with 5 cards, slot 0
			// starts at 0.04 s with end delay 0.1 s, and slot 4 starts at 0.2 s with end delay
			// 0.02 s. Each effect is given the first card's position.
			float startDelay = (a + 1) * delayPerSlot;
			float endDelay = (_cardList.Count - a) * delayPerSlot * 0.5f;
			card.ShowResultEffect(_cardList[0].transform.localPosition, startDelay, endDelay, data);
		}
	}

    /// <summary>
    /// 잭팟 연출
    /// </summary>
    public bool CheckShowJackpotEffect(long jackpotMoney)
    {
        // Amounts of zero or less skip the effect and return false. The chest moves toward this
        // avatar for any seat, but only a seat with _forUserUI opens the amount popup when the
        // move completes.
        if (jackpotMoney <= 0)
            return false;
        
        System.Action onComplete = null;
        if (_forUserUI != null)
        {
            onComplete = () =>
            {
                PopupUtil.ShowPopup<PopupJackpot>(null, false).SetMoney(jackpotMoney);
            };
        }

        var position = _avatar.transform.position;
        RoomNetworkManager.Instance._procedure.TableManagerInst.PlayAnimMoveJackpot(position, onComplete);

        return true;
    }

    // 족보별 소리 출력
    public void PlayJocboSound(JocboType jocboType)
    {
        // Same naming as the betting sound, but with "pow_" and the hand type's name.
        if (JocboType.None == jocboType)
            return;

        SoundManager.PlaySound("pow_" + jocboType.ToString() + (PKUtil.IsWoman(_gender) ? "_W" : "_M"));
    }

    /// <summary>
    /// 레벨 보여주기
    /// </summary>
    public bool RefreshLevel(float newLevel, bool isShowAnimation = true)
	{
		// The user gauge receives the old _level because it is called before _level changes.
		if (null != _forUserUI)
		{
			_forUserUI.ShowLevelGauge(_level, newLevel, isShowAnimation);
		}

		// Only a rise in the integer part updates _level, the label and the icon and returns true:
		// 12.9 to 13.1 does, while 12.4 to 12.9 does not and leaves _level at 12.4.
		if ((int)_level < (int)newLevel)
		{
            _level = newLevel;
			_lbLevel.text = ((int)_level).ToString();
			_levelInfo.SortPosition(_lbLevel);
			_levelIcon.spriteName = LEVEL_ICON_IMAGE_PREFIX + _level.ConvertLevelToGrade();
			return true;
		}
		return false;
	}

	public virtual void ThrowDiscardCard()
	{
		
	}

	public virtual void SetLocationInfo(int clientIndex, PlayerManager.CardSpaceInfo cardSpaceInfo, RoomType roomType)
	{
		// Binds the seat to its client-side slot and card layout; this must run before any card is
		// placed.
		_clientIndex = clientIndex;
		_cardSpaceInfo = cardSpaceInfo;

		if (null != _forUserUI)
			_forUserUI.OnCreate(roomType);
	}

	public Vector2 GetCardPosition(int cardIndex, bool isDie = false)
	{
		return _cardSpaceInfo.GetCardPosition(cardIndex, isDie);
	}

	public Vector3 GetCardRotation()
	{
		// A Top pivot turns cards -90 degrees about z and Bottom +90; any other pivot leaves them
		// unrotated.
		switch (_cardSpaceInfo._pivot)
		{
			case PlayerManager.CardSpaceInfo.Pivot.Top: return new Vector3(0, 0, -90);
			case PlayerManager.CardSpaceInfo.Pivot.Bottom: return new Vector3(0, 0, 90);
		}
		return Vector3.zero;
	}

	public Vector2 GetCardSize()
	{
		return _cardSpaceInfo._cardSize;
	}

	public class CardMovingData
	{
		public CardData _cardData;
		public int _moveCount;
		/// <summary>
		/// Pairs a card with a move counter that starts at 0.
		/// </summary>
		public CardMovingData(CardData data)
		{
			_moveCount = 0;
			_cardData = data;
		}
	}
}
