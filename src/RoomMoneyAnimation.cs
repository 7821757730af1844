/*
 * Shows a money amount as a row of pooled per-character sprites centred on this object, then makes
 * them hop one after another. Show formats the amount with commas, prefixes '+' when it is above
 * zero, fetches one RoomMoneyText per character and lays them out by width. Animation starts each
 * character's hop in turn, and EndUse returns every pooled text and clears the list so the next
 * Show starts empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class RoomMoneyAnimation : RecycleMono
{
    private List<RoomMoneyText> _moneyList = new List<RoomMoneyText>();

    public RecycleMono.Manager _textPool;

    private void Awake()
    {
        // Hides the pool's prefab object so only fetched copies appear.
        _textPool.pref.gameObject.SetActive(false);
    }

    public void ShowAnimation(long money)
    {
        Show(money);
        Animation();
    }

    public void Show(long money)
    {
        gameObject.SetActive(true);
        string moneyString = PKUtil.ToCommaString(money);

        bool IsPlus = 0 < money;
        if (IsPlus)
            moneyString = "+" + moneyString;

        int totalWidth = 0;

        for (int i = 0; i < moneyString.Length; i++)
        {
            char moneyChar = moneyString[i];

            RoomMoneyText moneyText = _textPool.GetFreeObject<RoomMoneyText>(transform);
            moneyText.Set(moneyChar, IsPlus);
            totalWidth += moneyText._width;
            _moneyList.Add(moneyText);
        }

        // 캐릭터들은 가운데 정렬한 상태에서 시작.
        float posX = -totalWidth * 0.5f;

        // Each character is placed at its own centre; widths 10, 20, 10 give centres -15, 0, 15
        // from a start of -20.
        for (int i = 0; i < _moneyList.Count; i++)
        {
            RoomMoneyText moneyText = _moneyList[i];
            float charWidth = moneyText._width * 0.5f;

            posX += charWidth;

            moneyText.Show(posX);
            posX += charWidth;
        }
    }

    public void Animation()
    {
        for (int i = 0; i < _moneyList.Count; i++)
        {
            // Character i waits i × 0.1 s, so the fourth character starts 0.3 s after the first.
            _moneyList[i].Play((float)i * 0.1f);
        }
    }

    public override void EndUse()
	{
		base.EndUse();
		_textPool.AllEndUse();
        _moneyList.Clear();
    }
}
