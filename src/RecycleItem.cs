/*
 * Base for items in a recycled list: it caches its RectTransform and reports clicks through
 * onItemSelected.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Logger = SELRATRA.Logger;

public class RecycleItem : MonoBehaviour
{
    public string cellIdentifier = "defaultCellIdentifier";

    [NonSerialized]
    public RectTransform rTransform;

    /// <summary>
    /// Starts with an empty delegate, so OnCellSelected can invoke it when nobody has subscribed.
    /// </summary>
    public UnityAction<RecycleItem> onItemSelected = delegate { };

    protected virtual void Awake()
    {
        InitTransform();
    }
    public void InitTransform()
    {
        rTransform = GetComponent<RectTransform>();
    }

    public virtual void OnCellSelected()
    {
        Logger.Log("this clicked");
        onItemSelected(this);
    }

    /// <summary>
    /// Returns null here; subclasses override it.
    /// </summary>
    public virtual Transform GetShakingObject()
    {
        return null;
    }
}
