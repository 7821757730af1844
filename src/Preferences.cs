/*
 * Wraps PlayerPrefs with typed static properties for server environment, connection, debug and
 * user settings, each under a fixed reverse-domain key and read back with an empty or zero
 * default. None of the setters call PlayerPrefs.Save, so writes reach disk only when preferences
 * are saved elsewhere or the application quits. Arbitrary string keys can also be stored through
 * SetCustomString, which records them so DeleteAllCustomData can remove them as a group.
 * DeleteAllData clears every key in PlayerPrefs.
 */
using System.Collections.Generic;
using UnityEngine;

public class Preferences
{
    const string EnvironmentKey = "com.evlerel.selratra.serverenv";
    const string ConfigURLKey = "com.evlerel.selratra.configurl";
    const string ServerIpKey = "com.evlerel.selratra.serverip";
    const string ServerPortKey = "com.evlerel.selratra.serverport";
    const string ForceUseServerKey = "com.evlerel.selratra.forceuseserver";
    
    const string DebugInfoModeKey = "com.evlerel.selratra.debuginfo-mode";
    const string FocusedSubIDKey = "com.evlerel.selratra.focused-subid";

    const string UserIdKey = "com.evlerel.selratra.userid";
    const string LastLoginUserNameKey = "com.evlerel.selratra.lastlogin-username";

    /// <summary>
    /// Holds the keys passed to SetCustomString in this run; it lives only in memory, so after a
    /// restart it starts empty and older custom keys are not tracked.
    /// </summary>
    static List<string> listCustomKey = new List<string>();
    //=====================================================================
    // Save Spec
    //=====================================================================
    public static string Environment
    {
        get
        {
            return PlayerPrefs.GetString(EnvironmentKey, string.Empty);
        }
        set
        {
            PlayerPrefs.SetString(EnvironmentKey, value);
        }
    }

    public static string ConfigURL
    {
        get
        {
            return PlayerPrefs.GetString(ConfigURLKey, string.Empty);
        }
        set
        {
            PlayerPrefs.SetString(ConfigURLKey, value);
        }
    }

    public static string ServerIp
    {
        get
        {
            return PlayerPrefs.GetString(ServerIpKey, string.Empty);
        }
        set
        {
            PlayerPrefs.SetString(ServerIpKey, value);
        }
    }

    public static int ServerPort
    {
        get
        {
            return PlayerPrefs.GetInt(ServerPortKey, 0);
        }
        set
        {
            PlayerPrefs.SetInt(ServerPortKey, value);
        }
    }

    public static bool ForceUseServer
    {
        get
        {
            // Stored as 1 or 0; any other stored integer, or a missing key, reads as false.
            return PlayerPrefs.GetInt(ForceUseServerKey, 0) == 1;
        }
        set
        {
            PlayerPrefs.SetInt(ForceUseServerKey, (value ? 1 : 0));
        }
    }
    //=====================================================================
    // Save Spec
    //=====================================================================
    public static string FocusedSubID
    {
        get
        {
            return PlayerPrefs.GetString(FocusedSubIDKey, string.Empty);
        }
        set
        {
            PlayerPrefs.SetString(FocusedSubIDKey, value);
        }
    }

    public static int DebugInfoMode
    {
        get
        {
            return PlayerPrefs.GetInt(DebugInfoModeKey, 0);
        }
        set
        {
            PlayerPrefs.SetInt(DebugInfoModeKey, value);
        }
    }

    //=====================================================================
    // Save Spec
    //=====================================================================
    public static string UserId
    {
        get
        {
            return PlayerPrefs.GetString(UserIdKey, string.Empty);
        }
        set
        {
            PlayerPrefs.SetString(UserIdKey, value);
        }
    }

    public static string LastLoginUserName
    {
        get
        {
            return PlayerPrefs.GetString(LastLoginUserNameKey, string.Empty);
        }
        set
        {
            PlayerPrefs.SetString(LastLoginUserNameKey, value);
        }
    }

    public static void SetCustomString(string key, string value)
    {
        PlayerPrefs.SetString(key, value);

        // The Contains check keeps each key once, so setting the same key twice still leads to a
        // single delete later.
        if (!listCustomKey.Contains(key))
            listCustomKey.Add(key);
    }

    public static string GetCustomString(string key)
    {
        return PlayerPrefs.GetString(key, string.Empty);
    }

    /// <summary>
    /// Removes only the keys recorded in listCustomKey during this run, then empties the list so a
    /// second call does nothing.
    /// </summary>
    public static void DeleteAllCustomData()
    {
        foreach (var key in listCustomKey)
            PlayerPrefs.DeleteKey(key);

        listCustomKey.Clear();
    }

    public static void DeleteAllData()
    {
        // Also removes every key written by GamebaseManager and any other PlayerPrefs user, not
        // just those of this class.
        PlayerPrefs.DeleteAll();
    }
}
