/*
 * Help popup with a don't-show-again toggle stored in PlayerPrefs under
 * MBGameManager.HELP_POPUP_NOT_SHOW_KEY as 1 or 0: Show loads the flag into the toggle, and Hide,
 * including via escape, writes it back.
 */
using SELRATRA;
using UnityEngine;

public class PopupBixaHelp : PopupBase, IEscapeSignalReceiver
{
    public UIToggle dontShowAgainToggle;

    public override void Hide()
    {
        if (dontShowAgainToggle)
        {
            PlayerPrefs.SetInt(MBGameManager.HELP_POPUP_NOT_SHOW_KEY, dontShowAgainToggle.value ? 1 : 0);
        }
        base.Hide();
    }

    public override void Show()
    {
        bool dontShow = PlayerPrefs.GetInt(MBGameManager.HELP_POPUP_NOT_SHOW_KEY, 0) == 1;
        dontShowAgainToggle.Set(dontShow, true);
        base.Show();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
