/*
 * Fills one ranking row from a `LatestWinUser`. The background colour alternates by position, the
 * first three rows get an "icon_ranking_N" sprite, later rows show the rank number, and then the
 * name and formatted win money are set.
 */
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;

public class TaiXiuRankingItem : MonoBehaviour
{
    public UILabel _lbName;
    public UILabel _lbMoney;
    public UILabel _lbRank;
    public UISprite spIcon;
    public UISprite spBG; 
    void Start()
    {
        if (!gameObject.activeInHierarchy)
        {
            gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// `index` is zero-based. Index 0 gives count 1, which uses "icon_ranking_1" and the odd-row
    /// colour. Index 4 gives count 5, which hides the icon and shows "5". Outside `OverUnder`, even
    /// rows use alpha 0 and odd rows are opaque.
    /// </summary>
    public void SetRankData(int index, LatestWinUser user)
    {
        var info = user;
        spBG.spriteName = "box_04";
        var count =  index + 1;
        if (PKUtil.GetVersionTaiXiu == MiniGameType.OverUnder)
        {
            if (count % 2 == 0)
            {
                float r = 14.0f / 255.0f;
                float g = 38.0f / 255.0f;
                float b = 82.0f / 255.0f;
                spBG.color = new Color(r, g, b, 1);
            }
            else
            {
                float r = 0.0f / 255.0f;
                float g = 21.0f / 255.0f;
                float b = 35.0f / 255.0f;
                spBG.color = new Color(r, g, b, 1);
            }
        }
        else
        {
            if (count % 2 == 0)
            {
                float r = 123.0f / 255.0f;
                float g = 116 / 255.0f;
                float b = 116 / 255.0f;
                spBG.color = new Color(r, g, b, 0);
            }
            else
            {
                float r = 123.0f / 255.0f;
                float g = 116 / 255.0f;
                float b = 116 / 255.0f;
                spBG.color = new Color(r, g, b, 1);
            }
        }

        // Neither branch re-enables what the other one hides, so each row relies on its prefab
        // starting with both the icon and the label active.
        if (count <= 3)
        {
            spIcon.spriteName = "icon_ranking_" + count;
            spIcon.MakePixelPerfect();
            _lbRank.gameObject.SetActive(false);
        }
        else
        {
            spIcon.gameObject.SetActive(false);
            _lbRank.text = (count).ToString();
        }

        _lbName.text = info.Nickname;
        _lbMoney.text = PKUtil.ToMoneyString(info.WinMoney);
    }
}
