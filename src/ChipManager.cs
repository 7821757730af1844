/*
 * Splits bet amounts into power-of-ten chip denominations and shows them on the table. Each bet
 * becomes pooled ChipUI objects that fly or snap to random points around the center and are
 * tracked by denomination. RefreshChip fades those out and replaces them with the StageChipSet
 * stacks built in Awake, sized from the running total. Initialize clears the total, the stacks and
 * the pool.
 */
using System.Collections.Generic;
using UnityEngine;



public class ChipManager : MonoBehaviour
{
    public static ChipManager _instance = null;

    public const int UpperPlayerAddDepthValue = 600;
    public const long MaxChipMoney = 100000000000000;

    public RecycleMono.Manager _objectPool;
    public Transform _centerPos;

    public List<StageChipSet.Data> _chipSetData;
    public StageChipSet _chipsetPrefab;

    public List<Transform> _chipPlayerPos = new List<Transform>();

    /// <summary>
    /// Keyed by every power of ten from 1 to MaxChipMoney, which are the only keys GetChipCount can
    /// return, so the lookup in ThrowBettingChip always finds a list.
    /// </summary>
    Dictionary<long, List<ChipUI>> _chipThrowList = new Dictionary<long, List<ChipUI>>();

    long _totalMoney;

    List<StageChipSet> _chipSetList = new List<StageChipSet>();


    void Awake()
    {
        _instance = this;
        // Stops after 10^14 because the next value, 10^15, exceeds MaxChipMoney, so there are 15
        // keys.
        for (long i = 1; i <= MaxChipMoney; i *= 10)
        {
            _chipThrowList.Add(i, new List<ChipUI>());
        }

        _chipsetPrefab.gameObject.SetActive(false);

        for (int i = 0; i < _chipSetData.Count; i++)
        {
            var data = _chipSetData[i];
            var ContentsItem = _chipsetPrefab.Clone<StageChipSet>();
            ContentsItem.gameObject.SetActive(true);
            ContentsItem.Set(data);
            _chipSetList.Add(ContentsItem);
        }
    }

    void OnDestroy()
    {
        _instance = null;
        StopAllCoroutines();
    }


    public void Initialize()
    {
        _totalMoney = 0;

        for (int i = 0; i < _chipSetList.Count; i++)
        {
            _chipSetList[i].Reset();
        }

        _objectPool.AllEndUse();
    }

    public void SetGameStart()
    {
        Initialize();
    }

    public Vector3 GetPlayerPos(int index)
    {
        return _chipPlayerPos[index].localPosition;
    }


    public Vector3 GetTargetPos()
    {
        return _centerPos.localPosition;
    }


    /// <summary>
    /// Greedy split from the largest power of ten down, capped to keep the pile small. Once two
    /// denominations exist, it stops when the next count plus the denominations so far exceeds
    /// five, and the remainder is dropped. For 3,450, 1000 gives 3 and 100 gives 4 (4+1 is not over
    /// 5). Then 10 gives 5, and 5+2 is over 5, so the result is {1000:3, 100:4} and the 50 is not
    /// shown. Zero money yields an empty dictionary.
    /// </summary>
    public Dictionary<long, int> GetChipCount(long money)
    {
        var chipValue = MaxChipMoney;
        // 15, the digit count of MaxChipMoney, so the loop visits 10^14 down to 1.
        var maxDigit = chipValue.ToString().Length;

        int chipVarienty = 0;
        Dictionary<long, int> chipCountData = new Dictionary<long, int>();
        for (int i = 0; i < maxDigit; i++)
        {
            int chipCount = (int)(money / chipValue);


            if (5 < chipCount + chipCountData.Count && 1 < chipVarienty)
            {
                break;
            }


            if (0 < chipCount)
            {
                chipCountData.Add(chipValue, chipCount);
                chipVarienty++;
            }
            money %= chipValue;
            chipValue /= 10;
        }

        return chipCountData;
    }


