using Protocols;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using static ButtonAutoPlay;

public class TienlenUserAddUI : UserAddUI
{
    public enum ButtonType
    {
        Sort,
        CancleSelect,
        Reserve,
        Pass,
        Throw,
        MAX,
    }

    public enum CardSelectMode
    {
        Select,
        Cancle,
    }

    [NonSerialized]
    public bool _bTurn = false;
    [NonSerialized]
    public bool _isAutoPick = false;
    [NonSerialized]
    public bool _isMissTurnByOneCard = false;

    private List<CardData> _cardThrowed = new List<CardData>();
    private Dictionary<TienlenPlayerUI, List<List<CardData>>> _passReasonDic = new Dictionary<TienlenPlayerUI, List<List<CardData>>>();
    private List<CardData> _stageCardList = new List<CardData>();
    private Dictionary<int, TienlenPlayerUI> _tienlenPlayersUI;
    private List<CardUI> _selectedCardList = new List<CardUI>();
    protected Dictionary<ButtonType, TienlenUserButton> _buttons = new Dictionary<ButtonType, TienlenUserButton>();
    [SerializeField]
    private ButtonAutoPlay _buttonAutoPlay;
    [SerializeField]
    GameObject _goAutoPlayBlock;
    public TienlenUserButton _buttonPref;

    protected override void Awake()
    {
        base.Awake();

        _buttonAutoPlay.OnToggle = OnToggleAutoPlay;

        var originLocalPosition = _buttonPref.transform.localPosition;
        float pivotLeftCoord = originLocalPosition.x - (_buttonPref._backGround.width * 0.5f);

        for (ButtonType btnType = 0; btnType < ButtonType.MAX; ++btnType)
        {
            var newBtn = CreateUserButton(btnType);
            if (null == newBtn)
            {
                continue;
            }

            switch (btnType)
            {
                case ButtonType.Sort: //btnType 값 순서로 버튼 추가되도록 처리. 버튼 좌표값 이 순서에 따라 계산됨.
                    // Buttons are created in ButtonType order because each position is derived
                    // from the one before, so reordering the enum moves the buttons on screen.
                    newBtn._eventTrigger.onPress.Add(new EventDelegate(OnBtnSort));
                    newBtn._eventTrigger.onPress.Add(new EventDelegate(((TienlenPlayerUI)_playerUI).SwitchSortCard));

                    newBtn.SetText(CompactExtend.Translate("@Tienlen_UserButton_Sort"));
                    break;

                case ButtonType.CancleSelect:
                    newBtn._eventTrigger.onPress.Add(new EventDelegate(OnBtnCancleSelect));
                    newBtn._eventTrigger.onPress.Add(new EventDelegate(((TienlenPlayerUI)_playerUI).AllCardDown));

                    newBtn.SetText(CompactExtend.Translate("@Tienlen_UserButton_CancleSelect"));
                    break;

                case ButtonType.Reserve:
                    newBtn._eventTrigger.onPress.Add(new EventDelegate(OnBtnReserve));

                    newBtn.SetText(CompactExtend.Translate("@Tienlen_UserButton_Reserve"));
                    break;

                case ButtonType.Pass:
                    newBtn._eventTrigger.onPress.Add(new EventDelegate(OnBtnPass));

                    newBtn.SetText(CompactExtend.Translate("@Tienlen_UserButton_Pass"));
                    break;

                case ButtonType.Throw:
                    newBtn._eventTrigger.onPress.Add(new EventDelegate(OnBtnThrowCard));

                    newBtn.SetText(CompactExtend.Translate("@Tienlen_UserButton_ThrowCard"));
                    break;
            }

            // Each button is centred half its own width right of the running left edge; the 1
            // subtracted here and again when advancing makes neighbours overlap by a pixel so no
            // gap shows from rounding.
            float buttonHalfWidth = newBtn._backGround.width * 0.5f; //버튼 크기 계산
            PKUtil.SetLocalPosition(newBtn, pivotLeftCoord + buttonHalfWidth - 1f, originLocalPosition.y); // 1픽셀 캡에 의해서 안붙을수있으니까 1픽셀 줄여서 처리해줌.
            // Pass skips advancing the edge, so Throw after it lands on the same spot; only one of
            // the two is active at a time through SetDefaultPassThrowBtnSwitch.
            if (IsAddCoord(btnType)) //좌표계산이 추가되어야하는 녀석들.
            {
                pivotLeftCoord = newBtn.transform.localPosition.x + buttonHalfWidth - 1f;
            }

            _buttons.Add(btnType, newBtn);
        }


        // The template must be destroyed only after every clone has read its position and width.
        GameObject.DestroyImmediate(_buttonPref.gameObject);

        ButtonSetInitialize();
        // EndTurn runs after ButtonSetInitialize so the turn flags start false and Pass shows in
        // place of Throw.
        EndTurn();
    }

