/*
 * Sends the player-info popup's social requests to the server (mail or friend request, gold gift,
 * chip gift, like) and turns each reply into popups and local state updates. Each Req method shows
 * the loading indicator, records what the reply handler will need, and sends only outside test
 * mode. The matching Rcv handler hides the indicator and branches on RetCode. Handlers are
 * attached to the user agent in OnEnable and detached in OnDisable, so replies are handled here
 * only while this component is enabled. The receiver and category fields hold just the latest
 * request, so a second request before a reply replaces what the first reply will read.
 */
using com.cydazo.tachyon.generated.mobile;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;
using SELRATRA;
using Tardis;
using UnityEngine;

public class PlayerInfoNetworkReceiver : MonoBehaviour
{
    /// <summary>
    /// Static handle to the live receiver, set in Awake and cleared in OnDestroy; it is null before
    /// the first Awake and after the object is destroyed.
    /// </summary>
    public static PlayerInfoNetworkReceiver Instance;

    /// <summary>
    /// Popup component on the same GameObject, fetched in Awake; the like reply calls AddLikeCount
    /// on it.
    /// </summary>
    private PopupPlayerInfo playerInfoPopup;
    /// <summary>
    /// Receiver and category of the last ReqSendMail, read by RcvSendMail to choose the message and
    /// the nickname.
    /// </summary>
    private UserDetailInfo currentMailReceiver;
    private MailInfo.Types.eMailCategory currentMailCategory;
    /// <summary>
    /// Receiver of the last gift request, gold or chip, used for the nickname in the success popup.
    /// </summary>
    private UserDetailInfo currentGiftReceiver;

    void Awake()
    {
        PlayerInfoNetworkReceiver.Instance = this;
        playerInfoPopup = GetComponent<PopupPlayerInfo>();
    }

    void OnDestroy()
    {
        PlayerInfoNetworkReceiver.Instance = null;
    }

    /// <summary>
    /// The four listeners added here must match the four removed in OnDisable, otherwise a handler
    /// added here would stay attached after the component is disabled.
    /// </summary>
    protected void OnEnable()
    {
        var user = Util.GetUser();
        user.AddListener<SendMailReply>(RcvSendMail);
        user.AddListener<SendGoldGiftReply>(RcvSendGoldGift);
        user.AddListener<SendChipGiftReply>(RcvSendChipGift);
        user.AddListener<UpdateFriendLikeStateReply>(RcvUpdateFriendLikeState);
    }

    public void OnDisable()
    {
        var user = Util.GetUser();
        user.RemoveListener<SendMailReply>(RcvSendMail);
        user.RemoveListener<SendGoldGiftReply>(RcvSendGoldGift);
        user.RemoveListener<SendChipGiftReply>(RcvSendChipGift);
        user.RemoveListener<UpdateFriendLikeStateReply>(RcvUpdateFriendLikeState);
    }

    /// <summary>
    /// Stores the receiver and category before sending so RcvSendMail can word its popup; the
    /// category goes over the wire as its int value and the receiver is addressed by zgameId.
    /// </summary>
    public void ReqSendMail(UserDetailInfo receiver, MailInfo.Types.eMailCategory category, string message)
    {
        Indicator.Instance.Show(0);

        currentMailReceiver = receiver;
        currentMailCategory = category;
        if (LobbySceneManager.isTestMode == false)
        {
            SELRATRANetworkSender.Send(new SendMailRequest
            {
                ReceiverId = receiver.zgameId,
                MailCategory = (int)category,
                MailMessage = message
            });
        }
    }

    /// <summary>
    /// Gold gifts are always sent as the lobby gift type; the reply, not this method, updates the
    /// gift counts and currency.
    /// </summary>
    public void ReqSendGoldGift(UserDetailInfo receiver, long gold)
    {
        Indicator.Instance.Show(0);
        currentGiftReceiver = receiver;

        if (LobbySceneManager.isTestMode == false)
        {
            SELRATRA.Logger.Log($"ReqSendGoldGift-playerinfo--->giftType: {1}---cydazoId: {currentGiftReceiver.zgameId}");
            SELRATRANetworkSender.Send(new SendGoldGiftRequest
            {
                GiftType = (int)SendGoldGiftRequest.Types.eGiftType.GiftTypeLobby,
                ReceiverId = currentGiftReceiver.zgameId,
                GiftGold = gold
            });
        }
    }

