/*
 * While isShow is set, shows a network status string and the stored environment in a bottom-left
 * IMGUI label, and survives scene loads.
 */
using UnityEngine;
using System;

public class StatusMonitor : MonoBehaviour
{
    [HideInInspector]
    public string lastestStatus = "";

    public bool isShow = false;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    void OnGUI()
    {
        if (isShow)
        {
            // The 160-pixel-high rectangle starts at Screen.height - 160, so its bottom edge sits
            // on the screen's bottom edge.
            GUI.Label(new Rect(10, Screen.height - 160, 500, 160), "SELRATRA SETTING \n[ NetworkStatus : " + lastestStatus + " ]\n[ Env : " + Preferences.Environment + " ] \n");
        }
    }
}
