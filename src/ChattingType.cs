/// <summary>
/// Which chat PopupChatting serves.
/// </summary>
public enum ChattingType
{
    CHANNEL,
    TAIXIU,
}
