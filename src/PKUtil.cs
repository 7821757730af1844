/*
 * Formats money and times, maps client game types to channel-id prefixes, scene names and server
 * game ids, reads friend session strings, turns server ints into client enums, and writes logs.
 * Lookups fall back to a default (None, AIO, CalveFen, the lobby scene) when nothing matches. Most
 * enum parsers return their None value for undefined numbers. Finding the game from an id rests on
 * GetChannelIDPrefix, which ParseSessionData2GameName and ExtendedToString use in turn.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UnityEngine;
using LocationInfo = Com.Evlerel.Cydazo.Protocol.Common.LocationInfo;
using MiniGameType = Com.Evlerel.Cydazo.Protocol.Common.MiniGameType;

/// <summary>
/// Shared helpers of the app: money and time text, parsing of server ints, game ids, logging,
/// transform setters and cloning. Members are also extension methods.
/// </summary>
public static partial class PKUtil
{
    public enum DATETIME_TYPE
    {
        UNIXTIMESTAMP = 0,
    }

    /// <summary>
    /// Tai Xiu variant of the open widget (TaiXiuObject sets it).
    /// </summary>
    public static MiniGameType taixiuVersion = MiniGameType.OverUnder;
    public static MiniGameType GetVersionTaiXiu { get { return taixiuVersion; } }

    #region Money and time
    /// <summary>
    /// Thousands grouped with ',': 1234567 gives "1,234,567", -1005 gives "-1,005".
    /// </summary>
    public static string ToCommaString(long money)
    {
        string str = "";
        // The absolute value is taken as -(money+1)+1, so long.MinValue, whose negation overflows
        // a long, still fits the ulong; -1005 gives 1004 and then 1005.
        ulong val = money < 0 ? (ulong)(-(money + 1)) + 1 : (ulong)money;
        while (val >= 1000)
        {
            // Each pass prepends the low three digits, zero-padded: 1234567 adds ",567", then
            // ",234", and leaves 1 in front.
            str = string.Format(",{0:000}{1}", val % 1000, str);
            val /= 1000;
        }
        return (money < 0 ? "-" : "") + val.ToString() + str;
    }

    public static string ToMoneyString(this long money)
    {
        return ToCommaString(money);
    }

    public static string ConvertTimeFromSecond(int seconds)
    {
        // Minutes are not capped at 59, so 3725 gives "62:05".
        return string.Format("{0:00}:{1:00}", seconds / 60, seconds % 60);
    }

    /// <summary>
    /// Unix seconds as the Vietnam time of day, "HH:mm:ss".
    /// </summary>
    public static string ConvertHourFromSeconds(long seconds)
    {
        return MakeDateTime(seconds, 7).ToString("HH:mm:ss");
    }

    public static DateTime VietnamNow()
    {
        // Vietnam is UTC+7 with no daylight saving, so a fixed 7-hour shift of UTC gives its wall
        // time; the Kind stays Utc.
        return DateTime.UtcNow.AddHours(7);
    }

    /// <summary>
    /// Unix seconds at UTC plus offsetHours.
    /// </summary>
    public static DateTime MakeDateTime(long seconds, int offsetHours)
    {
        return DateTimeOffset.FromUnixTimeSeconds(seconds).UtcDateTime.AddHours(offsetHours);
    }

    public static DateTime MakeDateTime(long value, DATETIME_TYPE type)
    {
        // Gives the Unix seconds in the device's local time zone.
        return DateTimeOffset.FromUnixTimeSeconds(value).LocalDateTime;
    }
    #endregion

    #region User
    /// <summary>
    /// The server's sex: 1 man, 2 woman.
    /// </summary>
    public static bool IsWoman(int sex)
    {
        return sex == 2;
    }

    /// <summary>
    /// Grade icon index: ten levels a grade, 1 to 10.
    /// </summary>
    public static int ConvertLevelToGrade(this float level)
    {
        // The level is truncated, and each ten levels add one: 25.7 gives 3, 0 to 9.9 give 1, and
        // 95 or more clamp to 10.
        return Mathf.Clamp((int)level / 10 + 1, 1, 10);
    }

    public static string GetVersionString()
    {
        return "Ver " + Application.version;
    }

    public static string getSound(int gender, string[] female, string[] male)
    {
        string[] list = IsWoman(gender) ? female : male;
        // Random.Range with ints excludes its max, so every index of the chosen array can come up;
        // the array must not be empty.
        return list[UnityEngine.Random.Range(0, list.Length)];
    }

    /// <summary>
    /// Plays one of the names at random with the "W_" or "M_" voice prefix.
    /// </summary>
    public static void RandomPlaySound(int gender, params string[] names)
    {
        SoundManager.PlaySound((IsWoman(gender) ? "W_" : "M_") + names[UnityEngine.Random.Range(0, names.Length)]);
    }

    public static string ToPrecomposedCharacter(string text)
    {
        // Form C composes base letters with their combining marks, so decomposed Vietnamese text
        // compares and renders as single characters; null and empty come back unchanged.
        return string.IsNullOrEmpty(text) ? text : text.Normalize(NormalizationForm.FormC);
    }
    #endregion

    #region Game and channel
    /// <summary>
    /// Lower-case prefix of lobby and channel ids ("TIENLEN_1_1:FreeAll").
    /// </summary>
    public static string GetChannelIDPrefix(this GameType type)
    {
        switch (type)
        {
            case GameType.Bixa: return "bixa";
            case GameType.Holla: return "holla";
            case GameType.Xito: return "xito";
            case GameType.Tienlen: return "tienlen";
            case GameType.TienlenVS: return "tienlen_1_1";
        }
        // Any other type falls back to its enum name in lower case.
        return type.ToString().ToLower();
    }

    /// <summary>
    /// The game type whose prefix starts the id; 1-vs-1 is checked before Tienlen.
    /// </summary>
    public static GameType ParseChannelIDGameType(string id, GameType def)
    {
        // Null reads as empty, which matches no prefix and gives def; the id is lower-cased
        // because the prefixes are.
        string lower = (id ?? "").ToLower();
        // TienlenVS must come before Tienlen, since "tienlen_1_1:..." also starts with "tienlen"
        // and would otherwise be read as Tienlen.
        GameType[] order = { GameType.Bixa, GameType.Holla, GameType.Xito, GameType.TienlenVS, GameType.Tienlen };
        foreach (GameType type in order)
        {
            if (lower.StartsWith(type.GetChannelIDPrefix()))
            {
                return type;
            }
        }
        return def;
    }

    public static Com.Evlerel.Cydazo.Protocol.Common.GameType GetGameID(this GameType type)
    {
        switch (type)
        {
            case GameType.Xito: return Com.Evlerel.Cydazo.Protocol.Common.GameType.Xito;
            case GameType.Tienlen: return Com.Evlerel.Cydazo.Protocol.Common.GameType.Tienlen;
            case GameType.TienlenVS: return Com.Evlerel.Cydazo.Protocol.Common.GameType.Tienlen11;
            case GameType.Holla: return Com.Evlerel.Cydazo.Protocol.Common.GameType.Holla;
            case GameType.Bixa: return Com.Evlerel.Cydazo.Protocol.Common.GameType.Bixa;
        }
        // Every other client type maps to CalveFen.
        return Com.Evlerel.Cydazo.Protocol.Common.GameType.CalveFen;
    }

    /// <summary>
    /// Scene of the game's table; the lobby for the others.
    /// </summary>
    public static string ConvertGameTypeToName(GameType type)
    {
        switch (type)
        {
            case GameType.Holla: return "RummyScene";
            case GameType.Bixa: return "MBScene";
            case GameType.Xito:
            case GameType.Tienlen:
            case GameType.TienlenVS:
                // The enum name plus "Scene", so Xito gives "XitoScene".
                return type.ToString() + "Scene";
        }
        return "AIO-LobbyScene";
    }

    /// <summary>
    /// Label style of the game; the broad style puts 1-vs-1 with Tienlen.
    /// </summary>
    public static GameType GetGuiStyle(GameType type, bool isDetail)
    {
        return (!isDetail && type == GameType.TienlenVS) ? GameType.Tienlen : type;
    }

    /// <summary>
    /// Server channel type (ChannelInfo eChannelType numbers) as the client's ChannelType.
    /// </summary>
    public static ChannelType ParseChannelType(int value)
    {
        switch (value)
        {
            case 0:
            case 2:
            // Server numbers 0, 2 and 3 all map to IPLimit; 6 and any unlisted number give None.
            case 3: return ChannelType.IPLimit;
            case 1: return ChannelType.Free;
            case 4: return ChannelType.Open;
            case 5: return ChannelType.NoIpLimit;
            case 7: return ChannelType.Max;
        }
        return ChannelType.None;
    }

    public static string ParseChannelType1(this int value)
    {
        return ("@ChannelType_" + ParseChannelType(value).ToString()).Translate();
    }

    /// <summary>
    /// Xito: 0/2 five cards, 1/3 seven (2 and up discard); Tienlen: server type + 2.
    /// </summary>
    public static RoomType ParseRoomType(int roomType, GameType gameType)
    {
        switch (gameType)
        {
            // For Xito only the parity counts, so 3 gives 1, like 1 does.
            case GameType.Xito: return (RoomType)(roomType % 2);
            case GameType.Tienlen:
            // Tienlen types shift up by two, so server 0 becomes client 2.
            case GameType.TienlenVS: return (RoomType)(roomType + 2);
        }
        return (RoomType)roomType;
    }

    public static string GetString(this RummyRoomType type)
    {
        int value = (int)type;
        // Two translated halves: values of 2 and up are NoMission, and even values are Chain, so 3
        // reads as NoMission-NoChain.
        return ("@Rummy_RoomType_" + (value >= 2 ? "NoMission" : "Mission")).Translate() + "-" + ("@Rummy_RoomType_" + (value % 2 == 0 ? "Chain" : "NoChain")).Translate();
    }

    public static string GetString(this BixaRoomType type)
    {
        return ("@Bixa_RoomType_" + type.ToString()).Translate();
    }

    /// <summary>
    /// Friend session data: "GAME:channelType:serverId[:roomId]".
    /// </summary>
    public static string ParseSessionData2GameName(string sessionData)
    {
        string[] parts = (sessionData ?? "").Split(':');
        // Split always yields at least one part, so parts[0] exists even for empty data; an
        // unrecognised game gives AIO's name.
        return ParseChannelIDGameType(parts[0], GameType.AIO).ToString();
    }

    public static bool ParseSessionData2LocationInfo(string sessionData, out int channelType, out int serverId)
    {
        int roomId;
        return ParseSessionData2LocationInfo(sessionData, out channelType, out serverId, out roomId);
    }

    public static bool ParseSessionData2LocationInfo(string sessionData, out int channelType, out int serverId, out int roomId)
    {
        string[] parts = (sessionData ?? "").Split(':');
        // All outs are zeroed first, because && may stop before the later TryParse calls assign
        // them.
        channelType = serverId = roomId = 0;
        // The room part is optional: "XITO:1:5" gives true with 1, 5 and room 0. A fourth part
        // must parse, and a non-number in any part gives false.
        return parts.Length >= 3 && int.TryParse(parts[1], out channelType) && int.TryParse(parts[2], out serverId)
            && (parts.Length < 4 || int.TryParse(parts[3], out roomId));
    }

    public static string ExtendedToString(LocationInfo info)
    {
        if (info == null || string.IsNullOrEmpty(info.ChannelId))
        {
            return "";
        }
        // The text after the first ':' follows the game name: "tienlen_1_1:FreeAll" gives
        // "TienlenVS - FreeAll". With no ':', IndexOf gives -1, so the whole id is kept.
        return ParseChannelIDGameType(info.ChannelId, GameType.AIO).ToString() + " - " + info.ChannelId.Substring(info.ChannelId.IndexOf(':') + 1);
    }
    #endregion

    #region Parse server ints
    public static MissionType ParseMissionType(int value)
    {
        return Enum.IsDefined(typeof(MissionType), value) ? (MissionType)value : MissionType.None;
    }

    public static PlayerState ParsePlayerState(this int value)
    {
        return Enum.IsDefined(typeof(PlayerState), value) ? (PlayerState)value : PlayerState.NONE;
    }

    public static BombState ParseBombState(int value)
    {
        return (BombState)value;
    }

    public static TienlenJocbo ParseTienlenJocbo(this int value)
    {
        return Enum.IsDefined(typeof(TienlenJocbo), value) ? (TienlenJocbo)value : TienlenJocbo.None;
    }

    public static TienlenRank ParseTienlenRank(int value)
    {
        return Enum.IsDefined(typeof(TienlenRank), value) ? (TienlenRank)value : TienlenRank.None;
    }
    #endregion

    #region Log
    public static void Log(object sender, string msg, string tag = "", LogType type = LogType.Log)
    {
        // The format is "[SenderType]tag msg"; a null sender leaves the brackets empty.
        string text = string.Format("[{0}]{1} {2}", sender == null ? "" : sender.GetType().Name, tag, msg);
        switch (type)
        {
            // Exception and Assert go out as errors too, since only the log, warning and error
            // calls are used.
            case LogType.Error:
            case LogType.Exception:
            case LogType.Assert: Debug.LogError(text); break;
            case LogType.Warning: Debug.LogWarning(text); break;
            default: Debug.Log(text); break;
        }
    }

    public static string GetLogStr(IMessage message)
    {
        // A generated protobuf message's ToString gives its fields in JSON form, after the type
        // name here.
        return message == null ? "null" : message.GetType().Name + " " + message.ToString();
    }

    public static void ShowMessageLog(this IMessage message)
    {
        Debug.Log(GetLogStr(message));
    }

    public static void ShowMessage(IMessage message)
    {
        ShowMessageLog(message);
    }

    /// <summary>
    /// A message the server sent to the client.
    /// </summary>
    public static void ShowMessageLogStoC(IMessage message)
    {
        Debug.Log("[StoC] " + GetLogStr(message));
    }
    #endregion

    public static List<T> ToList<T>(this RepeatedField<T> field)
    {
        // The new list holds the field's elements, so adding or removing items in either one
        // leaves the other unchanged.
        return new List<T>(field);
    }

    public static void Execute(this Action action)
    {
        // A null action is skipped instead of throwing.
        if (action != null)
        {
            action();
        }
    }
}
