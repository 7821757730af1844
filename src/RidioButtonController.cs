/*
 * Keeps a group of buttons with at most one selected. Awake gives each listed button its list
 * index, a state from selectIndex and OnBtnClick as its click handler. A click stores the index,
 * sets that button to Select and all others to None, and forwards the index to the one registered
 * callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RidioButtonController : MonoBehaviour
{
    public List<RidionButtonComponent> buttonList = new List<RidionButtonComponent>();

    /// <summary>
    /// -1 leaves every button in the None state at Awake.
    /// </summary>
    public int selectIndex = -1;


    /// <summary>
    /// Holds a single subscriber; RegisterCallback replaces any earlier one.
    /// </summary>
    private Action<int> callback;

    private void Awake()
    {
        for (int i = 0; i < buttonList.Count; i++)
        {
            if (i == selectIndex)
                buttonList[i].SetButtonInfo(i, RidionButtonComponent.eRidioButtonState.Select, OnBtnClick);
            else
                buttonList[i].SetButtonInfo(i, RidionButtonComponent.eRidioButtonState.None, OnBtnClick);
        }
    }

    public void AddButton(RidionButtonComponent button)
    {
        // The index is the count before adding, so it matches the button's list position. It
        // starts as None even if selectIndex equals that index.
        button.SetButtonInfo(buttonList.Count, RidionButtonComponent.eRidioButtonState.None, OnBtnClick);
        buttonList.Add(button);
    }

    /// <summary>
    /// Shows and labels the first list.Count buttons and hides the rest. Strings beyond the button
    /// count are ignored.
    /// </summary>
    public void SetButtonText( List<string> list)
    {
        for( int i = 0; i < list.Count; i++ )
        {
            if (i >= buttonList.Count)
                break;

            buttonList[i].gameObject.SetActive(true);
            buttonList[i].SetButtonText(list[i]);
        }

        for (int i = list.Count; i < buttonList.Count; i++)
        {
            buttonList[i].gameObject.SetActive(false);
        }
    }

    public void RegisterCallback(Action<int> change)
    {
        callback = change;
    }

    /// <summary>
    /// Also runs the callback when the already-selected button is clicked again.
    /// </summary>
    public void OnBtnClick(int index)
    {
        selectIndex = index;
        for (int i = 0; i < buttonList.Count; i++)
        {
            if (i == index)
                buttonList[i].SetState(RidionButtonComponent.eRidioButtonState.Select);
            else
                buttonList[i].SetState(RidionButtonComponent.eRidioButtonState.None);
        }

        if (callback != null)
            callback(index);
    }

    public int GetSelectIndex()
    {
        return selectIndex;
    }

}
