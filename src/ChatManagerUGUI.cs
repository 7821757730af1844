/*
 * Keeps a scrolling chat log built from a pool of reusable item objects, and opens and closes the
 * chat area, the emoticon panel and a background blocker. Incoming lines enter through
 * ShowChatMessage, which recycles the oldest entry once 30 are shown. Typed text goes out through
 * ChatRequest on Enter or at end of edit, and emoticon clicks go out through ChatRequest too.
 * Bubbles above seats are handed to BubbleChat.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using TMPro;

public class ChatManagerUGUI : Singleton<ChatManagerUGUI>
{
	[SerializeField]
	private GameObject _itemChatPrefab;

	[SerializeField]
	private List<GameObject> _listChatActive = new List<GameObject>();
	private List<GameObject> _listChatInactive = new List<GameObject>();

	public TMP_InputField input;
	public GameObject emoticonPannel;
	public GameObject chatArena;
	public GameObject ChatLog;
	public GameObject BtnBg;
	public GameObject btnShowChat;
	public ChatBubbleManager BubbleChat;
	public GameObject bubbleEmoticon;
	public ImageAnimation bubbleExpressFeeling;

	public Transform ContentActiveItemParent;
	public Transform ContentInactiveItemParent;
	public IChatSeat ChatSeat;
	public IChatRequest ChatRequest;

	public void ShowChatMessage(string name, string message)
	{
		CreateItemChat(name, message);
	}

	private void CreateItemChat(string namePlayer, string message)
	{
		// Caps the log at 30 entries: when it is full, the oldest item (index 0) is parked in the
		// pool first, so the FindChatInactive call below reuses that same object and the count
		// stays at 30.
		if (_listChatActive.Count >= 30)
		{
			AddIntoInactive(_listChatActive [0]);
		}
		GameObject itemChat = FindChatInactive();
		itemChat.GetComponent<ChatItem>().UpdateContentChat(namePlayer, message);
		_listChatActive.Add(itemChat);
	}

	private void AddIntoInactive(GameObject item)
	{
		item.SetActive(false);
		item.transform.SetParent(ContentInactiveItemParent);
		_listChatInactive.Add(item);
		_listChatActive.Remove(item);
	}

	private GameObject FindChatInactive()
	{
		// An empty pool means fewer than 30 items exist so far, so a fresh instance is made from
		// the prefab and placed under the active content.
		if (_listChatInactive.Count == 0)
		{
			GameObject NewItemChat = GameObject.Instantiate(_itemChatPrefab) as GameObject;

			NewItemChat.transform.SetParent(ContentActiveItemParent);
			NewItemChat.transform.localScale = Vector3.one;
			NewItemChat.transform.localPosition = Vector3.zero;
			return NewItemChat;
		}

		GameObject itemChat = _listChatInactive [0];
		_listChatInactive.RemoveAt(0);
		itemChat.SetActive(true);
		itemChat.transform.localScale = Vector3.one;
		itemChat.transform.localPosition = Vector3.zero;
		itemChat.transform.SetParent(ContentActiveItemParent);

		return itemChat;
	}

	public void ShowEmoticonPannel(bool isShow)
	{
        // Acts as a toggle: an open panel always closes, whatever isShow says; only a closed panel
        // uses isShow, and in that case the background blocker is hidden.
        if (emoticonPannel.activeSelf)
		{
			emoticonPannel.SetActive(false);
		}
		else
		{
			emoticonPannel.SetActive(isShow);
			BtnBg.SetActive(false);
		}
	}

	public void OnClickEmoticon(int index)
	{
        ChatRequest.RequestEmoticon(index);
	}

	public void OnSubmitChat(TMP_InputField text)
	{
        if (emoticonPannel.activeSelf)
		{
			emoticonPannel.SetActive(false);
		}

		if (chatArena.activeSelf)
		{
			PKUtil.SetLocalRotateZ(btnShowChat.transform, 0);
			chatArena.SetActive(false);
		}
		else
		{
			BtnBg.SetActive(false);
			chatArena.SetActive(true);

			VerticalLayoutGroup vlg = ChatLog.GetComponent<VerticalLayoutGroup>();
			// Setting the flag off and then on leaves it true but changes the property twice,
			// which makes the layout group mark itself dirty and rebuild the log layout.
			vlg.childForceExpandHeight = false;
			vlg.childForceExpandHeight = true;

			PKUtil.SetLocalRotateZ(btnShowChat.transform, 180);
		}
	}

	public void EndEdit()
	{
		TMP_InputField _input = input;

		if (_input != null && !string.IsNullOrEmpty(_input.text))
		{
			ChatRequest.RequestChat(_input.text);
			_input.text = "";
		}
	}

	/// <summary>
	/// Enter on either keyboard sends non-empty input through ChatRequest and clears the field,
	/// while EndEdit clears the field only when it sent something.
	/// </summary>
	public void Update()
	{
		if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
		{
			TMP_InputField _input = input;

			if (_input != null && !string.IsNullOrEmpty(_input.text))
            {
				ChatRequest.RequestChat(_input.text);
            }
            _input.text = "";
		}
	}

	public void OnClickBackground()
	{
		if (emoticonPannel.activeSelf)
		{
			emoticonPannel.SetActive(false);
		}

		if (chatArena.activeSelf)
		{
			chatArena.SetActive(false);
		}
        BtnBg.SetActive(false);
	}

	public void OnSelect(TMP_InputField text)
	{
		if (emoticonPannel.activeSelf)
		{
			emoticonPannel.SetActive(false);
		}

		BtnBg.SetActive(true);
		chatArena.SetActive(true);
	}

	/// <summary>
	/// The type and target are not used; the call only closes the emoticon panel.
	/// </summary>
	public void ShowEmoticon(int type, Vector3 target)
	{
		ShowEmoticonPannel(false);
	}

	public void ShowChatArena()
	{
		bool isOn = !chatArena.activeSelf;

		chatArena.SetActive(isOn);

		int y = isOn ? 1 : -1;

		PKUtil.SetLocalPositionY(btnShowChat, y);
	}

	public void ShowExpressFeeling(int type, int seatFrom, int seatTo)
	{
		BubbleChat.ShowEmoticonFeeling(type, seatFrom, seatTo);
	}

	public void ShowBubbleChat(string message, int seatIndex)
	{
		BubbleChat.ShowChatBubble(seatIndex, message, 0);
	}

	public void ShowBubbleEmoticon(int type, int seatIndex)
	{
		emoticonPannel.SetActive(false);
		BubbleChat.ShowChatBubble(seatIndex, "", type);
	}
}
