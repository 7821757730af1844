using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;

/// <summary>
/// Seven-day login bonus notice; the server's notice only says to show it.
/// </summary>
public class PopupSevenDayBonus : PopupBase, IEscapeSignalReceiver
{
    public EventLoginBonusNoti info;

    public void ShowInfo(EventLoginBonusNoti msg)
    {
        info = msg;
    }

    public void OnBtnClose()
    {
        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
