/*
 * Forwards a click on this icon to the chat popup, sending along the icon name set in the
 * inspector.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class ChatIconButton : MonoBehaviour
{
    [SerializeField] PopupChatting popUpChatting;
    [SerializeField] string iconName;

    #region 버튼클릭

    // 채팅 아이콘 클릭
    public void OnClickSend_Icon()
    {
        popUpChatting.OnBtnSend_Icon(iconName);
    }

    #endregion    
}
