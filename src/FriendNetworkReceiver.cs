/*
 * Bridges the friend popup and the server for mail, gifts, friend acceptance and blocking, and
 * fetches friend and block lists through the web API. Each Req method shows the loading indicator,
 * stores what the later reply will need (receiver, mail category, nickname) in fields, and sends a
 * protobuf request unless the lobby is in test mode. Replies arrive through listeners registered
 * on the user agent while the component is enabled. Each handler hides the indicator, casts the
 * message, and then either updates the popup's message, friend or block list views or shows a
 * localized notice. Block-state replies chain into a web API list refresh, and its callback
 * rebuilds the paged list.
 */
using System.Collections.Generic;
using UnityEngine;
using SELRATRA;
using Tardis;
using Common = Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;
using Logger = SELRATRA.Logger;

public class FriendNetworkReceiver : MonoBehaviour
{
    /// <summary>
    /// Found on the same GameObject in Awake; every reply handler and list callback writes into its
    /// message, friend-list or block-list views.
    /// </summary>
    private PopupFriend friendPopup;
    /// <summary>
    /// Receiver and category of the last ReqSendMail, read by RcvSendMail because the reply carries
    /// only a result code; a second send before the first reply overwrites them.
    /// </summary>
    private UserDetailInfo currentMailReceiver;
    private Common.MailInfo.Types.eMailCategory currentMailCategory;
    /// <summary>
    /// Receiver of the last gold or chip gift, used only for the nickname in the success notice;
    /// the handlers fall back to an empty name when it is null.
    /// </summary>
    private UserDetailInfo currentGiftReceiver;
    /// <summary>
    /// Nickname from the last block-state request, inserted into the block notice and reset to
    /// empty once a successful reply has been handled.
    /// </summary>
    private string blockFriendNickname = "";

    ///Singleton///
    public static FriendNetworkReceiver Instance;
    /// <summary>
    /// Publishes this component as the static Instance and caches the popup; OnDestroy clears
    /// Instance, so other code sees null once this is destroyed.
    /// </summary>
    void Awake()
    {
        Instance = this;
        friendPopup = GetComponent<PopupFriend>();
    }

    void OnDestroy()
    {
        Instance = null;
    }

    /// <summary>
    /// Registers one handler per reply type on the user agent; OnDisable removes the same set, so
    /// this list and that one must stay identical for each enable to be matched by a removal.
    /// </summary>
    public void OnEnable()
    {
        UserAgent user = Util.GetUser();
        user.AddListener<Common.MailBoxReply>(RcvMailBox);
        user.AddListener<Common.SendMailReply>(RcvSendMail);
        user.AddListener<Common.SendGoldGiftReply>(RcvSendGoldGift);
        user.AddListener<Common.SendChipGiftReply>(RcvSendChipGift);
        user.AddListener<Common.DeleteMailReply>(RcvDeleteMail);
        user.AddListener<Common.AddGameFriendReply>(RcvAddGameFriend);
        user.AddListener<Common.UpdateFriendBlockStateReply>(RcvUpdateFriendBlockState);
    }

    public void OnDisable()
    {
        UserAgent user = Util.GetUser();
        user.RemoveListener<Common.MailBoxReply>(RcvMailBox);
        user.RemoveListener<Common.SendMailReply>(RcvSendMail);
        user.RemoveListener<Common.SendGoldGiftReply>(RcvSendGoldGift);
        user.RemoveListener<Common.SendChipGiftReply>(RcvSendChipGift);
        user.RemoveListener<Common.DeleteMailReply>(RcvDeleteMail);
        user.RemoveListener<Common.AddGameFriendReply>(RcvAddGameFriend);
        user.RemoveListener<Common.UpdateFriendBlockStateReply>(RcvUpdateFriendBlockState);
    }

    /// <summary>
    /// Asks the server for mailbox type 2, and RcvMailBox renders the reply; in test mode the
    /// indicator is shown but nothing is sent.
    /// </summary>
    public void ReqMailBox()
    {
        Indicator.Instance.Show();
        if (LobbySceneManager.isTestMode == false)
        {
            Common.MailBoxRequest req = new Common.MailBoxRequest()
            {
                MailBoxType = 2
            };
            SELRATRANetworkSender.Send(req);
        }
    }

