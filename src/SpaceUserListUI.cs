/*
 * Shows up to 20 lobby spectators as bubbles taken from a fixed pool in userBubbleList. A bubble
 * is free while its state is WaitCall. AddUserBubble claims a random free bubble, and
 * activeBubbleList keeps the claimed ones in the order they were shown. userInfoList is the full
 * channel roster: SetInfo seeds it, bot add and remove messages update it through AddUser and
 * RemoveUser, and ReqChannelUserList polls the server, whose reply RcvChannelUserList merges in
 * through RefreshUserList. The state field allows only one list request in flight at a time, and a
 * reply sets it back to None.
 */
using System;
using System.Collections.Generic;
using SELRATRA;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;
using Tardis;
using Logger = SELRATRA.Logger;

public class SpaceUserListUI : MonoBehaviour
{
#region Define
	/// <summary>
	/// Tracks which list request is waiting for its reply; RcvChannelUserList uses it to decide
	/// where the answer goes.
	/// </summary>
	public enum State
	{
		None,
		RequestChannelUserList,
		RequestAllUserList,
	}
#endregion
	
#region Variables
	/// <summary>
	/// This class only reads the pool; bubbles are reused by changing their state through Show,
	/// Hide and Reset, never by adding or removing entries here.
	/// </summary>
	public List<LobbyUserBubble>          userBubbleList = new List<LobbyUserBubble>();                // 실제로 접속한 사용자 리스트
	
	private List<LobbyUserBubble>         activeBubbleList = new List<LobbyUserBubble>();			// 실제로 보여지는 사용자 버블리스트
	private List<ChannelUserInfo> userInfoList = new List<ChannelUserInfo>();			// 서버에서 응답받은 관전자 리스트
	/// <summary>
	/// Caps how many bubbles are active at once; Initailize, AddUser and RemoveUser all compare
	/// against it.
	/// </summary>
	private readonly int                  MAX_BUBBLE = 20;                                             // 버블 시스템 최대 갯수
	private readonly int                  MAX_SKIP_COUNT = 3;
		
	private State                         state;
	/// <summary>
	/// Counts calls rejected while a request is pending; it goes back to 0 whenever a request is
	/// sent or ResetAllBubble runs.
	/// </summary>
	private int                           skipCount;
	
	/********************************************/
	/* WC Event lobby bubble change logic       */
	/********************************************/
	private bool                          isWcEvent = false;
	// Definition Frequency
	private static float                  refreshInterval = 2.0f;
#endregion

#region Events
	/// <summary>
	/// The handlers added here must match the ones OnDisable removes. ResetAllBubble also clears
	/// any pending request state, so a re-enabled panel can poll again.
	/// </summary>
	void OnEnable()
	{
		var gameUser = Util.GetUser();
		gameUser.AddListener<ChannelUserUpdateToC>(RcvChannelUserUpdate);
		gameUser.AddListener<ChannelBotUpdateToC>(RcvChannelBotUpdate);
        ResetAllBubble();
	}

	void OnDisable()
	{		
		var gameUser = Util.GetUser();
		gameUser.RemoveListener<ChannelUserUpdateToC>(RcvChannelUserUpdate);
		gameUser.RemoveListener<ChannelBotUpdateToC>(RcvChannelBotUpdate);
		
		// userInfoList is the same list object passed to SetInfo, so this Clear also empties the
		// caller's list.
		userInfoList.Clear();
	}
#endregion
	
#region Recv Messages
	/// <summary>
	/// Handles bot join and leave messages for the channel and ignores them while the lobby is in
	/// the InLobby state.
	/// </summary>
	public void RcvChannelBotUpdate(UserAgent user, ChannelBotUpdateToC msg)
	{
		PKUtil.ShowMessageLog(msg);
		
		// 닉네임 입력을 대기중이면 무시.
		if (LobbySceneManager.GetState() == eLobbyState.InLobby) 	return;
		
		foreach (var userInfo in msg.UserInfo)
		{
			// Type 0 adds each listed user and type 2 removes them; any other type is ignored.
			switch (msg.Type)
			{
				// 채널 입장
				case 0:
					{
						AddUser(userInfo);
					}
					break;
				
				// 채널 퇴장
				case 2:
					{
						RemoveUser(userInfo);
					}
					break;
			}
		}
	}
	
#endregion // Recv Messages
	
#region Business Logic Functions
	/// <summary>
	/// 초기화 로직
	/// 로비 관전자 리스트에는 현재 서버에 있는 타 이용자가 있을 수도 있으니 MAX_BUBBLE + 1만큼 있는 확인 후
	/// 초과시에는 MAX_BUBBLE 만큼 랜덤으로 추출하고, LobbyBubble에 정보를 설정후 Show()
	/// </summary>
	void Initailize()
	{
		ResetAllBubble();
		
		// An empty or null roster leaves every bubble reset and none shown.
		if (userInfoList == null || userInfoList.Count <= 0) return;
		
		// With 21 or fewer entries everyone except the local player fits, so all of them are
		// shown; above that, 20 are drawn at random. For example, 30 users give 20 random picks,
		// while 21 go through the else branch.
		if (userInfoList.Count > (MAX_BUBBLE + 1))
		{
			List<UserBubbleInfo> stTempUserBubbleInfoList = new List<UserBubbleInfo>();
			
			// Draws random indices until 20 distinct CydazoIds are collected; repeated draws are
			// rejected by the scan below and retried.
			while (stTempUserBubbleInfoList.Count < MAX_BUBBLE)
			{
				bool	isDuplicate = false;
				int		randomUser = UnityEngine.Random.Range(0, userInfoList.Count);
				var		userInfo = userInfoList[randomUser];
				
				foreach (var info in stTempUserBubbleInfoList)
				{
					if ((userInfo.CydazoId == info.cydazoID) || (userInfo.CydazoId == MyInfo.Instance.CydazoID))
					{
						isDuplicate = true;
						break;
					}
				}
				
				if (!isDuplicate)
				{
					stTempUserBubbleInfoList.Add(ConvertUserInfo2UserBubbleInfo(userInfoList[randomUser]));
				}
			}
			
			foreach (var info in stTempUserBubbleInfoList)
			{
				AddUserBubble(info);
			}

		}
		else
		{
			foreach (var userInfo in userInfoList)
			{
				if (userInfo.CydazoId != MyInfo.Instance.CydazoID)
				{
					AddUserBubble(ConvertUserInfo2UserBubbleInfo(userInfo));
				}
			}
		}
	}
		
