using UnityEngine;

/// <summary>
/// Button whose look per state is drawn by the subclass; presses come through the event trigger
/// and are ignored while disabled.
/// </summary>
public class CustomButton : MonoBehaviour
{
    public enum State
    {
        Normal,
        Touch,
        Disable,
    }

    public UIEventTrigger _eventTrigger;

    [SerializeField]
    protected BoxCollider _collider;

    State _state;

    public void SetState(State state)
    {
        _state = state;
        _collider.enabled = state != State.Disable;
        switch (state)
        {
            case State.Normal:
                ActionNormal();
                break;
            case State.Touch:
                ActionTouch();
                break;
            case State.Disable:
                ActionDisable();
                break;
        }
    }

    /// <summary>
    /// Runs the press handlers as a tap would, showing the touch look meanwhile.
    /// </summary>
    public void OnTouch()
    {
        if (_state == State.Disable)
        {
            return;
        }
        ActionTouch();
        EventDelegate.Execute(_eventTrigger.onPress);
        SetState(_state);
    }

    protected virtual void ActionNormal()
    {
    }

    protected virtual void ActionTouch()
    {
    }

    protected virtual void ActionDisable()
    {
    }
}
