using UnityEngine;

/// <summary>
/// Busy indicator shown while a request waits for its reply: a spinner, and a blocker that takes
/// the taps meant for the screen below. Show with a time hides it again after that many seconds;
/// 0 waits for Hide.
/// </summary>
public class Indicator : SingletonLazyLoadDontDestroy<Indicator>
{
    GameObject _spinner;
    GameObject _blocker;

    protected override void AwakeEx()
    {
        _spinner = new GameObject("IndicatorSpinner");
        _spinner.transform.SetParent(transform);
        _spinner.SetActive(false);
        _blocker = new GameObject("IndicatorBlocker");
        _blocker.transform.SetParent(transform);
        _blocker.SetActive(false);
    }

    public void Show(float time = 0, bool blockInput = false)
    {
        _spinner.SetActive(true);
        _blocker.SetActive(blockInput);
        SetTimeOut(time);
    }

    public void Hide(string caller = "")
    {
        CancelInvoke("TimeOut");
        _spinner.SetActive(false);
        _blocker.SetActive(false);
    }

    /// <summary>
    /// Blocks taps without the spinner.
    /// </summary>
    public void BlockUI(int time)
    {
        _blocker.SetActive(true);
        SetTimeOut(time);
    }

    public void UnBlockUI()
    {
        Hide("UnBlockUI");
    }

    void SetTimeOut(float time)
    {
        CancelInvoke("TimeOut");
        if (time > 0)
        {
            Invoke("TimeOut", time);
        }
    }

    void TimeOut()
    {
        Hide("TimeOut");
    }
}