    private void OnToggleAutoPlay(bool isAuto)
    {
        _goAutoPlayBlock.SetActive(isAuto);
        if (_bTurn)
        {
            // Toggling auto-play during our own turn restarts the check, so switching it on
            // mid-turn still acts this turn. Toggling it off does not stop a coroutine already
            // waiting out its delay.
            StartCoroutine("CheckStartAutoPlay");
        }
    }

    protected virtual TienlenUserButton CreateUserButton(ButtonType btnType)
    {
        var newBtn = _buttonPref.Clone<TienlenUserButton>();
        newBtn.SetBackGround("btn_bet", 200, false);

        return newBtn;
    }

    /// <summary>
    /// 버튼 연쇄로 현재 x좌표를 계산해도되는 버튼인지. ex) sort는 캔슬,패스 같은 버튼중 제일 좌측이니까 true가 리턴이 되어야하고, 패스버튼 같은 경우는 버튼 연쇄 x값으로 갱신되어서는 안됨. 
    /// </summary>
    /// <param name="btnType"></param>
    /// <returns></returns>
    public virtual bool IsAddCoord(ButtonType btnType)
    {
        return btnType != ButtonType.Pass;
    }

    #region set bet callback
    public override void OnCreate(RoomType roomType)
    {
    }

    public override void SetRoomInfo()
    {
        _selectedCardList.Clear();
        ButtonSetInitialize();
        _bTurn = false;
        _isAutoPick = false;
        _isMissTurnByOneCard = false;
        _cardThrowed.Clear();
        _passReasonDic.Clear();
    }

    public override void SetGameStart()
    {
        _selectedCardList.Clear();
        ButtonSetInitialize();

        _isMissTurnByOneCard = false;
        _cardThrowed.Clear();
        _passReasonDic.Clear();
    }

    public virtual void SetRoundEnd()
    {
        _buttons[ButtonType.Reserve].SetState(CustomButton.State.Disable);
    }

    public override void SetGameResult()
    {
        // Triggers the button's own press handlers, so both this class's selection list and the
        // player's raised cards are cleared together.
        _buttons[ButtonType.CancleSelect].OnTouch(); //버튼 직접 누르듯이 실행!
        ButtonSetInitialize();
    }

    public override void SetGameResultEnd()
    {
    }

    protected virtual void SetDefaultPassThrowBtnSwitch(bool isPassActive)
    {
        _buttons[ButtonType.Throw].gameObject.SetActive(!isPassActive);
        _buttons[ButtonType.Pass].gameObject.SetActive(isPassActive);
    }

    public void TurnResume()
    {
        _buttons[ButtonType.Sort].SetState(CustomButton.State.Normal);
        _buttons[ButtonType.Reserve].SetState(CustomButton.State.Disable);
        SetDefaultPassThrowBtnSwitch(true);
    }

    public void CardReceiveComplete()
    {
        _buttons[ButtonType.Sort].SetState(CustomButton.State.Normal);
        SetDefaultPassThrowBtnSwitch(true);
    }

    public void ButtonSetInitialize()
    {
        foreach (var btn in _buttons.Values)
        {
            btn.SetState(CustomButton.State.Disable);
        }

        SetDefaultPassThrowBtnSwitch(true);
    }
    #endregion

    /// <summary>
    /// Toggles membership: a card already selected is deselected. The turn buttons are refreshed
    /// either way.
    /// </summary>
    public CardSelectMode OnSelectCard(CardUI card)
    {
        var result = CardSelectMode.Select;
        if (_selectedCardList.Contains(card))
        {
            _selectedCardList.Remove(card);
            result = CardSelectMode.Cancle;
        }
        else
        {
            _selectedCardList.Add(card);
        }

        RefreshTurnButtons();
        return result;
    }

    public bool IsSelectedCard(CardUI card)
    {
        return _selectedCardList.Contains(card);
    }

    /// <summary>
    /// The stage list is copied, so later changes to the caller's list do not affect this turn.
    /// _isAutoPick is re-armed so one automatic completion can happen per turn.
    /// </summary>
    public void StartTurn(List<CardData> stageCardList, Dictionary<int, TienlenPlayerUI> tienlenPlayersUI)
    {
        _bTurn = true;
        _isAutoPick = true;
        _stageCardList.Clear();
        _stageCardList.AddRange(stageCardList);
        RefreshTurnButtons();

        _tienlenPlayersUI = tienlenPlayersUI;
        StartCoroutine("CheckStartAutoPlay");
    }

    public void SaveThrowCards(List<CardData> throwCards)
    {
        _cardThrowed.AddRange(throwCards);
    }

