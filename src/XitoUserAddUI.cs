/*
 * Handles the user's own Xito controls. Awake maps each assigned bet button to its BettingType and
 * wires its click to send that bet. RefreshBettingButton then enables only the types that the
 * server's flags contain, and the room, game-start and result hooks disable all buttons. The
 * open-card popup collects the user's choice and sends it. ShowOpenCardFlip waits for the seat's
 * flip to finish.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The user's own Xito controls: the open-card choice popup and the bet buttons.
/// </summary>
public class XitoUserAddUI : UserAddUI
{
	public GameButton _btnDie;
	public GameButton _btnCheck;
	public GameButton _btnCall;
	public GameButton _btnQuarter;
	public GameButton _btnHalf;
	public GameButton _btnDouble;
	public GameButton _btnAllin;

	Dictionary<BettingType, GameButton> _bettingButtons = new Dictionary<BettingType, GameButton>();

	protected override void Awake()
	{
		base.Awake();
		AddBettingButton(BettingType.Die, _btnDie);
		AddBettingButton(BettingType.Check, _btnCheck);
		AddBettingButton(BettingType.Call, _btnCall);
		AddBettingButton(BettingType.Quarter, _btnQuarter);
		AddBettingButton(BettingType.Half, _btnHalf);
		AddBettingButton(BettingType.Double, _btnDouble);
		AddBettingButton(BettingType.Allin, _btnAllin);
	}

	void AddBettingButton(BettingType bettingType, GameButton button)
	{
		// Unassigned buttons are skipped, so they are never enabled or disabled here.
		if (null == button)
			return;
		_bettingButtons.Add(bettingType, button);
		// The lambda captures this call's bettingType, so each button sends its own type.
		button.onClick.Add(new EventDelegate(() => OnBtnBetting(bettingType)));
	}

	public override void SetRoomInfo()
	{
		RefreshBettingButton(null, false);
	}

	public override void SetGameStart()
	{
		RefreshBettingButton(null, false);
	}

	public override void SetGameResult()
	{
		RefreshBettingButton(null, false);
		PopupSelectCard popup = PopupUtil.FindPopup<PopupSelectCard>();
		if (null != popup)
			popup.Hide();
	}

	/// <summary>
	/// Enables the bets the server allows (null = the user may not bet now). With addToFlag and no
	/// flags the buttons stay as they are (auto betting).
	/// </summary>
	public void RefreshBettingButton(Dictionary<BettingType, long> bettBtnFlag, bool addToFlag)
	{
		// For example, auto betting passes (null, true) and returns here, which leaves the buttons
		// as they were, while (null, false) falls through and disables every button.
		if (null == bettBtnFlag && addToFlag)
			return;
		foreach (KeyValuePair<BettingType, GameButton> pair in _bettingButtons)
		{
			bool isEnable = null != bettBtnFlag && bettBtnFlag.ContainsKey(pair.Key);
			pair.Value.SetState(isEnable ? GameButton.State.ENABLE : GameButton.State.DISABLE);
		}
	}

	void OnBtnBetting(BettingType bettingType)
	{
		// Every button is disabled before the bet is sent, and they stay disabled until
		// RefreshBettingButton is called again with flags.
		RefreshBettingButton(null, false);
		XitoNetworkManager.SendBetting((int)bettingType, false);
	}

	public void ShowSelectOpenCardPopup(float maxTime, float flowTime, List<CardData> cardList)
	{
		if (MyInfo.Instance.isViewer)
			return;
		PopupSelectCard popup = PopupUtil.ShowPopup<PopupSelectCard>();
		popup.SetData(maxTime, flowTime, cardList, ClassStatic.IsXitoDiscardMode, OnSelectOpenCard);
	}

	void OnSelectOpenCard(CardUI discardCard, CardUI openCard)
	{
		// A discard card is sent only in discard mode and only for a real card; otherwise only the
		// open card is sent.
		if (ClassStatic.IsXitoDiscardMode && null != discardCard && !discardCard.IsDefaultCard())
			XitoNetworkManager.SendSelectCard(openCard._data.GetServerData(), discardCard._data.GetServerData());
		else
			XitoNetworkManager.SendSelectCard(openCard._data.GetServerData());
	}

	public void UpdateDiscardCard(int cardNumber, bool isCancel)
	{
		PopupSelectCard popup = PopupUtil.FindPopup<PopupSelectCard>();
		if (null != popup)
			popup.UpdateDiscardCard(cardNumber, isCancel);
	}

	public IEnumerator ShowOpenCardFlip()
	{
		XitoPlayerUI playerUI = (XitoPlayerUI)_playerUI;
		// FlipOpenCards returns the flip duration, or 0 when no open-card data is pending, so the
		// coroutine ends once the last card has turned.
		yield return new WaitForSeconds(playerUI.FlipOpenCards());
	}
}
