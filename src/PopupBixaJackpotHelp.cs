/*
 * Help popup that hides itself when its close button, wired in Start, is clicked or an escape
 * signal arrives.
 */
using UnityEngine;

public class PopupBixaJackpotHelp : SELRATRA.PopupBase, IEscapeSignalReceiver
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
