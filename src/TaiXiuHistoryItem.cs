/*
 * Shows one past round as a tai or xiu icon derived from the sum of three dice. The icon can be
 * highlighted, and the sum can optionally be printed.
 */
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;

public class TaiXiuHistoryItem : MonoBehaviour
{
    /// <summary>
    /// Sums of 11 or more count as tai, and 10 or less as xiu. For example, dice 3, 4 and 4 sum to
    /// 11, giving "tai".
    /// </summary>
    private const int TAIXIU_MINI = 11;

    public UISprite icon;
    public UILabel resultNumer;

	private string versionStr= "";
    private GameHistoryDetail itemDetail;

    public int bettingResult;
    
    void Start()
    {
        icon.MakePixelPerfect();
    }

    public void SetData(GameHistoryDetail info, bool isFoucs, bool isShowResult)
    {
        itemDetail = info;

        bettingResult = info.Dice1 + info.Dice2 + info.Dice3;

        string iconName = (bettingResult >= TAIXIU_MINI) ? "tai" : "xiu";
		versionStr = PKUtil.GetVersionTaiXiu == TaiXiuVersion.ORIGINAL ? "" : "_ver02";
		
			   
        // Focused entries use the effect_ prefix, giving names like "effect_xiu_ver02". Other
        // entries use icon_.
        if (isFoucs)
        {
            icon.spriteName = "effect_" + iconName +versionStr;
        }
        else
        {
			icon.spriteName = "icon_" + iconName + versionStr;
        }
        // Resizes the sprite to match the newly assigned image.
        icon.MakePixelPerfect();

        SetResultLabel(isShowResult, bettingResult);
    }

    private void SetResultLabel(bool isShow, int result)
    {
        resultNumer.gameObject.SetActive(isShow);
        if (isShow)
        {
            resultNumer.text = result.ToString();
			// The label colour is set only outside the original version. In the original version
			// it keeps whatever colour it already has.
			if(!string.IsNullOrEmpty(versionStr))
			{
				resultNumer.color = result >= TAIXIU_MINI ? Color.black : Color.white;
			}
        }
    }
}