    public void SavePassReason(TienlenPlayerUI playerUI, List<CardData> reasonCard)
    {
        if(_passReasonDic.ContainsKey(playerUI) == false)
        {
            _passReasonDic[playerUI] = new List<List<CardData>>();
        }

        _passReasonDic[playerUI].Add(reasonCard);
    }

    /// <summary>
    /// Auto-play decides once per turn: it throws the chosen cards or passes after a 1 to 3 second
    /// wait. Random.Range with ints excludes the upper bound.
    /// </summary>
    public IEnumerator CheckStartAutoPlay()
    {
        if (_buttonAutoPlay.isAuto)
        {
            var cardThrowedNumber2Count = _cardThrowed.Count(e => e._number == CardNumber.CARD_2);
            var thisPlayerCard = CardData.ConvertCardList(_playerUI._cardList);
            var thisPlayerNumber2Count = thisPlayerCard.Count(e => e._number == CardNumber.CARD_2);

            // Counts the 2s already played plus those in hand; at 4 or more every 2 is accounted
            // for. Example: 3 played plus 1 held gives 4.
            bool isBomb3_2 = cardThrowedNumber2Count + thisPlayerNumber2Count >= 4; //3_2 폭탄 노리고 있는 상태.

            var nextPlayingPlayer = GetNextPlayingPlayer();
            // True when the next player has passed on a single card at least twice.
            bool isNextPlayerMissTurnByOneCardOnce = CheckPlayerMissTurnByOneCard(nextPlayingPlayer) >= 2;

            // Special combos are held back only while none of the three conditions apply.
            bool isSaveSpecialCombo = !_isMissTurnByOneCard && !isBomb3_2 && !isNextPlayerMissTurnByOneCardOnce;

            List<CardData> throwCards;
            if (GetCardCanThrow(_stageCardList, thisPlayerCard, out throwCards, isSaveSpecialCombo, GetAmountCardNextPlayer(), _cardThrowed))
            {
                if (throwCards != null)
                {
                    List<int> cardDataList = throwCards.Select(e => e.GetServerData()).ToList();
                    int delay = UnityEngine.Random.Range(1, 4);
                    // Throws of more than 4 cards always wait the full 4 seconds instead of a
                    // random 1 to 3.
                    if (cardDataList.Count > 4)
                    {
                        delay = 4;
                    }

                    yield return new WaitForSeconds(delay);
                    ThrowCard(cardDataList);
                }
                else
                {
                    int delay = UnityEngine.Random.Range(1, 4);
                    yield return new WaitForSeconds(delay);
                    OnBtnPass();
                }
            }
            else
            {
                int delay = UnityEngine.Random.Range(1, 4);
                yield return new WaitForSeconds(delay);
                OnBtnPass();
            }
        }

        yield return null;
    }
    /// <summary>
    /// Counts recorded passes whose reason was a single card; 0 when the player has none recorded.
    /// </summary>
    private int CheckPlayerMissTurnByOneCard(TienlenPlayerUI playerUI)
    {
        if(!_passReasonDic.ContainsKey(playerUI))
        {
            return 0;
        }

        return _passReasonDic[playerUI].Count(e => e.Count == 1);
    }

    private int GetAmountCardNextPlayer()
    {
        var nextPlayingPlayer = GetNextPlayingPlayer();
        if(nextPlayingPlayer == null)
        {
            return 13; //다음 플레이어가 없으면 최대 카드 수인 13 으로 처리
        }

        return nextPlayingPlayer._cardList.Count;
    }

    /// <summary>
    /// Walks the seats after ours, wrapping by modulo, and returns the first one still holding
    /// cards, or null if all are empty. The dictionary is keyed by client slot, so each seat is
    /// looked up by its server index.
    /// </summary>
    private TienlenPlayerUI GetNextPlayingPlayer()
    {
        TienlenPlayerUI nextPlayer = null;
        for (int i = 1; i < _tienlenPlayersUI.Count; i++)
        {
            // 현재 인덱스를 기준으로 일정 간격으로 움직이기 위해 인덱스에 i를 더함
            int adjustedIndex = (_playerUI._serverIndex + i) % _tienlenPlayersUI.Count;
            // 현재 슬롯을 포함한 일정 간격의 플레이어들을 가져옴
            var playerUI = _tienlenPlayersUI.Values.FirstOrDefault(e => e._serverIndex == adjustedIndex);

            if(playerUI == null || playerUI._cardList.Count == 0)
            {
                continue;
            }

            return playerUI;
        }

        return nextPlayer;
    }

