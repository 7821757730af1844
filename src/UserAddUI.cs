/*
 * Base class for extra per-player UI, with empty virtual hooks for room and game stages, result
 * sounds, and a level gauge. The gauge shows the fractional part of a level value and can animate
 * across level-ups.
 */
using UnityEngine;
using System.Collections;
using Com.Evlerel.Cydazo.Protocol.Common;

public class UserAddUI : MonoBehaviour
{
	public PlayerUI		_playerUI;
	public UIProgressBar	_levelGauge;
    protected virtual void Awake()
	{
	}
	void OnDestroy()
	{
		StopAllCoroutines();
	}
	public virtual void OnCreate(RoomType roomType)
	{
	}
	public virtual void SetRoomInfo()
	{
	}
    public virtual void SetGameStart()
	{
	}
	public virtual void SetGameResult()
	{
	}
	public virtual void SetGameResultEnd()
	{
	}
    public void ShowLevelGauge(float levelValue)
	{
		// Only the fraction is shown: 12.4 fills the gauge to 0.4.
		_levelGauge.value = levelValue - (int)levelValue;
	}
	public void ShowLevelGauge(float levelValue, float newLevelValue, bool isShowAnimation)
	{
		int em_value = (int)newLevelValue;
		int em_count = em_value - (int)levelValue;
		float lastGauge = newLevelValue - em_value;

		StartCoroutine(PlayExpEffect(em_count, lastGauge, isShowAnimation));
	}
	IEnumerator PlayExpEffect(int levelupCount, float lastGauge, bool isShowAnimation)
	{
		float startTime = Time.time;
		float startGauge = _levelGauge.value;

		// Total travel from the current gauge, counting each level-up as one full bar: from 3.7 to
		// 5.2 it is 2 + 0.2 - 0.7 = 1.5, which takes 1.5 seconds at one bar per second.
		float totalMoveGauge = levelupCount + lastGauge - startGauge;
		float moveGauge = 0;

		float moveValuePerSecond = 1;

		if (isShowAnimation == true)
		{
			while (moveGauge <= totalMoveGauge)
			{
				moveGauge = (Time.time - startTime) * moveValuePerSecond;

				float newValue = startGauge + moveGauge;

				if (totalMoveGauge < moveGauge)
				{
					newValue = lastGauge;
				}

				// Keeping only the fraction makes the bar wrap to empty each time it passes a
				// whole level.
				_levelGauge.value = newValue - (int)newValue;

				yield return null;
			}
		}
		else
		{
			_levelGauge.value = lastGauge;
		}

		yield return null;
	}

    public void PlayResultSound(bool isWin, bool isAllin)
    {
        if (isWin)
        {
            SoundManager.PlaySound("e_win");
        }
        else
        {
            // A loss plays the all-in sound instead of the lose sound when isAllin is set.
            if (isAllin)
            {
                SoundManager.PlaySound("e_AllIn");
            }
            else
            {
                SoundManager.PlaySound("e_Lose");
            }
        }
    }
}
