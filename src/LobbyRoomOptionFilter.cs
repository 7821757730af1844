/*
 * Keeps four lobby room filters (stakes, play type, player count, discard mode) as indices into
 * per-game label arrays, where index 0 means no filter. Each button press advances one index,
 * wrapping back to 0 past the end, redraws that button, then passes all four indices to the
 * registered callback. Reset runs on every enable. It zeroes the indices, rebuilds the play type,
 * player and discard arrays for the current game type, and redraws the buttons. Stakes labels come
 * only from SetSeedMoneyData, so that array stays empty until it is called.
 */
using System;
using UnityEngine;

public class LobbyRoomOptionFilter : MonoBehaviour
{
    /// <summary>
    /// Each filter has a pair of labels. The Normal one's parent is shown while the index is 0, and
    /// the Select one's parent shows the chosen text otherwise.
    /// </summary>
    public UILabel stakesNormal;
    public UILabel stakesSelect;
    public UILabel playTypeNormal;
    public UILabel playTypeSelect;
    public UILabel playersNormal;
    public UILabel playersSelect;
    public UILabel discardNormal;
    public UILabel discardSelect;

    /// <summary>
    /// Each array holds "None" at index 0 and option labels after it, so a filter index is a
    /// position in these arrays, not a raw value. For example, with Tienlen, players index 1 is the
    /// two-player label.
    /// </summary>
    private string[] STAKES_STRING = new string[0];
    private string[] PLAYTYPE_STRING = new string[0];
    private string[] PLAYERS_STRING = new string[0];
    private string[] DISCARD_STRING = new string[0];

    /// <summary>
    /// Current selection per filter, kept between 0 and its array length minus one by
    /// SetNextButton.
    /// </summary>
    private int stakesIndex;
    private int playerTypeIndex;
    private int playersIndex;
    private int discardIndex;

    /// <summary>
    /// Receives the stakes, play type, players and discard indices in that order. It must be
    /// registered before any button handler runs, because the handlers invoke it directly.
    /// </summary>
    private Action<int, int, int, int> roomOptionChangeCallback;

    private void OnEnable()
    {
        Reset();
    }

    public void Reset()
    {
        stakesIndex = 0;
        playerTypeIndex = 0;
        playersIndex = 0;
        discardIndex = 0;
        SetStringData();

        // Walks every enum value. DiscardMode is redrawn only in Xito, the one game type that
        // fills DISCARD_STRING, and values with no case in SetButton do nothing.
        foreach (eRoomOptionFilterType filterType in Enum.GetValues(typeof(eRoomOptionFilterType)))
        {
            if (filterType == eRoomOptionFilterType.DiscardMode && GameModeManager._instance.CurrentGameType != GameType.Xito)
            {
                continue;
            }
            SetButton(filterType);
        }
    }

    /// <summary>
    /// Builds the stakes array as "None" plus one formatted entry per seed money, so three amounts
    /// give four entries. It does not touch stakesIndex or redraw the button; that happens on Reset
    /// or the next stakes press.
    /// </summary>
    public void SetSeedMoneyData(long[] seedMoneys)
    {
        int index = 0;
        STAKES_STRING = new string[seedMoneys.Length + 1];
        STAKES_STRING[index++] = "None";

        foreach (long money in seedMoneys)
        {
            STAKES_STRING[index++] = PKUtil.ToMoneyString(money);
        }
    }

    public void RegisterCallback(Action<int, int, int, int> callback)
    {
        this.roomOptionChangeCallback = callback;
    }

    private void SetNextButton(eRoomOptionFilterType type)
    {
        switch (type)
        {
            case eRoomOptionFilterType.Stakes:
                SetNextButton(ref stakesIndex, STAKES_STRING.Length);
                break;
            case eRoomOptionFilterType.PlayType:
                SetNextButton(ref playerTypeIndex, PLAYTYPE_STRING.Length);
                break;
            case eRoomOptionFilterType.Players:
                SetNextButton(ref playersIndex, PLAYERS_STRING.Length);
                break;
            case eRoomOptionFilterType.DiscardMode:
                SetNextButton(ref discardIndex, DISCARD_STRING.Length);
                break;
            default :
                {
                    break;
                }
        }

        // The redraw runs after the index change, so the label matches the value that is then
        // passed to the callback.
        SetButton(type);
    }

    /// <summary>
    /// Pre-increments and wraps: with count 3 the index goes 0, 1, 2, 0. With count 0, as for
    /// stakes before SetSeedMoneyData, 1 &gt;= 0 resets it to 0, so the filter stays on None.
    /// </summary>
    private void SetNextButton(ref int index, int count)
    {
        if (++index >= count)
            index = 0;
    }

