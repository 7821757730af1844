/*
 * Stores login and account values in PlayerPrefs behind static properties, alongside a few static
 * fields and device-identifier helpers. Each string property reads with an empty-string default.
 * Its setter deletes the key on null or empty input, stores the value otherwise, and saves at
 * once. ClearLoginHistory resets these properties and then wipes all PlayerPrefs, including keys
 * written elsewhere, such as by Preferences. The component persists across scene loads and places
 * itself under an existing SELRATRAFramework object when one is found.
 */
using SELRATRA;
using SELRATRA.Utils;
using SELRATRA.UtilMono;
using DG.Tweening;
using System;
using System.Collections.Generic;
using NETWORK;
using Network;
using Globals;
using PACKET;

using TARDIS.Headquarter;
using UnityEngine;

public class GamebaseManager : MonoSingleton<GamebaseManager>
{
    public struct FacebookPermission
    {
        public List<string> facebook_permission;
    }

#region public enum
    /// <summary>
    /// Bit flags: FULL_SENSOR is 1|4|8 = 13, which is PORTRAIT combined with SENSOR_LANDSCAPE (4|8
    /// = 12).
    /// </summary>
    public enum WEBVIEW_ORIENTATION
    {
        SCREEN_ORIENTATION_PORTRAIT = 1,
        SCREEN_ORIENTATION_LANDSCAPE = 1 << 2,
        SCREEN_ORIENTATION_REVERSE_LANDSCAPE = 1 << 3,
        SCREEN_ORIENTATION_SENSOR_LANDSCAPE = (1 << 2)
                                            | (1 << 3),
        SCREEN_ORIENTATION_FULL_SENSOR = (1 << 0)
                                            | (1 << 2)
                                            | (1 << 3),
    }
#endregion public enum

    public static string signature = "";    
    public static string message = "";

    public static string LastUserLocation = "AIO:SPACE"; //로그인했던 위치정보 알아오기
    /// <summary>
    /// Created by Guid.NewGuid when the class is first initialized and never stored, so it changes
    /// with every launch of the app.
    /// </summary>
    public static Guid GUID = Guid.NewGuid(); //단말 아이디 생성
    private void Awake()
    {
        // Prevent this gameObject from being destroyed when changing scene
        DontDestroyOnLoad(gameObject);
        // GameObject.Find only matches active objects; when one named SELRATRAFramework exists,
        // this object becomes its child and follows its transform.
        if (GameObject.Find("SELRATRAFramework"))
        { //기존 Object 찾기
            transform.parent = GameObject.Find("SELRATRAFramework").transform; //기존 Object가 발견되면 다시 그 Object의 지위를 상속
        }
    }

#region properties prefs
    public static string LastGamebaseId
    {
        get
        {
            return PlayerPrefs.GetString("LastGamebaseId", "");
        }
        set
        {
            SELRATRA.Logger.Log("Set=============LastGamebaseId "+value);
            // Null and empty are treated alike: the key is removed, so the getter then returns its
            // empty default, the same value that was assigned.
            if (string.IsNullOrEmpty(value))
            {
                SELRATRA.Logger.Log("Deleteing---LastGamebaseId");
                PlayerPrefs.DeleteKey("LastGamebaseId");
                SELRATRA.Logger.Log("Delete Done---------LastGamebaseId");
            }
            else
            {
                PlayerPrefs.SetString("LastGamebaseId", value);
            }
            
            // Save runs on both branches, so a delete is flushed to disk as well as a write.
            PlayerPrefs.Save();
        }
    }

    public static string LastGamebaseToken
    {
        get
        {
            return PlayerPrefs.GetString("LastGamebaseToken", "");
        }
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                PlayerPrefs.DeleteKey("LastGamebaseToken");
            }
            else
            {
                PlayerPrefs.SetString("LastGamebaseToken", value);
            }
            PlayerPrefs.Save();
        }
    }

    public static string LastUserName
    {
        get
        {
            return PlayerPrefs.GetString("LastUserName", "");
        }
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                PlayerPrefs.DeleteKey("LastUserName");
            }
            else
            {
                PlayerPrefs.SetString("LastUserName", value);
            }
            PlayerPrefs.Save();
        }
    }

    public static string LastPassword
    {
        get
        {
            return PlayerPrefs.GetString("LastPassword", "");
        }
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                PlayerPrefs.DeleteKey("LastPassword");
            }
            else
            {
                PlayerPrefs.SetString("LastPassword", value);
            }
            PlayerPrefs.Save();
        }
    }

    public static string JWT
    {
        get
        {
            return PlayerPrefs.GetString("JWT", "");
        }
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                PlayerPrefs.DeleteKey("JWT");
            }
            else
            {
                PlayerPrefs.SetString("JWT", value);
            }
            PlayerPrefs.Save();
        }
    }

    public static string Email
    {
        get
        {
            return PlayerPrefs.GetString("Email", "");
        }
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                PlayerPrefs.DeleteKey("Email");
            }
            else
            {
                PlayerPrefs.SetString("Email", value);
            }
            PlayerPrefs.Save();
        }
    }

    /// <summary>
    /// Assigning empty strings runs each setter's delete-and-save path; DeleteAll then removes
    /// every remaining PlayerPrefs key, including RunCount and all Preferences entries. The where
    /// argument is only logged, to show which caller triggered the reset.
    /// </summary>
    public static void ClearLoginHistory(string where)
    {
        SELRATRA.Logger.Log("ClearLoginHistory");
        SELRATRA.Logger.Log("ClearLoginHistory called---------->" + where);
        
        LastGamebaseId = "";
        LastGamebaseToken = "";
        Email = "";
        JWT = "";
        
        LastUserName = "";
        LastPassword = "";
        // message and signature are plain static fields, so they are cleared in memory only.
        message = "";
        signature = "";
        PlayerPrefs.DeleteAll();
    }
    
#endregion

    public static void RequestItemListPurchasable(Action<string> callback){
        callback("");
    }
    

#region run count
    static int RunCount
    {
        get
        {
            return PlayerPrefs.GetInt("RunCount", 0);
        }
        set
        {
            PlayerPrefs.SetInt("RunCount", value);
        }
    }
#endregion

    public static string GetDeviceUniqueID()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }

    /// <summary>
    /// Returns the same SystemInfo.deviceUniqueIdentifier as GetDeviceUniqueID, not the per-launch
    /// GUID field.
    /// </summary>
    public static string GetDeviceUniqueGUID()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }
}
