/*
 * Holds the message items inside one chat bubble and pools them under a separate inactive parent.
 * Text messages stack as extra items, while an emoticon first clears all shown items so it appears
 * alone.
 */
using System.Collections.Generic;
using UnityEngine;


public class ChatBubbleView : MonoBehaviour
{

    #region VARIBLE

    [SerializeField]
    private GameObject _itemBubblePrefab;

    [SerializeField]
    private Transform
        _contentItemParent,
        _contentInactive;
    

    [SerializeField]
    private List<GameObject> _listChatActive = new List<GameObject>();

    [SerializeField]
    private List<GameObject> _listChatInactive = new List<GameObject>();

    #endregion



    #region CONTROLLER

    public void UpdateInfoChatBubble(string content, int typeChat)
    {
        // Items are placed directly under this bubble, overriding any serialized parent.
        _contentItemParent = transform;
        FindChatItemInactive(content, typeChat);
    }

    #endregion



    #region OBJECTPOOLING

    // 채팅 박스 inactive 처리
    public void AddIntoChatItemInactive()
    {
        // Every pooled item, not only the ones just moved, is hidden and reparented below.
        _listChatInactive.AddRange(_listChatActive);
        _listChatActive.Clear();
        foreach (var item in _listChatInactive)
        {
            item.SetActive(false);
            item.transform.SetParent(_contentInactive);
        }

    }

    // 채팅 박스 inactive 
    public GameObject FindChatItemInactive(string content, int typeChat)
    {
        // Non-text types clear the bubble before their item is shown.
        if(typeChat != 0)
        {
            AddIntoChatItemInactive();
        }

        if (_listChatInactive.Count == 0)
        {
            GameObject itemChatGo = Instantiate(_itemBubblePrefab) as GameObject;
            _listChatInactive.Add(itemChatGo);
        }

        GameObject inactiveChildObject = _listChatInactive[0];
        inactiveChildObject.SetActive(true);
        inactiveChildObject.GetComponent<ChatBubbleItem>().ShowMessage(content, typeChat);
        inactiveChildObject.transform.SetParent(_contentItemParent);
        inactiveChildObject.transform.localScale = Vector3.one;
        _listChatInactive.RemoveAt(0);
        _listChatActive.Add(inactiveChildObject);

        return inactiveChildObject;
    }

    #endregion
}
