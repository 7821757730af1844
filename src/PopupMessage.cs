using System;
using UnityEngine;

/// <summary>
/// Notice popup with a title, a message and one (OK) or two (OK, cancel) buttons; each button
/// hides the popup and then runs its callback.
/// </summary>
public class PopupMessage : PopupSimple
{
    public enum ButtonType
    {
        ONE,
        TWO,
    }

    public UILabel titleText;
    public UILabel messageText;
    public UIButton btnOK;
    public UIButton btnCancel;
    public UILabel okText;
    public UILabel cancelText;

    void Awake()
    {
        btnOK.onClick.Add(new EventDelegate(OnBtnOK));
        btnCancel.onClick.Add(new EventDelegate(OnBtnCancle));
    }

    /// <summary>
    /// Empty button texts keep the labels the popup already has.
    /// </summary>
    public void SetData(string title, string message, ButtonType buttonType, string okString = "", string cancelString = "", Action onOK = null, Action onCancel = null)
    {
        titleText.text = title;
        messageText.text = message;
        if (!string.IsNullOrEmpty(okString))
        {
            okText.text = okString;
        }
        if (!string.IsNullOrEmpty(cancelString))
        {
            cancelText.text = cancelString;
        }
        btnCancel.gameObject.SetActive(buttonType == ButtonType.TWO);
        SetCallback(onOK, onCancel);
    }
}
