using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// List view over a copy of the caller's data: one row from itemPrefab per item, rows bound again
/// in data order after each change.
/// </summary>
public class InfiniteListPopulator : MonoBehaviour
{
    public Transform itemPrefab;

    public IList dataList = new List<object>();

    List<InfiniteItemBehavior> _items = new List<InfiniteItemBehavior>();

    /// <summary>
    /// Every row is built, so the row at startIndex is among them.
    /// </summary>
    public void InitTableView<T>(List<T> list, int startIndex = 0)
    {
        dataList = new List<object>();
        foreach (T data in list)
        {
            dataList.Add(data);
        }
        Refresh();
    }

    public void AddData(int index, object data)
    {
        dataList.Insert(index, data);
        Refresh();
    }

    /// <summary>
    /// A row the list does not hold (it was cleared) is left as it is.
    /// </summary>
    public void UpdateData(int index, object data)
    {
        if (index < dataList.Count)
        {
            dataList[index] = data;
            _items[index].Set(data);
        }
    }

    public void RemoveData(int index)
    {
        dataList.RemoveAt(index);
        Refresh();
    }

    public void Clear()
    {
        dataList.Clear();
        Refresh();
    }

    public InfiniteItemBehavior GetItemFromData(int index)
    {
        return index >= 0 && index < _items.Count ? _items[index] : null;
    }

    void Refresh()
    {
        while (_items.Count > dataList.Count)
        {
            DestroyImmediate(_items[_items.Count - 1].gameObject);
            _items.RemoveAt(_items.Count - 1);
        }
        while (_items.Count < dataList.Count)
        {
            Transform row = Instantiate(itemPrefab, transform);
            row.gameObject.SetActive(true);
            _items.Add(row.GetComponent<InfiniteItemBehavior>());
        }
        for (int i = 0; i < dataList.Count; ++i)
        {
            _items[i].Set(dataList[i]);
        }
    }
}