    private void SetButton(eRoomOptionFilterType type)
    {
        switch (type)
        {
            case eRoomOptionFilterType.Stakes:
                SetButton(stakesIndex, stakesNormal, stakesSelect, STAKES_STRING);
                break;
            case eRoomOptionFilterType.PlayType:
                SetButton(playerTypeIndex, playTypeNormal, playTypeSelect, PLAYTYPE_STRING);
                break;
            case eRoomOptionFilterType.Players:
                SetButton(playersIndex, playersNormal, playersSelect, PLAYERS_STRING);
                break;
            case eRoomOptionFilterType.DiscardMode:
                SetButton(discardIndex, discardNormal, discardSelect, DISCARD_STRING);
                break;
        }
    }

    /// <summary>
    /// Index 0 shows the Normal label's parent and hides the Select one's. Any other index swaps
    /// them and writes stringArray[index] into the Select label. Either label may be null and is
    /// then skipped.
    /// </summary>
    private void SetButton(int index, UILabel normal, UILabel select, string[] stringArray)
    {
        SELRATRA.Logger.Log("<Color=red> discard SetButton  index " + index + " stringArray " + stringArray.Length  + "</Color>", "UnityConsole", LogType.Log, null);
        if (index == 0)
        {
            if (normal != null)
                normal.transform.parent.gameObject.SetActive(true);
            if (select != null)
                select.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            if (normal != null)
                normal.transform.parent.gameObject.SetActive(false);
            if (select != null)
            {
                select.transform.parent.gameObject.SetActive(true);
                select.text = stringArray[index];
            }
        }
    }

