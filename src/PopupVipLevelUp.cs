/*
 * Level-up popup that turns on the icon and outline for the new VIP level and can run a caller's
 * callback when closed.
 */
using System;
using UnityEngine;
using DG.Tweening;

public class PopupVipLevelUp : SELRATRA.PopupBase, IEscapeSignalReceiver
{

    public GameObject[] vipIcon;
    public GameObject[] outlineIcon;

    int _level;
    long _gold;
    Action _OnClosePopup;

    public void SetData(int level, long gold, Action OnClosePopup = null)
    {
        _level = level;
        _gold = gold;
        // The callback may be null; ClosePopup checks before invoking it.
        _OnClosePopup = OnClosePopup;
        SetVip(_level);
    }

    void SetVip(int level)
    {
        // Only the element whose index equals level stays active, so a level outside the array,
        // such as -1, hides every icon.
        for(int i = 0; i < vipIcon.Length; i++)
        {
            if(i == level)
            {
                vipIcon[i].SetActive(true);
            }
            else
            {
                vipIcon[i].SetActive(false);
            }
        }

        for(int i = 0; i < outlineIcon.Length; i++)
        {
            if(i == level)
            {
                outlineIcon[i].SetActive(true);
            }
            else
            {
                outlineIcon[i].SetActive(false);
            }
        }
    }

    #region  Interface
    /// <summary>
    /// Only this close path runs the callback; escape hides the popup without it.
    /// </summary>
    public void ClosePopup()
    {
        if(_OnClosePopup != null)
        {
            _OnClosePopup();
        }
        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
    #endregion
}
