using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Button with a normal, a disabled and a hidden state; a tap runs onClick only in the normal
/// state. The state names of the older screens are kept as aliases.
/// </summary>
public class GameButton : MonoBehaviour
{
    public enum State
    {
        Normal,
        Disable,
        Hide,
        Enabled = Normal,
        ENABLE = Normal,
        NORMAL = Normal,
        Disabled = Disable,
        DISABLE = Disable,
        Invisible = Hide,
    }

    public List<EventDelegate> onClick = new List<EventDelegate>();

    public State state;

    public void SetState(State newState)
    {
        state = newState;
        gameObject.SetActive(state != State.Hide);
        BoxCollider boxCollider = GetComponent<BoxCollider>();
        if (boxCollider)
        {
            boxCollider.enabled = state == State.Normal;
        }
    }

    void OnClick()
    {
        if (state == State.Normal)
        {
            EventDelegate.Execute(onClick);
        }
    }
}