    /// <summary>
    /// Only the listed game types replace the arrays. DISCARD_STRING is rebuilt for Xito alone, so
    /// other types keep whatever it held before.
    /// </summary>
    private void SetStringData()
    {
        SELRATRA.Logger.Info("Game Type " + GameModeManager._instance.CurrentGameType);

        switch (GameModeManager._instance.CurrentGameType)
        {
            case GameType.Xito:
                {
                    PLAYTYPE_STRING = new string[3];
                    PLAYTYPE_STRING[0] = "None";
                    PLAYTYPE_STRING[1] = "@Xito_GameType_7Poker".Translate();
                    PLAYTYPE_STRING[2] = "@Xito_GameType_5Poker".Translate();

                    // Player entries format the translated pattern with a seat count. Xito, Bixa
                    // and Holla offer 1 to 4, Tienlen offers 2 to 4 (so index 1 is 2), and
                    // TienlenVS offers 1 to 2.
                    PLAYERS_STRING = new string[5];
                    PLAYERS_STRING[0] = "None";
                    PLAYERS_STRING[1] = string.Format("@Lobby_RoomFilter_Players".Translate(), 1);
                    PLAYERS_STRING[2] = string.Format("@Lobby_RoomFilter_Players".Translate(), 2);
                    PLAYERS_STRING[3] = string.Format("@Lobby_RoomFilter_Players".Translate(), 3);
                    PLAYERS_STRING[4] = string.Format("@Lobby_RoomFilter_Players".Translate(), 4);

                    DISCARD_STRING = new string[3];
                    DISCARD_STRING[0] = "None";
                    // Discard index 1 is No and index 2 is Yes.
                    DISCARD_STRING[1] = "@No".Translate();
                    DISCARD_STRING[2] = "@Yes".Translate();
                    break;
                }
            case GameType.Tienlen:
                {

                    PLAYTYPE_STRING = new string[4];
                    PLAYTYPE_STRING[0] = "None";
                    PLAYTYPE_STRING[1] = "@Tienlen_RoomType_Winner".Translate();
                    PLAYTYPE_STRING[2] = "@Tienlen_RoomType_Point".Translate();
                    PLAYTYPE_STRING[3] = "@Tienlen_RoomType_Ranking".Translate();

                    PLAYERS_STRING = new string[4];
                    PLAYERS_STRING[0] = "None";
                    PLAYERS_STRING[1] = string.Format("@Lobby_RoomFilter_Players".Translate(), 2);
                    PLAYERS_STRING[2] = string.Format("@Lobby_RoomFilter_Players".Translate(), 3);
                    PLAYERS_STRING[3] = string.Format("@Lobby_RoomFilter_Players".Translate(), 4);
                    break;
                }
            case GameType.TienlenVS:
                {
                    PLAYTYPE_STRING = new string[4];
                    PLAYTYPE_STRING[0] = "None";
                    PLAYTYPE_STRING[1] = "@Tienlen_RoomType_Winner".Translate();
                    PLAYTYPE_STRING[2] = "@Tienlen_RoomType_Point".Translate();
                    PLAYTYPE_STRING[3] = "@Tienlen_RoomType_Ranking".Translate();

                    PLAYERS_STRING = new string[3];
                    PLAYERS_STRING[0] = "None";
                    PLAYERS_STRING[1] = string.Format("@Lobby_RoomFilter_Players".Translate(), 1);
                    PLAYERS_STRING[2] = string.Format("@Lobby_RoomFilter_Players".Translate(), 2);
                    break;
                }
            case GameType.Bixa:
                {
                    PLAYTYPE_STRING = new string[4];
                    PLAYTYPE_STRING[0] = "None";
                    PLAYTYPE_STRING[1] = PKUtil.GetString(global::BixaRoomType.Tradition);
                    PLAYTYPE_STRING[2] = PKUtil.GetString(global::BixaRoomType.Normal);
                    PLAYTYPE_STRING[3] = PKUtil.GetString(global::BixaRoomType.CardPenatly);

                    PLAYERS_STRING = new string[5];
                    PLAYERS_STRING[0] = "None";
                    PLAYERS_STRING[1] = string.Format("@Lobby_RoomFilter_Players".Translate(), 1);
                    PLAYERS_STRING[2] = string.Format("@Lobby_RoomFilter_Players".Translate(), 2);
                    PLAYERS_STRING[3] = string.Format("@Lobby_RoomFilter_Players".Translate(), 3);
                    PLAYERS_STRING[4] = string.Format("@Lobby_RoomFilter_Players".Translate(), 4);
                    break;
                }
                case GameType.Holla:
                {
                    PLAYTYPE_STRING = new string[5];
                    PLAYTYPE_STRING[0] = "None";
                    PLAYTYPE_STRING[1] = PKUtil.GetString(global::RummyRoomType.MISSION_CHAIN);
                    PLAYTYPE_STRING[2] = PKUtil.GetString(global::RummyRoomType.MISSION_UNCHAIN);
                    PLAYTYPE_STRING[3] = PKUtil.GetString(global::RummyRoomType.UNMISSION_CHAIN);
                    PLAYTYPE_STRING[4] = PKUtil.GetString(global::RummyRoomType.UNIMSSION_UNCHAIN);

                    PLAYERS_STRING = new string[5];
                    PLAYERS_STRING[0] = "None";
                    PLAYERS_STRING[1] = string.Format("@Lobby_RoomFilter_Players".Translate(), 1);
                    PLAYERS_STRING[2] = string.Format("@Lobby_RoomFilter_Players".Translate(), 2);
                    PLAYERS_STRING[3] = string.Format("@Lobby_RoomFilter_Players".Translate(), 3);
                    PLAYERS_STRING[4] = string.Format("@Lobby_RoomFilter_Players".Translate(), 4);
                    break;
                }
        }
    }

    /// <summary>
    /// Each handler follows the same order: advance and redraw one filter, then report all four
    /// indices.
    /// </summary>
    public void OnBtnStakes()
    {
        SetNextButton(eRoomOptionFilterType.Stakes);
        roomOptionChangeCallback.Invoke(stakesIndex, playerTypeIndex, playersIndex, discardIndex);
    }

    public void OnBtnPlayType()
    {
        SELRATRA.Logger.Log("<Color=red> discard OnBtnPlayType  </Color>", "UnityConsole", LogType.Log, null);
        SetNextButton(eRoomOptionFilterType.PlayType);
        roomOptionChangeCallback.Invoke(stakesIndex, playerTypeIndex, playersIndex, discardIndex);
    }

    public void OnBtnPlayers()
    {
        SELRATRA.Logger.Log("<Color=red> discard OnBtnPlayers  </Color>", "UnityConsole", LogType.Log, null);
        SetNextButton(eRoomOptionFilterType.Players);
        roomOptionChangeCallback.Invoke(stakesIndex, playerTypeIndex, playersIndex, discardIndex);
    }

    public void OnBtnDiscardMode()
    {
        SELRATRA.Logger.Log("<Color=red> discard OnBtnDiscardMode  </Color>", "UnityConsole", LogType.Log, null);
        SetNextButton(eRoomOptionFilterType.DiscardMode);
        roomOptionChangeCallback.Invoke(stakesIndex, playerTypeIndex, playersIndex, discardIndex);
    }
}
