/*
 * Appends each chat line as a cloned label stacked downward inside a scroll view, keeping the
 * running height in yStack. Once the stack grows taller than the panel's view, the view pivots to
 * its bottom so the newest lines stay visible.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChatManager : MonoBehaviour
{
    private List<string> _chatMessages = new List<string>();
    private List<UILabel> _chatListObject = new List<UILabel>();
    float yStack = 0;

    public UIScrollView _scrollView;
    Vector2 _scrollViewPanelSize;
    public GameObject _chatPrefab;

    private void Awake()
    {
        _scrollViewPanelSize = _scrollView.GetComponent<UIPanel>().GetViewSize();
        _chatPrefab.SetActive(false);
    }

    public void AddChatMessage(string message, bool isBold)
    {
        var chat = PKUtil.Clone<UILabel>(_chatPrefab, _scrollView.transform);
        chat.gameObject.SetActive(true);

        if (isBold)
        {
            chat.fontSize = 20;
            chat.color = new Color32(221, 221, 221, 225);
        }

        chat.text = message;
        var collider = chat.GetComponent<BoxCollider>();
        // The collider matches the label's overflow width and height, its center shifted right by
        // half the width and down by half the height.
        collider.center = new Vector3(chat.overflowWidth / 2, -chat.height / 2, 0);
        collider.size = new Vector3(chat.overflowWidth, chat.height, 0);

        PKUtil.SetLocalPosition(chat, _chatPrefab.transform.localPosition.x, _chatPrefab.transform.localPosition.y - yStack);
        // Each line sits its own height below the previous one: heights 24 then 20 put the third
        // line at the prefab y minus 44.
        yStack += chat.height;
        _chatListObject.Add(chat);
        _chatMessages.Add(message);

        if (_scrollViewPanelSize.y < yStack)
        {
            _scrollView.contentPivot = UIWidget.Pivot.Bottom;
            _scrollView.ResetPosition();
        }
    }
}