    /// <summary>
    /// Stores the receiver and category before sending because RcvSendMail picks its notice text
    /// from them; the category goes over the wire as its integer value.
    /// </summary>
    public void ReqSendMail(UserDetailInfo receiver, Common.MailInfo.Types.eMailCategory category, string message)
    {
        Indicator.Instance.Show();
        currentMailReceiver = receiver;
        currentMailCategory = category;
        if (LobbySceneManager.isTestMode == false)
        {
            Common.SendMailRequest req = new Common.SendMailRequest()
            {
                ReceiverId = receiver.zgameId,
                MailCategory = (int)category,
                MailMessage = message
            };
            SELRATRANetworkSender.Send(req);
        }
    }

    /// <summary>
    /// Gift type 2 marks a gold gift; RcvSendGoldGift ignores replies whose GiftType is not 2,
    /// which keeps these replies apart from chip gift replies.
    /// </summary>
    public void ReqSendGoldGift(UserDetailInfo receiver, long gold)
    {
        Indicator.Instance.Show();
        currentGiftReceiver = receiver;
        if (LobbySceneManager.isTestMode == false)
        {
            Logger.Log(string.Format("ReqSendGoldGift-Friend--->giftType: {0}---cydazoId: {1}", 1, currentGiftReceiver.zgameId));
            Common.SendGoldGiftRequest req = new Common.SendGoldGiftRequest()
            {
                GiftType = 2,
                ReceiverId = currentGiftReceiver.zgameId,
                GiftGold = gold
            };
            SELRATRANetworkSender.Send(req);
        }
    }

    /// <summary>
    /// Same flow as ReqSendGoldGift but with gift type 3, which is matched by the check in
    /// RcvSendChipGift.
    /// </summary>
    public void ReqSendChipGift(UserDetailInfo receiver, long chip)
    {
        Indicator.Instance.Show();
        currentGiftReceiver = receiver;
        if (LobbySceneManager.isTestMode == false)
        {
            Logger.Log(string.Format("ReqSendChipGift-Friend--->giftType: {0}---cydazoId: {1}", 1, currentGiftReceiver.zgameId));
            Common.SendChipGiftRequest req = new Common.SendChipGiftRequest()
            {
                GiftType = 3,
                ReceiverId = currentGiftReceiver.zgameId,
                GiftChip = chip
            };
            SELRATRANetworkSender.Send(req);
        }
    }

    /// <summary>
    /// Copies every id from the list into the repeated MailSids field; RcvDeleteMail later removes
    /// rows using the ids in the reply.
    /// </summary>
    public void ReqDeleteMail(List<long> mailSidList)
    {
        Indicator.Instance.Show();
        if (LobbySceneManager.isTestMode == false)
        {
            Common.DeleteMailRequest req = new Common.DeleteMailRequest();
            req.MailSids.Add(mailSidList);
            SELRATRANetworkSender.Send(req);
        }
    }

    /// <summary>
    /// Accepts a friend request identified by its mail id; on success RcvAddGameFriend removes that
    /// mail from the message list.
    /// </summary>
    public void ReqAddGameFriend(long mailSid)
    {
        Indicator.Instance.Show();
        if (LobbySceneManager.isTestMode == false)
        {
            Common.AddGameFriendRequest req = new Common.AddGameFriendRequest()
            {
                MailSid = mailSid
            };
            SELRATRANetworkSender.Send(req);
        }
    }

    /// <summary>
    /// The nickname is kept locally for the notice text only; the server receives just the id and
    /// the requested block flag.
    /// </summary>
    public void ReqUpdateFriendBlockState(string cydazoID, string nickname, bool isBlock)
    {
        Indicator.Instance.Show();
        blockFriendNickname = nickname;
        if (LobbySceneManager.isTestMode == false)
        {
            Common.UpdateFriendBlockStateRequest req = new Common.UpdateFriendBlockStateRequest()
            {
                FriendCydazoId = cydazoID,
                IsBlock = isBlock
            };
            SELRATRANetworkSender.Send(req);
        }
    }

    /// <summary>
    /// Replaces the message list with every MailInfo in the reply and rebuilds its rows.
    /// </summary>
    public void RcvMailBox(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvMailBox");

        Common.MailBoxReply msg = (Common.MailBoxReply)message;

        friendPopup.messageUI.SetInfo(msg.MailInfos.ToList());
        friendPopup.messageUI.MakeMessageList();
    }