    /// <summary>
    /// Used while selecting by hand: the first card touched in a turn fills in a whole throwable
    /// combination that contains it. It does nothing under auto-play or once used this turn.
    /// </summary>
    public void CheckAutoPickCard(CardUI card)
    {
        if (_buttonAutoPlay.isAuto || _isAutoPick == false)
        {
            return;
        }

        if (_stageCardList.Count <= 0)//스테이지 카드가 0 이면 자동화의 의미가 없다. 3_3을 처리하는게 의미가 없다면 이것을 해체해도됨.
        {
            return;
        }

        // Cleared before the search so touches from the code below do not run it again.
        _isAutoPick = false; //자동 추가 처리는 한번만 하도록 한다.

        CardData selectCard = card._data;
        List<CardData> throwCards;
        if(GetCardCanThrow(_stageCardList, CardData.ConvertCardList(_playerUI._cardList), selectCard, out throwCards))
        {
            //조합되는걸 찾아서 내가 추가 선택해서 던진것처럼 처리해줌.
            var playerUI = _playerUI as TienlenPlayerUI;
            // A copy is iterated because TouchCard can change _selectedCardList through
            // OnSelectCard.
            foreach (CardUI uiCard in _selectedCardList.ToList())
            {
                playerUI.TouchCard(uiCard);
            }
            foreach (CardData throwCard in throwCards)
            {
                var uiCard = playerUI.GetCard(throwCard);
                playerUI.TouchCard(uiCard);
            }
        }
    }

    public void EndTurn()
    {
        _bTurn = false;
        _isAutoPick = false;
        _buttons[ButtonType.Throw].SetState(CustomButton.State.Disable);
        _buttons[ButtonType.Pass].SetState(CustomButton.State.Disable);
        SetDefaultPassThrowBtnSwitch(true);
    }

    public virtual void RefreshReserveButton(List<CardUI> playerCardList)
    {
        if (PKUtil.GetStraight4Pair(playerCardList))
        {
            _buttons[ButtonType.Reserve].SetState(CustomButton.State.Normal);
        }
    }

    /// <summary>
    /// Cancel is enabled whenever anything is selected, even off-turn. On our turn, Throw replaces
    /// Pass only when the selection beats the stage. When leading with an empty stage, Pass stays
    /// visible but disabled.
    /// </summary>
    void RefreshTurnButtons()
    {
        TienlenUserButton btnThrow = _buttons[ButtonType.Throw];
        TienlenUserButton btnPass = _buttons[ButtonType.Pass];

        //취소버튼
        if (0 < _selectedCardList.Count)
        {
            _buttons[ButtonType.CancleSelect].SetState(CustomButton.State.Normal);
        }
        else
        {
            _buttons[ButtonType.CancleSelect].SetState(CustomButton.State.Disable);
        }

        //카드 버튼
        if (_bTurn == false)//내 턴이 아니면
        {
            SetDefaultPassThrowBtnSwitch(true);
            btnPass.SetState(CustomButton.State.Disable);
            return;
        }

        if (PKUtil.CheckCardTienLen(_stageCardList, _selectedCardList))
        {
            SetDefaultPassThrowBtnSwitch(false);
            btnPass.SetState(CustomButton.State.Disable);
            btnThrow.SetState(CustomButton.State.Normal);
        }
        else
        {
            bool stageCardIsNone = _stageCardList.Count == 0;
            SetDefaultPassThrowBtnSwitch(!stageCardIsNone);
            btnPass.SetState(stageCardIsNone ? CustomButton.State.Disable : CustomButton.State.Normal);
            btnThrow.SetState(CustomButton.State.Disable);
        }
    }

    public void OnBtnSort()
    {
    }

    public void OnBtnCancleSelect()
    {
        _selectedCardList.Clear();
        RefreshTurnButtons();
    }

    public void OnBtnReserve()
    {
        _buttons[ButtonType.Reserve].SetState(CustomButton.State.Disable);
        TienlenNetworkManager.SendResumedGame();
    }

    /// <summary>
    /// Sending a null list is the pass.
    /// </summary>
    public void OnBtnPass()
    {
        CheckMissTurnByOneCard();
        ThrowCard(null);
    }

    /// <summary>
    /// Passing while a single card is on the stage marks this player, which later disables
    /// combo-saving in auto-play.
    /// </summary>
    public void CheckMissTurnByOneCard()
    {
        if (_stageCardList.Count == 1)
        {
            _isMissTurnByOneCard = true;
        }
    }

    public void OnBtnThrowCard()
    {
        List<int> cardDataList = new List<int>();
        for (int i = 0; i < _selectedCardList.Count; i++)
        {
            CardUI card = _selectedCardList[i];
            cardDataList.Add(card._data.GetServerData());
        }

        ThrowCard(cardDataList);
    }

    void ThrowCard(List<int> cardDataList)
    {
        TienlenNetworkManager.SendThrowCard(cardDataList);
        EndTurn();
    }

    /// <summary>
    /// Matches by card data, not by UI object, so cards given as plain data are still removed from
    /// the selection.
    /// </summary>
    public void ClearSelectCardList(List<CardData> cards)
    {
        for (int i = 0; i < cards.Count; i++)
        {
            var selectedCard = _selectedCardList.Find(findCard => findCard._data.Equal(cards[i]));
            if(null != selectedCard)
            {
                _selectedCardList.Remove(selectedCard);
            }
        }

        RefreshTurnButtons();
    }

