/*
 * Shows a level value as a bar fill, where the integer part is the level and the fractional part
 * is the gauge. The animated overload works out how many levels were gained and the final
 * fraction. A coroutine then sweeps the fill upward at one unit per second, wrapping back to empty
 * at each whole number, until the whole distance has been covered.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class LevelProgressBar : MonoBehaviour
{
    public Image progressBar;

    public void ShowLevelGauge(float levelValue)
    {
        // Keeps only the fractional part, so a value of 3.4 gives a fill of 0.4.
        progressBar.fillAmount = levelValue - (int)levelValue;
    }

    public void ShowLevelGauge(float levelValue, float newLevelValue, bool isShowAnimation)
    {
        // Both values are truncated, so 3.4 to 5.2 gives two level-ups and a final gauge of 0.2.
        int levelupCount = (int)newLevelValue - (int)levelValue;
        float lastGauge = newLevelValue - (int)newLevelValue;
        StartCoroutine(PlayExpEffect(levelupCount, lastGauge, isShowAnimation));
    }

    IEnumerator PlayExpEffect(int levelupCount, float lastGauge, bool isShowAnimation)
    {
        float startTime = Time.time;
        float startGauge = progressBar.fillAmount;
        // The start comes from the current fill, not from levelValue. Example: fill 0.4,
        // levelupCount 2 and lastGauge 0.2 give 2 + 0.2 - 0.4 = 1.8 units to travel.
        float totalMoveGauge = levelupCount + lastGauge - startGauge;

        float moveGauge = 0;
        float moveValuePerSecond = 1;

        if (isShowAnimation)
        {
            while (moveGauge <= totalMoveGauge)
            {
                moveGauge = (Time.time - startTime) * moveValuePerSecond;
                float currentValue = startGauge + moveGauge;
                // Once elapsed movement passes the total, the frame snaps to the final gauge and
                // the loop ends after it.
                if (totalMoveGauge < moveGauge)
                {
                    currentValue = lastGauge;
                }
                // Subtracting the integer part wraps the bar each time the running value crosses a
                // whole level.
                progressBar.fillAmount = currentValue - (int)currentValue;
                yield return null;
            }
        }
        else
        {
            progressBar.fillAmount = lastGauge;
        }

        yield return null;
    }
}
