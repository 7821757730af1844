using System.Collections.Generic;
using UnityEngine;

public class PopupXitoHelp : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    List<PopupXitoHelp_Item> _itemList = new List<PopupXitoHelp_Item>();
    public PopupXitoHelp_Item _itemPrefab;

    /// <summary>
    /// One row is built for each hand type from Rotiple to Top. Each row sits 40 units lower per
    /// enum value, so the layout assumes Rotiple is 0.
    /// </summary>
    void Start()
    {
        _itemPrefab.gameObject.SetActive(false);
        float y = _itemPrefab.transform.localPosition.y;
        GameObject oh = null;

        for (var i = JocboType.Rotiple; i < JocboType.None; i++)
        {
            var item = _itemPrefab.Clone<PopupXitoHelp_Item>();
            item.gameObject.SetActive(true);
            item.SetData(i);
            item.gameObject.SetLocalPositionY(y - (int)i * 40);
            oh = item._underLine.gameObject;
            _itemList.Add(item);
        }

        // The underline on the final row is hidden so the list ends without a trailing separator.
        if (null != oh) oh.gameObject.SetActive(false);
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
