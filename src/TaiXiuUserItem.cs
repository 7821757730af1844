/*
 * Renders one bet row directly from a bet side, name and amount. It uses the same version-based
 * tints and icon suffix as the infinite-list row, but stamps the time from the current clock
 * instead of taking it from the data.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;
public class TaiXiuUserItem : MonoBehaviour
{
    public enum BettingSide
    {
        Tai,
        Xiu
    };

    public UILabel lbName;
    public UILabel lbMoney;
    public UISprite spIconBet;
    public UILabel lbTime;
    public BettingSide bettingSide;
    public UISprite spBG;
    private Transform objBet;

    /// <summary>
    /// The version is read from `PKUtil` on every call, so a row shown after a version change picks
    /// up the new colours. Under gives "xiu", and any other side gives "tai". For example, Over in
    /// `OverUnder` gives "icon_tai" on a 14/38/82 opaque tint.
    /// </summary>
    public void ShowBettingUser(Com.Evlerel.Cydazo.Protocol.Common.BettingType type, string name, long money)
    {
        string textBet;
        long time;
        if (PKUtil.GetVersionTaiXiu == MiniGameType.OverUnder)
        {
            versionName = "";
            lbTime.color = Color.yellow;
            if (type == Com.Evlerel.Cydazo.Protocol.Common.BettingType.Over)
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
            versionName = "_ver02";
            lbTime.color = Color.gray;
            // The "box_04" sprite is set only in version 2. In `OverUnder` the background keeps
            // the prefab's sprite and only the colour changes.
            spBG.spriteName = "box_04";
            if (type == Com.Evlerel.Cydazo.Protocol.Common.BettingType.Over)
            {
                float r = 90.0f / 255.0f;
                float g = 33.0f / 255.0f;
                float b = 0;
                float a = 50.0f / 255.0f;
                spBG.color = new Color(r, g, b, a);
            }
            else
            {

                float r = 207.0f / 255.0f;
                float g = 80.0f / 255.0f;
                float b = 7.0f / 255.0f;
                float a = 91.0f / 255.0f;
                spBG.color = new Color(r, g, b, a);
            }
        }

      

        textBet = type == Com.Evlerel.Cydazo.Protocol.Common.BettingType.Under ? "xiu" : "tai";
        spIconBet.spriteName = "icon_" + textBet + versionName;
        // The time shown is the current UTC time in seconds since year 1, never 0, so the
        // label is always visible.
        time = System.DateTimeOffset.UtcNow.Ticks / System.TimeSpan.TicksPerSecond;
       
        lbMoney.text = PKUtil.ToMoneyString(money);
        lbName.text = name;
        lbTime.gameObject.SetActive(time != 0);
        lbTime.text = PKUtil.ConvertHourFromSeconds(time);
    }

    /// <summary>
    /// Both version branches assign this before the icon sprite name is built.
    /// </summary>
    string versionName = string.Empty;
}
