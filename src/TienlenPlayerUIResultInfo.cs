/*
 * Lays out a seat's penalty cards in rows on a background sprite at result time. ShowPenalty packs
 * the card sets into lines, with 8 slots on the first line and 9 on later ones. For each line it
 * first looks for one set that fills it exactly, then greedily adds sets that fit. Default cards
 * reuse the single _multipleCard object, while other cards take pooled small cards that stay
 * hidden until CoShowCard sizes the background to the widest line and centres each line. The
 * caller's cardSet is consumed as sets are placed, and Hide returns the pooled cards.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;

public class TienlenPlayerUIResultInfo : PlayerUIResultInfo
{
	const int CardCountPerLine = 9;
	const float CardSpaceX = 34;
	const float CardSpaceY = 48;
	/// <summary>
	/// Pooled cards currently shown; Hide returns each one with EndUse and clears the list.
	/// </summary>
	List<SmallCard> _useCardList = new List<SmallCard>();

	public UISprite _cardBg;

    public GameObject _multipleCard;
    public UILabel _lbMultipleCard;

    public void ShowPenalty(int multiple, List<List<CardData>> cardSet, int _gender)
    {
		// Counts every card across all sets; with none, nothing is shown and no sound plays.
		int cardCount = 0;
		for(int i = 0; i < cardSet.Count; ++i)
		{
			cardCount += cardSet[i].Count;
		}
		if(0 == cardCount)
		{
			return;
		}

        _multipleCard.gameObject.SetActive(false);
        _lbMultipleCard.text = "13";
		
        Dictionary<int, List<GameObject>> goList = new Dictionary<int, List<GameObject>>();
		int lineIndex = -1;
		List<GameObject> lineGoList = null;
        // A set bigger than the line limit is placed alone on an otherwise empty line.
        while (0 < cardSet.Count)
		{
			// 샄편 줄수 가져오기 
			lineIndex++;
			lineGoList = new List<GameObject>();
			goList.Add(lineIndex, lineGoList);
            
            int lineCardCount = 1 < goList.Count ? CardCountPerLine : CardCountPerLine - 1;
			int currentCardCount = 0;
			List<List<CardData>> tempCardSet = new List<List<CardData>>();
            // Exact-fit pass: currentCardCount is still 0 here, so it takes the first set whose
            // size equals the line's slot count. For example, with 8 slots and sets of 3 and 8,
            // the 8-card set fills the line alone.
            for(int i = 0; i < cardSet.Count; ++i)
            {
                List<CardData> list = cardSet[i];
                if(currentCardCount + list.Count == lineCardCount)
                {
                    tempCardSet.Add(list);
                    currentCardCount += list.Count;
                    break;
                }
            }
            if(tempCardSet.Count == 0)
            {
                // Greedy pass in list order. For example, with 9 slots and sets of 4, 6 and 3, it
                // takes 4, skips 6 (which would make 10) and takes 3, for 7.
                for(int i = 0; i < cardSet.Count; ++i)
                {
                    List<CardData> list = cardSet[i];
                    if(currentCardCount + list.Count <= lineCardCount || (currentCardCount == 0 && list.Count > CardCountPerLine))
                    {
                        tempCardSet.Add(list);
                        currentCardCount += list.Count;
                    }
                }
            }
            for(int i = 0; i < tempCardSet.Count; ++i)
			{
				List<CardData> list = tempCardSet[i];
				for (int j = 0; j < list.Count; ++j)
				{
					if (list[j].IsDefaultCard())
					{
						lineGoList.Add(_multipleCard);
					}
					else
					{
						SmallCard listUI = SmallCardManager._instance.GetFreeCard(_cardBg.transform);
						listUI.transform.localEulerAngles = Vector3.zero;
						listUI.SetDepth(SmallCardManager._instance._objectPool.MinDepth);
						listUI.Set(list[j]);
                        listUI.gameObject.SetActive(false);
						_useCardList.Add(listUI);

                        lineGoList.Add(listUI.gameObject);
					}
				}
                // Placed sets are removed from the caller's list, which ends the while loop once
                // all are placed.
                cardSet.Remove(list);
            }
		}

		string[] female = new string[] { "M_10014", "M_10015", "M_10016", "M_10017", "M_10018", "M_10020-01", "M_10021", "M_10022", "M_10023", "M_10024",
			"M_10025", "M_10027", "M_10028", "M_10029", "M_10030", "M_10031", "M_10034", "M_10038"};

		string[] male = new string[] {"W_10014", "W_10015", "W_10016", "W_10017", "W_10018", "W_10020-01", "W_10021", "W_10022", "W_10023", "W_10024",
			"W_10025", "W_10027", "W_10028", "W_10029", "W_10030", "W_10031", "W_10034", "W_10038" };

		// PKUtil.getSound chooses between the two name arrays by _gender.
		SoundManager.PlaySound(PKUtil.getSound(_gender, female, male), false);

        StartCoroutine(CoShowCard(goList));
    }
    IEnumerator CoShowCard(Dictionary<int, List<GameObject>> cardData)
    {
		int lineCount = cardData.Count;

		int maxCount = 0;
		foreach (var line in cardData.Values)
		{
			if(maxCount < line.Count)
			{
				maxCount = line.Count;
			}
		}
		const float LimitLeft = 5f;
		const float LimitBottom = 7f;
		_cardBg.width = (int)(maxCount * CardSpaceX + LimitLeft * 2);
		_cardBg.height = (int)(lineCount * CardSpaceY + LimitBottom * 2);
		_cardBg.gameObject.SetActive(true);

		foreach (var line in cardData)
		{
			List<GameObject> lineData = line.Value;
			float itemY = (line.Key + 0.5f) * CardSpaceY + LimitBottom;
			float centerX = (-lineData.Count * 0.5f + 0.5f) * CardSpaceX;
			for (int i = 0; i < lineData.Count; ++i)
			{
				float xPos = centerX + i * CardSpaceX;
				GameObject o = lineData[i];
				o.SetLocalPosition(xPos, itemY);
				o.SetActive(true);
			}
		}
		yield return null;
	}

	/// <summary>
	/// Also hides the background and returns every pooled small card used by the last ShowPenalty.
	/// </summary>
	public override void Hide()
    {
        base.Hide();
        _cardBg.gameObject.SetActive(false);
		for (int i = 0; i < _useCardList.Count; ++i)
		{
			_useCardList[i].EndUse();
		}
		_useCardList.Clear();
    }
}
