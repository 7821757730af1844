/*
 * Help popup whose close button is wired to Hide in Start; escape also hides it, and Show and Hide
 * just call the base popup.
 */
using UnityEngine;

public class PopupXitoJackpotHelp : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    [SerializeField]
    private GameButton closeButton;



    void Start()
    {
        closeButton.onClick.Add(new EventDelegate(Hide));
    }

    public override void Hide()
    {
        base.Hide();
    }

    public override void Show()
    {
        base.Show();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
