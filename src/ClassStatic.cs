/// <summary>
/// Xito room type sent to the server: 0 five cards, 1 seven cards, plus 2 in discard mode.
/// </summary>
public static class ClassStatic
{
    public static bool IsXitoDiscardMode { get; set; }

    public static int ConvertXitoGameType(int roomType, bool isDiscard = false)
    {
        return roomType % 2 + (isDiscard ? 2 : 0);
    }

    public static bool ConvertXitoMode(int roomType)
    {
        return roomType >= 2;
    }
}
