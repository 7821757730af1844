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
        Vector3 min = cards[0].transform.position, max = min;
        foreach (RummyCardUI card in cards)
        {
            min = Vector3.Min(min, card.transform.position);
            max = Vector3.Max(max, card.transform.position);
        }
        transform.position = (min + max) * 0.5f;
        borderSprite.rectTransform.sizeDelta = new Vector2(max.x - min.x, max.y - min.y) + padding * 2f;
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
