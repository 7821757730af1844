using SELRATRA;

/// <summary>
/// Rules of Mau Binh.
/// </summary>
public class PopupMauBinhHelpUI : PopupBase, IEscapeSignalReceiver
{
    public void OnReceiveEscape()
    {
        Hide();
    }
}