    /// <summary>
    /// 낼 수 없으면 null 차이를 알기 위해 null 을 리턴하지 않고 bool 로 리턴함.
    /// 오토 고를 때 :
    ///    최관 경우의 수로 케이스를 늘려서 낼 수 있는 카드가 있는지 찾는다.
    ///    만약에 isSaveSpecialCombo true 인 상황이라면 이때 특수 케이스 입력값을 이용한다. (isSaveSpecialCombo, amountCardNextPlayer, throwedCards  3개)
    /// </summary>
    /// <param name="stageCardList"></param>
    /// <param name="selectCard"></param>
    /// <returns></returns>
    public bool GetCardCanThrow(List<CardData> stageCardList, List<CardData> cards, out List<CardData> throwCards, bool isSaveSpecialCombo, int amountCardNextTurn, List<CardData> throwedCards)
    {
        //모든 케이스를 보면서 checkcardthrow 로 낼 수 있는 조합들을 뽑아본다.
        List<List<CardData>> canThrowCards = new List<List<CardData>>();
        List<List<CardData>> comboCards = new List<List<CardData>>();
        List<List<CardData>> specialComboCards = new List<List<CardData>>();
        // Every subset of the hand is tried, so cost grows as 2 to the power of the hand size; a
        // 13-card hand gives 8191 subsets.
        GetCardThrow(stageCardList, cards, out comboCards, out canThrowCards, out specialComboCards);

        if (stageCardList.Count == 0)//낼수 있는 카드가 리드해야하는 경우.
        {
            //낼 수 있는 조합들 중에서 원카드 치고 있는 카드가 있는지 체크한다.
            //원카드 치고 있는카드가 있다면 상용 조합 패스이용하고 없으면 특수 조합을 패스 이용한다.
            var reduceCards = canThrowCards.Where(e => comboCards.Contains(e)).FirstOrDefault(e => e.Count == cards.Count);
            if (reduceCards != null)
            {
                throwCards = reduceCards;
                return true;
            }

            if (isSaveSpecialCombo && specialComboCards.Count > 0)
            {
                var filterCards = cards.Where(card => specialComboCards.Any(specialCombo => specialCombo.Contains(card)) == false).ToList(); //스페셜 특수 콤보에 포함되어있는 카드 제거한다.
                var bestThrowCards = GetRecommendThrowBestSolution(stageCardList, filterCards);
                if (bestThrowCards != null)
                {
                    throwCards = bestThrowCards;
                    return true;
                }
            }
            else
            {
                //낼 수 있는 카드의 수가 낼 수 있는 카드며 가진것중에 가장 높은 카드를 사용해서 낼 수 있는 경우.            
                var aloneHighCard = canThrowCards.Where(e => e.Count > amountCardNextTurn).OrderByDescending(e => e.Count).ToList().FirstOrDefault();
                if (aloneHighCard != null)
                {
                    throwCards = aloneHighCard;
                    return true;
                }

                //낼 수 있는 카드의 수가 낼 수 있는 카드며 갖가진것중에 가장 높은 카드를 사용해서 낼 수 있는 경우.            
                var primeHighCard = canThrowCards.Where(e => e.Count == amountCardNextTurn).OrderByDescending(e => e.Max(o => PKUtil.TienlenCardNumPower(o._number) * 100 + PKUtil.TienlenCardTypePower(o._type))).ToList().FirstOrDefault();
                if (primeHighCard != null)
                {
                    throwCards = primeHighCard;
                    return true;
                }

                var bestThrowCards = GetRecommendThrowBestSolution(stageCardList, cards);
                if (bestThrowCards != null)
                {
                    throwCards = bestThrowCards;
                    return true;
                }
            }
        }
        else
        {
            var recommendThrowCards = canThrowCards.OrderByDescending(e => e.Count).ToList();

            //마지막 리드카드가 페어일 경우 높게 처리.
            if(recommendThrowCards.Count > 0 && recommendThrowCards.FirstOrDefault(e => e.Count != 1) == null && cards.Count == 2)
            {
                var handCard = cards.Last();

                if(handCard._number == CardNumber.CARD_2)
                {
                    // This sorts the caller's list in place.
                    throwedCards.Sort(PKUtil.SortTienlenCard);
                    var lastCard = throwedCards.Last();

                    if(lastCard != null && PKUtil.SortTienlenCard(lastCard, handCard) == -1)
                    {
                        recommendThrowCards = recommendThrowCards.OrderByDescending(e => PKUtil.TienlenCardNumPower(e[0]._number) * 100 + PKUtil.TienlenCardTypePower(e[0]._type)).ToList();
                    }
                }
            }

            var bestScoreCards = recommendThrowCards.FirstOrDefault();
            // A beating set that is a special sub-category is thrown immediately.
            if (PKUtil.GetTienlenJocbo(PKUtil.GetTienlenJocbo(bestScoreCards), bestScoreCards) != TienlenJocboSubCategory.Nomal)
            {
                throwCards = bestScoreCards;
                return true;
            }

            if (isSaveSpecialCombo && specialComboCards.Count > 0)
            {
                //comboCards 에서 recommendThrowCards 사용하면서 포함할 수 있는 것들을 가져온다.

                //낼 수 있는카드에서 7 3 6 9 Q 에서 6 9 Q을 해도, 6 9 를 한 경우가 포함됨.
                var recommendNonSpecialCards = recommendThrowCards.Where(combo => combo.Any(card => specialComboCards.Any(specialCombo => specialCombo.Contains(card))) == false).FirstOrDefault();
                if(recommendNonSpecialCards != null)
                {
                    throwCards = recommendNonSpecialCards;
                    return true;
                }
            }
            else
            {
                var topRankCombo = recommendThrowCards.Where(e => e.Count == amountCardNextTurn).OrderByDescending(e => e.Max(o => PKUtil.TienlenCardNumPower(o._number) * 100 + PKUtil.TienlenCardTypePower(o._type))).ToList().FirstOrDefault();
                if (topRankCombo != null)
                {
                    throwCards = topRankCombo;
                    return true;
                }

                var bestThrowCards = GetRecommendThrowBestSolution(stageCardList, cards);
                if (bestThrowCards != null)
                {
                    throwCards = bestThrowCards;
                    return true;
                }

                if (bestScoreCards != null)
                {
                    throwCards = bestScoreCards;
                    return true;
                }
            }
        }


        throwCards = null;
        return false;
    }


