/*
 * A help popup that hides when its close button, wired in Start, is pressed or on escape; Hide and
 * Show only call PopupBase.
 */
using SELRATRA;
using UnityEngine;

public class PopupTaiXiuJackpotHelp : PopupBase, IEscapeSignalReceiver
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
