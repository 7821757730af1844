/*
 * Has no setup of its own; Escape simply hides it.
 */
using SELRATRA;
using UnityEngine;

public class PopupComingSoon : PopupBase,IEscapeSignalReceiver
{
    void Start()
    {
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
