/*
 * Shows lobby channel chat. On enable it registers for single and history chat messages and asks
 * the server for the history; on disable it unregisters and drops stored messages. Every received
 * message is stored, appended to the scrolling text list as a colored line, and the newest one is
 * also shown alone in the chatMessage label. Image messages become a sprite tag instead of text.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using System.Collections.Generic;
using SELRATRA;
using Tardis;
using UnityEngine;
using static SELRATRA.Util;

public class LobbyChatManager : MonoBehaviour
{
    #region internal vari
    /// <summary>
    /// Received messages in arrival order; only the last one is shown by RefreshChatMessage.
    /// </summary>
    private List<ChattingInfo> chattingList = new List<ChattingInfo>();
    #endregion

    #region inspector vari
    public UITextList textList;
    #endregion

    /// <summary>
    /// Listeners are added before the history request is sent, so the reply has a handler when it
    /// arrives.
    /// </summary>
    public void OnEnable() 
    {
        UserAgent user = Util.GetUser();
        user.AddListener<ChannelChatMessageToC>(RcvChatMessage);
        user.AddListener<ListChannelChatMessageToC>(RcvListChatMessage);

        ListChannelChatMessageToS send = new ListChannelChatMessageToS();
        SELRATRANetworkSender.Send(send, "");
    }

	public void getListChat() {
		ListChannelChatMessageToS send = new ListChannelChatMessageToS();
		SELRATRANetworkSender.Send( send, "" );
	}

    public void OnDisable()
    {
        UserAgent user = Util.GetUser();
        user.RemoveListener<ChannelChatMessageToC>(RcvChatMessage);
        user.RemoveListener<ListChannelChatMessageToC>(RcvListChatMessage);

        chattingList.Clear();
    }

    /// <summary>
    /// Clears the text list but not chattingList, so the history is appended after any stored
    /// messages.
    /// </summary>
    public void RcvListChatMessage(UserAgent user, ListChannelChatMessageToC msg)
    {
        textList.Clear();

        foreach(ChannelChatMessageToC chat in msg.ListMess)
        {
            ChattingInfo info = new ChattingInfo();
            info.nickname = chat.Nickname;
            info.message = chat.Message;
            info.isImage = chat.IsImage;
            info.ImageName = chat.ImageName;
            chattingList.Add(info);

            string text = "";
            if(chat.IsImage)
            {
                text = (LobbyChannelUserListUI.GetChatMessageColor(chat.Nickname) + " " + chat.Nickname + " : " + string.Format("<sprite={0}/>", chat.ImageName) + "[-]");
            }
            else
            {
                text = (LobbyChannelUserListUI.GetChatMessageColor(chat.Nickname) + " " + chat.Nickname + " : " + chat.Message + "[-]");
            }
            textList.Add(text);
        }

        RefreshChatMessage();
    }

    public void RcvChatMessage(UserAgent user, ChannelChatMessageToC msg)
    {
        PKUtil.ShowMessageLog(msg);

        ChattingInfo info = new ChattingInfo();
        info.nickname = msg.Nickname;
        info.message = msg.Message;
        info.isImage = msg.IsImage;
        info.ImageName = msg.ImageName;
        chattingList.Add(info);

        string text = "";
        if (msg.IsImage)
        {
            // Live image messages get blank lines around them, while history image lines do not.
            text = "\n" + (LobbyChannelUserListUI.GetChatMessageColor(msg.Nickname) + " " + msg.Nickname + " : " + string.Format("<sprite={0}/>", msg.ImageName) + "[-]" + "\n");
        }
        else
        {
            text = LobbyChannelUserListUI.GetChatMessageColor(msg.Nickname) + " " + msg.Nickname + " : " + msg.Message + "[-]";
        }
        textList.Add(text);

        RefreshChatMessage();
    }

    #region inspector vari
    public UILabel chatMessage;
    #endregion

    /// <summary>
    /// Clears the stored messages and the single-line label only; the scrolling text list keeps its
    /// lines.
    /// </summary>
    public void ClearChatMessage()
    {
        chattingList.Clear();
        chatMessage.text = "";
    }

    /// <summary>
    /// An empty list leaves the label blank.
    /// </summary>
    private void RefreshChatMessage()
    {
        string chat = "";
        if (chattingList.Count > 0)
        {
            ChattingInfo info = chattingList[chattingList.Count - 1];
            if (info.isImage)
            {
                chat = (GetChatMessageColor(info.nickname) + info.nickname + " : " + string.Format("<sprite={0}/>", info.ImageName) + "[-]");
            }
            else
            {
                chat = (GetChatMessageColor(info.nickname) + " " + info.nickname + " : " + info.message + "[-]");
            }
        }
        chatMessage.text = chat;
    }

    public static string GetChatMessageColor(string nickname)
    {
        // The player's own messages get the lighter color code, every other sender the darker one.
        return nickname == MyInfo.Instance.NIckname ? "[dddddd]" : "[999999]";
    }
    
    public void OnBtnChatting()
    {
        PopupUtil.ShowPopup<PopupChatting>(null, false);
    }
}
