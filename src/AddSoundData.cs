/*
 * Registers audio clips with SoundManager under each clip's name, once per key unless
 * _bAddEveryTime is set; seen keys go in a static list shared by all instances.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AddSoundData : MonoBehaviour
{
    public string       _addKey;

    public bool         _bAddEveryTime;

    public List<AudioClip> _addList = new List<AudioClip>();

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
        
        AddData(_addList);

        _setList.Add(_addKey);
    }

    void AddData(List<AudioClip> list)
    {
        for(int i = 0; i < list.Count; i++)
        {
            AudioClip clip = list[i];

            // A clip whose name is already known replaces the existing one; otherwise it is added
            // with "Default" as the third argument.
            if(SoundManager.instance.Contains(clip.name) == true)
            {
                SoundManager.instance.ReplaceClip(clip.name, clip);
            }
            else
            {
                SoundManager.instance.AddClip(clip.name, clip, "Default");
            }
        }
    }
}
