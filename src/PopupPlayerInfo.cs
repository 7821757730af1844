/*
 * Shows a profile popup for one player and sends the social, report, kick and admin actions aimed
 * at that player. Awake decides once which admin buttons exist, from the local user's IsAdmin and
 * IsBcaAdmin flags. OnEnable and OnDisable register and remove the network reply listeners.
 * SetRoomPlayerInfo, SetPopupInfo or SetProfile then fills the view, and only SetPopupInfo stores
 * the UserDetailInfo record that most handlers read as `_userInfo`. Each handler builds a request,
 * sends it through SELRATRANetworkSender and usually disables the pressed button. The id of the
 * last kicked player is kept in PlayerPrefs through CheckKickOutUser.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SELRATRA;
using Tardis;
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.Aiocommon;
using Logger = SELRATRA.Logger;

public class PopupPlayerInfo : PopupBase, IEscapeSignalReceiver
{
    /// <summary>
    /// Prefix for the grade sprite name. Both SetRoomPlayerInfo and SetPopupInfo append the grade
    /// that PKUtil.ConvertLevelToGrade returns for the player's level.
    /// </summary>
    readonly string LEVEL_ICON_IMAGE_PREFIX = "Img_GradeB_";

    private long _SNO;

    public UISprite _popupBG;
    public GameObject _mainParent;

    public GameObject _reportPopup;

    public ProfilePhotoComponent _profilePhoto;

    public UILabel _lbLikeCount;
    public GameButton _likeButton;

    public GameButton _reportButton;
    public GameButton _kickoutButton;

    public UISpriteAnimation _likeEffect;

    public UILabel _lbMessage;
    public UISprite _grade;
    public UILabel _lbLevel;
    public UILabel _lbNickName;

    public UILabel _lbWinCount;
    public UILabel _lbLoseCount;
    public UILabel _lbMoney;
    public UILabel _lbGem;
    public UILabel _lbCash;
    public UILabel _lbLocation;
    public UISprite _vipAvatar;

    //add button
    public GameButton _addFriendButton;
    public GameButton _messageButton;
    public GameButton _giftButton;
    public GameButton _giftRequestButton;
    public GameButton _sendChipRequestButton;

    public GameButton _banRequestButton;
    public GameButton _kickAllRequestButton;
    public GameButton _lockChatRequestButton;
    public GameButton _addBlackUserRequestButton;
    public GameButton _removeBlackUserRequestButton;
    public GameButton _addLuckyUserRequestButton;
    public GameButton _removeLuckyUserRequestButton;
    public GameButton _mbRequestButton;
    public GameButton _freeLocUserRequestButton;
    public GameButton _unFreeLocUserRequestButton;
    public GameButton _2dRequestButton;
    public GameButton _samRequestButton;
    public GameButton _thungRequestButton;
    public GameButton _sanhRequestButton;
    public GameButton _cuRequestButton;
    public GameButton _clearChatRequestButton;

    public UILabel _className;
    public UISprite _classIcon;
    public UISprite _classIconAvatar;

    public UISprite _emoticonParent;
    public PopupPlayerInfo_Feel _feelPrefab;
    /// <summary>
    /// PlayerPrefs key read and written by CheckKickOutUser. Because it is static and stored in
    /// PlayerPrefs, the value is shared by every instance of this popup and survives a restart on
    /// the same device.
    /// </summary>
    static string KICKOUT_KEY = "KickOutUser_";

    /// <summary>
    /// Assigned in OnEnable, so it refers to the popup that was enabled most recently.
    /// </summary>
    public static PopupPlayerInfo Instance;

    /// <summary>
    /// Starts true. SendReportMessage sets it to false, after which OnBtnReportPlayer keeps the
    /// report panel hidden for the rest of this component's life, because nothing shown sets it
    /// back.
    /// </summary>
    bool isCanShowReport = true;
    /// <summary>
    /// Report and kick buttons start disabled and the report panel starts hidden until a setter
    /// method turns them on. The admin flags are read only here, so a role change after Awake does
    /// not change which admin buttons are visible.
    /// </summary>
    private void Awake()
    {
        _reportButton.SetState(GameButton.State.Disable);
        _kickoutButton.SetState(GameButton.State.Disable);
        _reportPopup.SetActive(false);

        // Full admins get all sixteen admin buttons. The numbered trailing comments pair each
        // button with its twin in the else branch.
        if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
        {
            _banRequestButton.gameObject.SetActive(true);
            _clearChatRequestButton.gameObject.SetActive(true);
            _kickAllRequestButton.gameObject.SetActive(true);
            _addBlackUserRequestButton.gameObject.SetActive(true);//1
            _removeBlackUserRequestButton.gameObject.SetActive(true);//2
            _mbRequestButton.gameObject.SetActive(true);//3
            _addLuckyUserRequestButton.gameObject.SetActive(true);//4
            _removeLuckyUserRequestButton.gameObject.SetActive(true);//5
            _freeLocUserRequestButton.gameObject.SetActive(true);//6
            _unFreeLocUserRequestButton.gameObject.SetActive(true);//7
            _2dRequestButton.gameObject.SetActive(true);//8
            _samRequestButton.gameObject.SetActive(true);//9
            _thungRequestButton.gameObject.SetActive(true);//10
            _sanhRequestButton.gameObject.SetActive(true);//11
            _cuRequestButton.gameObject.SetActive(true);//12
            _lockChatRequestButton.gameObject.SetActive(true);
        }
        else
        {
            // All admin buttons are hidden first, so a user who is both IsBcaAdmin and not IsAdmin
            // ends up with only the three buttons re-enabled below.
            _banRequestButton.gameObject.SetActive(false);
            _clearChatRequestButton.gameObject.SetActive(false);
            _kickAllRequestButton.gameObject.SetActive(false);
            _addBlackUserRequestButton.gameObject.SetActive(false);//1
            _removeBlackUserRequestButton.gameObject.SetActive(false);//2
            _addLuckyUserRequestButton.gameObject.SetActive(false);//4
            _removeLuckyUserRequestButton.gameObject.SetActive(false);//5
            _freeLocUserRequestButton.gameObject.SetActive(false);//6
            _unFreeLocUserRequestButton.gameObject.SetActive(false);//7
            _mbRequestButton.gameObject.SetActive(false);//3
            _2dRequestButton.gameObject.SetActive(false);//8
            _samRequestButton.gameObject.SetActive(false);//9
            _thungRequestButton.gameObject.SetActive(false);//10
            _sanhRequestButton.gameObject.SetActive(false);//11
            _cuRequestButton.gameObject.SetActive(false);//12
            _lockChatRequestButton.gameObject.SetActive(false);
            // These three buttons match the three handlers (ban, clear chat, lock chat) that
            // accept IsBcaAdmin as well as IsAdmin.
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsBcaAdmin)
            {
                _banRequestButton.gameObject.SetActive(true);
                _clearChatRequestButton.gameObject.SetActive(true);
                _lockChatRequestButton.gameObject.SetActive(true);
            }
        }
    }

    #region Copy Nickname
    public void OnBtnCopyNickname()
    {
        // Copies whatever text the nickname label shows at the moment of the click.
        _lbNickName.text.CopyToClipboard();
    }
    #endregion

    private void OnEnable()
    {
        // Overwritten on every enable, so a second open popup takes over the static reference.
        Instance = this;
        var user = Util.GetUser();
        // Reply listeners stay registered only while the object is enabled; OnDisable removes the
        // same three handlers.
        user.AddListener<FriendListReply>(RcvGameFriendList);
        user.AddListener<ReportUserReply>(RcvReportUser);//Recieve report friend
        user.AddListener<AIOKickOutToC>(RcvKickOutUser);//Recieve Kick out user
    }
    private void OnDisable()
    {
        var user = Util.GetUser();
        user.RemoveListener<FriendListReply>(RcvGameFriendList);
        user.RemoveListener<ReportUserReply>(RcvReportUser);
        user.RemoveListener<AIOKickOutToC>(RcvKickOutUser);
    }

    /// <summary>
    /// Giao diện dữ liệu người dùng trong phòng
    /// </summary>
    public void SetRoomPlayerInfo(float level, string nickName, long money, int sex, ProfilePhotoComponent profilePhoto, int serverIndex, long cash, bool isC, long gem, int win, int lose)
    {
        // Seat data from a room, not a UserDetailInfo. `_userInfo` is not touched here, so
        // handlers that read it see the record from an earlier SetPopupInfo call, or null.
        // `_serverIndex` is set only here and is used later by OnBtnFeel.
        _serverIndex = serverIndex;

        // Room data carries no like count, so the label is hidden and the state message always
        // shows the "no message" text.
        _lbLikeCount.gameObject.SetActive(false);

        _lbMessage.text = CompactExtend.Translate("@PopupPlayerInfo_NoMessage");
        _grade.spriteName = LEVEL_ICON_IMAGE_PREFIX + PKUtil.ConvertLevelToGrade(level);
        // The level is truncated for display but passed to the grade lookup as a float, so a level
        // of 12.7 shows "12" while the grade is computed from 12.7.
        _lbLevel.text = ((int)level).ToString();
        _lbNickName.text = nickName;
        _lbMoney.text = PKUtil.ToMoneyString(money);
        _lbGem.text = PKUtil.ToMoneyString(gem);
        _lbCash.text = PKUtil.ToMoneyString(cash);
        _lbWinCount.text = PKUtil.ToCommaString(win);
        _lbLoseCount.text = PKUtil.ToCommaString(lose);
        // The class name and both class icons come from the money value alone.
        _className.text = PKUtils.GetClassNameFromMoney(money);
        _classIcon.spriteName = PKUtils.GetClassSpriteNameFromMoney(money);
        _classIconAvatar.spriteName = PKUtils.GetClassSpriteNameFromMoney(money);
        // 사용 중인 프로필이 있을 경우 연결
        if (null != profilePhoto)
        {
            _profilePhoto.CopyProfile(profilePhoto);
        }
        else
        {
            // 입력된 성별을 이용해서 기본 아바타 이미지 출력 (Default avatar image output using input gender)
            _profilePhoto.SetAvatarImage(sex, isC);
        }

        // The emotion panel is always shown for room seats and the feel template stays inactive.
        _emoticonParent.gameObject.SetActive(true);
        _feelPrefab.gameObject.SetActive(false);
        CreateEmoticons();

        // Social actions need a full user record, so these buttons are disabled for room seats,
        // while report and kick are set to Normal just below.
        _likeButton.SetState(GameButton.State.Disable);
        _addFriendButton.SetState(GameButton.State.Disable);
        _messageButton.SetState(GameButton.State.Disable);
        _giftButton.SetState(GameButton.State.Disable);
        _giftRequestButton.SetState(GameButton.State.Disable);
        _sendChipRequestButton.SetState(GameButton.State.Disable);
        // Only re-activates the bottom buttons' GameObjects. The Disable states set above are
        // kept.
        SortBottomButton();

        _reportButton.SetState(GameButton.State.Normal);
        _kickoutButton.SetState(GameButton.State.Normal);

    }

    /// <summary>
    /// Set only by SetPopupInfo. It is read by the like, message, gift, report, kick and admin
    /// handlers, and AddLikeCount, Refresh and OnBtnChangeInfo use it without a null check.
    /// </summary>
    UserDetailInfo _userInfo;
    /// <summary>
    /// Room server index saved by SetRoomPlayerInfo and passed to SendExpressFeeling in OnBtnFeel.
    /// </summary>
    int _serverIndex;
    /// <summary>
    /// Hiển thị thông tin người dùng
    /// </summary>
    /// <param name="info">Thông tin người dùng</param>
    public void SetPopupInfo(UserDetailInfo info, bool isShowEmotion = false)
    {
        // A null record leaves both the view and `_userInfo` exactly as they were.
        if (info == null)
            return;

        Logger.Log("UserDetailInfo---->" + info.zgameId);
        _userInfo = info;

        _lbLikeCount.gameObject.SetActive(true);
        _lbLikeCount.text = _userInfo.likeCnt.ToString();

        // An empty or null state message falls back to the translated "no message" text.
        _lbMessage.text = string.IsNullOrEmpty(_userInfo.stateMessage) ? CompactExtend.Translate("@PopupPlayerInfo_NoMessage") : _userInfo.stateMessage;
        _grade.spriteName = LEVEL_ICON_IMAGE_PREFIX + PKUtil.ConvertLevelToGrade(_userInfo.level);
        _lbLevel.text = _userInfo.level.ToString();

        _lbNickName.text = _userInfo.nickName;

        _lbWinCount.gameObject.SetActive(true);
        _lbWinCount.text = _userInfo.win.ToString();

        _lbLoseCount.gameObject.SetActive(true);
        _lbLoseCount.text = _userInfo.lose.ToString();

        // Mapping from the record to the labels: gold fills the money label and decides the class,
        // cash fills the gem label, and chips fills the cash label.
        _lbMoney.text = PKUtil.ToMoneyString(_userInfo.gold);
        _lbGem.text = PKUtil.ToMoneyString(_userInfo.cash);
        _lbCash.text = PKUtil.ToMoneyString(_userInfo.chips);

        _className.text = PKUtils.GetClassNameFromMoney(_userInfo.gold);
        _classIcon.spriteName = PKUtils.GetClassSpriteNameFromMoney(_userInfo.gold);

        _classIconAvatar.spriteName = PKUtils.GetClassSpriteNameFromMoney(_userInfo.gold);

        _lbLocation.gameObject.SetActive(false);
        // The photo is rebuilt from the record's sex, photo URL and isC flag rather than copied
        // from another component.
        _profilePhoto.SetInfo(new ProfilePhotoInfo(_userInfo.sex, _userInfo.photoUrl, _userInfo.isC));
        _emoticonParent.gameObject.SetActive(isShowEmotion);
        _feelPrefab.gameObject.SetActive(false);

        // Without the emotion panel, the content is re-centred and the background shrinks by the
        // panel's width. For example, a panel width of 200 gives 940 - 200 + 8 + 100 = 848.
        // SetProfile uses the same formula without the extra 100.
        if (isShowEmotion == false)
        {
            _mainParent.transform.localPosition = Vector3.zero;
            _popupBG.width = 940 - _emoticonParent.width + 8 + 100;
        }
        else
        {

            CreateEmoticons();
        }

        // The popup counts as the viewer's own profile when zgameId equals the local CydazoID. In
        // that case the self-targeted buttons are hidden; otherwise they are set to Normal.
        GameButton.State type = _userInfo.zgameId == Util.Singleton<MyInfo>.Instance.CydazoID ? GameButton.State.Hide : GameButton.State.Normal;

        _likeButton.SetState(type);
        _messageButton.SetState(type);
        _addFriendButton.SetState(type);
        // Gifting is disabled while the emotion panel is shown, even on another player's profile.
        _giftButton.SetState(isShowEmotion == true ? GameButton.State.Disable : type);
        _giftRequestButton.SetState(type);
        _sendChipRequestButton.SetState(type);

        // A vipType of 0 skips the call, so the VIP sprite keeps whatever it showed before.
        if (info.vipType != 0)
            SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(_vipAvatar, info.vipType);

        _kickoutButton.SetState(type);
        _reportButton.SetState(type);
        // Report and kick are set before SortBottomButton, which only changes active flags and
        // keeps these states.
        SortBottomButton();

        // Get friend
        if (!info.zgameId.Contains(Util.Singleton<MyInfo>.Instance.CydazoID))
        {
            MonoSingleton<WebAPIManager>.Instance.CheckUserFriend(info.zgameId, Util.Singleton<MyInfo>.Instance.CydazoID, ReceiveCheckUserFriend);
        }
        // Only logs the stored kick-out id next to this target; no button state depends on it
        // here.
        Logger.Log(string.Format("CheckKickOutUser: {0}><{1}", CheckKickOutUser, info.zgameId));
        Logger.Log(string.Format("CheckKickOutUser==> {0}----{1}", CheckKickOutUser.Contains(info.zgameId).ToString(), CheckKickOutUser.Equals(info.zgameId).ToString()));
    }



    //Recieved friend list
    public void RcvGameFriendList(UserAgent user, FriendListReply msg)
    {
        // Reads only the first entry; an empty VIP type list leaves the VIP image as it is.
        if (msg.VipTypes.Count == 0)
            return;
        var vipType = msg.VipTypes[0];
        SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(_vipAvatar, vipType);
    }
    //Recieved friend check
    public void ReceiveCheckUserFriend(eWepAPIResult result, object data)
    {
        // The indicator key must match the key used when the indicator was shown. A SUCCESS result
        // hides the add-friend button, and any other result sets it back to Normal.
        Indicator.Instance.Hide("ReceiveCheckUserFriend-Player");


        if (result.ToString() != null)
        {
            if (result == eWepAPIResult.SUCCESS)
            {
                _addFriendButton.SetState(GameButton.State.Hide);
            }
            else
            {
                _addFriendButton.SetState(GameButton.State.Normal);
            }
        }
    }//end

    //Recieved Check Report
    public void ReceiveCheckUserReport(eWepAPIResult result, object data)
    {
        // A SUCCESS result hides the report button, and any other result sets it to Normal.
        Indicator.Instance.Hide("ReceiveCheckUserRepor");

        if (result.ToString() != null)
        {
            if (result == eWepAPIResult.SUCCESS)
            {
                _reportButton.SetState(GameButton.State.Hide);
            }
            else
            {
                _reportButton.SetState(GameButton.State.Normal);
            }
        }
    }//end

    //Recieved kick out user
    public void RcvKickOutUser(UserAgent user, AIOKickOutToC message)
    {
        // Only hides the indicator and logs the reply. The kick button stays disabled after the
        // request.
        Indicator.Instance.Hide("RcvKickOutUser");

        PKUtil.ShowMessageLog(message);

        Logger.Log("AIOKickOutToC--->00" + message.ToString());
    }//end

    //Recieved Report friend
    public void RcvReportUser(UserAgent user, ReportUserReply message)
    {
        Indicator.Instance.Hide("RcvReportUser");

        PKUtil.ShowMessageLog(message);

        Logger.Log("ReportUserReply--->" + message.ToString());

        // The success notice is shown for every ReportUserReply received, whatever its content.
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Popup_Report_Success"), "", null);
    }//end

    /// <summary>
    /// Copies a photo from another component and updates no text labels or `_userInfo`. The social
    /// buttons are disabled as they are for room seats.
    /// </summary>
    public void SetProfile(ProfilePhotoComponent profile, bool isShowEmotion = false)
    {
        _profilePhoto.CopyProfile(profile);

        _emoticonParent.gameObject.SetActive(isShowEmotion);
        _feelPrefab.gameObject.SetActive(false);

        if (isShowEmotion == false)
        {
            _mainParent.transform.localPosition = Vector3.zero;
            // Same layout shrink as in SetPopupInfo but without the extra 100, for example 940 -
            // 200 + 8 = 748 for a panel width of 200.
            _popupBG.width = 940 - _emoticonParent.width + 8;
        }
        else
        {
            CreateEmoticons();
        }

        _likeButton.SetState(GameButton.State.Disable);
        _addFriendButton.SetState(GameButton.State.Disable);
        _messageButton.SetState(GameButton.State.Disable);
        _giftButton.SetState(GameButton.State.Disable);
        _giftRequestButton.SetState(GameButton.State.Disable);
        _sendChipRequestButton.SetState(GameButton.State.Disable);
        SortBottomButton();
    }

    private List<PopupPlayerInfo_Feel> _feelList;

    /// <summary>
    /// Nút biểu hiện nhân vật tạo
    /// </summary>
    private void CreateEmoticons()
    {
    }

    #region Protocal method
    /// <summary>
    /// Đặt tùy chọn yêu thích
    /// </summary>
    public void AddLikeCount()
    {
        // Updates only the local count and label; the server request is made separately by
        // OnBtnUpdateUserLike. A null `_userInfo` throws here.
        _userInfo.likeCnt++;
        _lbLikeCount.text = _userInfo.likeCnt.ToString();

        // Started by name, so renaming LikeAnimation without updating this string stops the effect
        // from playing.
        StartCoroutine("LikeAnimation");
    }

    public void Refresh(Texture2D texture)
    {
        // If the stored record has a state message, the label shows the local user's Comment
        // instead. A null texture keeps the current photo.
        _lbMessage.text = string.IsNullOrEmpty(_userInfo.stateMessage) ? CompactExtend.Translate("@PopupPlayerInfo_NoMessage") : Util.Singleton<MyInfo>.Instance.Comment;

        if (texture != null)
        {
            _profilePhoto.SetTexturePhoto(texture);
        }
    }
    #endregion

    /// <summary>
    /// Shows the effect, polls each frame until it stops playing, then hides it again.
    /// </summary>
    IEnumerator LikeAnimation()
    {
        _likeEffect.gameObject.SetActive(true);
        _likeEffect.Play();

        yield return new WaitUntil(() => _likeEffect.isPlaying == false);

        _likeEffect.gameObject.SetActive(false);
    }

    #region Sort bottom Button
    private void SortBottomButton()
    {
        // Makes all six bottom buttons active without changing the states set earlier, so a Hide
        // state can still apply inside GameButton.
        int levelBuyCoin = (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel");

        _messageButton.gameObject.SetActive(true);
        _giftButton.gameObject.SetActive(true);

        _giftRequestButton.gameObject.SetActive(true);
        _sendChipRequestButton.gameObject.SetActive(true);
        _kickoutButton.gameObject.SetActive(true);
        _reportButton.gameObject.SetActive(true);
    }
    #endregion

    #region Callback methodion
    /// <summary>
    /// Escape and close both remove the FriendListReply listener before hiding; the other two reply
    /// listeners are removed in OnDisable.
    /// </summary>
    public void OnReceiveEscape()
    {
        Util.GetUser().RemoveListener<FriendListReply>(RcvGameFriendList);
        this.Hide();
    }

    public void OnBtnChangeInfo()
    {
        // Opens the edit-profile popup only when the local CydazoID contains the shown zgameId and
        // sessionState is not "3".
        if (Util.Singleton<MyInfo>.Instance.CydazoID.Contains(_userInfo.zgameId) && !_userInfo.sessionState.Equals("3"))
        {
            PopupMyInfo popup = PopupUtil.ShowPopup<PopupMyInfo>();
            popup.SetPopupInfo(LobbyUserInfoUI.Instance.profilePhoto, Util.Singleton<MyInfo>.Instance.Comment);
        }
    }

    public void OnBtnFeel(PopupPlayerInfo_Feel feel)
    {
        // Uses the server index from SetRoomPlayerInfo, then closes this popup after sending.
        RoomNetworkManager.SendExpressFeeling(_serverIndex, feel._feelIndex);
        OnBtnClose();
    }


    public void OnBtnAddFriend()
    {
        // The friend request is sent as mail in the FriendRequest category with an empty body.
        PlayerInfoNetworkReceiver.Instance.ReqSendMail(_userInfo, MailInfo.Types.eMailCategory.FriendRequest, "");
    }

    public void OnBtnMessage()
    {
        // Level gate read from the client setting "sendGiftLevel". With a setting of 10, a local
        // level of 9 shows the notice with 10 filled in and returns, while level 10 opens the
        // message popup.
        int levelBuyCoin = (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel");

        if (Util.Singleton<MyInfo>.Instance.Level < levelBuyCoin)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@Popup_SendGoldLevelLimit"), levelBuyCoin), "", null);
            return;
        }
        var popup = PopupUtil.ShowPopup<PopupSendMessage>();
        popup.SetPopupInfo(_userInfo, CompactExtend.Translate("@PopupSendMessage_InputMessage"), _profilePhoto);
    }

    public void OnBtnGift()
    {
        // Same level gate as OnBtnMessage; passing it opens the gold-sending popup for
        // `_userInfo`.
        int levelBuyCoin = (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel");

        if (Util.Singleton<MyInfo>.Instance.Level < levelBuyCoin)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@Popup_SendGoldLevelLimit"), levelBuyCoin), "", null);
            return;
        }
        var popup = PopupUtil.ShowPopup<PopupSendGold>();
        popup.SetPopupInfo(_userInfo);
    }

    public void OnBtnGiftRequest()
    {
        // Reuses the message popup with a gold-request prompt and has no level gate.
        var popup = PopupUtil.ShowPopup<PopupSendMessage>();
        popup.SetPopupInfo(_userInfo, CompactExtend.Translate("@PopupSendMessage_RequestGold"), _profilePhoto);
    }

    public void OnBtnSendChipRequest()
    {
        var popup = PopupUtil.ShowPopup<PopupSendChip>();
        popup.SetPopupInfo(_userInfo);
    }

    public void OnBtnUpdateUserLike()
    {
        // Sends the like state only; the on-screen count changes only through AddLikeCount.
        PlayerInfoNetworkReceiver.Instance.ReqUpdateFriendLikeState(_userInfo.zgameId, true);
    }

    #region Report
    public void OnBtnReportPlayer()
    {
        // Shows the report panel only while isCanShowReport is still true.
        _reportPopup.SetActive(isCanShowReport);
    }

    public void SendReportMessage(object obj)
    {
        if (_userInfo == null)
            return;

        // A missing zgameId becomes an empty string, which skips the request further down.
        string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";

        // The argument must be a GameObject, otherwise the cast throws an InvalidCastException.
        // Its name chooses the report type.
        string sender = ((GameObject)obj).name;
        Logger.Log("SendReportMessage--->" + sender);

        // 불법행위	-자동조작 PlayingCheat
        // 불법행위	-돈놀이     FarmGold
        // 불법행위	-채팅어뷰징 TrashTalk
        // 기타          Other
        ReportUserRequest.Types.report_type reportType;
        // Names other than the four listed fall back to Other, so a renamed panel button still
        // sends a report.
        switch (sender)
        {
            case "PlayingCheat":
                reportType = ReportUserRequest.Types.report_type.PlayingCheat;
                break;

            case "FarmGold":
                reportType = ReportUserRequest.Types.report_type.FarmGold;
                break;

            case "TrashTalk":
                reportType = ReportUserRequest.Types.report_type.TrashTalk;
                break;

            case "Other":
                reportType = ReportUserRequest.Types.report_type.Other;
                break;

            default:
                reportType = ReportUserRequest.Types.report_type.Other;
                break;
        }

        if (!string.IsNullOrEmpty(reportUserId))
        {
            ReqReportUser(reportUserId, reportType);
        }

        // Runs even when no request was sent, so the panel closes and the report button stays
        // disabled from then on.
        isCanShowReport = false;
        _reportPopup.SetActive(isCanShowReport);
        _reportButton.SetState(GameButton.State.Disable);
    }

    public void ClosePopupReport()
    {
        // Hides the report panel only if it is active in the hierarchy; otherwise it does nothing.
        if (_reportPopup.gameObject.activeInHierarchy)
        {
            _reportPopup.SetActive(false);
        }
    }
    #endregion
    public void OnBtnBanPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            // The role is checked again at click time, so the handler only sends if the local user
            // is IsAdmin or IsBcaAdmin, whatever the button visibility.
            if ((Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin) || (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsBcaAdmin))
            {
                ReqBanUser(reportUserId);
                _banRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnAddBlackPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                // Like the other admin handlers, it sends once and disables its button. No reply
                // listener for these requests is registered in this class.
                ReqAddBlackUser(reportUserId);
                _addBlackUserRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnRemoveBlackPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                ReqRemoveBlackUser(reportUserId);
                _removeBlackUserRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnAddLuckyPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                ReqAddLuckyUser(reportUserId);
                _addLuckyUserRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnRemoveLuckyPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                ReqRemoveLuckyUser(reportUserId);
                _removeLuckyUserRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnAddLocFree()
    {
        if (_userInfo != null)
        {
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                // LocFree requests carry no target id; the stored record only has to be non-null.
                ReqSetLocFree();
                _freeLocUserRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnRemoveLocFree()
    {
        if (_userInfo != null)
        {
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                ReqRemoveLocFree();
                _unFreeLocUserRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnMbPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                ReqMbUser(reportUserId);
                _mbRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtn2DoiPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                // The five card-named buttons all send XitoRequest and differ only in the Type
                // number set in their Req method.
                Req2Doi(reportUserId);
                _2dRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnSamPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                ReqSam(reportUserId);
                _samRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnCuPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                ReqCu(reportUserId);
                _cuRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnThungPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                ReqThung(reportUserId);
                _thungRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnSanhPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
            {
                ReqSanh(reportUserId);
                _sanhRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnLockChatPlayer()
    {
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            // Lock chat accepts either admin flag, matching the buttons Awake shows to IsBcaAdmin
            // users.
            if ((Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin) || (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsBcaAdmin))
            {
                ReqLockChatUser(reportUserId);
                _lockChatRequestButton.SetState(GameButton.State.Disable);
            }
        }
    }

    public void OnBtnClearChat()
    {
        // Clears chat without a target and leaves the button enabled for further use.
        if ((Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin) || (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsBcaAdmin))
        {
            ReqClearChat();
        }
    }

    public void OnBtnKickAll()
    {
        // Kick-all is limited to IsAdmin, without the IsBcaAdmin alternative.
        if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
        {
            ReqKickAll();
        }
    }

    /// <summary>
    /// Nút bắn người dùng được chọn khỏi nhà khách
    /// </summary>
    public void OnBtnKickPlayer()
    {
        // A VIP level of 0 stops here with a notice for any role, before ReqKickOutUser runs its
        // own check.
        if (Util.Singleton<MyInfo>.Instance.GetCurrentVIP() == 0)
        {
            string comma_str = string.Format(CompactExtend.Translate("@PopupMessage_OnlyVip"));
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), comma_str, "", null);
            return;
        }
        if (_userInfo != null)
        {
            string reportUserId = !string.IsNullOrEmpty(_userInfo.zgameId) ? _userInfo.zgameId : "";
            ReqKickOutUser(reportUserId);
            _kickoutButton.SetState(GameButton.State.Disable);
            // Stores the target id in PlayerPrefs through the CheckKickOutUser property, replacing
            // any earlier value.
            CheckKickOutUser = reportUserId;
        }
    }
    #endregion

    #region Request & Networking
    private void ReqAddBlackUser(string targetId)
    {
        // Each Req method builds a new request message, fills in the target where one is needed
        // and sends it without waiting for a reply.
        var reqMessage = new AddBlackUserRequest();
        reqMessage.CydazoId = targetId;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqRemoveBlackUser(string targetId)
    {
        var reqMessage = new RemoveBlackUserRequest();
        reqMessage.CydazoId = targetId;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqAddLuckyUser(string targetId)
    {
        var reqMessage = new AddLuckyUserRequest();
        reqMessage.CydazoId = targetId;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqRemoveLuckyUser(string targetId)
    {
        var reqMessage = new RemoveLuckyUserRequest();
        reqMessage.CydazoId = targetId;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqSetLocFree()
    {
        var reqMessage = new AddLocFreeRequest();
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqRemoveLocFree()
    {
        var reqMessage = new RemoveLocFreeRequest();
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqMbUser(string targetId)
    {
        var reqMessage = new MBUserRequest();
        reqMessage.CydazoId = targetId;
        SELRATRANetworkSender.Send(reqMessage);
    }

    /// <summary>
    /// XitoRequest Type numbers used here: Req2Doi 1, ReqSam 2, ReqSanh 3, ReqThung 4, ReqCu 5.
    /// </summary>
    private void Req2Doi(string targetId)
    {
        var reqMessage = new XitoRequest();
        reqMessage.CydazoId = targetId;
        reqMessage.Type = 1;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqSam(string targetId)
    {
        var reqMessage = new XitoRequest();
        reqMessage.CydazoId = targetId;
        reqMessage.Type = 2;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqSanh(string targetId)
    {
        var reqMessage = new XitoRequest();
        reqMessage.CydazoId = targetId;
        reqMessage.Type = 3;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqThung(string targetId)
    {
        var reqMessage = new XitoRequest();
        reqMessage.CydazoId = targetId;
        reqMessage.Type = 4;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqCu(string targetId)
    {
        var reqMessage = new XitoRequest();
        reqMessage.CydazoId = targetId;
        reqMessage.Type = 5;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqBanUser(string targetId)
    {
        // Ban and lock-chat requests carry the local CydazoID as AdminId next to the target
        // UserId.
        var reqMessage = new BanUserRequest();
        reqMessage.AdminId = Util.Singleton<MyInfo>.Instance.CydazoID;
        reqMessage.UserId = targetId;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqLockChatUser(string targetId)
    {
        var reqMessage = new LockChatUserRequest();
        reqMessage.AdminId = Util.Singleton<MyInfo>.Instance.CydazoID;
        reqMessage.UserId = targetId;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqClearChat()
    {
        var reqMessage = new ClearChatUserRequest();
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqKickAll()
    {
        var reqMessage = new KickAllRequest();
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqKickOutUser(string targetId)
    {
        // Second gate: a VIP level of 0 blocks the kick unless the local user IsAdmin.
        if ((Util.Singleton<MyInfo>.Instance.GetCurrentVIP() == 0) && (!Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin))
        {
            string comma_str = string.Format(CompactExtend.Translate("@PopupMessage_OnlyVip"));
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), comma_str, "", null);
            return;
        }
        var reqMessage = new AIOKickOutToS();
        reqMessage.CydazoIdTarget = targetId;
        SELRATRANetworkSender.Send(reqMessage);
    }

    private void ReqReportUser(string targetReportId, ReportUserRequest.Types.report_type reportType)
    {
        var reqMessage = new ReportUserRequest();
        reqMessage.TargetId = targetReportId;
        // Content holds the report_type enum chosen in SendReportMessage.
        reqMessage.Content = reportType;
        SELRATRANetworkSender.Send(reqMessage);
    }
    #endregion
    //Check kickout
    string CheckKickOutUser
    {
        // Returns "" when the key is absent. Setting null or "" deletes the key, any other value
        // overwrites it, and each set writes PlayerPrefs to storage at once.
        get => PlayerPrefs.GetString(KICKOUT_KEY, "");
        set
        {
            if (string.IsNullOrEmpty(value))
            {
                PlayerPrefs.DeleteKey(KICKOUT_KEY);
            }
            else
            {
                PlayerPrefs.SetString(KICKOUT_KEY, value);
            }
            PlayerPrefs.Save();
        }
    }

    public void OnBtnClose()
    {
        // Same cleanup as OnReceiveEscape, so closing by button or by escape leaves the same
        // listener state.
        Util.GetUser().RemoveListener<FriendListReply>(RcvGameFriendList);
        this.Hide();
    }
}
