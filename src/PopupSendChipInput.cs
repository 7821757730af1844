/*
 * Text entry for a custom chip amount. ChangeValueInput parses the typed value and colors a tip by
 * checking it against the balance and MAX_SEND_MONEY. OK or Cancel then passes the stored value to
 * PopupSendChip.Instance before closing.
 */
using SELRATRA;
using UnityEngine;

public class PopupSendChipInput : PopupBase, IEscapeSignalReceiver
{
    public UIInput _InputGold;

    public UILabel _lbTip;

    long goldValueChange;
    readonly long MAX_SEND_MONEY = 100;

	public void ChangeValueInput()
	{
        // Empty text returns early, so goldValueChange keeps the last parsed value.
        if (string.IsNullOrEmpty(_InputGold.value))
        {
            return;
        }

		long gold = long.Parse(_InputGold.value);

		goldValueChange = gold;

		if(Util.Singleton<MyInfo>.Instance.OnChash < gold)
		{
			// The bracket codes are NGUI label color tags: red for an amount that is too large,
			// white for a valid amount.
			_lbTip.text = "[ff0000]" + CompactExtend.Translate("@PopupSafe_TipEnterChipError") + "[-]" + Util.Singleton<MyInfo>.Instance.OnChash.ToString();
		}
		else if (gold > MAX_SEND_MONEY)
		{
			_lbTip.text = "[ff0000]" + CompactExtend.Translate("@PopupSafe_TipEnterChipLimit") + "[-]";
		}
		else
		{
			_lbTip.text = "[ffffff]" + CompactExtend.Translate("@PopupSafe_TipEnterGold") + "[-]";
		}

	}

	public void OnBtnOk()
    {
        SELRATRA.Logger.Log("Send gold input--->" + goldValueChange.ToString());

	    // Sends whatever ChangeValueInput last stored; the tip text does not block OK.
	    PopupSendChip.Instance.UpdateChangeGold(goldValueChange);

        Hide();
    }

    public void OnBtnCancel()
    {
        _InputGold.value = string.Empty;
        goldValueChange = 0;
        // Cancel clears the entry and reports zero, so an amount typed before cancelling is
        // not applied.
        PopupSendChip.Instance.UpdateChangeGold(goldValueChange);

        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
