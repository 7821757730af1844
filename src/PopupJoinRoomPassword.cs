using SELRATRA;

/// <summary>
/// Password of a locked room, asked before joining it to play or to watch.
/// </summary>
public class PopupJoinRoomPassword : PopupBase, IEscapeSignalReceiver
{
    public UILabel roomNoText;
    public UIInput passwordInput;

    RoomItemInfo _roomInfo;
    bool _isViewer;

    public void SetPopupInfo(RoomItemInfo roomInfo, bool isViewer)
    {
        _roomInfo = roomInfo;
        _isViewer = isViewer;
        roomNoText.text = roomInfo.roomNo.ToString();
        passwordInput.value = string.Empty;
    }

    public void OnBtnOK()
    {
        if (string.IsNullOrEmpty(passwordInput.value))
        {
            return;
        }
        LobbySceneManager.Instance.ReqJoinRoom(_roomInfo.roomID, _isViewer, passwordInput.value);
        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
