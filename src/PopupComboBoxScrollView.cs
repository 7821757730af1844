/*
 * Scrolling drop-down list: it reuses PopupComboBox's layout, then caps the visible height and
 * sizes the clipping panel and scroll bar to match.
 */
using System.Collections.Generic;
using SELRATRA;
using SELRATRA.UtilMono;
using UnityEngine;

public class PopupComboBoxScrollView : PopupComboBox
{
    [SerializeField] private UIScrollView scrollViewPanel;
    [SerializeField] private UISprite scrollBar;
    [SerializeField] private UIScrollBar scrollBarPanel;

    public void SetPopupInfo(List<string> list, int selectIndex, Vector2 itemSize, Vector3 popupPos, UIWidget.Pivot textPivot, Vector2 textPos,
                             System.Action<int> callback, System.Action cancel = null, int maxHeight = 500)
    {
        base.SetPopupInfo(list, selectIndex, itemSize, popupPos, textPivot, textPos, callback, cancel);

        // Example: 20 items of 39 give 39×20 + 10 + 38 = 828, capped to 400 when maxHeight is 400.
        this.backgroundImage.height = Mathf.Min(maxHeight, this.backgroundImage.height);
        this.scrollViewPanel.panel.SetRect(0, -this.backgroundImage.height / 2, this.backgroundImage.width, this.backgroundImage.height);
        this.scrollBar.height = this.backgroundImage.height;
    }

    public void ScrollTo(int index)
    {
        // Maps an index to a scroll bar value from 0 to 1; with 20 buttons, index 5 gives 5/19 ≈
        // 0.26.
        var to = Mathf.Clamp01((float)index / ((float)buttonController.buttonList.Count - 1));
        scrollBarPanel.value = to;
    }
}
