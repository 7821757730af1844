/*
 * Versus table UI that stretches the seed-money background from the left edge of the sort icon to
 * the right edge of the seed-money label. It also plays versus exit-reserve sounds and opens the
 * help popup.
 */
using SELRATRA;

public class TienlenVSTableUIManager : TienlenTableUIManager
{
	public UISprite _seedMoneyBG;

	public override void SetSeedMoney(long lMoney)
	{
		base.SetSeedMoney(lMoney);

		// Edges assume centred widgets. For example, a sort icon at x=-100 with width 40 and a
		// label at x=60 with width 80 give edges -120 and 100, so the width is 220+14=234.
		float leftSort = _iconSort._moveWidget.transform.localPosition.x - _iconSort._moveWidget.width * 0.5f;
		float rightSeed = _seedMoney.transform.localPosition.x + _seedMoney.width * 0.5f;
		_seedMoneyBG.width = (int)(rightSeed - leftSort) + 14;
	}

	protected override void PlaySoundExitReserve(bool isReserve)
	{
		if (isReserve)
		{
			SoundManager.PlaySound("NS_OUT_CAN");
		}
		else
		{
			SoundManager.PlaySound("NS_OUT_VOL");
		}
	}

	public override void OnBtnHelp()
	{
		PopupUtil.ShowPopup("PopupTienlenHelp");
	}
}
