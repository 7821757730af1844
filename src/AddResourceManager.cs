/*
 * On Awake, creates the SoundManager and PopupUtil singletons from their prefabs when none exist
 * yet, then asks each listed AddPopupData and AddSoundData to register its content; AddPopupData
 * hands its popups to PopupUtil once per key unless _bAddEveryTime is set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SELRATRA;

public class AddPopupData : MonoBehaviour
{
    public string       _addKey;

    public bool         _bAddEveryTime;

    public List<PopupBase> _popupList = new List<PopupBase>();

    /// <summary>
    /// Static, so it is shared by every AddPopupData; a key found here blocks later non-repeating
    /// adds with the same key.
    /// </summary>
    public static List<string> _setList = new List<string>();

    public void SetData()
    {
        if(_bAddEveryTime == false)
        {
            if(_setList.Contains(_addKey) == true)
            {
                return;
            }
        }
        

        for(int i = 0; i < _popupList.Count; i++)
        {
            PopupUtil.instance.AddPopup(_popupList[i]);
        }

        // Recorded even when adding every time, so the list may hold one key several times.
        _setList.Add(_addKey);
    }
}

public class AddResourceManager : MonoBehaviour
{
    
    public SoundManager _prefSoundManager;
        
    public PopupUtil    _prefPopupUtil;

    public List<AddPopupData>   _popupData;
    public List<AddSoundData>   _soundData;

    /// <summary>
    /// The singletons are created before the data loops because SetData uses PopupUtil.instance and
    /// SoundManager.instance.
    /// </summary>
    private void Awake()
    {
        if(null == SoundManager.instance && null != _prefSoundManager)
        {
            _prefSoundManager.CreateInstance();
        }

        if(null == PopupUtil.instance && null != _prefPopupUtil)
        {
            _prefPopupUtil.CreateInstance();

        }

        if(_popupData != null)
        {
            for(int i = 0; i < _popupData.Count; ++i)
            {
                _popupData[i].SetData();
            }
        }

        if(_soundData != null)
        {
            for(int i = 0; i < _soundData.Count; ++i)
            {
                _soundData[i].SetData();
            }
        }

        
    }

}
