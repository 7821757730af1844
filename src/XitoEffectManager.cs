/*
 * Drives the Xito winning-hand banner and the winner's seat marker. ShowJocboEffect returns how
 * long the banner runs so that callers can wait for it, and ShowWinEffect moves the marker onto a
 * seat. Both are hidden together when the result ends.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Xito effects: the winning hand banner and the winner's seat effect.
/// </summary>
public class XitoEffectManager : EffectManager
{
	public GameObject _jocboEffect;
	public UILabel _lbJocboEffect;
	public GameObject _winEffect;

	const float JocboEffectTime = 1.5f;

	public float ShowJocboEffect(JocboType jocboType, List<CardData> jocboCards)
	{
		// With no hand there is no banner and the wait is zero.
		if (JocboType.None == jocboType)
			return 0f;
		_jocboEffect.SetActive(true);
		_lbJocboEffect.text = PKUtil.DetailJocboString(jocboType, jocboCards) + PKUtil.GetJocboString(jocboType);
		return JocboEffectTime;
	}

	public void ShowWinEffect(int clientIndex)
	{
		_winEffect.transform.position = _playerPosProfile[clientIndex].position;
		_winEffect.SetActive(true);
	}

	public void HideWinEffect()
	{
		_winEffect.SetActive(false);
		_jocboEffect.SetActive(false);
	}

	public override void SetGameResultEnd()
	{
		base.SetGameResultEnd();
		HideWinEffect();
	}
}