    /// <summary>
    /// Same flow as ReqSendGoldGift, with the amount in GiftChip.
    /// </summary>
    public void ReqSendChipGift(UserDetailInfo receiver, long chip)
    {
        Indicator.Instance.Show(0);
        currentGiftReceiver = receiver;

        if (LobbySceneManager.isTestMode == false)
        {
            SELRATRA.Logger.Log($"ReqSendChipGift-playerinfo--->giftType: {1}---cydazoId: {currentGiftReceiver.zgameId}");
            SELRATRANetworkSender.Send(new SendChipGiftRequest
            {
                GiftType = (int)SendChipGiftRequest.Types.eGiftType.GiftTypeLobby,
                ReceiverId = currentGiftReceiver.zgameId,
                GiftChip = chip
            });
        }
    }

    /// <summary>
    /// Nothing is stored for the like request; RcvUpdateFriendLikeState adds a like on any success,
    /// whatever isLike was.
    /// </summary>
    public void ReqUpdateFriendLikeState(string cydazoID, bool isLike)
    {
        Indicator.Instance.Show(0);

        if (LobbySceneManager.isTestMode == false)
        {
            SELRATRANetworkSender.Send(new UpdateFriendLikeStateRequest
            {
                FriendCydazoId = cydazoID,
                IsLike = isLike,
            });
        }
    }

    public void RcvSendMail(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message as SendMailReply);