	public void SetInfo(List<ChannelUserInfo> userList)
	{
		// The list is stored by reference, not copied, so AddUser and RemoveUser later change the
		// caller's list as well.
		userInfoList = userList;
		
		// Initailize is called by name about 0.1 seconds later, so renaming that method breaks
		// this call without a compile error.
		Invoke("Initailize", 0.1f);
	}
	
	
	public void StopRepeateLogic()
	{
		// Cancels a scheduled poll and stops any coroutines started on this component.
		if (IsInvoking("ReqChannelUserList"))
		{
			CancelInvoke("ReqChannelUserList");
		}
		
		StopAllCoroutines();
	}
	
	/// <summary>
	/// 채널에 입장하면 관전자 목록을 추가.
	/// </summary>
	/// <param name="userInfo"></param>
	private void AddUser(ChannelUserInfo userInfo)
	{
		// 동일 인물 확인
		if (userInfoList.FindIndex(temp => temp.CydazoId == userInfo.CydazoId) == -1)
		{
			Logger.Info("Add User: " + userInfo.Nickname);
			// Users whose CydazoId is already in the roster are skipped, so repeated join messages
			// add nothing.
			userInfoList.Add(userInfo);
			
			// A bubble is shown only while fewer than 20 are active; otherwise the user stays in
			// the roster without one until a removal frees a slot.
			if (activeBubbleList.Count < MAX_BUBBLE)
			{
				AddUserBubble(ConvertUserInfo2UserBubbleInfo(userInfo));
			}
		}
	}
	
	
	/// <summary>
	/// 채널에 퇴장하면 관전자 목록에서 제거
	/// </summary>
	/// <param name="userInfo"></param>
	private void RemoveUser(ChannelUserInfo userInfo)
	{
		Logger.Info("Remove User: " + userInfo.CydazoId);
		
		int index = userInfoList.FindIndex(temp => temp.CydazoId == userInfo.CydazoId);
		
		if (index >= 0)
		{
			userInfoList.RemoveAt(index);
			// The bubble is found by nickname through IsMe, so the nickname passed in must match
			// the one shown.
			RemoveUserBubble(ConvertUserInfo2UserBubbleInfo(userInfo));
			
			// 남아있는 유저가 MAX_BUBBLE 보다 많고 대기중 버블이 있으면 새로 띄움
			if (userInfoList.Count > MAX_BUBBLE && GetEmptyBubbleCount() > 0)
			{
				// Refills with random draws until 20 bubbles are active, skipping users who
				// already have a bubble and the local player.
				while (activeBubbleList.Count < MAX_BUBBLE)
				{
					index = UnityEngine.Random.Range(0, userInfoList.Count);
					
					//타 유저의 아이디에 해당되는 버블이 없고 본인이 아니면 본다
					if (activeBubbleList.FindIndex(temp => temp.GetInfo().cydazoID == userInfoList[index].CydazoId) == -1
					    && userInfoList[index].CydazoId != MyInfo.Instance.CydazoID)
					{
						AddUserBubble(ConvertUserInfo2UserBubbleInfo(userInfoList[index]));
					}
				}
			}
		}
	}
	
