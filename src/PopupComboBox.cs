/*
 * Builds a drop-down list popup. SetPopupInfo creates one prefab button per string under a
 * radio-button controller and sizes the background to fit. It then selects the given index and
 * stores the choice and cancel callbacks. Closing plays the scale tween backwards and hides the
 * popup once the tween's duration has passed.
 */
using System.Collections.Generic;
using SELRATRA;
using SELRATRA.UtilMono;
using UnityEngine;

public class PopupComboBox : PopupBase, IEscapeSignalReceiver
{
    public RidioButtonController buttonController;
    public GameObject buttonPrefab;
    public UISprite backgroundImage;
    public TweenScale tweenScale;

    System.Action cancelCallback;

    const int ITEM_HEIGHT = 65;
    const int OFFSET = 5;
    const int ITEM_GAP = 2;

    /// <summary>
    /// Opens with the scale tween; the dim panel is a PopupManager singleton, so each start lowers
    /// its shared depth by another 10.
    /// </summary>
    void Start()
    {
        tweenScale.PlayForward();

        //Prevent ignoring panel depth.
        MonoSingleton<PopupManager>.Instance.dimPanel.GetComponent<UIPanel>().depth -= 10;
    }

    public void SetPopupInfo(List<string> list, int selectIndex, Vector2 itemSize, Vector3 popupPos, UIWidget.Pivot textPivot, Vector2 textPos,
                             System.Action<int> callback, System.Action cancel = null)
    {
		gameObject.transform.position = popupPos;
        backgroundImage.width = (int)itemSize.x + OFFSET * 2;
        // Example: 4 items of 272×46 give width 272 + 10 = 282 and height 46×4 + 10 + 2×3 = 200.
        backgroundImage.height = (int)itemSize.y * list.Count + OFFSET * 2 + ITEM_GAP * (list.Count - 1);

        for (int i = 0; i < list.Count; i++)
        {
            GameObject button = Object.Instantiate(buttonPrefab) as GameObject;

            button.transform.parent = buttonController.transform;
            button.transform.localScale = Vector3.one;
            // Rows are placed downward by their centres: with 46-high items, item 0 sits at y =
            // -(5 + 23) = -28 and item 1 at -(5 + 2 + 69) = -76.
            button.transform.localPosition = new Vector3(0, -(OFFSET + i * ITEM_GAP + itemSize.y * (i + 0.5f)), 0);

            button.GetComponent<BoxCollider>().size = itemSize;

            foreach (UISprite sprite in button.GetComponentsInChildren<UISprite>())
            {
                sprite.width = (int)itemSize.x;
                sprite.height = (int)itemSize.y;
            }

            button.GetComponentInChildren<UILabel>().pivot = textPivot;
            button.GetComponentInChildren<UILabel>().transform.localPosition = textPos;

            button.SetActive(true);
            button.GetComponent<RidionButtonComponent>().SetButtonInfo(i, RidionButtonComponent.eRidioButtonState.None);
            buttonController.AddButton(button.GetComponent<RidionButtonComponent>());
        }

        buttonController.RegisterCallback(callback);
        buttonController.SetButtonText(list);
        buttonController.OnBtnClick(selectIndex);

        cancelCallback = cancel;
    }

    public void OnReceiveEscape()
    {
        OnBtnClose();
    }
    /// <summary>
    /// The cancel callback runs at once, while Hide waits tweenScale.duration so the closing
    /// animation can play.
    /// </summary>
    public void OnBtnClose() 
    {
        tweenScale.PlayReverse();
        Invoke("Hide", tweenScale.duration);
        if (cancelCallback != null)
        { 
            cancelCallback(); 
        }
    }
}