    /// <summary>
    /// While a PlayerInfoNetworkReceiver instance exists, this does nothing at all, not even hiding
    /// the indicator, and leaves the reply to that receiver. The success and block-user results
    /// choose their text from currentMailCategory, and any other category shows no popup for those
    /// codes. Unlisted codes show nothing.
    /// </summary>
    public void RcvSendMail(UserAgent user, IMessage message)
    {
        if (PlayerInfoNetworkReceiver.Instance != null) return;

        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvSendMail-FNet");

        Common.SendMailReply msg = (Common.SendMailReply)message;

        switch (msg.RetCode)
        {
            case Common.SendMailReply.Types.eRetCode.RetOk:
                if (currentMailCategory == Common.MailInfo.Types.eMailCategory.SendMessage)
                {
                    // The success text is formatted with the stored receiver's nickname, so
                    // currentMailReceiver must still hold the receiver of this send.
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupSendMessage_SuccessSend"), currentMailReceiver.nickName));
                }
                else if (currentMailCategory == Common.MailInfo.Types.eMailCategory.FriendRequest)
                {
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupPlayerInfo_SuccessAddFriend"));
                }
                break;
            case Common.SendMailReply.Types.eRetCode.RetMessageBlockUser:
                if (currentMailCategory == Common.MailInfo.Types.eMailCategory.SendMessage)
                {
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendMessage_FailSend"));
                }
                else if (currentMailCategory == Common.MailInfo.Types.eMailCategory.FriendRequest)
                {
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupPlayerInfo_FailAddFriend"));
                }
                break;
            case Common.SendMailReply.Types.eRetCode.RetAlreadyRequest:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendMessage_AlreadyFriendRequest"));
                break;
            case Common.SendMailReply.Types.eRetCode.RetBlock:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendMessage_BlockMe"));
                break;
            case Common.SendMailReply.Types.eRetCode.RetFail:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_CommonErrorMessage"));
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Skipped entirely while a PlayerInfoNetworkReceiver exists, as in RcvSendMail. The indicator
    /// is hidden before the gift type check, so a reply for another gift type still clears the
    /// indicator but shows nothing.
    /// </summary>
    public void RcvSendGoldGift(UserAgent user, IMessage message)
    {
        if (PlayerInfoNetworkReceiver.Instance != null) return;

        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvSendGoldGift-FNEt");

        Common.SendGoldGiftReply msg = (Common.SendGoldGiftReply)message;
        if (msg.GiftType != 2)
        {
            return;
        }

        switch (msg.RetCode)
        {
            case Common.SendGoldGiftReply.Types.eRetCode.RetOk:
                // On success the handler applies the amount reported by the server, today's send
                // count, the daily maximum and the currency info, so the local counters follow the
                // server and are not incremented here.
                string nickname = currentGiftReceiver != null ? currentGiftReceiver.nickName : "";
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@Popup_SuccessSendGold"), msg.GiftGold.ToMoneyString(), nickname));
                // 보낸 선물 갯수 
                Util.Singleton<MyInfo>.Instance.SendGiftCount = msg.TodaySendCount;
                Util.Singleton<MyInfo>.Instance.MaxSendGiftCount = msg.MaxGiftCount;

                LobbySceneManager.Instance.UpdateUserCurrencyInfo(msg.CurrencyInfo);
                break;
            case Common.SendGoldGiftReply.Types.eRetCode.RetMaxCount:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupGift_OverSendGift"));
                break;
            case Common.SendGoldGiftReply.Types.eRetCode.RetNoGold:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendGold_NoGold"));
                break;
            case Common.SendGoldGiftReply.Types.eRetCode.RetBlockFriend:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendGold_Blocked"));
                break;
            case Common.SendGoldGiftReply.Types.eRetCode.RetLimitLevel:
                // The level shown comes from the client setting sendGiftLevel, cast to int, and
                // not from the reply.
                int sendGiftLevel = (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel");
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@Popup_SendGoldLevelLimit"), sendGiftLevel));
                break;
            // These three codes share the generic error text.
            case Common.SendGoldGiftReply.Types.eRetCode.RetNone:
            case Common.SendGoldGiftReply.Types.eRetCode.RetFail:
            case Common.SendGoldGiftReply.Types.eRetCode.RetAlreadyGift:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_CommonErrorMessage"));
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Mirrors RcvSendGoldGift for gift type 3; the RetNoGold code here shows the chip-specific
    /// message.
    /// </summary>
    public void RcvSendChipGift(UserAgent user, IMessage message)
    {
        if (PlayerInfoNetworkReceiver.Instance != null) return;

        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvSendChipGift-FNEt");

        Common.SendChipGiftReply msg = (Common.SendChipGiftReply)message;
        if (msg.GiftType != 3)
        {
            return;
        }

        switch (msg.RetCode)
        {
            case Common.SendChipGiftReply.Types.eRetCode.RetOk:
                string nickname = currentGiftReceiver != null ? currentGiftReceiver.nickName : "";
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@Popup_SuccessSendChip"), msg.GiftChip.ToMoneyString(), nickname));
                // 보낸 선물 갯수 
                Util.Singleton<MyInfo>.Instance.SendGiftCount = msg.TodaySendCount;
                Util.Singleton<MyInfo>.Instance.MaxSendGiftCount = msg.MaxGiftCount;

                LobbySceneManager.Instance.UpdateUserCurrencyInfo(msg.CurrencyInfo);
                break;
            case Common.SendChipGiftReply.Types.eRetCode.RetMaxCount:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupGift_OverSendGift"));
                break;
            case Common.SendChipGiftReply.Types.eRetCode.RetNoGold:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendGold_NoChip"));
                break;
            case Common.SendChipGiftReply.Types.eRetCode.RetBlockFriend:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendGold_Blocked"));
                break;
            case Common.SendChipGiftReply.Types.eRetCode.RetLimitLevel:
                int sendGiftLevel = (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel");
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@Popup_SendGoldLevelLimit"), sendGiftLevel));
                break;
            case Common.SendChipGiftReply.Types.eRetCode.RetNone:
            case Common.SendChipGiftReply.Types.eRetCode.RetFail:
            case Common.SendChipGiftReply.Types.eRetCode.RetAlreadyGift:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_CommonErrorMessage"));
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Removes rows using the ids in the reply, not the ids that were passed to ReqDeleteMail.
    /// </summary>
    public void RcvDeleteMail(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvDeleteMail-Fnet");
        Common.DeleteMailReply msg = (Common.DeleteMailReply)message;

        friendPopup.messageUI.DeleteMessage(msg.MailSids.ToList());
    }

    /// <summary>
    /// On success the popup is marked changed and the accepted mail is removed only inside the
    /// notice's callback, so both steps wait until PopupUtil invokes it. The closure captures msg
    /// to get its MailSid.
    /// </summary>
    public void RcvAddGameFriend(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvAddGameFriend-FNet");

        Common.AddGameFriendReply msg = (Common.AddGameFriendReply)message;
        if (msg.RetCode == Common.AddGameFriendReply.Types.eRetCode.RetOk)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupFriend_AcceptFriend"), () =>
            {
                friendPopup.MarkAsChanged();
                friendPopup.messageUI.DeleteMessage(msg.MailSid);
            });
        }
        else
        {
            Logger.Error("AddGameFriend Fail");
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_CommonErrorMessage"));
        }
    }

    /// <summary>
    /// After a successful block, the friend list is refreshed from page 1 with 20 entries, but only
    /// if its tab is active in the hierarchy. After a successful unblock, the block list is always
    /// refreshed the same way, and ReceiveBlockFriendList hides the indicator shown in that
    /// callback.
    /// </summary>
    public void RcvUpdateFriendBlockState(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        Indicator.Instance.Hide("RcvUpdateFriendBlockState-FNet");

        Common.UpdateFriendBlockStateReply msg = (Common.UpdateFriendBlockStateReply)message;

        switch (msg.RetCode)
        {
            case Common.UpdateFriendBlockStateReply.Types.eRetCode.RetOk:
                if (msg.IsBlock)
                {
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@PopupFriend_NotifyBlock"), blockFriendNickname),
                        () =>
                        {
                            // friendList탭일 경우엔 refresh 해주도록 
                            if (friendPopup.friendListUI.gameObject.activeInHierarchy)
                            {
                                Indicator.Instance.Show();
                                friendPopup.MarkAsChanged();
                                friendPopup.friendListUI.Reset();
                                RequestGameFriend(1, 20);
                            }
                        });
                }
                else
                {
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupFriend_NotifyUnblock"), () =>
                    {
                        Indicator.Instance.Show();
                        friendPopup.MarkAsChanged();
                        friendPopup.blockListUI.Reset();
                        RequestBlockFriendList(1, 20);
                    });
                }
                // Cleared only after success; on any other code the nickname stays until the next
                // ReqUpdateFriendBlockState replaces it.
                blockFriendNickname = "";
                break;
            // RetBlockUser shows the already-blocked notice, while None and RetFail fall back to
            // the generic error.
            case Common.UpdateFriendBlockStateReply.Types.eRetCode.RetBlockUser:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupMessage_AlreadyBlock"));
                break;
            case Common.UpdateFriendBlockStateReply.Types.eRetCode.None:
            case Common.UpdateFriendBlockStateReply.Types.eRetCode.RetFail:
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Lobby_CommonErrorMessage"));
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Fetches one page of game friends for the current CydazoID through the web API, and the
    /// result lands in ReceiveFriendList; this method does not show the indicator itself.
    /// </summary>
    public void RequestGameFriend(int page, int size)
    {
        MonoSingleton<WebAPIManager>.Instance.GetMoralisFriendList(Util.Singleton<MyInfo>.Instance.CydazoID, page, size, ReceiveFriendList);
    }

    /// <summary>
    /// An empty success and a failure both reset the friend list to no entries with a page count of
    /// 0. Otherwise each UserDetailInfo is wrapped in a FriendInfo, and the page UI is built from
    /// the number of entries returned in this call. The EscapeSignalReceiver on this GameObject is
    /// enabled after every outcome.
    /// </summary>
    public void ReceiveFriendList(eWepAPIResult result, object data)
    {
        List<UserDetailInfo> friendList = (List<UserDetailInfo>)data;

        if (result == eWepAPIResult.SUCCESS)
        {
            if (friendList.Count == 0)
            {
                friendPopup.friendListUI.SetInfo(new List<FriendInfo>());
                friendPopup.friendListUI.MakePageUI(0);
                friendPopup.friendListUI.MakeFriendList();
            }
            else
            {
                List<FriendInfo> friendInfoList = new List<FriendInfo>();
                foreach (UserDetailInfo userDetail in friendList)
                {
                    FriendInfo friendInfo = new FriendInfo();
                    friendInfo.SetGameFriendInfo(userDetail);
                    friendInfoList.Add(friendInfo);
                }
                Logger.Log("GameAnalytics.traceFriendCount: " + friendInfoList.Count);

                friendPopup.friendListUI.SetInfo(friendInfoList);
                friendPopup.friendListUI.MakePageUI(friendList.Count);
                friendPopup.friendListUI.MakeFriendList();
            }
        }
        else
        {
            Logger.Error($"ReceiveFriendList fail");
            friendPopup.friendListUI.SetInfo(new List<FriendInfo>());
            friendPopup.friendListUI.MakePageUI(0);
            friendPopup.friendListUI.MakeFriendList();
        }
        
        GetComponent<EscapeSignalReceiver>().enabled = true;
    }

    public void ReceiveLCSInfo(eWepAPIResult result, object data)
    {
        return;
    }

    /// <summary>
    /// Shows the indicator and fetches a page of blocked users; ReceiveBlockFriendList hides the
    /// indicator again.
    /// </summary>
    public void RequestBlockFriendList(int pageNo, int pageSize)
    {
        Indicator.Instance.Show();
        MonoSingleton<WebAPIManager>.Instance.GetBlockFriendList(Util.Singleton<MyInfo>.Instance.CydazoID, pageNo, pageSize, ReceiveBlockFriendList);
    }

    /// <summary>
    /// Null data is handled as a failure. Empty and failed results both render an empty block list
    /// with a page count of 0. Otherwise entries are converted with SetGameFriendInfo, as in
    /// ReceiveFriendList, and built with MakeBlockFriendList.
    /// </summary>
    public void ReceiveBlockFriendList(eWepAPIResult result, object data)
    {
        Indicator.Instance.Hide("ReceiveBlockFriendList-FNet");
        List<UserDetailInfo> friendList = (List<UserDetailInfo>)data;

        if (friendList != null && result == eWepAPIResult.SUCCESS)
        {
            if (friendList.Count == 0)
            {   // 총 수치가 없는 경우 처리해준다 
                friendPopup.blockListUI.SetInfo(new List<FriendInfo>());
                friendPopup.blockListUI.MakePageUI(0);
                friendPopup.blockListUI.MakeBlockFriendList();
            }
            else
            {   // info 조정한뒤 보내준다 
                List<FriendInfo> friendInfoList = new List<FriendInfo>();
                foreach (UserDetailInfo userDetail in friendList)
                {
                    FriendInfo friendInfo = new FriendInfo();
                    friendInfo.SetGameFriendInfo(userDetail);
                    friendInfoList.Add(friendInfo);
                }
                friendPopup.blockListUI.SetInfo(friendInfoList);
                friendPopup.blockListUI.MakePageUI(friendList.Count);
                friendPopup.blockListUI.MakeBlockFriendList();
            }
        }
        else
        {
            Logger.LogError("FindNetworkReceiver -> ReceiveBlockFriendList Failed");
            friendPopup.blockListUI.SetInfo(new List<FriendInfo>());
            friendPopup.blockListUI.MakePageUI(0);
            friendPopup.blockListUI.MakeBlockFriendList();
        }
    }
}