    /// <summary>
    /// 내가 내 카드 리스트 중에서 내는 조합만 갖고 있는 리스트 만들기
    /// </summary>
    /// <param name="stageCardList"></param>
    /// <param name="cards"></param>
    /// <param name="comboCards"></param>
    /// <param name="canThrowCards"></param>
    /// <param name="specialComboCards"></param>
    private void GetCardThrow(List<CardData> stageCardList, List<CardData> cards, out List<List<CardData>> comboCards, out List<List<CardData>> canThrowCards, out List<List<CardData>> specialComboCards)
    {
        // Sorts the caller's list in place, so subsets come out in rank order and each subset's
        // first card is its lowest.
        cards.Sort(PKUtil.SortTienlenCard);
        var combinationsCards = GenerateCombinations(cards);
        comboCards = new List<List<CardData>>();
        canThrowCards = new List<List<CardData>>();
        specialComboCards = new List<List<CardData>>();

        //모든 케이스를 보면서 checkcardthrow 로 낼 수 있는 조합들을 뽑아본다.
        foreach (var checkCards in combinationsCards)
        {
            var jocbo = checkCards.GetTienlenJocbo();
            //첫 카드가 8 보다 큰 스트레이트는 제외한다.
            if ((int)checkCards[0]._number > 8 && jocbo == TienlenJocboCategory.Straight)
            {
                continue;
            }

            //낮은 weight 여야지 우선적으로 나가야하는 카드를 판단하기 용이하다 이기준임.
            if (jocbo != TienlenJocboCategory.None && jocbo != TienlenJocboCategory.OneCard && jocbo != TienlenJocboCategory.MultiPair)
            {
                comboCards.Add(checkCards);

                if (jocbo.GetTienlenJocbo(checkCards) != TienlenJocboSubCategory.Nomal) //특수 케이스 조합인지
                {
                    specialComboCards.Add(checkCards);
                }
            }

            if (PKUtil.CheckCardTienLen(stageCardList, checkCards))
            {
                canThrowCards.Add(checkCards);
            }
        }
    }

