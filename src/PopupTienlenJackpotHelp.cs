/*
 * A help popup whose close button, hooked up in Start, and the escape signal both call Hide; the
 * overrides only call PopupBase.
 */
using SELRATRA;
using UnityEngine;

public class PopupTienlenJackpotHelp : PopupBase, IEscapeSignalReceiver
{
    [SerializeField] private GameButton closeButton;
    private void Start()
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
