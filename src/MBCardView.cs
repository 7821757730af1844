/*
 * Shows one Mau Binh card on a uGUI Image. SetModel stores the card and picks a face or back
 * sprite, and ShowCard turns it face up later. Other methods toggle the mark and the half-dark
 * overlay, move the card for selection, and set the tint.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One Mau Binh card (uGUI): its card, sprite, selection lift, best-card mark and dimming.
/// </summary>
public class MBCardView : MonoBehaviour
{
    public Image image;
    public GameObject mark;
    public GameObject blackHalf;

    public Card Model;
    public string CardID;

    const float SelectUpY = 20f;
    static readonly Color Dark = new Color(0.5f, 0.5f, 0.5f, 1f);

    public void SetModel(Card card, bool isShow)
    {
        Model = card;
        CardID = card.GetName();
        // CardID keeps the real name even when the back is shown, so ShowCard can reveal the card
        // later.
        SetSpriteCard(isShow ? CardID : "folded_card");
    }

    public void SetSpriteCard(string cardId)
    {
        image.sprite = SpriteLoader.Instance.GetSprite(cardId);
    }

    public void ShowCard()
    {
        SetSpriteCard(CardID);
        DoHight();
    }

    public void MarkCard(bool isMark)
    {
        mark.SetActive(isMark);
    }

    public void Selected()
    {
        // Moves to a fixed local height of 20 rather than 20 above the current spot. This relies
        // on the card resting at local zero in its slot.
        transform.DOLocalMove(new Vector3(0f, SelectUpY, 0f), 0.1f);
    }

    public void UnSelected()
    {
        transform.DOLocalMove(Vector3.zero, 0.1f);
    }

    public void BlackHaftCard(bool isBlack)
    {
        blackHalf.SetActive(isBlack);
    }

    public void DoHight()
    {
        image.color = Color.white;
    }

    public void DoBlack()
    {
        // DoBlack tints to half grey, and DoHight restores full white.
        image.color = Dark;
    }
}