    public void ThrowBettingChip(long money, int playerIndex, bool showAnimation = true)
    {
        _totalMoney += money;

        var chipCountData = GetChipCount(money);

        Vector3 throwPos = GetPlayerPos(playerIndex);
        Vector3 targetPos = GetTargetPos();

        foreach (var data in chipCountData)
        {
            var throwChipValue = data.Key;
            for (int i = 0; i < data.Value; i++)
            {
                var chip = _objectPool.GetFreeObject<ChipUI>(transform);

                var targetRandPos = GetRandPos(targetPos);

                if (showAnimation)
                {
                    chip.Throw(throwChipValue, throwPos, targetRandPos);
                }
                else
                {
                    // Without animation the chip appears at once, one depth above the pool's
                    // highest so it draws on top.
                    chip.Show(throwChipValue, _objectPool.GetUpperDepth(chip) + 1);
                    PKUtil.SetLocalPosition(chip, targetRandPos);
                }

                _chipThrowList[throwChipValue].Add(chip);
            }
        }

        // The sound depends on how many denominations were thrown, not on the number of chips; an
        // empty split plays nothing.
        if (1 == chipCountData.Count)
        {
            SoundManager.PlaySound("e_chip1");
        }
        else if (2 <= chipCountData.Count && chipCountData.Count < 5)
        {
            SoundManager.PlaySound("e_chip2");
        }
        else if (5 <= chipCountData.Count && chipCountData.Count < 10)
        {
            SoundManager.PlaySound("e_chip3");
        }
        else if (10 <= chipCountData.Count && chipCountData.Count < 15)
        {
            SoundManager.PlaySound("e_chip4");
        } 
        else if (15 <= chipCountData.Count)
        {
            SoundManager.PlaySound("e_chip5");
        }
    }


    /// <summary>
    /// Picks a point inside an ellipse around the center, up to 125 to each side and 43.75 (125 ×
    /// 0.35) up or down; the angle spans 0 to 2π and z is always 0.
    /// </summary>
    public Vector3 GetRandPos(Vector3 centerPos)
    {
        float radius = 125;
        float heightRate = 0.35f;

        float randRadius = UnityEngine.Random.Range(0f, radius);
        float randRagian = UnityEngine.Random.Range(0f, Mathf.PI) * 2f;

        float x = Mathf.Cos(randRagian) * randRadius;
        float y = Mathf.Sin(randRagian) * randRadius * heightRate;

        return new Vector3(centerPos.x + x, centerPos.y + y, 0);
    }


    /// <summary>
    /// Thrown chips drift up 30 units while fading over 0.3 seconds and their lists are emptied,
    /// then the stacked chip sets take over showing the total.
    /// </summary>
    public void RefreshChip(bool isShowAnimation = true)
    {
        foreach (var chipList in _chipThrowList)
        {
            var chips = chipList.Value;

            for (int j = 0; j < chips.Count; j++)
            {
                var chip = chips[j];
                var endPos = chip.transform.localPosition;
                endPos.y += 30;
                chip.MoveFadeOut(endPos, 0.3f);
            }
            chips.Clear();
        }

        ShowChipSet(_totalMoney, isShowAnimation);
    }


    public void ShowChipSet(long money, bool isShowAnimation = false)
    {
        _totalMoney = money;

        var chipCountData = GetChipCount(_totalMoney);

        for (int i = 0; i < _chipSetList.Count; i++)
        {
            var chipSet = _chipSetList[i];

            var chipMoney = chipSet.Money;
            // Sets whose Money is not in the split, including values that are not powers of ten,
            // show zero chips.
            var chipCount = chipCountData.ContainsKey(chipMoney) ? chipCountData[chipMoney] : 0;
            chipSet.ShowChipSet(chipCount, isShowAnimation);
        }
    }

    public void AllChipToPlayer(int playerClientIndex)
    {
        Vector3 throwPos = _instance.GetPlayerPos(playerClientIndex);

        for (int i = 0; i < _chipSetList.Count; i++)
        {
            _chipSetList[i].MoveFadeOut(throwPos, 0.7f);
        }

        SoundManager.PlaySound("e_chip5");
    }
}
