using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Horizontal scroll view whose items are copies of a template placed side by side under _content.
/// </summary>
public class BaseDynamicScrollView : MonoBehaviour
{
    [SerializeField]
    protected GameObject _originalItem;

    [SerializeField]
    protected GameObject _subscriptionItem;

    [SerializeField]
    protected Transform _content;

    [SerializeField]
    protected float _itemSize;

    [SerializeField]
    protected float _itemSpace;

    protected List<GameObject> _itemList = new List<GameObject>();

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void SetItemList(List<GameObject> itemList)
    {
        _itemList = itemList;
    }
}
