using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The border drawn around the cards of a meld.
/// </summary>
public class RummyMeldBorderAnimate : MonoBehaviour, IRummyAnimate
{
    public Image borderSprite;
    public Vector2 padding = new Vector2(10f, 10f);

    /// <summary>
    /// Placed over the given cards.
    /// </summary>
    public void SetCards(List<RummyCardUI> cards)
    {
        if (cards.Count == 0)
            return;
        Vector3 first = cards[0].transform.position;
        float minX = first.x, maxX = first.x, minY = first.y, maxY = first.y;
        foreach (RummyCardUI card in cards)
        {
            Vector3 p = card.transform.position;
            minX = Mathf.Min(minX, p.x); maxX = Mathf.Max(maxX, p.x);
            minY = Mathf.Min(minY, p.y); maxY = Mathf.Max(maxY, p.y);
        }
        transform.position = new Vector3((minX + maxX) * 0.5f, (minY + maxY) * 0.5f, first.z);
        RectTransform rect = borderSprite.transform as RectTransform;
        if (null != rect)
            rect.sizeDelta = new Vector2(maxX - minX, maxY - minY) + padding * 2f;
    }

    /// <summary>
    /// Follows the meld's cards after the hand moved (the others are not framed).
    /// </summary>
    public void UpdateBorder(List<RummyCardUI> meldCards, List<RummyCardUI> outMeldCards)
    {
        SetCards(meldCards);
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
