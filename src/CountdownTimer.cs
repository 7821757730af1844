using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs every added Countdown each frame and drops it once it finishes.
/// </summary>
public class CountdownTimer : MonoSingleton<CountdownTimer>
{
    List<Countdown> _countdowns = new List<Countdown>();

    public void AddCountdown(Countdown countdown)
    {
        _countdowns.Add(countdown);
    }

    public void RemoveCountdown(Countdown countdown)
    {
        _countdowns.Remove(countdown);
    }

    void Update()
    {
        foreach (Countdown countdown in _countdowns.ToArray())
        {
            if (countdown.Tick(Time.deltaTime))
            {
                _countdowns.Remove(countdown);
            }
        }
    }
}