	/// <summary>
	/// 새 관전자 목록 갱신
	/// </summary>
	/// <param name="newUserInfoList"></param>
	private void RefreshUserList(List<ChannelUserInfo> newUserInfoList)
	{
		foreach (var userInfo in newUserInfoList)
		{
			// AddUser ignores ids already in the roster, so only newcomers are added.
			AddUser(userInfo);
		}
		
		// 삭제 후보 리스트
		List<ChannelUserInfo> removeList = new List<ChannelUserInfo>();
		
		// Only users that currently have a bubble are checked against the new list. Removals are
		// collected first because RemoveUser changes activeBubbleList, and changing a List while
		// foreach walks it throws InvalidOperationException.
		foreach (var userBubble in activeBubbleList)
		{
			if (newUserInfoList.FindIndex(temp => temp.CydazoId == userBubble.GetInfo().cydazoID) < 0)
			{
				// RemoveUser matches on CydazoId and RemoveUserBubble on nickname, so these are
				// the two fields that matter here.
				ChannelUserInfo removeUser = new ChannelUserInfo();
				removeUser.CydazoId = userBubble.GetInfo().cydazoID;
				removeUser.Nickname = userBubble.GetInfo().nickname;
				removeList.Add(removeUser);
			}
		}
		
		foreach (var removeUser in removeList)
		{
			RemoveUser(removeUser);
		}
	}
#endregion
	
#region Request
	// 핑 타임에 서버에 요청해서 리스트 갱신을 합니다.
	public void ReqChannelUserList()
	{
		// 3회 연속 이상일시 state를 초기화 시킨다.
		if (skipCount > MAX_SKIP_COUNT)
		{
			// Each rejected call adds one to skipCount. After four rejected calls it is 4, which
			// exceeds 3, so the fifth call clears the pending state and sends a fresh request.
			Logger.Error("ReqChannelUserList skip count over / state = " + state);
			state = State.None;
		}
		
		// 이미 요청중이면 ...
		if (state != State.None)
		{
			skipCount++;
			Logger.Log("ReqChannelUserList skip already request / state = " + state);
			return;
		}
		
		// The request is marked before sending. In test mode nothing is sent, so the state stays
		// set until the skip limit or ResetAllBubble clears it.
		state = State.RequestChannelUserList;
		skipCount = 0;
		
		if (LobbySceneManager.isTestMode == false)
		{
			SELRATRANetworkSender.Send(new ChannelUserListToS(){Size = 10});
		}
	}
	
	// 서버에 리스트 달라는건데 UI 열때 가지고 있는 리스트로 그냥 보여주지 편의 상
	// 누르면 다시 받아옴 (param = n 이면 n개수만 요청 가능)
	public void ReqChannelAllUserList()
	{
		// 3회 연속 이상일시 state를 초기화 시킨다.
		if (skipCount > MAX_SKIP_COUNT)
		{
			Logger.Error("ReqChannelAllUserList skip count over / state = " + state);
			state = State.None;
		}
		
		// 이미 요청중이면 ...
		if (state != State.None)
		{
			skipCount++;
			Logger.Log("ReqChannelAllUserList skip already request / state = " + state);
			return;
		}
		
		// The indicator is hidden again when RcvChannelUserList receives the reply.
		Indicator.Instance.Show(0f, true);
		
		state = State.RequestAllUserList;
		skipCount = 0;
		
		// Cancels a scheduled poll so it cannot fire while the full-list request is pending.
		if (IsInvoking("ReqChannelUserList"))
		{
			CancelInvoke("ReqChannelUserList");
		}
		
		if (LobbySceneManager.isTestMode == false)
		{
			SELRATRANetworkSender.Send(new ChannelAllUserListToS());
		}
	}
	
	public void RcvChatMessage(UserAgent user, ChannelChatMessageToC msg)
	{
		PKUtil.ShowMessageLog(msg);
		
		var chattingInfo = new ChattingInfo(); 
		chattingInfo.nickname = msg.Nickname; 
		chattingInfo.message = msg.Message;
	}
	
	public void RcvChannelUserList(UserAgent user, ChannelUserListToC msg)
	{
		Indicator.Instance.Hide();
		PKUtil.ShowMessageLog(msg);
		
		// A full-list reply opens the user list popup; a polling reply updates the bubbles.
		if (state == State.RequestAllUserList)
		{
			PopupUtil.ShowPopup<PopupUserList>().SetPopupInfo(PKUtil.ToList(msg.UserInfos));
		}
		else
		{
			RefreshUserList(PKUtil.ToList(msg.UserInfos));
		}
		
		state = State.None;
		
		// A reply arriving early also cancels a poll that is still scheduled.
		if (IsInvoking("ReqChannelUserList"))
		{
			CancelInvoke("ReqChannelUserList");
		}
	}
	public void RcvChannelUserUpdate(UserAgent user, ChannelUserUpdateToC msg)
	{
		PKUtil.ShowMessageLog(msg);
		
		var state = LobbySceneManager.GetState();
	}
	
#endregion
	
