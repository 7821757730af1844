/*
 * Help popup that shows the text given to setText and hides on Escape.
 */
using SELRATRA;
using UnityEngine;

public class PopupHelpRutLoc : global::SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public UILabel Labelvalue;

    public override void Hide()
    {
        base.Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }

    public void setText(string text)
    {
        Labelvalue.text = text;
    }
}