        Indicator.Instance.Hide("RcvSendMail");
        // RetCodes not listed get no popup, though the indicator has already been hidden.
        switch ((message as SendMailReply).RetCode)
        {
            // The success text depends on the category stored at request time; a category other
            // than SendMessage or FriendRequest gets no popup.
            case SendMailReply.Types.eRetCode.RetOk:
                if (currentMailCategory == MailInfo.Types.eMailCategory.SendMessage)
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupSendMessage_SuccessSend"), currentMailReceiver.nickName));
                else if (currentMailCategory == MailInfo.Types.eMailCategory.FriendRequest)
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupPlayerInfo_SuccessAddFriend"));
                break;
            case SendMailReply.Types.eRetCode.RetMessageBlockUser:
                if (currentMailCategory == MailInfo.Types.eMailCategory.SendMessage)
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendMessage_FailSend"));
                else if (currentMailCategory == MailInfo.Types.eMailCategory.FriendRequest)
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupPlayerInfo_FailAddFriend"));
                break;
            case SendMailReply.Types.eRetCode.RetMt:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendMessage_MT"));
                break;
            case SendMailReply.Types.eRetCode.RetAlreadyRequest:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendMessage_AlreadyFriendRequest"));
                break;
            case SendMailReply.Types.eRetCode.RetBlock:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendMessage_BlockMe"));
                break;
            case SendMailReply.Types.eRetCode.RetFail:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_CommonErrorMessage"));
                break;
        }
    }

    public void RcvSendGoldGift(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message as SendGoldGiftReply);
        Indicator.Instance.Hide("RcvSendGoldGift");

        var evt = message as SendGoldGiftReply;
        switch (evt.RetCode)
        {
            case SendGoldGiftReply.Types.eRetCode.RetOk:
                // The nickname falls back to an empty string if no receiver was stored; the amount
                // shown comes from the reply's GiftGold, not from the request.
                var receiverNickName = currentGiftReceiver != null ? currentGiftReceiver.nickName : "";
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@Popup_SuccessSendGold"), PKUtil.ToMoneyString(evt.GiftGold), receiverNickName));

                // 선물 카운트 마이인포 갱신		
                Util.Singleton<MyInfo>.Instance.SendGiftCount = evt.TodaySendCount;
                Util.Singleton<MyInfo>.Instance.MaxSendGiftCount = evt.MaxGiftCount;
                // UpdateUserCurrencyInfo takes the currency block from the reply, so the local
                // currency figures take the server's values.
                LobbySceneManager.Instance.UpdateUserCurrencyInfo(evt.CurrencyInfo);
                break;
            case SendGoldGiftReply.Types.eRetCode.RetMaxCount:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupGift_OverSendGift"));
                break;
            case SendGoldGiftReply.Types.eRetCode.RetNoGold:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendGold_NoGold"));
                break;
            case SendGoldGiftReply.Types.eRetCode.RetBlockFriend:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendGold_Blocked"));
                break;
            case SendGoldGiftReply.Types.eRetCode.RetLimitLevel:
                // The level needed to send gifts is read from the client setting sendGiftLevel and
                // cast to int for the message.
                int maxLv = (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel");
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@Popup_SendGoldLevelLimit"), maxLv));
                break;
            // These codes have no translated text; the popup shows the enum name, e.g. ErrorCode =
            // RetAlreadyGift.
            case SendGoldGiftReply.Types.eRetCode.RetNone:
            case SendGoldGiftReply.Types.eRetCode.RetFail:
            case SendGoldGiftReply.Types.eRetCode.RetAlreadyGift:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), "GoldGift Fail\nErrorCode = " + evt.RetCode.ToString());
                break;
        }
    }

    /// <summary>
    /// Mirrors RcvSendGoldGift for chips, with GiftChip in the success text and the NoChip message
    /// for RetNoGold.
    /// </summary>
    public void RcvSendChipGift(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message as SendChipGiftReply);
        Indicator.Instance.Hide("RcvSendChipGift");

        var evt = message as SendChipGiftReply;
        switch (evt.RetCode)
        {
            case SendChipGiftReply.Types.eRetCode.RetOk:
                var receiverNickName = currentGiftReceiver != null ? currentGiftReceiver.nickName : "";
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@Popup_SuccessSendChip"), PKUtil.ToMoneyString(evt.GiftChip), receiverNickName));

                // 선물 카운트 마이인포 갱신		
                Util.Singleton<MyInfo>.Instance.SendGiftCount = evt.TodaySendCount;
                Util.Singleton<MyInfo>.Instance.MaxSendGiftCount = evt.MaxGiftCount;
                LobbySceneManager.Instance.UpdateUserCurrencyInfo(evt.CurrencyInfo);
                break;
            case SendChipGiftReply.Types.eRetCode.RetMaxCount:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupGift_OverSendGift"));
                break;
            case SendChipGiftReply.Types.eRetCode.RetNoGold:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendGold_NoChip"));
                break;
            case SendChipGiftReply.Types.eRetCode.RetBlockFriend:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendGold_Blocked"));
                break;
            case SendChipGiftReply.Types.eRetCode.RetLimitLevel:
                int maxLv = (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel");
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@Popup_SendGoldLevelLimit"), maxLv));
                break;
            case SendChipGiftReply.Types.eRetCode.RetNone:
            case SendChipGiftReply.Types.eRetCode.RetFail:
            case SendChipGiftReply.Types.eRetCode.RetAlreadyGift:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), "GoldGift Fail\nErrorCode = " + evt.RetCode.ToString());
                break;
        }
    }

    public void RcvUpdateFriendLikeState(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message as UpdateFriendLikeStateReply);
        Indicator.Instance.Hide("RcvUpdateFriendLikeState");

        var res = (message as UpdateFriendLikeStateReply);
        switch (res.RetCode)
        {
            case UpdateFriendLikeStateReply.Types.eRetCode.RetOk:
                // Only the count on the popup found in Awake is changed; nothing else is refreshed
                // here.
                playerInfoPopup.AddLikeCount();
                break;

            case UpdateFriendLikeStateReply.Types.eRetCode.RetAlreadyLike:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupPlayerInfo_FailUpdateLikeCount"));
                break;

            case UpdateFriendLikeStateReply.Types.eRetCode.None:
            case UpdateFriendLikeStateReply.Types.eRetCode.RetFail:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_CommonErrorMessage"));
                break;
        }
    }
}
