/*
 * Specializes the Tienlen player manager for two seats. It shows a waiting mark while seats are
 * empty and play has not begun, and deals cards alongside a mascot animation. It also finds the
 * opponent of a given player and animates penalty cards in the loser's hand. ShowPenalty returns
 * how long the caller must wait, and it writes the updated multiple and the world position for the
 * multiplier effect back into the penalty data passed by ref.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Tienlen;

public class TienlenVSPlayerManager : TienlenPlayerManager
{
	public UISprite _waitMark;
	public MascotAnimation _mascot;

	#region implement abstract methods
	protected override int[] GetSeatOrder(int playerMaxCount)
	{
		return new []{ 0, 1};
	}

	public override void SetRoomInfo(TienLenRoomInfo roomInfo, List<TienLenRoomPlayerInfo> playerInfoList, List<CardData> tableCardList, float maxTimeThrowCard)
	{
		base.SetRoomInfo(roomInfo, playerInfoList, tableCardList, maxTimeThrowCard);

		var roomState = (eTienLenRoomState)roomInfo.RoomState;
		// The mark is only set while seats are empty; in a full room it keeps its current state.
		if (IsFull() == false)
		{
			_waitMark.gameObject.SetActive(roomState == eTienLenRoomState.RoomStateResult || roomState == eTienLenRoomState.RoomStateWaiting);
		}
	}

	protected override bool IsShowCardCount(ChannelType roomType)
	{
		return base.IsShowCardCount(roomType);
	}

	/// <summary>
	/// Total deal time is the longer of two values: the mascot clip length minus the time spent
	/// dealing, or the throw time of the last dealt card. For example, a 3 s clip and 26 cards at
	/// 0.05 s leave 3 - 1.3 = 1.7 s; if the last throw takes 0.5 s, the final wait is 1.7 s.
	/// </summary>
	protected override IEnumerator CoDealCard(Dictionary<int, List<ReceiveCardData>> cardReceiveData)
	{
		const float ReceiveCardIntervalVS = 0.05f;
		Vector2 cardStartSize = new Vector2(33f, 45f);

		SoundManager.PlaySound((PKUtil.IsWoman(_userUI._gender) ? "W_" : "M_") + "10002-01");
		float waitTime = _mascot.ShowAnimation();
		float cardThrowTime = 0f;
		foreach (var pair in cardReceiveData)
		{
			int cardIndex = pair.Key;
			for (int i = 0; i < pair.Value.Count; ++i)
			{
				var receiveData = pair.Value[i];
				var card = CardManager._instance.GetFreeCard();
				card.ShowDefault(CardManager._instance.GetUpperDepth(card) + 1);

				PKUtil.SetLocalPosition(card, 0f, -15f);
				card.SetSize(cardStartSize);
				var player = pair.Value[i]._player;
				cardThrowTime = player.ReceiveCard(cardIndex, card, receiveData._card);

				player.RefreshCardCount(-1);
				waitTime -= ReceiveCardIntervalVS;
				yield return new WaitForSeconds(ReceiveCardIntervalVS);
			}
		}
		if (waitTime < cardThrowTime)
		{
			waitTime = cardThrowTime;
		}
		yield return new WaitForSeconds(waitTime);
	}

	public override IEnumerator StartSelectTurnCard(List<int> playerServerIndex, List<SunSelectCardInfo> cardList, float maxTimeSelectCard, float flowTime)
	{
		_waitMark.gameObject.SetActive(false);
		yield return StartCoroutine(base.StartSelectTurnCard(playerServerIndex, cardList, maxTimeSelectCard, flowTime));
	}

	public override void SetGameStart(long seedMoney)
	{
		base.SetGameStart(seedMoney);
		_waitMark.gameObject.SetActive(false);
	}

	public override void SetGameResultEnd()
	{
		base.SetGameResultEnd();
	}

	protected override bool ShowCardCountOnResult()
	{
		return true;
	}
	#endregion

	/// <summary>
	/// Returns the first seated player whose server index differs from serverIndex, which with two
	/// seats is the opponent. A negative index, or no such player, gives null.
	/// </summary>
	public TienlenPlayerUI GetOtherPlayerUI(int serverIndex)
	{
		if (0 <= serverIndex)
		{
			foreach (var pair in _tienlenPlayersUI)
			{
				var playerUI = pair.Value;
				if (playerUI._serverIndex != serverIndex)
				{
					return playerUI;
				}
			}
		}
		return null;
	}
	public TienlenPlayerUI GetOtherPlayerUI(TienlenPlayerUI player)
	{
		return GetOtherPlayerUI(player._serverIndex);
	}
	public TienlenPlayerUI GetOtherPlayerUI()
	{
		return GetOtherPlayerUI(_userUI._serverIndex);
	}

	Vector3 _penaltyAddCardPos = new Vector3(-40f, -55f, 0);
	/// <summary>
	/// Each penalty card found in the loser's hand is raised 10 units and given a ping-pong. The
	/// running time grows by 0.06 s per found card and is passed to each card's ping-pong, so three
	/// found cards give 0.06, 0.12 and 0.18. Non-all-card penalties add 0.4 s to the returned time.
	/// </summary>
	public float ShowPenalty(int losePlayerServerIndex, ref TienlenVSPenaltyManager.PenaltyData penaltyData)
	{
		var penaltyType = penaltyData._type;
		var isShow13Penalty = penaltyType == TienlenVSPenaltyManager.PenaltyData.Type.Card13;
		var isAllCardPenalty = isShow13Penalty || (penaltyType == TienlenVSPenaltyManager.PenaltyData.Type.AllCard);

		var player = GetTienlenPlayerUI(losePlayerServerIndex);
		var penaltyCardCount = penaltyData._cardList.Count;

		CardUI lastCard = null;
		float addShowTime = 0f;

		for (int i = 0; i < penaltyCardCount; ++i)
		{
			var penaltyCard = penaltyData._cardList[i];
			var findCard = player._cardList.Find(find => { return penaltyCard.Equal(find._data); });
			// lastCard holds the result of the final lookup. If the last card is missing, it is
			// null and the multiple and position update below are skipped, even when earlier cards
			// were found.
			lastCard = findCard;
			if (findCard != null)
			{
				Vector3 pos = findCard.transform.localPosition;
				pos.y += 10;
				const float addTime = 0.06f;
				addShowTime += addTime;

				findCard.PlayPingPong(pos, 0.2f, addShowTime, 0, aniCard =>
				{
					if (isAllCardPenalty)
					{
						// The sound index is the card's 1-based place in the hand, capped at 8, so
						// the tenth card plays combo 8.
						int index = player._cardList.IndexOf(aniCard) + 1;
						index = 8 < index ? 8 : index;
						SoundManager.PlaySound("NS_Combo_" + index);
					}
					else
					{
						aniCard.SetColor(Color.gray);
					}
				});
			}
		}
		if (lastCard != null)
		{
			if (isAllCardPenalty)
			{
				penaltyData._multiple *= player._cardList.Count; // 모두 배 이므로 곱해준다.
				// The loser's card counter shows the multiplied value, and its position becomes
				// the target of the multiplier effect.
				player.RefreshCardCount(penaltyData._multiple);
				penaltyData._penaltyWorldPos = player._cardCount.transform.position;
			}
			else
			{
				// The effect target is the last card's local offset _penaltyAddCardPos, taken to
				// world space.
				penaltyData._penaltyWorldPos = lastCard.transform.TransformPoint(_penaltyAddCardPos);
				addShowTime += 0.4f;
			}
		}
		return addShowTime;
	}

}
