/*
 * Shows up to MAX_BUBBLE (30) channel users as bubbles picked from a fixed pool, and keeps that
 * set in step with server messages. OnEnable subscribes the chat, user-list, user-update,
 * bot-update and invite handlers, resets every bubble and asks for the first page of users.
 * OnDisable unsubscribes and clears the cached lists. Full lists arrive in RcvChannelUserList and
 * are merged by RefreshUserList, while single add and delete updates go through AddUser and
 * RemoveUser; these keep userInfoList (known users) and activeBubbleList (shown users) in step.
 * The state field and skipCount let only one user-list request be outstanding, with a skip limit
 * so a lost reply cannot block requests forever.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;
using Tardis;
using UnityEngine;
using Logger = SELRATRA.Logger;

public class LobbyChannelUserListUI : MonoBehaviour
{
    /// <summary>
    /// Which user-list request is outstanding. None means a new request may be sent, and
    /// RcvChannelUserList uses the value to route the reply either to the bubbles or to the
    /// all-users popup.
    /// </summary>
    public enum State
    {
        None,
        RequestChannelUserList,
        RequestAllUserList,
    }

    /// <summary>
    /// Pool of bubble widgets set in the Inspector. A bubble whose state is None is free for reuse
    /// by GetUserBubble.
    /// </summary>
    public List<LobbyUserBubble> userBubbleList = new List<LobbyUserBubble>();
    /// <summary>
    /// Subset of userBubbleList now showing a user, kept in order of addition; SortBubbleDepth
    /// assigns depth from this order.
    /// </summary>
    private List<LobbyUserBubble> activeBubbleList = new List<LobbyUserBubble>();
    private List<ChattingInfo> chattingList = new List<ChattingInfo>();
    /// <summary>
    /// Every channel user known from server messages, including users without a bubble. AddUser
    /// keeps CydazoId values unique here.
    /// </summary>
    private List<ChannelUserInfo> userInfoList = new List<ChannelUserInfo>();
    private readonly int MAX_BUBBLE = 30;
    /// <summary>
    /// Once skipCount exceeds this (reaches 4), the next request clears the state and is sent
    /// anyway.
    /// </summary>
    private readonly int MAX_SKIP_COUNT = 3;
    private static float refreshInterval = 2f;
    private State state = State.None;
    private int skipCount = 0;
    private bool isWcEvent;

    public UISprite gameNameImage;
    public UISprite inviteButton;
    public UILabel channelNameText;
    public UILabel chatMessage;

    private void OnEnable()
    {
        var user = Util.GetUser();
        user.AddListener<ChannelChatMessageToC>(RcvChatMessage);
        user.AddListener<ChannelUserListToC>(RcvChannelUserList);
        user.AddListener<ChannelUserUpdateToC>(RcvChannelUserUpdate);
        user.AddListener<ChannelBotUpdateToC>(RcvChannelBotUpdate);

        user.AddListener<PlayerInviteToC>(RcvPlayerInvite);
        // The sprite mirrors the stored invite setting each time the panel is shown.
        inviteButton.spriteName = Util.Singleton<MyInfo>.Instance.IsGameInvite ? "Btn_Invite_On" : "Btn_Invite_Off";
        
        // ResetAllBubble also sets state to None and skipCount to 0, so the request right after it
        // is never skipped.
        ResetAllBubble();
        ReqChannelUserList();
    }

    private void OnDisable()
    {
        var user = Util.GetUser();
        user.RemoveListener<ChannelChatMessageToC>(RcvChatMessage);
        user.RemoveListener<ChannelUserListToC>(RcvChannelUserList);
        user.RemoveListener<ChannelUserUpdateToC>(RcvChannelUserUpdate);
        user.RemoveListener<ChannelBotUpdateToC>(RcvChannelBotUpdate);
        
        user.RemoveListener<PlayerInviteToC>(RcvPlayerInvite);
        
        userInfoList.Clear();
        chattingList.Clear();

        // Cancels any pending Invoke of ReqChannelUserList by name, so no request fires while the
        // panel is hidden.
        if (IsInvoking("ReqChannelUserList"))
        {
            CancelInvoke("ReqChannelUserList");
        }

    }
    /// <summary>
    /// Pausing cancels a pending refresh; nothing here schedules it again on resume.
    /// </summary>
    private void OnApplicationPause(bool pause)
    {
        if (pause)
        {
            if (IsInvoking("ReqChannelUserList"))
            {
                CancelInvoke("ReqChannelUserList");
            }
        }
    }

    /// <summary>
    /// Rebuilds every bubble from userInfoList. With 32 or more users it draws random indices until
    /// 30 distinct users other than the local player are picked; otherwise it shows every user
    /// except the local player. The extra 1 allows for the local player's own entry, so 31 entries
    /// including self still fit 30 bubbles. Example: 40 users gives 30 random picks; 31 users gives
    /// all 30 others.
    /// </summary>
    void Initailize()
    {
        ResetAllBubble();

        if (userInfoList != null && userInfoList.Count > 0)
        {
            if (userInfoList.Count > MAX_BUBBLE + 1)
            {
                List<UserBubbleInfo> users = new List<UserBubbleInfo>();
                while (users.Count < MAX_BUBBLE)
                {
                    int id = UnityEngine.Random.Range(0, userInfoList.Count);
                    // The local player's own entry starts out as already added, so it is never
                    // picked.
                    bool alreadyAdded = userInfoList[id].CydazoId == Util.Singleton<MyInfo>.Instance.CydazoID;

                    // Random draws can repeat an index, so each pick is checked against those
                    // already chosen and the loop goes on until 30 distinct users are collected.
                    foreach (UserBubbleInfo user in users)
                    {
                        if (userInfoList[id].CydazoId == user.cydazoID
                            || userInfoList[id].CydazoId == Util.Singleton<MyInfo>.Instance.CydazoID)                            
                        {
                            alreadyAdded = true;
                            break;
                        }
                    }

                    if (alreadyAdded == false)
                    {
                        users.Add(ConvertUserInfo2UserBubbleInfo(userInfoList[id]));
                    }
                }

                foreach (UserBubbleInfo user in users)
                {
                    AddUserBubble(user);
                }
            }
            else
            {
                foreach (ChannelUserInfo user in userInfoList)
                {
                    if (user.CydazoId != Util.Singleton<MyInfo>.Instance.CydazoID)
                    {
                        AddUserBubble(ConvertUserInfo2UserBubbleInfo(user));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Stores the given list itself as userInfoList and runs Initailize 0.1 seconds later through
    /// Invoke.
    /// </summary>
    public void SetInfo(List<ChannelUserInfo> userList)
    {
        userInfoList = userList;
        Invoke("Initailize", 0.1f);
    }

    /// <summary>
    /// Cancels a pending refresh and stops every coroutine started on this component.
    /// </summary>
    public void StopRepeateLogic()
    {
        if (IsInvoking("ReqChannelUserList"))
        {
            CancelInvoke("ReqChannelUserList");
        }

        StopAllCoroutines();
    }

    void AddUser(ChannelUserInfo userInfo)
    {   
        // Duplicate CydazoId values are ignored. A new user always joins userInfoList but gets a
        // bubble only while fewer than MAX_BUBBLE are active.
        if (userInfoList.FindIndex(temp => temp.CydazoId == userInfo.CydazoId) == -1)
        {
            userInfoList.Add(userInfo);
            if (activeBubbleList.Count < MAX_BUBBLE)
            {
                AddUserBubble(ConvertUserInfo2UserBubbleInfo(userInfo));
            }
        }
    }

    /// <summary>
    /// Drops the user with a matching CydazoId and hides their bubble. If more than MAX_BUBBLE
    /// users remain and the pool still has a free bubble, it refills by random picks until 30
    /// bubbles are shown, skipping users already shown and the local player. Example: 35 users, one
    /// leaves, so 34 remain with 29 shown and one random unshown user gets a bubble.
    /// </summary>
    void RemoveUser(ChannelUserInfo userInfo)
    {
        int index = userInfoList.FindIndex(temp => temp.CydazoId == userInfo.CydazoId);
        if (index >= 0)
        {
            userInfoList.RemoveAt(index);
            // The bubble is found by nickname, not CydazoId, because RemoveUserBubble looks it up
            // through GetUserBubble(info.nickname).
            RemoveUserBubble(ConvertUserInfo2UserBubbleInfo(userInfo));

            if (userInfoList.Count > MAX_BUBBLE && GetEmptyBubbleCount() > 0)
            {
                while (activeBubbleList.Count < MAX_BUBBLE)
                {
                    index = UnityEngine.Random.Range(0, userInfoList.Count);

                    if (activeBubbleList.FindIndex(temp => temp.GetInfo().cydazoID == userInfoList[index].CydazoId) == -1
                        && userInfoList[index].CydazoId != Util.Singleton<MyInfo>.Instance.CydazoID)
                    {
                        AddUserBubble(ConvertUserInfo2UserBubbleInfo(userInfoList[index]));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Merges a fresh list: each user in it goes through AddUser, then each shown user whose
    /// CydazoId is absent from the new list is removed. Only shown users are checked against the
    /// new list.
    /// </summary>
    void RefreshUserList(List<ChannelUserInfo> newUserInfoList)
    {
        foreach (ChannelUserInfo userInfo in newUserInfoList)
        {
            AddUser(userInfo);
        }

        // Removals are collected first because RemoveUser changes activeBubbleList, and changing a
        // List while a foreach walks it throws InvalidOperationException.
        List<ChannelUserInfo> removeList = new List<ChannelUserInfo>();
        foreach (LobbyUserBubble userBubble in activeBubbleList)
        {
            if (newUserInfoList.FindIndex(temp => temp.CydazoId == userBubble.GetInfo().cydazoID) < 0)
            {
                // Only CydazoId and nickname are filled, which is all RemoveUser needs: it matches
                // on CydazoId and finds the bubble by nickname.
                ChannelUserInfo removeInfo = new ChannelUserInfo();
                removeInfo.CydazoId = userBubble.GetInfo().cydazoID;
                removeInfo.Nickname = userBubble.GetInfo().nickname;
                removeList.Add(removeInfo);
            }
        }

        foreach(ChannelUserInfo userInfo in removeList)
        {
            RemoveUser(userInfo);
        }
    }

    /// <summary>
    /// Sets the game icon sprite and layout for the current game type; the icons scaled to 0.8 sit
    /// further left at x -256. An unknown type only logs an error and leaves the layout as it was.
    /// </summary>
    private void SetGameNameImage()
    {
        switch (GameModeManager._instance.CurrentGameType)
        {
            case GameType.Xito:
                gameNameImage.spriteName = "Icon_Samco_M";
                gameNameImage.gameObject.transform.localScale = Vector3.one * 0.8f;
                gameNameImage.gameObject.transform.localPosition = new Vector3(-256, -2, 0);
                channelNameText.transform.parent.localPosition = new Vector3(-20, 0, 0);                
                break;
            case GameType.Tienlen:
                gameNameImage.spriteName = "Icon_Tulokho_M";
                gameNameImage.gameObject.transform.localScale = Vector3.one;
                gameNameImage.gameObject.transform.localPosition = new Vector3(-218, -2, 0);
                channelNameText.transform.parent.localPosition = new Vector3(-20, 0, 0);
                break;
            case GameType.TienlenVS:
                gameNameImage.spriteName = "Icon_Tulokho_M";
                gameNameImage.gameObject.transform.localScale = Vector3.one;
                gameNameImage.gameObject.transform.localPosition = new Vector3(-218, -2, 0);
                channelNameText.transform.parent.localPosition = Vector3.zero;
                break;
            case GameType.Bixa:
                gameNameImage.spriteName = "Icon_Bixa_M";
                gameNameImage.gameObject.transform.localScale = Vector3.one;
                gameNameImage.gameObject.transform.localPosition = new Vector3(-218, -2, 0);
                channelNameText.transform.parent.localPosition = new Vector3(-20, 0, 0);
                gameNameImage.MakePixelPerfect();
                break;
            case GameType.Holla:
                gameNameImage.spriteName = "Icon_Holla_M";
                gameNameImage.gameObject.transform.localScale = Vector3.one * 0.8f;
                gameNameImage.gameObject.transform.localPosition = new Vector3(-256, -2, 0);
                channelNameText.transform.parent.localPosition = new Vector3(-20, 0, 0);
                gameNameImage.MakePixelPerfect();
                break;
            default:
                Logger.Error("GameType is invalid");
                break;
        }
    }

    /// <summary>
    /// Sends a request for the user list unless one is outstanding. Example with state stuck: calls
    /// one to four raise skipCount to 4 and return, and the fifth sees 4 &gt; 3, resets state and
    /// sends.
    /// </summary>
    public void ReqChannelUserList()
    {
        if (skipCount > MAX_SKIP_COUNT)
        {
            Logger.Error("ReqChannelUserList skip count over / state = " + state.ToString());
            state = State.None;
        }
        if (state != State.None)
        {
            skipCount++;
            Logger.Log("ReqChannelUserList skip already request / state = " + state.ToString());
            return;
        }

        state = State.RequestChannelUserList;
        skipCount = 0;
        // In test mode the state still moves to RequestChannelUserList, so later calls are skipped
        // until a reply arrives or the skip limit is passed.
        if (LobbySceneManager.isTestMode == false)
        {
            SELRATRANetworkSender.Send(new ChannelUserListToS { Size = 10 });            
        }        
    }

    /// <summary>
    /// Same guard as ReqChannelUserList, but it also shows the loading indicator and cancels a
    /// pending periodic refresh before asking for every user. The reply then goes to the all-users
    /// popup instead of the bubbles.
    /// </summary>
    public void ReqChannelAllUserList()
    {
        if (skipCount > MAX_SKIP_COUNT)
        {
            Logger.Error("ReqChannelAllUserList skip count over / state = " + state.ToString());
            state = State.None;
        }
        if (state != State.None)
        {
            skipCount++;
            Logger.Log("ReqChannelAllUserList skip already request / state = " + state.ToString());
            return;
        }

        // RcvChannelUserList hides this indicator when the reply arrives.
        Indicator.Instance.Show(0);
        state = State.RequestAllUserList;
        skipCount = 0;
        if (IsInvoking("ReqChannelUserList"))
        {
            CancelInvoke("ReqChannelUserList");
        }

        if (LobbySceneManager.isTestMode == false)
        {
            SELRATRANetworkSender.Send(new ChannelAllUserListToS());
        }
    }

    /// <summary>
    /// Stores each chat line. RefreshChatMessage reads only the last two entries.
    /// </summary>
    public void RcvChatMessage(UserAgent user, ChannelChatMessageToC msg)
    {
        msg.ShowMessageLog();

        ChattingInfo chatting = new ChattingInfo();
        chatting.nickname = msg.Nickname;
        chatting.message = msg.Message;        
        chattingList.Add(chatting);
    }

    /// <summary>
    /// Both request kinds are answered with ChannelUserListToC, so the state set at request time
    /// decides where the users go.
    /// </summary>
    public void RcvChannelUserList(UserAgent user, ChannelUserListToC msg)
    {
        Indicator.Instance.Hide();
        msg.ShowMessageLog();

        if (state == State.RequestAllUserList)
        {
            PopupUtil.ShowPopup<PopupUserList>().SetPopupInfo(PKUtil.ToList(msg.UserInfos));
        }
        else
        {
            RefreshUserList(PKUtil.ToList(msg.UserInfos));
        }

        // Clearing the state lets the next request be sent.
        state = State.None;
        if (IsInvoking("ReqChannelUserList"))
        {
            CancelInvoke("ReqChannelUserList");
        }
    }

    public void RcvChannelUserUpdate(UserAgent user, ChannelUserUpdateToC msg)
    {
        msg.ShowMessageLog();
        
        // Updates are ignored while the lobby state is InLobby.
        if (LobbySceneManager.GetState() == eLobbyState.InLobby)
        {
            return;
        }

        switch (msg.Type)
        {
            case (int)ChannelUserUpdateToC.Types.Type.Add:
                AddUser(msg.UserInfo);
                break;
            case (int)ChannelUserUpdateToC.Types.Type.Delete:
                RemoveUser(msg.UserInfo);
                break;
        }
    }

    /// <summary>
    /// A bot update carries a list of users, and its type is compared against the
    /// ChannelUserUpdateToC Add and Delete values.
    /// </summary>
    public void RcvChannelBotUpdate(UserAgent user, ChannelBotUpdateToC msg)
    {
        msg.ShowMessageLog();

        if (LobbySceneManager.GetState() == eLobbyState.InLobby)
        {
            return;
        }

        foreach (ChannelUserInfo userInfo in msg.UserInfo)
        {
            switch (msg.Type)
            {
                case (int)ChannelUserUpdateToC.Types.Type.Add:
                    AddUser(userInfo);
                    break;
                case (int)ChannelUserUpdateToC.Types.Type.Delete:
                    RemoveUser(userInfo);
                    break;
            }
        }
    }

    public void RcvPlayerInvite(UserAgent user, PlayerInviteToC msg)
    {
        msg.ShowMessageLog();

        // An open invite popup is hidden before the new invite is shown.
        PopupInviteGame popup = PopupUtil.FindPopup<PopupInviteGame>();
        if (popup != null)
        {
            popup.Hide();
        }

        PopupUtil.ShowPopup<PopupInviteGame>().SetData( msg.ReqeustCydazoId
                                                      , msg.ReqeustNickname
                                                      , msg.RoomId
                                                      , msg.Password
                                                      , msg.RoomType
                                                      , msg.SeedMoney, msg.BettingRule, msg.ChannelId);
    }

    /// <summary>
    /// Counts pool bubbles in any state other than None.
    /// </summary>
    private int GetBubbleCount()
    {
        int count = 0;
        foreach (LobbyUserBubble userBubble in userBubbleList)
        {
            if (userBubble.GetState() != LobbyUserBubble.State.None)
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Counts only bubbles scaling in or idle.
    /// </summary>
    private int GetActiveBubbleCount()
    {
        int count = 0;
        foreach (LobbyUserBubble userBubble in userBubbleList)
        {
            if (userBubble.GetState() == LobbyUserBubble.State.ScaleIn
                || userBubble.GetState() == LobbyUserBubble.State.Idle)
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Counts free pool bubbles; RemoveUser refills only when this is above zero.
    /// </summary>
    private int GetEmptyBubbleCount()
    {
        int count = 0;
        foreach (LobbyUserBubble userBubble in userBubbleList)
        {
            if (userBubble.GetState() == LobbyUserBubble.State.None)
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Depth starts at 5 and rises in activeBubbleList order, so with NGUI depth the most recently
    /// added bubble draws on top.
    /// </summary>
    private void SortBubbleDepth()
    {
        int depth = 5;
        foreach (LobbyUserBubble userBubble in activeBubbleList)
        {
            userBubble.SetDepth(depth++);
        }
    }

    /// <summary>
    /// Takes a random free bubble. When the pool is exhausted the info is dropped, while the user
    /// stays in userInfoList.
    /// </summary>
    private void AddUserBubble(UserBubbleInfo info)
    {
        LobbyUserBubble userBubble = GetUserBubble();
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
        LobbyUserBubble userBubble = GetUserBubble(info.nickname);
        if (userBubble != null)
        {
            userBubble.Hide();
            activeBubbleList.Remove(userBubble);
        }
    }

    private void ResetAllBubble()
    {
        state = State.None;
        skipCount = 0;
        activeBubbleList.Clear();
        foreach (LobbyUserBubble userBubble in userBubbleList)
        {
            userBubble.Reset();
        }
    }

    /// <summary>
    /// With no nickname, returns a random bubble in state None, or null if none is free. With a
    /// nickname, returns the first pool bubble whose IsMe matches, whatever its state.
    /// </summary>
    private LobbyUserBubble GetUserBubble(string nickname = "")
    {
        if (string.IsNullOrEmpty(nickname))
        {
            List<LobbyUserBubble> list = new List<LobbyUserBubble>();
            foreach (LobbyUserBubble userBubble in userBubbleList)
            {
                if (userBubble.GetState() == LobbyUserBubble.State.None)
                {
                    list.Add(userBubble);
                }
            }

            if (list.Count == 0)
            {
                return null;
            }

            return list[UnityEngine.Random.Range(0, list.Count)];
        }
        else
        {
            foreach (LobbyUserBubble userBubble in userBubbleList)
            {
                if (userBubble.IsMe(nickname))
                {
                    return userBubble;
                }
            }
        }

        return null;
    }
    
    /// <summary>
    /// Copies the user fields into bubble info; the photo info is built from sex, photo path and
    /// IsC.
    /// </summary>
    private UserBubbleInfo ConvertUserInfo2UserBubbleInfo(ChannelUserInfo userInfo)
    {
        UserBubbleInfo info = new UserBubbleInfo();
        info.userID = userInfo.UserId;
        info.cydazoID = userInfo.CydazoId;
        info.nickname = userInfo.Nickname;

        // photoInfo
        info.photoInfo = new ProfilePhotoInfo( userInfo.Sex
                                             , userInfo.PhotoPath
                                             , userInfo.IsC);
        info.level = userInfo.Level;
        info.money = userInfo.GameMoney;
        info.sex = userInfo.Sex;
        info.vipType = userInfo.VipType;
        return info;
    }

    /// <summary>
    /// Builds the label from the last two chat entries, older first, one per line, each wrapped in
    /// a color tag and closed with NGUI's [-]. Example: entries A, B, C show B then C. With no
    /// entries the label is cleared.
    /// </summary>
    private void RefreshChatMessage()
    {
        string message = "";
        if (chattingList.Count >= 2)
        {
            var thirdMessage = chattingList[chattingList.Count - 2];
            var firstMessage = chattingList[chattingList.Count - 1];
            message = GetChatMessageColor(thirdMessage.nickname) + thirdMessage.nickname + " : " + thirdMessage.message + "[-]";
            message += "\n";
            message += GetChatMessageColor(firstMessage.nickname) + firstMessage.nickname + " : " + firstMessage.message + "[-]";
        }
        else if (chattingList.Count == 1)
        {
            var firstMessage = chattingList[chattingList.Count - 1];
            message = GetChatMessageColor(firstMessage.nickname) + firstMessage.nickname + " : " + firstMessage.message + "[-]";
        }

        chatMessage.text = message;
    }

    /// <summary>
    /// The local player's own lines use the lighter grey.
    /// </summary>
    public static string GetChatMessageColor( string nickname)
    {
        if (nickname == Util.Singleton<MyInfo>.Instance.NIckname)
        {
            return "[dddddd]";
        }
        else
        {
            return "[999999]";
        }
    }

    #region UI Event 
    /// <summary>
    /// Flips the game-invite setting: the sprite shows the new value, the request carries
    /// IsGameInvite inverted with the other two settings unchanged, and the same settings are then
    /// stored locally.
    /// </summary>
    public void OnBtnInvite()
    {
        inviteButton.spriteName = Util.Singleton<MyInfo>.Instance.IsGameInvite ? "Btn_Invite_Off" : "Btn_Invite_On";

        SettingInfo settingInfo = new SettingInfo();
        settingInfo.IsFriendRequest = Util.Singleton<MyInfo>.Instance.IsFriendRequest;
        settingInfo.IsMessageReceive = Util.Singleton<MyInfo>.Instance.IsMessageReceive;
        settingInfo.IsGameInvite = Util.Singleton<MyInfo>.Instance.IsGameInvite ? false : true;

        LobbySceneManager.Instance.ReqSettingUpdate(settingInfo);
        Util.Singleton<MyInfo>.Instance.SetSettingInfo(settingInfo);
    }

    public void OnBtnAllUsers()
    {
        ReqChannelAllUserList();
    }

    public void OnBtnChatting()
    {
        PopupUtil.ShowPopup<PopupChatting>();
    }

    public void OnBtnUIMauBinhHelp()
    {
        PopupUtil.ShowPopup<PopupMauBinhHelpUI>();
    }

    #endregion
}
