/*
 * Drives a countdown slider that a DOTween tween moves from the remaining share of the turn down
 * to zero, and plays a tick sound near the end. SetRemainingTime kills any running tween before it
 * starts a new one. The tween callback keeps _currentTime updated, and GetCurrentTime reads that
 * field.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class RummyPlayerTimer : MonoBehaviour
{
    public Slider timeSlider;

    private float _currentRatio;
    private int _totalTime;
    private float _currentTime;
    private Tweener _timerTweener;

    public void SetRemainingTime(int timeInMiliSeconds, int totalTimeDuration)
    {
        // Unity's bool conversion makes this true when the slider is unassigned or destroyed, so
        // nothing is set or tweened.
        if (timeSlider == false)
        {
            return;
        }

        // Killing the previous tween stops two tweens from writing the slider at once.
        if (_timerTweener != null)
        {
            _timerTweener.Kill();
        }

        _totalTime = totalTimeDuration;
        _currentTime = timeInMiliSeconds;
        _currentRatio = (float)timeInMiliSeconds / (float)totalTimeDuration;
        if (_currentTime > 0f && timeSlider != null)
        {
            timeSlider.gameObject.SetActive(true);
            var tmpTime = 4f;
            // For example, 15000 of 30000 gives ratio 0.5, which tweens to 0 over 15 seconds. With
            // total 30000, _currentTime is f×30, so the first tick plays once it falls to 3 or
            // below (tmpTime starts at 4). Each later tick needs a further drop of 1.
            _timerTweener = DOVirtual.Float(_currentRatio, 0f, timeInMiliSeconds / 1000f, (f) =>
            {
                timeSlider.value = f;
                _currentTime = f * totalTimeDuration / 1000f;
                if (tmpTime - _currentTime >= 1)
                {
                    tmpTime = _currentTime;
                    SoundManager.instance.Play("e_Timer");
                }
            }).SetEase(Ease.Linear);
        }
        else
        {
            timeSlider.gameObject.SetActive(false);
        }
    }

    public float GetCurrentTime()
    {
        return _currentTime;
    }
}
