/*
 * Shows the one localized label that matches a hand ranking, after activating this object. Each
 * label is set from its own comparison, so any previously shown label is hidden. A ranking outside
 * the ten listed leaves every label hidden while the object itself stays active.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

public class MBUpdateTextRanking : MonoBehaviour
{
    public TMPLocalize noneRank;
    public TMPLocalize hightCard;
    public TMPLocalize onePair;
    public TMPLocalize twoPair;
    public TMPLocalize threeOfKind;
    public TMPLocalize straight;
    public TMPLocalize flush;
    public TMPLocalize fullHouse;
    public TMPLocalize fourOfAKind;
    public TMPLocalize straightFlush;

    public void SetTextRanking(HandRanking handRank)
    {
        SetActive(true);
        straightFlush.gameObject.SetActive(handRank == HandRanking.StraightFlush);
        fourOfAKind.gameObject.SetActive(handRank == HandRanking.FourAKind);
        fullHouse.gameObject.SetActive(handRank == HandRanking.FullHouse);
        flush.gameObject.SetActive(handRank == HandRanking.Flush);
        straight.gameObject.SetActive(handRank == HandRanking.Straight);
        threeOfKind.gameObject.SetActive(handRank == HandRanking.ThreeAKind);
        twoPair.gameObject.SetActive(handRank == HandRanking.TwoPairs);
        onePair.gameObject.SetActive(handRank == HandRanking.Pair);
        hightCard.gameObject.SetActive(handRank == HandRanking.HighCard);
        noneRank.gameObject.SetActive(handRank == HandRanking.None);
    }

    /// <summary>
    /// Toggles the whole ranking object, hiding every label at once when false.
    /// </summary>
    public void SetActive(bool isActive)
    {
        this.gameObject.SetActive(isActive);
    }
}
