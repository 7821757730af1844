/*
 * Shows a money amount through the attached RoomMoneyAnimation and ends that animation's use on
 * Hide.
 */
using UnityEngine;

public class PlayerUIResultInfo : MonoBehaviour
{
	public RoomMoneyAnimation _moneyAnimation;

	public void Awake()
	{
	}

	public void ShowMoney(long money)
	{
		_moneyAnimation.ShowAnimation(money);
	}

	public virtual void Hide()
	{
		_moneyAnimation.EndUse();
	}
}
