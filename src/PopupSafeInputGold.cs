using SELRATRA;

/// <summary>
/// Typed amount for the safe; OK reports it to the safe like a preset amount button.
/// </summary>
public class PopupSafeInputGold : PopupBase, IEscapeSignalReceiver
{
    public UIInput _InputGold;

    PopupSafe_Item.ItemClickCallback _callback;
    PopupSafe _safeBox;

    public void SetData(PopupSafe_Item.ItemClickCallback callback, PopupSafe safeBox)
    {
        _callback = callback;
        _safeBox = safeBox;
        _InputGold.value = string.Empty;
    }

    public void OnBtnOk()
    {
        long gold;
        if (long.TryParse(_InputGold.value, out gold) && gold > 0 && _callback != null)
        {
            _callback(gold, true);
        }
        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
