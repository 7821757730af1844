/*
 * Versus-mode seat that resets every card to its default look when the result is shown. It plays a
 * random pass voice from several lines, and plays the turn-start sound only for the local user.
 */
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Tienlen;
using SELRATRA;

public class TienlenVSPlayerUI : TienlenPlayerUI
{
	#region override
	public override void SitDown(Data playerInfo, bool enableShowWait)
	{
		base.SitDown(playerInfo, enableShowWait);
	}

	public override void SetGameResult()
	{
		base.SetGameResult();
		for (int i = 0; i < _cardList.Count; ++i)
		{
			_cardList[i].SetDefaultCard();
		}
	}

	protected override void PlayPassSound()
	{
		PKUtil.RandomPlaySound(_gender, "10042", "10043", "10044", "10045", "10038");
	}

	protected override void PlaySoundTurnStart()
	{
		if (_bUser)
		{
			SoundManager.PlaySound("myturn");
		}
	}
	#endregion
}
