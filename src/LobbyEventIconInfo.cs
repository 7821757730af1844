/// <summary>
/// Chua info url cua anh icon event
/// </summary>
public class LobbyEventIconInfo
{
    /// <summary>
    /// All fields are plain strings, including isEnableEvent.
    /// </summary>
    public string eventName;
    public string isEnableEvent;
    public string imageEventUrl;
    public string eventTime;
    public string eventUrl;
}
