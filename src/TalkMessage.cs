/*
 * A speech bubble whose child objects are collected once in Awake and switched on or off together.
 * Show sets text, size and depths, then hides automatically after 3 seconds, restarting that timer
 * on each call; Hide or a click hides it at once. _maxDepth holds the highest depth assigned.
 */
using System.Collections.Generic;
using Unity.Linq;
using UnityEngine;

public class TalkMessage : MonoBehaviour
{
    private const int MinWidth = 47,
        MaxWidth = 338;

    [System.NonSerialized]
    public int _maxDepth;

    [System.NonSerialized]
    public bool _bShow;

    public UISprite _arrow,
     _bubbleBG;

    public UILabel _text;

    private List<GameObject> _childList = new List<GameObject>();

    private void Awake()
    {        
        int count = transform.childCount;
        for (int i = 0; i < count; i++)
            _childList.Add(transform.GetChild(i).gameObject);

        // Starts hidden, so the bubble appears only after Show.
        Hide();
    }

    public void Show(string msg, int baseDepth)
    {
        _bShow = true;

        for (int i = 0; i < _childList.Count; i++)
            _childList[i].SetActive(true);

        SetUI(msg, baseDepth);

        CancelInvoke("Hide");
        Invoke("Hide", 3f);
    }

    protected virtual void SetUI(string msg, int baseDepth)
    {
        if (string.IsNullOrEmpty(msg))
            msg = "...";

        _text.text = msg;
        // The bubble is 12 wider and 15 taller than the text and at least 47 wide, so a 20-wide
        // text still gives 47.
        int width = _text.width + 12;
        if (width < MinWidth)
            width = MinWidth;
        int height = _text.height + 15;
        _bubbleBG.SetDimensions(width, height);
        _bubbleBG.depth = baseDepth;
        _arrow.depth = _bubbleBG.depth + 1;
        _text.depth = _arrow.depth + 1;
        _maxDepth = _text.depth;
    }

    public void Hide()
    {
        CancelInvoke("Hide");

        for (int i = 0; i < _childList.Count; i++)
            _childList[i].SetActive(false);

        _bShow = false;
    }

    public void OnBtn()
    {
        Hide();
    }
}
