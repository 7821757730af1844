using UnityEngine;

/// <summary>
/// One emoticon of the table's emoticon panel; a tap sends it through the InputManager.
/// </summary>
public class EmoticonButton : MonoBehaviour
{
    public static readonly Vector2 ButtonSize = new Vector2(90f, 90f);

    public UISprite _icon;
    [System.NonSerialized]
    public int _emoticonIndex;

    public void SetData(int index)
    {
        _emoticonIndex = index;
        gameObject.name = "Emoticon" + index;
        _icon.spriteName = string.Format("emoticon_{0:00}", index);
    }

    void OnClick()
    {
        InputManager inputManager = GetComponentInParent<InputManager>();
        if (null == inputManager)
            inputManager = FindObjectOfType<InputManager>();
        inputManager.OnBtnEmoticon(this);
    }
}