	/// <summary>
	/// Counts bubbles in any state other than WaitCall.
	/// </summary>
	private int GetBubbleCount()
	{
		int count = 0;

		foreach (var userBubble in userBubbleList)
		{
			if (userBubble.GetState() != LobbyUserBubble.State.WaitCall)
			{
				count++;
			}
		}
		
		return count;
	}

    
    /// <summary>
    /// Counts bubbles that are scaling in or idle.
    /// </summary>
    private int GetActiveBubbleCount()
	{
		int count = 0;
		
		foreach (var userBubble in userBubbleList)
		{
			if (userBubble.GetState() == LobbyUserBubble.State.ScaleIn || userBubble.GetState() == LobbyUserBubble.State.Idle)
			{
				count++;
			}
		}
		
		return count;
	}
	
	/// <summary>
	/// Counts free bubbles, meaning those in WaitCall.
	/// </summary>
	private int GetEmptyBubbleCount()
	{
		int count = 0;
		
		foreach (var userBubble in userBubbleList)
		{
			if (userBubble.GetState() == LobbyUserBubble.State.WaitCall)
			{
				count++;
			}
		}
		
		return count;
	}

    /// <summary>
    /// Depth starts at 5 and rises in activeBubbleList order, so the most recently added bubble
    /// gets the highest depth; three bubbles get 5, 6 and 7.
    /// </summary>
    private void SortBubbleDepth()
	{
		var depth = 5;
		
		foreach (var bubble in activeBubbleList)
		{
			bubble.SetDepth(depth++);
		}
	}
	
	private void AddUserBubble(UserBubbleInfo info)
	{
		var userBubble = GetUserBubble();
		
		// When no bubble is free, GetUserBubble returns null and the user gets no bubble.
		if (userBubble != null)
		{
			userBubble.SetInfo(info);
			userBubble.Show();
			
			activeBubbleList.Add(userBubble);
			SortBubbleDepth();
		}
	}
	
	private void RemoveUserBubble(UserBubbleInfo info)
	{
		Logger.Log("RemoveUserBubble nickname = " + info.nickname );
		var	userBubble = GetUserBubble(info.nickname);
		
		if (userBubble != null)
		{
			userBubble.Hide();
			activeBubbleList.Remove(userBubble);
		}
	}

    private void ResetAllBubble()
    {
		// Clears the pending request and skip count along with the bubbles, so the next poll is
		// not rejected.
		state = State.None;
        skipCount = 0;
        
        activeBubbleList.Clear();
        
        foreach (var bubble in userBubbleList)
        {
            bubble.Reset();
        }           
    }
	
    #region Internal functions
    /// <summary>
    /// With no nickname, returns a random WaitCall bubble, or null if none is free. With a
    /// nickname, returns the first bubble whose IsMe matches it, or null.
    /// </summary>
    private LobbyUserBubble GetUserBubble(string nickname = "")
    {
	    Logger.Info("Get By Nick Name : " + nickname);
	    
	    if (string.IsNullOrEmpty(nickname))
		{
		    var hideUserBubble = new List<LobbyUserBubble>();
		    
		    foreach (var userBubble in userBubbleList)
			{
				if (userBubble.GetState() == LobbyUserBubble.State.WaitCall)
				{
					hideUserBubble.Add(userBubble);
				}
			}
		    
		    if (hideUserBubble.Count == 0) return null;
		    
		    return hideUserBubble[UnityEngine.Random.Range(0, hideUserBubble.Count)];
		}
		
		foreach (var userBubble in userBubbleList)
		{
			if (userBubble.IsMe(nickname))
			{
				return userBubble;
			}
		}
		
		return null;
    }
	
    /// <summary>
    /// The profile photo info is built from the user's sex, photo path and IsC flag.
    /// </summary>
    private UserBubbleInfo ConvertUserInfo2UserBubbleInfo(ChannelUserInfo userInfo)
    {
        var info = new UserBubbleInfo();

        info.userID = userInfo.UserId;
        info.cydazoID = userInfo.CydazoId;
        info.nickname = userInfo.Nickname;
        info.photoInfo = new ProfilePhotoInfo(userInfo.Sex, userInfo.PhotoPath, userInfo.IsC);
        info.level = userInfo.Level;
        info.money = userInfo.GameMoney;
        info.sex = userInfo.Sex;
        info.vipType = userInfo.VipType;
        return info;
    }
#endregion
}
