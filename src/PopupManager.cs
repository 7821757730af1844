using System.Collections;
using System.Collections.Generic;
using SELRATRA;
using UnityEngine;

/// <summary>
/// Stack of the popups on screen. Each shown popup is a copy of its template under this object,
/// drawn above the one before it with the dim panel right below the highest; names reserved while
/// a popup is up are shown once the stack is empty.
/// </summary>
public class PopupManager : MonoSingleton<PopupManager>
{
    const int DepthStep = 10;
    const float MotionTime = 0.2f;

    public Camera uiCamera;
    public UIPanel dimPanel;
    public bool useMotion;

    List<PopupBase> _showingPopups = new List<PopupBase>();
    Queue<string> _waitingPopupData = new Queue<string>();
    int _lastSeq;

    /// <summary>
    /// PopupUtil makes the manager once and keeps it, so it lives as long as the app.
    /// </summary>
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    public IEnumerable<PopupBase> showingPopups { get { return _showingPopups; } }

    public IEnumerable waitingPopupData { get { return _waitingPopupData; } }

    public T Show<T>(GameObject prefab) where T : PopupBase
    {
        GameObject go = Instantiate(prefab, transform);
        go.name = prefab.name;
        T popup = go.GetComponent<T>();
        popup.seq = ++_lastSeq;
        popup.manager = this;
        _showingPopups.Add(popup);

        UIPanel panel = go.GetComponent<UIPanel>();
        if (panel)
        {
            panel.depth = popup.seq * DepthStep;
        }
        RefreshDimPanel();

        popup.Show();
        if (useMotion)
        {
            go.transform.localScale = Vector3.one * 0.8f;
            PKUtil.Scale(go, Vector3.one, MotionTime);
        }
        return popup;
    }

    /// <summary>
    /// Shows the popup of that resource name; a name with no popup template is only logged.
    /// </summary>
    public void Show(string popupName)
    {
        GameObject prefab = Resources.Load(popupName) as GameObject;
        if (prefab == null || prefab.GetComponent<PopupBase>() == null)
        {
            Debug.LogError("PopupManager: no popup named " + popupName);
            return;
        }
        Show<PopupBase>(prefab);
    }

    /// <summary>
    /// Shows the popup now when none is up, else after the last one on screen is hidden.
    /// </summary>
    public void Reserve(string popupName)
    {
        if (_showingPopups.Count == 0)
        {
            Show(popupName);
            return;
        }
        _waitingPopupData.Enqueue(popupName);
    }

    public void HideHighestOne()
    {
        if (_showingPopups.Count > 0)
        {
            _showingPopups[_showingPopups.Count - 1].Hide();
        }
    }

    /// <summary>
    /// Called by PopupBase.Hide of a popup this manager showed.
    /// </summary>
    internal void OnHidePopup(PopupBase popup)
    {
        if (!_showingPopups.Remove(popup))
        {
            return;
        }
        Destroy(popup.gameObject);
        RefreshDimPanel();

        if (_showingPopups.Count == 0 && _waitingPopupData.Count > 0)
        {
            Show(_waitingPopupData.Dequeue());
        }
    }

    void RefreshDimPanel()
    {
        if (dimPanel == null)
        {
            return;
        }
        dimPanel.gameObject.SetActive(_showingPopups.Count > 0);
        if (_showingPopups.Count > 0)
        {
            dimPanel.depth = _showingPopups[_showingPopups.Count - 1].seq * DepthStep - 1;
        }
    }
}
