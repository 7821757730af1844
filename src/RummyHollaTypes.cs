using System.Collections.Generic;

/// <summary>
/// Holla timings and keys.
/// </summary>
public static class RummyConstant
{
    public const string HELP_POPUP_NOT_SHOW_KEY = "HollaHelpPopupNotShow";
    public const float TIME_CARD_MOVE = 0.3f;
    public const float TIME_BETWEEN_MOVES = 0.1f;
    public const float TIME_CARD_FACE_UP = 0.2f;
    public const float TIME_DELAY_WHEN_RUMMY = 2f;
    public const float TIME_MULTI_MARK_MOVE = 0.5f;
    public const float TIME_SHOW_GAME_RESULT_POPUP = 3f;
}

/// <summary>
/// ExitRoomToC.ExitType codes as the table reads them.
/// </summary>
public enum RummyExitType
{
    Kicked = 1,
    Request = 2,
    Rejected = 3,
    NoMoney = 4,
}

/// <summary>
/// One step between two orders of a hand.
/// </summary>
public enum CardChangeType
{
    ADDED_NEW_CARD,
    DISCARD_A_CARD,
    CHANGED_POSITION,
}

/// <summary>
/// How a card travels to its new place.
/// </summary>
public enum ChangeObjectPositionStyle
{
    MOVE_TO,
    JUMP_TO,
}

/// <summary>
/// Turns an old order of card ids into a new one as a list of single steps (removals, then moves
/// and additions left to right), each with the order it starts from.
/// </summary>
public class RummyCardListChangeChecker
{
    public List<CardChangeInfo> GetCardChangeList(List<string> newIds, List<string> oldIds)
    {
        List<CardChangeInfo> retVal = new List<CardChangeInfo>();
        List<string> current = new List<string>(oldIds);
        foreach (string id in oldIds)
        {
            if (newIds.Contains(id))
                continue;
            retVal.Add(new CardChangeInfo(current.IndexOf(id), -1, CardChangeType.DISCARD_A_CARD, id, current));
            current.Remove(id);
        }
        for (int i = 0; i < newIds.Count; i++)
        {
            string id = newIds[i];
            if (i < current.Count && current[i] == id)
                continue;
            int from = current.IndexOf(id);
            if (0 <= from)
            {
                retVal.Add(new CardChangeInfo(from, i, CardChangeType.CHANGED_POSITION, id, current));
                current.RemoveAt(from);
            }
            else
            {
                retVal.Add(new CardChangeInfo(-1, i, CardChangeType.ADDED_NEW_CARD, id, current));
            }
            current.Insert(i, id);
        }
        return retVal;
    }
}
