/*
 * Raises the static OnRightClick event while the right mouse button is held, at most once per half
 * second. A coroutine clears and restores the isAbleToClick gate. DragCoroutine follows the same
 * pattern for OnTwoTouchDrag. OnDestroy resets both events to empty delegates, which drops their
 * subscribers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RummyUserInteractManager : Singleton<RummyUserInteractManager>
{
    /// <summary>
    /// Starting with an empty delegate lets the coroutines invoke the events without a null check.
    /// </summary>
    public static event Action OnTwoTouchDrag = () => { };
    public static event Action OnRightClick = () => { };
    private const float DRAG_DISTACE = 200f;

    private Vector2 startPos = Vector2.zero;
    
    private const float DELAY_DURATION = 0.5f;
    private bool isAbleToDrag = true;

    private bool isStartPosSetted = false;

    private bool isAbleToClick = true;

    private void OnDestroy()
    {
        OnTwoTouchDrag = () => { };
        OnRightClick = () => { };
    }
    void Update()
    {
        // GetMouseButton is true on every frame the button is held, so a held click fires again
        // each time the gate reopens.
        if (Input.GetMouseButton(1) && isAbleToClick)
        {
            StartCoroutine(ClickCoroutine());
        }
    }

    IEnumerator ClickCoroutine()
    {
        OnRightClick();
        isAbleToClick = false;
        Log("RightClick");
        yield return new WaitForSeconds(DELAY_DURATION);
        isAbleToClick = true;
    }

    IEnumerator DragCoroutine()
    {
        OnTwoTouchDrag();
        isAbleToDrag = false;
        Log("OnDrag");
        yield return new WaitForSeconds(DELAY_DURATION);
        isAbleToDrag = true;
    }
}
