/*
 * Help popup shown on top of another popup. ShowVipTutorial hides the caller and keeps it in
 * PrePopup. Back shows it again, and Close hides both.
 */
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using DG.Tweening;
using UnityEngine;

public class PopupVipTutorial : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    /// <summary>
    /// Serializable so the Inspector can fill these label groups for MoneyToVipPointTable.
    /// </summary>
    [Serializable]
    public class TableSubTite
    {
        public UILabel[] Name;
    }

    [Serializable]
    public class CustomTable
    {
        public TableSubTite[] Title;
        public UILabel[] Rows;
        public UILabel[] Columns;
    }

    public UILabel _contentLabel;

    public CustomTable MoneyToVipPointTable;
    
    public SELRATRA.PopupBase PrePopup;

    public void ShowVipTutorial(SELRATRA.PopupBase prePopup = null)
    {
        // Unity's object bool check is false for null or destroyed objects, so with no caller
        // nothing is hidden and PrePopup keeps its earlier value.
        if (prePopup)
        {
            prePopup.gameObject.SetActive(false);
            PrePopup = prePopup;
        }
    }

    public void SetData(List<VipInfoItem> items)
    {

    }

    private void LoadMoneyToVipPointTable()
    {
        string[] packet = new string[] { "Packet", "VND", "VIP Point" };
        string[] key3 = new string[] { "1", "2", "3" };
        string[] money = new string[] { "15,000", "10,000", "5,000" };
        string[] point = new string[] { "60", "40", "20" };
    }

    #region  Interface
    public void OnBtnBack()
    {
        if(PrePopup)
        {
            PrePopup.gameObject.SetActive(true);
        }
        Hide();
    }

    public void OnBtnClose()
    {
        if(PrePopup)
        {
            PrePopup.Hide();
        }
        Hide();
    }

    public void OnReceiveEscape()
    {
        // Escape behaves like Back, so the previous popup is shown again.
        OnBtnBack();
    }
    #endregion
}
