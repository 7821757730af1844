/*
 * Turns a money amount into stacks of chip images, one stack per decimal digit, using the chip
 * sprite for that power of ten. Chips move between two lists: CreatChipItem takes them from
 * ChipPools (or instantiates them) into ChipItems, and HideChip returns them. Chips are created
 * hidden. ShowChip then reveals them one by one, and ShowAndMoveTo reveals them, tweens the view
 * to a target, hides them and restores the view's position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SELRATRA;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class MBChipBotView : MonoBehaviour
{
    public GameObject ChipPrefab;

    public List<GameObject> ChipItems = new List<GameObject>();
    public List<GameObject> ChipPools = new List<GameObject>();
    public List<long> numberKindOfList = new List<long>();


    public void AddChipIntoPot(long money)
    {
        numberKindOfList.Clear();

        var time = 10;
        var currentMoney = money;

        // Splits the amount into digits, least significant first; 3450 gives [0, 5, 4, 3], and 0
        // gives [0], which draws no chips.
        do
        {
            var numberChipType = currentMoney / time;

            numberKindOfList.Add(currentMoney % time);

            currentMoney = numberChipType;
        } while (currentMoney != 0);

        var pos = Vector3.zero;

        // With more than two digits, only the two most significant are drawn. For 3450 that is 3
        // chips of 1000 and 4 chips of 100, and the lower digits are not shown.
        if (numberKindOfList.Count > 2)
        {
            for (int i = numberKindOfList.Count - 1; i >= numberKindOfList.Count - 2; i--)
            {
                int type = i;
                // The returned position feeds the next call, so each denomination stacks above the
                // previous one.
                pos = CreatChipItem(numberKindOfList[i], Pow(10, type), pos);
            }
            return;
        }

        for (int i = numberKindOfList.Count - 1; i >= 0; i--)
        {
            int type = i;
            pos = CreatChipItem(numberKindOfList[i], Pow(10, type), pos);
        }

    }

    public void ShowAndMoveTo(Vector3 posTaget)
    {
        var beginPos = this.transform.localPosition;

        StartCoroutine(ShowChip(1f, () =>
        {
            this.transform.DOMove(posTaget, 2f).OnComplete(() =>
            {
                HideChip();
                // Restores the local position captured before the tween, so the next throw starts
                // from the same place.
                this.transform.localPosition = beginPos;
            });
        }));
    }

    public IEnumerator ShowChip(float totalTime, Action finisShow = null)
    {
        var time = 0.1f;
        // Each chip appears 0.1 s after the previous one. Above 10 chips the delay is spread over
        // totalTime instead, so 20 chips over 1 s appear every 0.05 s. A further totalTime wait
        // follows before the callback runs.
        if (ChipItems.Count > 10)
        {
            time = totalTime / ChipItems.Count;
        }
        for (int i = 0; i < ChipItems.Count; i++)
        {
            yield return new WaitForSeconds(time);
            ChipItems[i].SetActive(true);
        }
        yield return new WaitForSeconds(totalTime);
        if (finisShow != null)
            finisShow.Invoke();
    }

    /// <summary>
    /// Raises a to the power b by repeated multiplication; b of 0 returns 1.
    /// </summary>
    private long Pow(long a, long b)
    {
        long result = 1;
        for (int i = 0; i < b; i++)
        {
            result *= a;
        }
        return result;
    }

    public Vector3 CreatChipItem(long numberChip, long typeChip, Vector3 posShow)
    {
        SELRATRA.Logger.Log("CreatChipItem - " + numberChip.ToString() + " - " + typeChip);
        // The first chip sits 5 units above posShow.y and each further chip 6 units higher, with x
        // and z at zero. The method returns the last chip's position, or posShow when numberChip
        // is 0.
        var chipSpacing = 6;
        var pos = posShow;
        var posY = pos.y + 5f;

        for (int i = 0; i < numberChip; i++)
        {
            GameObject chip;

            if (ChipPools.Count > 0)
            {
                // Reuses the first pooled chip; it leaves the pool only after it is added to
                // ChipItems below.
                chip = ChipPools[0];
            }
            else
            {
                chip = GameObject.Instantiate(ChipPrefab) as GameObject;
                ChipPools.Add(chip);
            }
            chip.SetActive(false);
            chip.transform.SetParent(this.transform);
            chip.transform.localScale = Vector3.one;
            pos = new Vector3(0, posY, 0);
            chip.transform.localPosition = pos;
            // The prefab's first child must carry the Image; its sprite is picked by denomination.
            var image = chip.transform.GetChild(0).GetComponent<Image>();
            image.sprite = XitoChipSpriteHolder.ShareInstance.GetSprite(typeChip);
            image.SetNativeSize();
            ChipItems.Add(chip);
            ChipPools.Remove(chip);
            posY = posY + chipSpacing;
        }

        return pos;
    }

    /// <summary>
    /// Tweens the whole view in world space over one second, then returns every chip to the pool.
    /// </summary>
    public void MoveChip(Vector3 fromPos, Vector3 toPos)
    {
        this.transform.DOMove(toPos, 1f).OnComplete(() =>
        {
            HideChip();
        });
    }

    public void HideChip()
    {
        for (int i = 0; i < ChipItems.Count; i++)
        {
            ChipItems[i].SetActive(false);
            // Chips go back to the pool deactivated, so the next CreatChipItem can reuse them.
            ChipPools.Add(ChipItems[i]);
        }
        ChipItems.Clear();
        numberKindOfList.Clear();
    }
}