    /// <summary>
    /// 나에게 쥐어진 패에서 최소의 one card 카드가 무엇인지 찾아서 이 카드를 낸 이후의 쥐어진 카드 중 최소의 one card 카드를 계산해서 리턴해준다.
    /// </summary>
    /// <param name="cards"></param>
    private int GetMinOneCard(List<CardData> stageCardList, List<CardData> cards, int level)
    {
        List<List<CardData>> canThrowCards = new List<List<CardData>>();
        List<List<CardData>> comboCards = new List<List<CardData>>();
        List<List<CardData>> specialComboCards = new List<List<CardData>>();
        GetCardThrow(stageCardList, cards, out comboCards, out canThrowCards, out specialComboCards);

        var oneCards = canThrowCards.Where(e => e.Count == 1).ToList();
        var multiCards = canThrowCards.Where(e => e.Count > 1).ToList();

        var oneCardValue = oneCards.Count;
        var temp = oneCards.Select(e => e.FirstOrDefault()).ToList();

        for (int i = 0; i < multiCards.Count; i++)
        {
            var index = i + 1;
            if (index >= multiCards.Count)
            {
                temp = oneCards.Select(e => e.FirstOrDefault()).ToList();
                for (int o = 0; o < multiCards.Count; o++)
                {
                    if (o >= index || o == i)
                    {
                        var multiCard = multiCards[o];
                        if (multiCard.All(e => temp.Contains(e))) //현재 카드로 나누어진 조합의 멀티 카드를 낼 수 있는지 우선 체크하고, 낼 수 있는 카드를 낸 상황을 만족함을 체크한다.
                        {
                            foreach (var e in multiCard)
                            {
                                temp.Remove(e);
                            }
                        }
                    }
                }

                if (temp.Count < oneCardValue)
                {
                    oneCardValue = temp.Count;
                }
            }
            else
            {
                for (int p = index; p < multiCards.Count; p++)//i 를 기준으로 x , p 를 순회해서 체크하는 부분
                {
                    temp = oneCards.Select(e => e.FirstOrDefault()).ToList();
                    for (int o = 0; o < multiCards.Count; o++)
                    {
                        if (o >= p || o == i)
                        {
                            var multiCard = multiCards[o];
                            if (multiCard.All(e => temp.Contains(e))) //현재 카드로 나누어진 조합의 멀티 카드를 낼 수 있는지 우선 체크하고, 낼 수 있는 카드를 낸 상황을 만족함을 체크한다.
                            {
                                foreach (var e in multiCard)
                                {
                                    temp.Remove(e);
                                }
                            }
                        }
                    }

                    if (temp.Count < oneCardValue)
                    {
                        oneCardValue = temp.Count;
                    }
                }
            }
        }

        var min = oneCardValue;
        // Adds the single-card count to the leftover minimum, so the result is at most twice the
        // number of single throws.
        return oneCards.Count + min;
    }

    [ContextMenu("Test")]
    public void Test()
    {

        List<CardData> cards = new List<CardData>()
        {
            new CardData(CardShape.Clover, CardNumber.CARD_2),
            new CardData(CardShape.Heart, CardNumber.CARD_2),
        };

        List<CardData> stageCardList = new List<CardData>()
        {
            new CardData(CardShape.Spade, CardNumber.CARD_Q),
        };

        List<CardData> throwCards;
        if (GetCardCanThrow(stageCardList, cards, out throwCards, true, 3, stageCardList))
        {
            if (throwCards != null)
            {
                List<string> test = throwCards.Select(e => string.Format("{0},{1}", e._number, e._type)).ToList();
                UnityEngine.Debug.LogError(string.Join("-", test));
            }
            else
            {
                UnityEngine.Debug.LogError("Pass");
            }
        }
        else
        {
            UnityEngine.Debug.LogError("Pass");
        }
    }

    /// <summary>
    /// cardList안에 존재하는 원카들 , 멀티카드들을 본다.
    /// 3 조각나는 멀티카드를 내는 경우는 체크하지않는다. 3은 여왕이랑만 내는게 의미가있어서 3을 조합에 끼워넣어서 계산하는 경우는 없다. + 그외에 2 세트 3세트 처럼 조합을 끼워넣어서 처리하는 경우들도 있을 수가 없다고 생각하자.
    /// 원카드를 낼 수 있는 상황이라면 무조건 원카드를 리턴.
    /// 원카드가 2 이외에는 없고 2는 낼 수 있는 상황이라면 원카드처럼 처리해서 무조건 낸다.
    /// 원카드가 3~2 사이에만 존재할경우 => 페어 디테일 속성 갖고 있는지 본다.
    /// 원카드가 3~2 사이에 존재하지 않을 경우 => 페어 중에서 가장 낮은게 뭔지 찾아본다. (다른사람 낼 수 있는 카드 조건 적용)
    /// 나머지 경우의 수에 대한 계산결과 : 원카드를 뽑은 경우의 수중에 가장 원카드 점수가 높은 것을 골라서 리턴함.
    /// </summary>
    /// <param name="stageCardList"></param>
    /// <param name="cards"></param>
    /// <returns></returns>
    public List<CardData> GetRecommendThrowBestSolution(List<CardData> stageCardList, List<CardData> cards)
    {
        List<List<CardData>> comboCards;
        List<List<CardData>> canThrowCards;
        List<List<CardData>> specialComboCards;

        // Sorting cards inside GetCardThrow also reorders the caller's list.
        GetCardThrow(stageCardList, cards, out comboCards, out canThrowCards, out specialComboCards);

        int minOneCard = int.MaxValue;
        List<CardData> bestSolution = null;

        //현재 카드 리스트들의 우선순위를 정해준다 (낼려고하는 카드중 가질 수 있는 카드 중에 카드 가장 낮은것을 고른?)
        canThrowCards = canThrowCards.OrderBy(e => e.Min(o => PKUtil.TienlenCardNumPower(o._number)) + e.Count).ToList(); //메이드 콤보가 존재하니까 멀티카드를 항상 우선적으로 빌드하도록 처리.

        //각각의 canThrowCards에 필점을 줘서 해결해나가는 방식으로 처리.
        foreach (var cardThrow in canThrowCards)
        {
            var cardsLeft = cards.Where(e => cardThrow.Contains(e) == false).ToList();

            // Each 2 in the throw adds 100, so spending a 2 always loses to any throw without one.
            int specialDisAdvantageCount = cardThrow.Count(e => e._number == CardNumber.CARD_2) * 100; //3 <- 2 비중.

            var value = GetMinOneCard(new List<CardData>(), cardsLeft, 0) + specialDisAdvantageCount;
            if (value < minOneCard)
            {
                minOneCard = value;
                bestSolution = cardThrow;
            }
        }

        // Returns null when nothing can be thrown, so the callers' null checks fall through to a pass.
        return bestSolution;
    }

