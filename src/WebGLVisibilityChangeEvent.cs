using System;

/// <summary>
/// Browser tab visibility for the WebGL build; only a browser page raises onVisibilytyChange.
/// </summary>
public class WebGLVisibilityChangeEvent : SingletonDontDestroy<WebGLVisibilityChangeEvent>
{
    public event Action<bool> onVisibilytyChange;

    /// <summary>
    /// Tells the player the table went on without them while the page was hidden.
    /// </summary>
    public void ShowPopupKickOut()
    {
        PopupUtil.ShowMessagePopup("", CompactExtend.Translate("@PopupMessage_AIOKickOutRoom"));
    }
}
