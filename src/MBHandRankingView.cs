/*
 * Colours three hand-row images (top, mid, bottom) and shows a shared highlight label.
 * Highlighting any row turns the label on. Clearing a row's highlight restores its normal colour
 * but leaves the label shown; only ResetHandRank hides the label, and it leaves the row colours as
 * they are.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;
using UnityEngine.UI;

public class MBHandRankingView : MonoBehaviour
{
    public Color normalColor;
    public Color topColor;
    public Color midColor;
    public Color botColor;

    public Image top;
    public Image mid;
    public Image bot;
    public GameObject highLightText;

    public void SetSpriteColor(MBHand hand, bool isHighLigh)
    {
        switch (hand)
        {
            case MBHand.top:
                top.color = isHighLigh ? topColor : normalColor;
                if (isHighLigh)
                {
                    highLightText.SetActive(true);
                }
                break;

            case MBHand.mid:
                mid.color = isHighLigh ? midColor : normalColor;
                if (isHighLigh)
                {
                    highLightText.SetActive(true);
                }
                break;

            case MBHand.bot:
                bot.color = isHighLigh ? botColor : normalColor;
                if (isHighLigh)
                {
                    highLightText.SetActive(true);
                }
                break;
        }
    }

    public void ResetHandRank()
    {
        highLightText.SetActive(false);
    }
}
