/*
 * Defines the `UserBetting` record handed to infinite-list rows and the row that renders one.
 * `Set` accepts only that exact type. It then picks background tint, time colour and icon suffix
 * from the game version in `PKUtil` and from the bet side, and fills money, name and bet time.
 */
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;
using System;

public class UserBetting
{
    public string name;
    public Com.Evlerel.Cydazo.Protocol.Common.BettingType type;
    public long money;
    /// <summary>
    /// Seconds value passed to `ConvertHourFromSeconds`. A value of 0 hides the time label.
    /// </summary>
    public long betTime;
}

public class TaiXiuUserBettingItem : InfiniteItemBehavior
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
    private UserBetting info;

    /// <summary>
    /// `GetType` matches the exact runtime type, so subclasses of `UserBetting` are ignored. A null
    /// `data` throws at that call before the later null check is reached.
    /// </summary>
    public override void Set<T>(T data)
    {
        if (!data.GetType().Equals(typeof(UserBetting)))
        {
            return;
        }

        info = data as UserBetting;
        if (info == null)
        {
            return;
        }

        string textBet;
        long time;
        // `OverUnder` uses no suffix, a yellow time and opaque tints. The other version uses
        // "_ver02", the "box_04" sprite, a grey time and semi-transparent tints, with Over at
        // alpha 50/255 and the rest at 91/255.
        if (PKUtil.GetVersionTaiXiu == MiniGameType.OverUnder)
        {
            versionName = "";
            lbTime.color = Color.yellow;
            if (info.type == Com.Evlerel.Cydazo.Protocol.Common.BettingType.Over)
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
            spBG.spriteName = "box_04";
             versionName = "_ver02";
            lbTime.color = Color.gray;
            if (info.type == Com.Evlerel.Cydazo.Protocol.Common.BettingType.Over)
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
        // Every type except Under, including None, maps to "tai". For example, Under in version 2
        // gives "icon_xiu_ver02".
        textBet = info.type == Com.Evlerel.Cydazo.Protocol.Common.BettingType.Under ? "xiu" : "tai";
        spIconBet.spriteName = "icon_" + textBet + versionName;

       
        time = info.betTime;

        lbMoney.text = PKUtil.ToMoneyString(info.money);
        lbName.text = info.name;
        lbTime.gameObject.SetActive(time != 0);
        lbTime.text = PKUtil.ConvertHourFromSeconds(time);
    }

    /// <summary>
    /// Both version branches assign this before the icon name is built.
    /// </summary>
    string versionName = string.Empty;
}
