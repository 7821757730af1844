/*
 * Mirrors the newest chat line for one mini-game service into a single label. While enabled, it
 * listens for single messages and full history and requests the history on enable. History
 * replaces the local list, and messages from other services are dropped. AddMessageResult adds a
 * round-result entry and also forwards it to an open chat popup. Disabling removes both listeners
 * and empties the list.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using System.Collections.Generic;
using UnityEngine;

public class TaiXiuChatManager : MonoBehaviour 
{
	public UILabel chatMessage;

	private List<ChattingInfo> chattingList = new List<ChattingInfo>();

	public void OnEnable()
	{
		var user = SELRATRA.Util.GetUser();
		user.AddListener<ChatMiniMessageToC>(RcvChatMiniGameMessage);
		user.AddListener<ChatMiniMessageListToC>(RcvListChatMessage);

		SELRATRANetworkSender.Send(new ChatMiniMessageListToS() {ServiceId = PKUtil.GetVersionTaiXiu});
	}

	public void OnDisable()
	{
		var user = SELRATRA.Util.GetUser();
		// Removal mirrors OnEnable, so enable and disable cycles do not stack handlers.
		user.RemoveListener<ChatMiniMessageToC>(RcvChatMiniGameMessage);
		user.RemoveListener<ChatMiniMessageListToC>(RcvListChatMessage);

		chattingList.Clear();
	}

    public void RcvListChatMessage(Tardis.UserAgent user,
        Com.Evlerel.Cydazo.Protocol.Common.ChatMiniMessageListToC msg)
    {
	    chattingList.Clear();
		
		foreach (var itemChatMsg in msg.ListMess)
	    {
		    var itemChat = new ChattingInfo();
		    itemChat.nickname = itemChatMsg.Nickname;
		    itemChat.message = itemChatMsg.Message;
		    itemChat.isImage = itemChatMsg.IsImage;
		    itemChat.ImageName = itemChatMsg.ImageName;
		    
		    chattingList.Add(itemChat);
	    }

	    RefreshChatMessage();
    }

	public void RcvChatMiniGameMessage(Tardis.UserAgent user, Com.Evlerel.Cydazo.Protocol.Common.ChatMiniMessageToC message) 
	{
		PKUtil.ShowMessageLog(message);
		var packed = message;
		SELRATRA.Logger.Log("ChatMiniMessageToC--->"+ packed.ToString(),"UnityConsole",LogType.Error);
		if(packed.ServiceId !=PKUtil.GetVersionTaiXiu)
		{
			return;
		}
		
		ChattingInfo info = new ChattingInfo();
		info.nickname	= packed.Nickname;
		info.message	= packed.Message;
		info.isImage	= packed.IsImage;
		info.ImageName	= packed.ImageName;
		
		chattingList.Add(info);

		RefreshChatMessage();
	}

	public void ClearChatMessage()
	{
		chattingList.Clear();
		chatMessage.text = "";
	}

	/// <summary>
	/// Shows only the last entry, and an empty list clears the label. Image entries wrap ImageName
	/// in a sprite tag and end with a newline; text entries do not. Both close the colour with [-].
	/// </summary>
	void RefreshChatMessage()
	{
		string msg = "";
	
		if(chattingList.Count >= 1)
		{
			var info = chattingList[chattingList.Count -1];
			
			if(info.isImage)				
			{
				msg = 	LobbyChannelUserListUI.GetChatMessageColor(info.nickname)+ " "+info.nickname +" : " + string.Format("<sprite={0}/>", info.ImageName) +"[-]"+"\n";
			}
			else
			{
				msg = 	LobbyChannelUserListUI.GetChatMessageColor(info.nickname)+ " "+info.nickname +" : " + info.message + "[-]";
			}	
		}

		chatMessage.text = msg;
	}

	/// <summary>
	/// A name containing the result prefix takes the highlight tag before any nickname check; next
	/// comes the player's own nickname, then the default.
	/// </summary>
	public static string GetChatMessageColor(string nickname)
	{
		if(nickname.Contains("Kết Quả Ván: "))
		{
			return nickname = "[EFF200FF]";
		}

		if(nickname == SELRATRA.Util.Singleton<MyInfo>.Instance.NIckname)
		{
			return "[dddddd]";
		}	

		return "[999999]";
	}
	
	public void AddMessageResult(int result, long gameId)
	{
		// Totals below 11 take the first label and 11 or more the second. For example, result 10
		// gives the message "10 Nút - " followed by the first label.
		string typeString = result < 11 ? "XỈU" : "TÀI";

		ChattingInfo info = new ChattingInfo();
		info.nickname	= "Kết Quả Ván: " + gameId;
		info.message	= string.Format("{0}{1}{2}",result," Nút - " , typeString);
		chattingList.Add(info);

		RefreshChatMessage();
		AddChattingTaiXiuForPopup(info.nickname,info.message);
	}


	private void AddChattingTaiXiuForPopup(string name, string msg)
	{
		// Forwarding is skipped when no chat popup is open.
		var popupChatting = PopupUtil.FindPopup<PopupChatting>();
		if (popupChatting != null)
		{
			popupChatting.AddResultTaiXiu(name,msg);
		}
	}

	public void OnBtnChatting()
	{
		PopupUtil.ShowPopup<PopupChatting>("PopupChattingTaiXiu");
	}

}