    /// <summary>
    /// 사람들이 카드를 던지고 이번에 낼 수 있는 카드중에 가장 좋은것을 리턴함. => 던질 카드 리턴. 낼 수 없으면 false 리턴.
    /// 사람이 카드를 던지고 이번에 내지 않는 경우 => 가장 속 타는 조합이 무엇인지 피드백해준다.
    /// CheckAutoPickCard 에서 사용됨.
    /// </summary>
    /// <param name="stageCardList"></param>
    /// <param name="cards"></param>
    /// <param name="selectCard"></param>
    /// <param name="throwCards"></param>
    /// <returns></returns>
    public bool GetCardCanThrow(List<CardData> stageCardList, List<CardData> cards, CardData selectCard, out List<CardData> throwCards)
    {
        cards.Sort(PKUtil.SortTienlenCard);
        var combinationsCards = GenerateCombinations(cards);
        List<List<CardData>> canThrowCards = new List<List<CardData>>();
        List<List<CardData>> comboCards = new List<List<CardData>>();
        //모든 케이스를 보면서 checkcardthrow 로 낼 수 있는 조합들을 뽑아본다.
        foreach (var checkCards in combinationsCards)
        {
            var jocbo = checkCards.GetTienlenJocbo();

            //낮은 weight 여야지 우선적으로 나가야하는 카드를 판단하기 용이하다 이기준임.
            if (jocbo != TienlenJocboCategory.None && jocbo != TienlenJocboCategory.OneCard && jocbo != TienlenJocboCategory.MultiPair)
            {
                comboCards.Add(checkCards);
            }

            if (PKUtil.CheckCardTienLen(stageCardList, checkCards))
            {
                canThrowCards.Add(checkCards);
            }
        }

        // Sets with selectCard missing get index -1 and sort first, but the next line skips them.
        canThrowCards = canThrowCards.OrderBy(e => e.IndexOf(selectCard)).ToList(); //낮은 조합으로 처리.

        var firstIndexCard = canThrowCards.FirstOrDefault(e => e.Contains(selectCard)); //카드를 처리할 수 없는 경우도 존재하므로, null 처리를 해준다.
        if (firstIndexCard != null)
        {
            throwCards = firstIndexCard;
            return true;
        }

        throwCards = null;
        return false;
    }

    /// <summary>
    /// Builds every non-empty subset in order of size, keeping the list order inside each subset: n
    /// cards give 2^n - 1 lists.
    /// </summary>
    public List<List<CardData>> GenerateCombinations(List<CardData> list)
    {
        List<List<CardData>> combinations = new List<List<CardData>>();

        // Generate combinations with a size less than or equal to the list size
        for (int i = 1; i <= list.Count; i++)
        {
            GenerateCombinationsHelper(list, 0, new List<CardData>(), i, combinations);
        }

        return combinations;
    }

    private void GenerateCombinationsHelper(List<CardData> list, int startIndex, List<CardData> currentCombination, int r, List<List<CardData>> combinations)
    {
        if (currentCombination.Count == r)
        {
            combinations.Add(new List<CardData>(currentCombination));
            return;
        }

        for (int i = startIndex; i < list.Count; i++)
        {
            currentCombination.Add(list[i]);
            //조합 시작 위치 우리가 어떤 카드를 사용하고 있는지 확인해야한다. 이 아래 위치가 계속 지금 진행되고 있는 조합 보다 커야만 계산이 되도록 적용중.
            GenerateCombinationsHelper(list, i + 1, currentCombination, r, combinations);
            // Removes the last card so the same working list can be reused for the next branch.
            currentCombination.RemoveAt(currentCombination.Count - 1);
        }
    }
}
