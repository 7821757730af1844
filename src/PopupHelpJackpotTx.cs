/*
 * Help popup that can sit in front of another popup. ShowVipTutorial hides the given popup and
 * remembers it, Back shows it again, and Close hides both. Escape acts as Back.
 */
using System.Collections.Generic;
using SELRATRA;
using UnityEngine;

public class PopupHelpJackpotTx : global::SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public UILabel _contentLabel;
    public CustomTable MoneyToVipPointTable;
    public PopupBase PrePopup;

    public void ShowVipTutorial(PopupBase prePopup = null)
    {
        // A null prePopup leaves any earlier PrePopup in place.
        if (prePopup)
        {
            prePopup.gameObject.SetActive(false);
            PrePopup = prePopup;
        }
    }

    public void SetData(List<global::Com.Evlerel.Cydazo.Protocol.Common.VipInfoItem> items)
    {
    }

    private void LoadMoneyToVipPointTable()
    {
        var contents1 = new[] { "Packet", "VND", "VIP Point" };
        var contents2 = new[] { "1", "2", "3" };
        var contents3 = new[] { "15,000", "10,000", "5,000" };
        var contents4 = new[] { "60", "40", "20" };
    }

    public void OnBtnBack()
    {
        if (PrePopup)
            PrePopup.gameObject.SetActive(true);
        Hide();
    }

    public void OnBtnClose()
    {
        if (PrePopup)
            PrePopup.Hide();
        Hide();
    }

    public void OnReceiveEscape()
    {
        OnBtnBack();
    }

    /// <summary>
    /// Serializable so the table's label arrays can be assigned in the Inspector.
    /// </summary>
    [System.Serializable]
    public class CustomTable
    {
        public TableSubTite[] Title;
        public UILabel[] Rows;
        public UILabel[] Columns;
    }

    [System.Serializable]
    public class TableSubTite
    {
        public UILabel[] Name;
    }
}
