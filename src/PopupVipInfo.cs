/*
 * Fills the VIP popup from one UserVipInfoReply: the localized title, current and next avatars,
 * remaining time, point texts, a progress bar and benefit values. UpdatePopupVIPInfo splits on
 * whether the user is already at the last level in LobbyVIP's sprite list. ChangeTextVipLevel
 * turns a level number into display text. The help button opens PopupVipTutorial over this popup.
 */
using System;
using Com.Evlerel.Cydazo.Protocol.Common;
using DG.Tweening;
using UnityEngine;

public class PopupVipInfo : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public GameObject ArowNextVip;
    public UISprite CurrentAvatarVIP;
    public UISprite NextAvatarVIP;
    public UILabel TxtCurrentVIP;
    public UILabel TxtVIPPoint;

    public UIProgressBar ProcessVip;
    public UILabel TxtProcess;

    public UILabel TxtTip;
    public UILabel TxtTimeVIP;
    public UILabel TxtRemainVIPPoint;
    
    public GameObject TitleEn;
    public GameObject TitleVie;

    public System.Collections.Generic.List<UILabel> BenefitList;
    
    

    public void UpdatePopupVIPInfo(UserVipInfoReply userVip)
    {
        // English shows TitleEn; every other language setting shows TitleVie.
        if(LocalizingStringManager.GetLanguageSetting() == SystemLanguage.English)
        {
            TitleEn.SetActive(true);
            TitleVie.SetActive(false);
        }
        else
        {
            TitleEn.SetActive(false);
            TitleVie.SetActive(true);
        }

        // ImgsId is indexed by VIP level, so the level must be below its Count.
        CurrentAvatarVIP.spriteName = LobbyVIP.Instance.ImgsId[userVip.CurentVipLevel];

        string day = userVip.RemainMonth > 0 ? userVip.RemainMonth.ToString() + " " +CompactExtend.Translate("@Vip_Month") : "";
        string month = userVip.RemainDay > 0 ? userVip.RemainDay.ToString() + " " +CompactExtend.Translate("@Vip_Day") : "";
        string hour = userVip.RemainHour > 0 ? userVip.RemainHour.ToString() + " " +CompactExtend.Translate("@Vip_Hour") : "";
        // Zero parts become empty strings but are still joined with spaces, and Trim removes only
        // the outer ones: 0 months, 5 days and 0 hours give "5" plus the day word.
        string minute = day + " " +  month + " " + hour;

        // Top-level case: with 3 sprites, level 2 or higher reuses the last sprite, hides the
        // arrow and names the current level in the texts; otherwise the texts name level + 1.
        if(LobbyVIP.Instance.ImgsId.Count - 1 <= userVip.CurentVipLevel)
        {
            NextAvatarVIP.spriteName = LobbyVIP.Instance.ImgsId[LobbyVIP.Instance.ImgsId.Count - 1];
            ArowNextVip.SetActive(false);
            TxtTimeVIP.text = string.Format(CompactExtend.Translate("@Vip_TimeExpire"), minute.Trim());
            // [cb49d7]...[-] is NGUI colour markup, so only the point amount is tinted.
            TxtRemainVIPPoint.text = string.Format(CompactExtend.Translate("@Vip_ProcessPoint"), "[cb49d7]"+ PKUtil.ToMoneyString(userVip.RemainVipPoint) + "[-]", ChangeTextVipLevel(userVip.CurentVipLevel));
            TxtTip.text = string.Format(CompactExtend.Translate("@Vip_Tip"), "[cb49d7]"+ PKUtil.ToMoneyString(userVip.CurentVipPoint + userVip.RemainVipPoint) + "[-]", ChangeTextVipLevel(userVip.CurentVipLevel));
        }
        else
        {
            ArowNextVip.SetActive(true);
            NextAvatarVIP.spriteName = LobbyVIP.Instance.ImgsId[userVip.CurentVipLevel + 1];
            TxtTimeVIP.text = string.Format(CompactExtend.Translate("@Vip_TimeExpire"), minute.Trim());
            TxtRemainVIPPoint.text = string.Format(CompactExtend.Translate("@Vip_ProcessPoint"), "[cb49d7]"+ PKUtil.ToMoneyString(userVip.RemainVipPoint) + "[-]", ChangeTextVipLevel(userVip.CurentVipLevel + 1));
            TxtTip.text = string.Format(CompactExtend.Translate("@Vip_Tip"), "[cb49d7]"+ PKUtil.ToMoneyString(userVip.CurentVipPoint + userVip.RemainVipPoint) + "[-]", ChangeTextVipLevel(userVip.CurentVipLevel + 1));
        }

        TxtCurrentVIP.text = ChangeTextVipLevel(userVip.CurentVipLevel);
        TxtVIPPoint.text = PKUtil.ToMoneyString(userVip.CurentVipPoint);

        // Progress is current / (current + remaining): 300 and 700 give 0.3, shown as "30%" after
        // rounding to two decimals; when both are 0 the float division yields NaN.
        float aa = (float)userVip.CurentVipPoint/((float)userVip.CurentVipPoint + (float)userVip.RemainVipPoint);
       
        TxtProcess.text = string.Format("{0}%", Math.Round(aa*100f,2));
        ProcessVip.value = aa;

        // Writes one label per event level, so BenefitList needs at least that many entries.
        for(int i = 0; i < userVip.VipEventLevel.Count; i++)
        {
            BenefitList[i].text = PKUtil.ToMoneyString(userVip.VipEventLevel[i].BenefitValue);
        }     
    }
    

    public void BtnCloseVIPPopup()
    {
        Hide();
    }

    public void BtnHelp()
    {
        // Passing this popup lets the tutorial hide it now and show it again on back.
        PopupUtil.ShowPopup<PopupVipTutorial>().ShowVipTutorial(this);
    }

    #region  Interface
    public void OnReceiveEscape()
    {
        Hide();
    }
    #endregion

    /// <summary>
    /// Level 0 and any level other than 1 or 2 return the untranslated text "None".
    /// </summary>
    public string ChangeTextVipLevel(int level)
    {
        switch(level)
        {
            case 0:
            {
                return "None";
            }

            case 1:
            {
                return CompactExtend.Translate("@Vip_Silver");
            }

            case 2:
            {
                return CompactExtend.Translate("@Gold");
            }

            default:
            {
                return "None"; 
            }
        }
    }
}
