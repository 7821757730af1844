/*
 * Shows an in-game notice for each mail alarm pushed by the server while it stays alive across
 * scenes. It also frees unused assets on a timer. Start registers RcvOnlineUser for
 * NewMailAlarmToC and primes the timers, and OnDestroy removes the listener. Update counts down by
 * frame time, so with a 4 second interval at 60 fps, Resources.UnloadUnusedAssets runs about every
 * 240 frames. The mail checks show a notice only for recent friend mails, and each notice they
 * show adds to a counter.
 */
using System;

using SELRATRA;

using UnityEngine;

using Tardis;

using Tardis.Tools;

using GStore = Tardis.GlobalStore;

using BestHTTP.SocketIO;

using Com.Evlerel.Cydazo.Protocol.Common;

public class FriendRequestGiftBoxChecker : SingletonDontDestroy<FriendRequestGiftBoxChecker>
{
    private float lastTimeRequest;

    private float lastTimeGCCollect;

    private int newMessageCount;

    private int newGiftBoxCount;

    private float REQUEST_INTERVAL = 6.9f;

    private float GC_COLLECT_INTERVAL = 4f;

    private int notification_type = 4;

    private void Start()
    {
        this.lastTimeRequest = this.REQUEST_INTERVAL;
        SELRATRA.Util.GetUser().AddListener<NewMailAlarmToC>(this.RcvOnlineUser);
        this.lastTimeGCCollect = this.GC_COLLECT_INTERVAL;
    }

    private void OnDestroy()
    {
        SELRATRA.Util.GetUser().RemoveListener<NewMailAlarmToC>(this.RcvOnlineUser);
    }

    private void Update()
    {
         this.lastTimeGCCollect -= Time.deltaTime;
            
        if (this.lastTimeGCCollect <= 0f)
        {
            Resources.UnloadUnusedAssets();
            this.lastTimeGCCollect = this.GC_COLLECT_INTERVAL;
        }
    }

    /// <summary>
    /// The notification type picks the text. Types 1 and 2 add one to the friend message count,
    /// type 3 adds one to the mailbox count, and type 4 only shows the notice. Other types are
    /// ignored. Counts change only when a lobby scene manager exists.
    /// </summary>
    public void RcvOnlineUser(Tardis.UserAgent UserAgent, Google.Protobuf.IMessage message)
    {
        SELRATRA.Logger.Log("RcvOnlineUser");
        NewMailAlarmToC newMailAlarmToC = message as NewMailAlarmToC;
        switch (newMailAlarmToC.NotificationType)
        {
            case 1:
                NoticeManager.instance.ShowNotice<NoticeFlow>(string.Format(CompactExtend.Translate("@NoticeFlow_FriendRequestReceive"), newMailAlarmToC.SenderNickname));
                if (LobbySceneManager.Instance != null)
                {
                    LobbySceneManager.Instance.ChangeFriendMessageCount(1);
                }
                return;
            case 2:
                NoticeManager.instance.ShowNotice<NoticeFlow>(string.Format(CompactExtend.Translate("@NoticeFlow_ReceiveSendMessage"), newMailAlarmToC.SenderNickname));
                if (LobbySceneManager.Instance != null)
                {
                    LobbySceneManager.Instance.ChangeFriendMessageCount(1);
                }
                return;
            case 3:
                NoticeManager.instance.ShowNotice<NoticeFlow>(string.Format(CompactExtend.Translate("@NoticeFlow_ReceiveGoldGift"), newMailAlarmToC.SenderNickname));
                if (LobbySceneManager.Instance != null)
                {
                    LobbySceneManager.Instance.UpdateMailboxCount(1);
                }
                return;
            case 4:
                NoticeManager.instance.ShowNotice<NoticeFlow>(string.Format(CompactExtend.Translate("@NoticeFlow_ReceiveLikeStatus"), newMailAlarmToC.SenderNickname));
                return;
            default:
                return;
        }
    }

    private void CheckMailFriendRequest(MailInfo mail)
    {
        if (this.CanShowSlider(mail))
        {
            this.ShowFriendRequestSlider(mail);
        }
    }

    private void CheckMailGift(MailInfo mail)
    {
        if (this.CanShowSlider(mail))
        {
            this.ShowGiftBoxSlider(mail);
        }
    }

    /// <summary>
    /// Passes only friend request or friend accept mails that are younger than REQUEST_INTERVAL and
    /// have a non-empty sender nickname. For example, a mail registered 5 seconds ago passes
    /// because 5 &lt; 6.9, while one registered 8 seconds ago does not.
    /// </summary>
    private bool CanShowSlider(MailInfo mail)
    {
        if (mail.MailCategory != (int)MailInfo.Types.eMailCategory.FriendRequest && mail.MailCategory != (int)MailInfo.Types.eMailCategory.FriendAccept)
        {
            return false;
        }
        DateTime now = PKUtil.VietnamNow();
        DateTime registeredAt = PKUtil.MakeDateTime(mail.RegisterDate, 7);
        long elapsedTicks = now.Ticks - registeredAt.Ticks;
        TimeSpan elapsed = new TimeSpan(elapsedTicks);
        return elapsed.TotalSeconds < (double)this.REQUEST_INTERVAL && mail.Sender.Nickname.Length > 0;
    }

    private void ShowFriendRequestSlider(MailInfo mail)
    {
        this.newMessageCount++;
        NoticeManager.instance.ShowNotice<NoticeFlow>(string.Format(CompactExtend.Translate("@NoticeFlow_FriendRequestReceive"), mail.Sender.Nickname));
    }

    private void ShowGiftBoxSlider(MailInfo mail)
    {
        this.newGiftBoxCount++;
        NoticeManager.instance.ShowNotice<NoticeFlow>(string.Format(CompactExtend.Translate("@NoticeFlow_ReceiveGoldGift"), mail.Sender.Nickname));
    }

    public static void RequestNewUserInfo()
    {
    }
}
