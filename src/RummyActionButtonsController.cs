/*
 * Works out which of the user's action buttons are enabled from the game manager's turn and player
 * state and the user's picked cards, and sends each button's request to the game manager. The
 * user's seat cards are fetched the first time UserCards is read, and that first read also
 * subscribes to the seat's picked-cards event. From then on each pick change is copied into
 * _pickedCards and all buttons are recomputed. The checks that depend on picks read that copy, so
 * they match the last event received.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Holla;
using UnityEngine.UI;

/// <summary>
/// The user's Holla actions: start, draw, take the last discard into a meld, discard, lay down,
/// lay off, Holla, sort. Each button is on only when the game allows it now.
/// </summary>
public class RummyActionButtonsController : BaseControllerSingleTon<RummyActionButtonsController>
{
    public Button startButton;
    public Button drawButton;
    public Button stealButton;
    public Button discardButton;
    public Button laydownButton;
    public Button layoffButton;
    public Button hollaButton;
    public Button sortRankButton;
    public Button sortSuitButton;

    /// <summary>
    /// Copy of the seat's picked cards, replaced on each pick-change event; the steal, discard and
    /// lay off checks and the requests read it rather than the seat.
    /// </summary>
    readonly List<RummyCardUI> _pickedCards = new List<RummyCardUI>();
    RummySeatCardsUI _userCards;

    RummyGameManager Game { get { return SingletonDontDestroy<RummyGameManager>.Instance; } }

    protected override void AwakeEx()
    {
        base.AwakeEx();
        startButton.onClick.AddListener(OnTouchStart);
        drawButton.onClick.AddListener(OnTouchDraw);
        stealButton.onClick.AddListener(OnTouchSteal);
        discardButton.onClick.AddListener(OnTouchDiscard);
        laydownButton.onClick.AddListener(OnTouchLaydown);
        layoffButton.onClick.AddListener(OnTouchLayoff);
        hollaButton.onClick.AddListener(OnTouchHolla);
        sortRankButton.onClick.AddListener(OnTouchSortByRank);
        sortSuitButton.onClick.AddListener(OnTouchSortBySuit);
    }

    RummySeatCardsUI UserCards
    {
        get
        {
            // The subscription is made only once, together with the lookup, so pick changes go
            // unheard until something first reads UserCards.
            if (null == _userCards)
            {
                _userCards = BaseControllerSingleTon<RummyTableController>.Share.GetUserSeat().cardsUI;
                _userCards.OnChangePickedCardsEvent += OnChangePickedCards;
            }
            return _userCards;
        }
    }

    void OnChangePickedCards(List<RummyCardUI> cards)
    {
        // Clearing and then adding copies the event's cards instead of keeping a reference to the
        // event's list.
        _pickedCards.Clear();
        _pickedCards.AddRange(cards);
        UpdatePlayerActionButtons();
    }

    List<RummyCard> PickedInfos()
    {
        return _pickedCards.Select(c => c.info).ToList();
    }

    List<RummyCard> HandCards()
    {
        // Walks the hand's ids in their stored order and keeps only ids that have an entry in the
        // UI map, so an id without a card UI is skipped instead of throwing KeyNotFoundException.
        return UserCards._cardsInfo.Where(id => UserCards._cardUIMap.ContainsKey(id)).Select(id => UserCards._cardUIMap[id].info).ToList();
    }

    public void UpdatePlayerActionButtons()
    {
        RummyGameManager game = Game;
        // A turn needs a non-empty current turn id, and the user state then splits it into two
        // phases: with userState DrawCard only draw and steal can be on, with Discard only
        // discard, lay down, lay off and Holla.
        bool isTurn = !string.IsNullOrEmpty(game.currentTurnPlayerID) && game.IsUserTurn();
        bool isDraw = isTurn && RummyPlayerState.DrawCard == game.userState;
        bool isDiscard = isTurn && RummyPlayerState.Discard == game.userState;

        startButton.gameObject.SetActive(game.IsAbleToStartGame());
        drawButton.interactable = isDraw;
        // Steal needs a shown discard and at least two picked cards that the calculator accepts as
        // a meld together with it, for example two picked sevens and a discarded seven.
        stealButton.interactable = isDraw && null != game.currentDiscardCard && 2 <= _pickedCards.Count
            && RummyCalculator.IsCanMakeRummyWith(game.currentDiscardCard.info, PickedInfos());
        discardButton.interactable = isDiscard && 1 == _pickedCards.Count;
        laydownButton.interactable = isDiscard && game.IsAbleToLaydown();
        // Every picked card must be layoffable on the table's melds: with 3 picked and 2
        // layoffable the counts differ and the button stays off.
        layoffButton.interactable = isDiscard && 0 < _pickedCards.Count && 0 < game.laydownedMelds.Count
            && RummyCalculator.GetLayoffableCards(PickedInfos(), game.laydownedMelds).Count == _pickedCards.Count;
        hollaButton.interactable = isDiscard && IsHandAllMelded();
        // The sort buttons need a table controller and at least one card in hand, and they do not
        // depend on the turn.
        bool hasCards = null != BaseControllerSingleTon<RummyTableController>.Share && 0 < UserCards.GetNumberOfCardsInHand();
        sortRankButton.interactable = hasCards;
        sortSuitButton.interactable = hasCards;
    }

    // all cards but the one to discard are in melds (or lay off on the table)
    bool IsHandAllMelded()
    {
        // The return values of both calculator calls are ignored, so the result depends only on
        // how many cards are left in the list after those calls: true when one card or none is
        // left.
        List<RummyCard> left = HandCards();
        RummyCalculator.GetAllMeldsOf(left, UserCards.cardMelds);
        RummyCalculator.GetLayoffableCards(left, Game.laydownedMelds);
        return left.Count <= 1;
    }

    public void OnTouchStart()
    {
        Game.RequestStartGame();
    }

    public void OnTouchDraw()
    {
        Game.RequestDrawCard();
        // Draw refreshes the buttons at once rather than waiting for a pick change.
        UpdatePlayerActionButtons();
    }

    public void OnTouchSteal()
    {
        Game.RequestStealCard(PickedInfos());
        // The request is built from the picks before they are untouched on the seat.
        UserCards.UnTouchAllTouchedCard();
    }

    public void OnTouchDiscard()
    {
        // Repeats the button's rule, so a call with zero picks or several picks sends nothing.
        if (1 != _pickedCards.Count)
            return;
        Game.RequestDiscardCard(_pickedCards[0].info);
        UserCards.UnTouchAllTouchedCard();
    }

    public void OnTouchLaydown()
    {
        // Nothing is sent when the highlight finds no melds in the hand.
        List<RummyMeld> melds = UserCards.HightLightAllMelds();
        if (0 < melds.Count)
            Game.RequestLayDown(melds);
    }

    public void OnTouchLayoff()
    {
        Game.RequestLayOff(PickedInfos());
        UserCards.UnTouchAllTouchedCard();
    }

    public void OnTouchHolla()
    {
        // No check is made here, so the Holla button's enabled state is the only gate on this
        // request.
        Game.RequestRummy(UserCards.HightLightAllMelds(), UserCards.HightLightAllLayoffCards(Game.laydownedMelds));
    }

    public void OnTouchSortByRank()
    {
        // The third argument chooses the order: true sorts by rank, false by suit.
        UserCards.DoNormalSortCardAnimate(true, null, true);
    }

    public void OnTouchSortBySuit()
    {
        UserCards.DoNormalSortCardAnimate(true, null, false);
    }
}
