/*
 * Runs a chat popup that talks either to channel chat or, when m_chattingType is TAIXIU, to mini
 * chat tagged with PKUtil.GetVersionTaiXiu. OnEnable clears the view, adds four listeners to the
 * user agent and requests the matching history. OnDisable removes the same four, so the popup
 * reacts to chat only while it is active. Outgoing text goes through ReqChatMessage or
 * ReqChatMiniMessage. Each incoming message or history entry becomes one colour-tagged line
 * appended to textList, and icon sends are limited by a cooldown kept in TimeTrack.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;
using MiniJSON;
using SELRATRA;
using Tardis;
using UnityEngine;

public class PopupChatting : PopupBase, IEscapeSignalReceiver
{
    public UIAtlas uiAtlas;
    public UITextList textList;
    public UIInput input;
    public UILabel inputText;
    public GameButton sendButton;

    public GameObject go_IconArea;
    public GameObject btn_Close;

    [SerializeField]
    private ChattingType m_chattingType;

    [SerializeField]
    private float closeBtn_PosX_Default = 350f;

    [SerializeField]
    private float closeBtn_PosX_Icon = 785f;

    /// <summary>
    /// Rewrites input.value through PKUtil.ToPrecomposedCharacter, then enables sendButton only
    /// while the result is non-empty; clearing the box disables it again.
    /// </summary>
    public void TextChanged()
    {
        input.value = PKUtil.ToPrecomposedCharacter(input.value);
        sendButton.SetState(string.IsNullOrEmpty(input.value) ? GameButton.State.Disable : GameButton.State.Normal);
    }

    public void OnReceiveEscape()
    {
        Hide();
    }

    public void OnBtnSend()
    {
        // IsCanSend is called here for the log line, and each call also moves the shared send
        // timestamp.
        SELRATRA.Logger.Log("OnBtnSend: "+IsCanSend());
        // An empty box returns before the click sound, so no request is made.
        if (string.IsNullOrEmpty(input.value))
        {
            return;
        }

        SoundManager.PlaySound("click");

        if (m_chattingType == ChattingType.TAIXIU)
        {
            ReqChatMiniMessage(input.value);
        }
        else
        {
            ReqChatMessage(input.value);
        }
        input.value = ""; // 보낸 텍스트는 지운다
        // Reselecting the field keeps focus so the next message can be typed at once.
        input.isSelected = true;
    }

    /// <summary>
    /// Sends iconName as an image message on the current chat path; there is no empty check here,
    /// and TimeTrack's cooldown decides whether it goes out.
    /// </summary>
    public void OnBtnSend_Icon(string iconName)
    {
        if (m_chattingType == ChattingType.TAIXIU)
        {
            ReqChatMiniMessage(iconName, true);
        }
        else
        {
            ReqChatMessage(iconName, true);
        }
    }

    /// <summary>
    /// Static, so the last-call time is shared by every PopupChatting instance and survives the
    /// popup closing.
    /// </summary>
    static float _lastTimeSend = 0f;
    const float TapSendInterVal = 3;
    /// <summary>
    /// True when at least 3 seconds of real time passed since the previous call; the time is
    /// recorded either way, so a refused call restarts the window. Example: previous call at 10.0 s
    /// and now 12.0 s gives 2.0 &lt; 3, so false, and the stamp becomes 12.0.
    /// </summary>
    bool IsCanSend()
    {
        bool isCanSend = true;
        if (Time.realtimeSinceStartup - _lastTimeSend < TapSendInterVal)
        {
            isCanSend = false;
        }
        _lastTimeSend = Time.realtimeSinceStartup;

        return isCanSend;
    }

    private void OnEnable()
    {
        textList.Clear();
        sendButton.SetState(GameButton.State.Disable);
        inputText.text = "@PopupChatting_DefaultText".Translate();

        var user = Util.GetUser();
        // Listeners are added before the history request below, so its reply has a handler to
        // reach.
        user.AddListener<ChannelChatMessageToC>(RcvChatMessage);
        user.AddListener<ChatMiniMessageToC>(RcvChatMiniMessage);
        user.AddListener<ListChannelChatMessageToC>(RcvListChatMessage);
        user.AddListener<ChatMiniMessageListToC>(RcvListChatMiniMessage);

        if (m_chattingType == ChattingType.TAIXIU)
        {
            SELRATRANetworkSender.Send(new ChatMiniMessageListToS() { ServiceId = PKUtil.GetVersionTaiXiu }); // Tài Xỉu
        }
        else
        {
            SELRATRANetworkSender.Send(new ListChannelChatMessageToS()); // 리스트로 달라. 채팅이력
        }

        SetupIconArea();
    }

    /// <summary>
    /// Shows the icon area when MyInfo's current VIP value is 0 or more; btn_Close gets the icon X
    /// only if the area exists and is active, and a null go_IconArea falls back to the default X.
    /// </summary>
    public void SetupIconArea()
    {
        if (go_IconArea != null)
        {
            go_IconArea.SetActive(Util.Singleton<MyInfo>.Instance.GetCurrentVIP() >= 0);
        }
        PKUtil.SetLocalPosition(btn_Close.transform, go_IconArea != null && go_IconArea.activeSelf ? closeBtn_PosX_Icon : closeBtn_PosX_Default);
    }

	/// <summary>
	/// Rebuilds the view from mini-chat history. Clearing and disabling happen before the service
	/// id check, so a history for another service still empties the view. An image entry becomes a
	/// sprite tag framed by line breaks; a text entry is colour prefix, time, nickname, " : " and
	/// message, closed by "[-]".
	/// </summary>
	public void RcvListChatMiniMessage(Tardis.UserAgent user, ChatMiniMessageListToC msg)
	{
        textList.Clear();
        sendButton.SetState(GameButton.State.Disable);
        if (msg.ServiceId != PKUtil.GetVersionTaiXiu)
        {
            return;
        }

        foreach (ChatMiniMessageToC elem in msg.ListMess)
		{
			ChattingInfo chattingInfo = new ChattingInfo();
			chattingInfo.nickname = elem.Nickname;
			chattingInfo.message = elem.Message;
			string colorMessage = "";
            if (elem.IsImage)
            {
                colorMessage = "\n" + LobbyChannelUserListUI.GetChatMessageColor(elem.Nickname) + elem.Datetime + " " + elem.Nickname + " : " + string.Format("<sprite={0}/>", elem.ImageName) + "[-]\n";
            }
            else
            {
                colorMessage = LobbyChannelUserListUI.GetChatMessageColor(elem.Nickname) + elem.Datetime + " " + elem.Nickname + " : " + elem.Message + "[-]";
            }
            textList.Add(colorMessage);
		}

		inputText.text = "@PopupChatting_DefaultText".Translate();
	}

    /// <summary>
    /// Removes the four listeners added in OnEnable, so a hidden popup appends no more lines.
    /// </summary>
    void OnDisable()
    {
        var user = Util.GetUser();
        user.RemoveListener<ChannelChatMessageToC>(RcvChatMessage);
        user.RemoveListener<ChatMiniMessageToC>(RcvChatMiniMessage);
        user.RemoveListener<ListChannelChatMessageToC>(RcvListChatMessage);
        user.RemoveListener<ChatMiniMessageListToC>(RcvListChatMiniMessage);
    }


    /// <summary>
    /// Normally sends a ChannelChatMessageToS with the text passed through CheckForbiddenWords. In
    /// test mode it builds the matching ToC message with the local nickname and passes it straight
    /// to RcvChatMessage. For images both branches check TimeTrack.CanSendIcon and record the send
    /// only when allowed; otherwise they add a notice with TimeCanSendIcon rounded to whole
    /// seconds.
    /// </summary>
    private void ReqChatMessage(string message, bool isImage = false)
    {
        if (LobbySceneManager.isTestMode == false)
        {
            var req = new ChannelChatMessageToS();
            req.Message = VPokerConfigData.Instance.CheckForbiddenWords(message);
            req.IsImage = isImage;
            if (isImage)
            {
                if (TimeTrack.Instance.CanSendIcon())
                {
                    req.ImageName = message;
                    TimeTrack.Instance.OnSendChatIcon();
                    SELRATRANetworkSender.Send(req);
                }
                else
                {
                    textList.Add(string.Format("Vui lòng chờ thêm {0}s để gửi icon", Mathf.RoundToInt(TimeTrack.Instance.TimeCanSendIcon)));
                }
            }
            else
            {
                req.Message = VPokerConfigData.Instance.CheckForbiddenWords(message);
                SELRATRANetworkSender.Send(req);
            }
        }
        else // 테스트 모드 : 나에게만 보낸다
        {
            var echoMessage = new ChannelChatMessageToC();
            echoMessage.Nickname = Util.Singleton<MyInfo>.Instance.NIckname;
            echoMessage.Message = VPokerConfigData.Instance.CheckForbiddenWords(message);
            echoMessage.IsImage = isImage;
            if (isImage)
            {
                if (TimeTrack.Instance.CanSendIcon())
                {
                    echoMessage.ImageName = message;
                    TimeTrack.Instance.OnSendChatIcon();
                    RcvChatMessage(new UserAgent(), echoMessage);
                }
                else
                {
                    textList.Add(string.Format("Vui lòng chờ thêm {0}s để gửi icon", Mathf.RoundToInt(TimeTrack.Instance.TimeCanSendIcon)));
                }
            }
            else
            {
                echoMessage.Message = VPokerConfigData.Instance.CheckForbiddenWords(message);
                RcvChatMessage(new UserAgent(), echoMessage);
            }
        }
    }

    /// <summary>
    /// Mini-chat counterpart of ReqChatMessage using the TAIXIU service id, with no test-mode
    /// branch; for an image only ImageName carries the text.
    /// </summary>
    private void ReqChatMiniMessage(string message, bool isImage = false)
    {
        var req = new ChatMiniMessageToS();

        req.ServiceId = PKUtil.GetVersionTaiXiu; // Tài Xỉu
        req.IsImage = isImage;

        if (isImage)
        {
            req.ImageName = message;
            if (TimeTrack.Instance.CanSendIcon())
            {
                req.ImageName = message;
                TimeTrack.Instance.OnSendChatIcon();
                SELRATRANetworkSender.Send(req);
            }
            else
            {
                textList.Add(string.Format("Vui lòng chờ thêm {0}s để gửi icon", Mathf.RoundToInt(TimeTrack.Instance.TimeCanSendIcon)));
            }
        }
        else
        {
            req.Message = VPokerConfigData.Instance.CheckForbiddenWords(message);
            SELRATRANetworkSender.Send(req);
        }
    }

    /// <summary>
    /// Takes IMessage so it can serve both the listener and the test-mode echo; the cast expects a
    /// ChannelChatMessageToC.
    /// </summary>
    public void RcvChatMessage(UserAgent user, IMessage message)
    {
        var msg = (ChannelChatMessageToC)message;

        string colorMessage = "";
        if (msg.IsImage)
        {
            colorMessage = "\n" + LobbyChannelUserListUI.GetChatMessageColor(msg.Nickname) + msg.Date + " " + msg.Nickname + " : " + string.Format("<sprite={0}/>", msg.ImageName) + "[-]\n";
        }
        else
        {
            colorMessage = LobbyChannelUserListUI.GetChatMessageColor(msg.Nickname) + msg.Date + " " + msg.Nickname + " : " + msg.Message + "[-]";
        }
        textList.Add(colorMessage);

    }
    /// <summary>
    /// Logs every mini message, then drops any whose ServiceId is not the TAIXIU id.
    /// </summary>
    public void RcvChatMiniMessage(Tardis.UserAgent user, IMessage message)
    {
        var msg = (ChatMiniMessageToC)message;

        SELRATRA.Logger.Log("ChatMiniMessageToC--->" + msg.ToString());

        if (msg.ServiceId != PKUtil.GetVersionTaiXiu)
        {
            return;
        }

        string colorMessage = "";
        if (msg.IsImage)
        {
            colorMessage = "\n" + LobbyChannelUserListUI.GetChatMessageColor(msg.Nickname) + msg.Datetime + " " + msg.Nickname + " : " + string.Format("<sprite={0}/>", msg.ImageName) + "[-]\n";
        }
        else
        {
            colorMessage = LobbyChannelUserListUI.GetChatMessageColor(msg.Nickname) + msg.Datetime + " " + msg.Nickname + " : " + msg.Message + "[-]";
        }
        textList.Add(colorMessage);
    }

    /// <summary>
    /// Channel-history counterpart of RcvListChatMiniMessage: clears, disables sending and adds one
    /// line per entry using Date, with no service filter.
    /// </summary>
    public void RcvListChatMessage(UserAgent user, ListChannelChatMessageToC msg)
    {
        textList.Clear();
        sendButton.SetState(GameButton.State.Disable);
        foreach (ChannelChatMessageToC elem in msg.ListMess)
        {
            ChattingInfo chattingInfo = new ChattingInfo();
            chattingInfo.nickname = elem.Nickname;
            chattingInfo.message = elem.Message;
            string colorMessage = "";
            if (elem.IsImage)
            {
                colorMessage = "\n" + LobbyChannelUserListUI.GetChatMessageColor(elem.Nickname) + elem.Date + " " + elem.Nickname + " : " + string.Format("<sprite={0}/>", elem.ImageName) + "[-]\n";
            } 
            else
            {
                colorMessage = LobbyChannelUserListUI.GetChatMessageColor(elem.Nickname) + elem.Date + " " + elem.Nickname + " : " + elem.Message + "[-]";
            }
            textList.Add(colorMessage);
        }

        inputText.text = "@PopupChatting_DefaultText".Translate();
    }

    /// <summary>
    /// Appends a line stamped with the device's local time as "dd-MM HH:mm:ss"; nothing is sent
    /// over the network.
    /// </summary>
    public void AddResultTaiXiu(string nickname, string message)
    {
        System.DateTime now = System.DateTime.Now;
        string nowTime = now.ToString("dd-MM HH:mm:ss");
        string colorMessage = LobbyChannelUserListUI.GetChatMessageColor(nickname) + nowTime + " " + nickname + " : " + message + "[-]";
        textList.Add(colorMessage);
    }
}

/// <summary>
/// Plain holder for one chat entry's fields.
/// </summary>
public class ChattingInfo
{
    public string nickname;
    public string message;
    public bool isImage;
    public string ImageName;
}
