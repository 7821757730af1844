/*
 * Executes onClickDelegate each time this object receives an OnClick message.
 */
using UnityEngine;

public class OnClickEvent : MonoBehaviour
{
    public EventDelegate onClickDelegate;

    void OnClick()
    {
        onClickDelegate.Execute();
    }
}
