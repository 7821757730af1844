/*
 * Drives the room's input panel: the emoticon grid, chat panel, game start button and chat entry
 * field. Button handlers either toggle local panels or pass the choice to RoomNetworkManager or
 * XitoNetworkManager, and ShowInputMain keeps the chat and emoticon panels from being open
 * together. Awake builds the emoticon buttons once, then calls Initialize.
 */
using System.Collections.Generic;
using UnityEngine;


public class InputManager : MonoBehaviour
{
    public ChatManager _chatManagerInst;
    public GameObject _chatMain;
    public UISprite _showMainBtn;
    public EmoticonButton _btnEmoticonPrefab;
    public GameObject _emoticonMain;

    public GameButton _gameStartBtn = null;

    List<EmoticonButton> _btnEmoticon = new List<EmoticonButton>();


    protected enum ShowType
    {
        Chat,
        Jocbo,
        Emoticon,
    }


    /// <summary>
    /// Builds a grid of 4 columns by 3 rows, numbered row by row from 1 to 12; for example, row 1,
    /// column 2 gets index 7. Columns step right and rows step down by ButtonSize.
    /// </summary>
    protected virtual void Awake()
    {
        int btnCountOfRow = 4;
        for (int col = 0; col < btnCountOfRow; col++)
        {
            for (int row = 0; row < 3; row++)
            {
                var button = _btnEmoticonPrefab.Clone<EmoticonButton>();

                var index = row * btnCountOfRow + col + 1;
                button.SetData(index);
                button.SetLocalPosition(EmoticonButton.ButtonSize.x * col, -EmoticonButton.ButtonSize.y * row);
                _btnEmoticon.Add(button);
            }
        }

        // The prefab is destroyed once cloned so it never shows as a thirteenth button.
        DestroyImmediate(_btnEmoticonPrefab.gameObject);

        Initialize();
    }

    void OnDestroy()
    {
        StopAllCoroutines();
    }


    public void Initialize()
    {
        ShowGameStartButton(false);

        _emoticonMain.SetActive(false);
    }


    public virtual void SetGameStart()
    {
        ShowGameStartButton(false);
    }

    public virtual void ShowGameStartButton(bool isShow)
    {
        // Viewers never see the start button, whatever the caller asks.
        if (MyInfo.Instance.isViewer)
        {
            isShow = false;
        }

        _gameStartBtn.gameObject.SetActive(isShow);
    }


    public void ShowChatMain(bool isShow)
    {
        _chatMain.SetActive(isShow);
        _showMainBtn.flip = isShow ? UISprite.Flip.Vertically : UISprite.Flip.Nothing;
    }

    public void ShowChatMessage(string message, bool isUserMessage)
    {
        _chatManagerInst.AddChatMessage(message, isUserMessage);

        if (isUserMessage)
        {
            ShowInputMain(ShowType.Chat);
        }
    }


    public void OnBtnShowEmoticonMain()
    {
        _emoticonMain.SetActive(!_emoticonMain.activeSelf);
    }

    public void OnBtnEmoticon(EmoticonButton emoticon)
    {
        _emoticonMain.SetActive(false);
        RoomNetworkManager.SendEmoticon(emoticon._emoticonIndex);
    }

    public void OnBtnExpressFeel(int targetServerIndex, int feelIndex)
    {
        RoomNetworkManager.SendExpressFeeling(targetServerIndex, feelIndex);
    }

    public void OnBtnSwitchChat()
    {
        bool isShow = _chatMain.activeSelf;
        ShowInputMain(isShow ? ShowType.Jocbo : ShowType.Chat);
    }


    public void OnBtnShowJocboRank()
    {
        ShowInputMain(ShowType.Jocbo);
    }

    /// <summary>
    /// Only the chosen panel stays open; Jocbo closes both chat and emoticons here.
    /// </summary>
    protected virtual void ShowInputMain(ShowType showType)
    {
        _emoticonMain.SetActive(showType == ShowType.Emoticon);
        ShowChatMain(showType == ShowType.Chat);
    }


    public virtual void OnBtnGameStart()
    {
        // Hiding the button first keeps it from being pressed again.
        ShowGameStartButton(false);
        XitoNetworkManager.SendStartGame();
    }

    public void OnModifyMessage(UIInput uiInput)
    {
        uiInput.value = PKUtil.ToPrecomposedCharacter(uiInput.value);
    }

    /// <summary>
    /// If the converted input is empty, nothing is sent and the field is left as it is; otherwise
    /// the field is cleared before the message is sent.
    /// </summary>
    public void OnSubmitMessage(UIInput uiInput)
    {
        string message = PKUtil.ToPrecomposedCharacter(uiInput.value);
        if (string.IsNullOrEmpty(message))
        {
            return;
        }

        uiInput.value = string.Empty;

        RoomNetworkManager.SendChatMessage(message);
    }
}
