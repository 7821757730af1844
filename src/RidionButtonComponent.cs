/*
 * Wraps a PopupButton as one radio button. It stores its index and click callback, shows Select as
 * the PopupButton's Disable state and None as Normal, and reports its index on click.
 */
using System;
using UnityEngine;

public class RidionButtonComponent : MonoBehaviour
{
    public enum eRidioButtonState
    {
        None = 0,
        Select,
    };

    public PopupButton buttonComponent;
    public UILabel buttonText;

    private int index;
    private Action<int> buttonCallback;

    /// <summary>
    /// callback defaults to null, and OnBtnClick calls it without a check, so passing no callback
    /// makes a later click throw a NullReferenceException.
    /// </summary>
    public void SetButtonInfo(int index, eRidioButtonState state, Action<int> callback = null)
    {
        this.index = index;
        this.buttonCallback = callback;

        SetState(state);
    }

    public void SetButtonText(string text)
    {
        if (buttonText != null)
            buttonText.text = text;
    }

    public void EnableCollider(bool isEnabled)
    {
        buttonComponent.EnableCollider(isEnabled);
    }

    public void SetState(eRidioButtonState state)
    {
        switch( state )
        {
            case eRidioButtonState.None:
                {
                    buttonComponent.SetState(PopupButton.State.Normal);
                }
                break;
            case eRidioButtonState.Select:
                {
                    // The selected button is drawn with the PopupButton's Disable state.
                    buttonComponent.SetState(PopupButton.State.Disable);
                }
                break;
        }
    }

    public void OnBtnClick()
    {
        buttonCallback(index);
    }

}
