using UnityEngine;

/// <summary>
/// Cooldown between chat icon sends, shared by every chat.
/// </summary>
public class TimeTrack
{
    const float SendIconInterval = 3f;

    public static readonly TimeTrack Instance = new TimeTrack();

    float _lastSendIconTime = float.MinValue;

    /// <summary>
    /// Seconds left until the next icon may be sent.
    /// </summary>
    public float TimeCanSendIcon
    {
        get { return Mathf.Max(0f, _lastSendIconTime + SendIconInterval - Time.realtimeSinceStartup); }
    }

    public bool CanSendIcon()
    {
        return TimeCanSendIcon <= 0f;
    }

    public void OnSendChatIcon()
    {
        _lastSendIconTime = Time.realtimeSinceStartup;
    }
}
