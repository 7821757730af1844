/*
 * Help popup that saves the don't-show-again toggle to PlayerPrefs as 1 or 0 whenever it hides,
 * including through Escape.
 */
using SELRATRA;
using UnityEngine;

public class PopupHelp_Holla : global::SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public UIToggle dontShowAgainToggle;

    public override void Hide()
    {
       if (dontShowAgainToggle)
            {
                PlayerPrefs.SetInt(RummyConstant.HELP_POPUP_NOT_SHOW_KEY, dontShowAgainToggle.value? 1 : 0);
            }
        base.Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
