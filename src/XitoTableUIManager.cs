/*
 * Shows the Xito table's pot, call money and deal-turn counter next to the table labels common to
 * all tables. Room entry fills them from the room info and the room state, and the game start sets
 * the money and shows the discard notice in discard mode. AddTurn counts on from the last turn
 * set, and the result end sets all three to zero.
 */
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;

/// <summary>
/// Xito table info: room labels, pot and call money, the deal turn, the discard-mode notice, help.
/// </summary>
public class XitoTableUIManager : TableUIManager
{
	public UILabel _lbTotalMoney;
	public UILabel _lbCallMoney;
	public UILabel _lbTurn;
	public GameObject _discardNotice;

	/// <summary>
	/// The last turn set; AddTurn counts on from this value.
	/// </summary>
	int _turn = 0;

	public void SetRoomInfo(int channelType, int channelNum, int roomNum, string password, long seedMoney, int bettingRule, long potMoney, long callMoney, long jackpotMoney, bool isShowJackpot, int numViewer, long matchNo, string roomId, int rule)
	{
		SetRoomInfo(channelType, channelNum, roomNum, password, seedMoney, jackpotMoney, isShowJackpot, matchNo);
		SetRoomTotalMoney(potMoney);
		SetRoomCallMoney(callMoney);
		setNumViewer(numViewer);
	}

	public void SetTurn(int turn)
	{
		_turn = turn;
		// A turn of zero or less hides the label, but the text is still written.
		_lbTurn.gameObject.SetActive(0 < _turn);
		_lbTurn.text = _turn.ToString();
	}

	/// <summary>
	/// The turn from the room state on entry: the first deal, then one more per betting round.
	/// </summary>
	public void SetTurn(eRoomState roomState, RoomType roomType)
	{
		// Poker7 starts at turn 3, the other room types at 2.
		int firstTurn = RoomType.Poker7 == roomType ? 3 : 2;
		switch (roomState)
		{
			case eRoomState.RoomStateStartGame:
			case eRoomState.RoomStateOpenCard:
				SetTurn(firstTurn);
				break;
			case eRoomState.RoomStateBetFirst:
			case eRoomState.RoomStateBetSecond:
			case eRoomState.RoomStateBetThird:
			case eRoomState.RoomStateBetFourth:
				// Each betting round counts one past the first deal: for Poker7 at
				// RoomStateBetFirst this gives 3 + 0 + 1 = 4.
				SetTurn(firstTurn + (int)roomState - (int)eRoomState.RoomStateBetFirst + 1);
				break;
			default:
				SetTurn(0);
				break;
		}
	}

	public void AddTurn()
	{
		SetTurn(_turn + 1);
	}

	public void SetRoomCallMoney(long callMoney)
	{
		_lbCallMoney.text = callMoney.ToMoneyString();
	}

	public void SetRoomTotalMoney(long totalMoney)
	{
		_lbTotalMoney.text = totalMoney.ToMoneyString();
	}

	public void SetGameStart(long callMoney, long potMoney)
	{
		SetGameStart();
		SetRoomCallMoney(callMoney);
		SetRoomTotalMoney(potMoney);
		_discardNotice.SetActive(ClassStatic.IsXitoDiscardMode);
	}

	// the discard card is chosen: the notice goes
	public void RegisterDisCard()
	{
		_discardNotice.SetActive(false);
	}

	public override void SetGameResultEnd()
	{
		base.SetGameResultEnd();
		SetRoomCallMoney(0L);
		SetRoomTotalMoney(0L);
		// Turn 0 hides the turn label until the next SetTurn.
		SetTurn(0);
	}

	public override void OnBtnHelp()
	{
		PopupUtil.ShowPopup<PopupXitoHelp>();
	}

	protected override void ShowPopupJackpotHelp()
	{
		PopupUtil.ShowPopup<PopupXitoJackpotHelp>();
	}
}
