using System;

/// <summary>
/// A count down from a number of seconds, driven by CountdownTimer: onTick gets the seconds left,
/// onFinish runs once at zero.
/// </summary>
public class Countdown
{
    public float RemainTime { get; private set; }

    Action<float> _onTick;
    Action _onFinish;

    public Countdown(float seconds, Action<float> onTick, Action onFinish)
    {
        RemainTime = seconds;
        _onTick = onTick;
        _onFinish = onFinish;
    }

    /// <summary>
    /// Returns true once finished.
    /// </summary>
    public bool Tick(float deltaTime)
    {
        RemainTime = Math.Max(0f, RemainTime - deltaTime);
        if (_onTick != null)
        {
            _onTick(RemainTime);
        }
        if (RemainTime > 0f)
        {
            return false;
        }
        if (_onFinish != null)
        {
            _onFinish();
        }
        return true;
    }
}
