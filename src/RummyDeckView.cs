/*
 * Builds card views for the deck, shows the remaining-card count as a row of TextMeshPro sprite
 * tags, and pulses a glow image. CreateCardUI and SetRemainCardDeck work on their own, while
 * SetGlowEffect starts a looped tween that keeps running until it is killed.
 */
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Holla;
using DG.Tweening;
using TMPro;
using Tardis;
using UnityEngine;
using UnityEngine.UI;

public class RummyDeckView : BaseView
{
    private const float EFFECT_DURATION = 0.5f;
    
    public GameObject cardUIPrefab;
    public Image glowEffect;
    public TextMeshProUGUI remainCardsText;

    /// <summary>
    /// With no prefab set, this logs an error and returns null. Otherwise the new card is a child
    /// of the deck at its local origin, face down unless isFadeDown is false.
    /// </summary>
    public RummyCardUI CreateCardUI(RummyCard info, bool isFadeDown = true)
    {
        if (!cardUIPrefab)
        {
            PKUtil.Log(this, "[CardDeck]: ERROR you are not setting the card prefab", "", LogType.Error);
            return null;
        }
        
        GameObject cardObject = Instantiate(cardUIPrefab, transform);
        cardObject.transform.localPosition = Vector3.zero;

        RummyCardUI cardUI = cardObject.GetComponent<RummyCardUI>();
        cardUI.SetInfo(info);

        if (!isFadeDown)
        {
            cardUI.FaceUp();
        }
        else
        {
            cardUI.FaceDown();
        }

        return cardUI;
    }

    /// <summary>
    /// Each digit becomes one sprite tag, padded to two digits: 7 gives "&lt;sprite
    /// name=deck_0&gt;&lt;sprite name=deck_7&gt;", and 12 gives deck_1 then deck_2.
    /// </summary>
    public void SetRemainCardDeck(int numberOfCards)
    {
        if (!remainCardsText)
        {
            return;
        }

        var result = "";
        if (numberOfCards < 10)
        {
            result += GetNumberSpriteName("0"); // append 0 before the single number
        }
        
        var numberStr = numberOfCards.ToString();
        for (var i = 0; i < numberStr.Length; i++)
        {
            var c = numberStr[i];
            result += GetNumberSpriteName(c.ToString());
        }

        remainCardsText.text = result;
    }

    /// <summary>
    /// A comma or period maps to the "deck_dot" sprite; any other string is appended unchanged.
    /// </summary>
    private string GetNumberSpriteName(string numberStr)
    {
        string fileName = "deck_";
        string result = "<sprite name=";
        result += fileName;
        if (numberStr.Equals(",") || numberStr.Equals("."))
        {
            result += "dot";
        }
        else
        {
            result += numberStr;
        }

        result += ">";

        return result;
    }

    public void SetGlowEffect(bool isOn)
    {
        if (!glowEffect)
        {
            return;
        }
        
        glowEffect.gameObject.SetActive(isOn);
        if (isOn)
        {
            glowEffect.DOKill();
            var seq = DOTween.Sequence();
      
            // Alpha drops to 0.15 and then returns to 1, each over 0.5 seconds, so one pulse lasts
            // a second and repeats without end.
            seq.Append(glowEffect.DOColor(new Color(1,1,1, 0.15f), EFFECT_DURATION));
            seq.Append(glowEffect.DOColor(new Color(1, 1, 1, 1), EFFECT_DURATION));
            seq.SetLoops(-1);
        }
    }

}
