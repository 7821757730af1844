using UnityEngine;

/// <summary>
/// Xito result on a seat: the hand text and the money change.
/// </summary>
public class XitoPlayerUIResultInfo : PlayerUIResultInfo
{
	public UILabel _lbJocbo;

	public void ShowJocbo(string jocboText)
	{
		_lbJocbo.gameObject.SetActive(true);
		_lbJocbo.text = jocboText;
	}

	public override void Hide()
	{
		base.Hide();
		_lbJocbo.gameObject.SetActive(false);
		gameObject.SetActive(false);
	}
}
