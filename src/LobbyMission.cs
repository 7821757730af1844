/*
 * Keeps a persistent singleton that sends mission requests to the server and handles the replies.
 * Start registers five reply listeners on the user agent, and OnDisable removes the same five. A
 * load reply stores the response, which RequestAllClaim later reads to find completed missions; it
 * creates the mission popup if none is held, then passes it the data. Claim replies update that
 * popup, show a reward message and pass the new currency to the lobby scene manager. The
 * complete-count reply stores two counters and raises AcMissionComplete.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;
using Tardis;

public class LobbyMission : SingletonDontDestroy<LobbyMission>
{
    /// <summary>
    /// These values are compared with the integer Status carried by each mission record.
    /// </summary>
    public enum MissionStatus
    {
        MISSION_STATUS_NONE = 0,
        MISSION_STATUS_IN_PROGRESS = 1,
        MISSION_STATUS_COMPLETED = 2,
        MISSION_STATUS_BONUS_CLAIMED = 3,
        MISSION_STATUS_EXPIRE = 4
    };

    private LoadCydazoMissionResponse _data;

    public int NumberDailyMissionComplete;
    public int NumberLegacyMissionComplete;

    /// <summary>
    /// It starts as an empty delegate, so Invoke in the count reply works when nothing has
    /// subscribed.
    /// </summary>
    public System.Action AcMissionComplete = () => { };
    public PopupMission PopupMission = null;
    void Start()
    {
        DontDestroyOnLoad(this);
        UserAgent user = SELRATRA.Util.GetUser();
        // Each AddListener here must be matched in OnDisable by a RemoveListener with the same
        // handler.
        user.AddListener<ClaimCydazoMissionBonusResponse>(Recv_ClaimMissionRely);
        user.AddListener<LoadCydazoMissionResponse>(Recv_LoadMissionReply);
        user.AddListener<ClaimMultiCydazoMissionBonusResponse>(Recv_ClaimMultiCydazoMissionBonusReply);
        user.AddListener<NewCydazoMissionNotification>(Recv_NewCydazoMissionNotificationReply);
        user.AddListener<GetCompleteCydazoMissionCountResponse>(Recv_CydazoMissionCompleteNotificationReply);
    }

    void OnDisable()
    {
        UserAgent user = SELRATRA.Util.GetUser();
        user.RemoveListener<ClaimCydazoMissionBonusResponse>(Recv_ClaimMissionRely);
        user.RemoveListener<LoadCydazoMissionResponse>(Recv_LoadMissionReply);
        user.RemoveListener<ClaimMultiCydazoMissionBonusResponse>(Recv_ClaimMultiCydazoMissionBonusReply);
        user.RemoveListener<NewCydazoMissionNotification>(Recv_NewCydazoMissionNotificationReply);
        user.RemoveListener<GetCompleteCydazoMissionCountResponse>(Recv_CydazoMissionCompleteNotificationReply);
    }

    public void LoadMissionRequest()
    {
        var msg = new LoadCydazoMissionRequest()
        {
            LoadMissionDaily = true,
            LoadMissionLegacy = true,
        };

        SELRATRANetworkSender.Request(msg);

    }

    public void RequestNotify()
    {
        var loadNotify = new GetCompleteCydazoMissionCountRequest();

        SELRATRANetworkSender.Request(loadNotify);
    }

    public void RequestClaim(int idMission)
    {
        var claimMission = new ClaimCydazoMissionBonusRequest
        {
            Id = idMission
        };

        SELRATRANetworkSender.Request(claimMission);
    }

    /// <summary>
    /// claimAll 0 collects completed daily missions, 1 collects completed legacy missions, and any
    /// other value sends an empty id list. It reads the last stored load response, so a load reply
    /// must have arrived first.
    /// </summary>
    public void RequestAllClaim(int claimAll)
    {
        ClaimMultiCydazoMissionBonusRequest clMulti = new ClaimMultiCydazoMissionBonusRequest();
        var ids = new List<int>();
        if (claimAll == 0)
        {
            //claim daiLy
            foreach (CydazoMissionInfo item in _data.MissionDaily)
            {
                if (item.Status == (int)MissionStatus.MISSION_STATUS_COMPLETED)
                {
                    ids.Add(item.Id);
                }
            }
        }

        if (claimAll == 1)
        {
            //claim legacy
            foreach (CydazoMissionInfo item in _data.MissionLegacy)
            {
                if (item.Status == (int)MissionStatus.MISSION_STATUS_COMPLETED)
                {
                    ids.Add(item.Id);
                }
            }
        }

        clMulti.Ids.AddRange(ids);
        SELRATRANetworkSender.Request(clMulti);
    }

    public void Recv_ClaimMissionRely(UserAgent user, ClaimCydazoMissionBonusResponse msg)
    {
        // The popup hears about the claim only when one is held; the reward message shows either
        // way.
        if (this.PopupMission)
        {
            this.PopupMission.OneMissionComplete(msg);
        }

        string title = "@Mission_TiltePopupReciverGold".Translate();
        // The reward amount is formatted with PKUtil.ToMoneyString and placed into the translated
        // message template.
        string message = string.Format("@Mission_ContentPopupReciverGold".Translate(), PKUtil.ToMoneyString(msg.ClaimedMission.RewardGold));
        PopupUtil.ShowPopup<PopupMessage>().SetData(title, message, PopupMessage.ButtonType.ONE,"@Popup_Close".Translate());

        LobbySceneManager.Instance.RcvUserCurrencyInfo(user, msg.CurrencyInfo);
    }

    public void Recv_LoadMissionReply(UserAgent user, LoadCydazoMissionResponse msg)
    {
        Indicator.Instance.Hide("Recv_LoadMissionReply");

        _data = msg;
        // The popup reference is reused across loads; a new popup is shown only when none is held.
        if (this.PopupMission == null)
        {
            this.PopupMission = PopupUtil.ShowPopup<PopupMission>();
        }
        this.PopupMission.ShowPopupMission(msg);
        Indicator.Instance.Hide("Recv_LoadMissionReply");
    }

    public void Recv_ClaimMultiCydazoMissionBonusReply(UserAgent user, ClaimMultiCydazoMissionBonusResponse msg)
    {
        if (this.PopupMission)
        {
            this.PopupMission.MultiMissionComplete(msg);
        }

        long sumReward = 0;

        // Rewards from all claimed missions are summed into one message; for example, 1000 and 500
        // show 1500.
        foreach (var info in msg.ClaimedMissions)
        {
            sumReward = sumReward + info.RewardGold;
        }

        string title = "@Mission_TiltePopupReciverGold".Translate();
        string message = string.Format("@Mission_ContentPopupReciverGold".Translate(), PKUtil.ToMoneyString(sumReward));
        PopupUtil.ShowPopup<PopupMessage>().SetData(title, message, PopupMessage.ButtonType.ONE, "@Popup_Close".Translate());

        LobbySceneManager.Instance.RcvUserCurrencyInfo(user, msg.CurrencyInfo);
    }

    public void Recv_NewCydazoMissionNotificationReply(UserAgent user, NewCydazoMissionNotification msg)
    {

    }

    public void Recv_CydazoMissionCompleteNotificationReply(UserAgent user, GetCompleteCydazoMissionCountResponse msg)
    {
        // Both counters are stored before AcMissionComplete fires, so its handlers see the new
        // values.
        NumberDailyMissionComplete = msg.CompletedDailyMissions;
        NumberLegacyMissionComplete = msg.CompletedLegacyMissions;
        AcMissionComplete.Invoke();
    }
}
