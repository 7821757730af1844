/*
 * Connects PopupTaiXiu to the game server. While the component is enabled, it registers one
 * handler per server message type on the current UserAgent. Each handler casts the incoming
 * protobuf message, and most drop it when its ServiceId differs from PKUtil.GetVersionTaiXiu; the
 * rest log the message or pass it to the popup. The Req methods build outgoing messages stamped
 * with that same service id and hand them to SELRATRANetworkSender, so replies come back through
 * the handlers rather than as return values. Awake has to run before any handler, because it
 * fetches the popup that every UI-updating handler writes to.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using System.Collections.Generic;
using Tardis;
using UnityEngine;

public class TaiXiuNetworkReceiver : MonoBehaviour
{
    /// <summary>
    /// Set once in Awake from the same GameObject. Every handler that updates the UI dereferences
    /// it, so a PopupTaiXiu must sit on this GameObject beside the receiver.
    /// </summary>
    private PopupTaiXiu taiXiuPopup;
    /// <summary>
    /// Holds the receiver that ran Awake most recently. It is null before any Awake and again after
    /// OnDestroy, so callers reaching requests through it must expect null.
    /// </summary>
    public static TaiXiuNetworkReceiver Instance;

    private void Awake()
    {
        Instance = this;

        taiXiuPopup = this.GetComponent<PopupTaiXiu>();
        // Start sends this request again, so two GameHistoryToS messages go out when the object
        // first becomes active.
        ReqGameHistoryToS();
    }

    private void OnDestroy()
    {
        Instance = null;
    }
    private void OnEnable()
    {
        // Each listener added here has a matching RemoveListener with the same handler in
        // OnDisable. A new message type must be added to both lists, or its handler stays
        // registered on the UserAgent after this component is disabled or destroyed.
        UserAgent user = SELRATRA.Util.GetUser();
        user.AddListener<GameInfoToC>(RcvGameInfo);
        user.AddListener<MyBettingReply>(RcvTaiXiuMyBetting);
        user.AddListener<MyCurrentBetRes>(RcvTaiXiuMyCurrentBet);
        user.AddListener<OtherUserBettingToC>(RcvTaiXiuOtherUserBetting);
        user.AddListener<MyHistoryBetToC>(RcvTaiXiuMyHistoryBet);
        user.AddListener<MyHistoryBetDetail>(RcvTaiXiuMyHistoryBetDetail);
        user.AddListener<GameHistoryRes>(RcvTaiXiuGameHistory);
        user.AddListener<GameHistoryDetail>(RcvTaiXiuGameHistoryDetail);
        user.AddListener<OverUnderResult>(RcvTaiXiuResult);
        user.AddListener<MyCurrentBetListDetailRes>(RcvTaiXiuMyCurrentBetListDetail);
        user.AddListener<CurrentBetListDetailRes>(RcvTaiXiuCurrentBetListDetail);
        user.AddListener<CurrentBetListDetailExtRes>(RcvTaiXiuCurrentBetListExtDetail);
        user.AddListener<PlusToRes>(plus);
        user.AddListener<MinusToRes>(minus);
        user.AddListener<TopRankToC>(RcvTaiXiuTopRanking);
        user.AddListener<GameInfoReply>(RcvTaiXiuInfo);
        user.AddListener<WinStreakReply>(RcvTaiXiuWinStreak);
        user.AddListener<WinStreakToC>(RcvTaiXiuWinStreakToC);
        user.AddListener<RutLocInfoToC>(RcvRutLocInfoToC);

        user.AddListener<RutLocInfoReply>(RcvRutLocInfoReply);
    }

    private void OnDisable()
    {
        // Mirrors OnEnable one for one, so none of this class's handlers remain registered while
        // the component is disabled.
        UserAgent user = SELRATRA.Util.GetUser();
        user.RemoveListener<GameInfoToC>(RcvGameInfo);
        user.RemoveListener<MyBettingReply>(RcvTaiXiuMyBetting);
        user.RemoveListener<MyCurrentBetRes>(RcvTaiXiuMyCurrentBet);
        user.RemoveListener<OtherUserBettingToC>(RcvTaiXiuOtherUserBetting);
        user.RemoveListener<MyHistoryBetToC>(RcvTaiXiuMyHistoryBet);
        user.RemoveListener<MyHistoryBetDetail>(RcvTaiXiuMyHistoryBetDetail);
        user.RemoveListener<GameHistoryRes>(RcvTaiXiuGameHistory);
        user.RemoveListener<GameHistoryDetail>(RcvTaiXiuGameHistoryDetail);
        user.RemoveListener<OverUnderResult>(RcvTaiXiuResult);
        user.RemoveListener<MyCurrentBetListDetailRes>(RcvTaiXiuMyCurrentBetListDetail);
        user.RemoveListener<CurrentBetListDetailRes>(RcvTaiXiuCurrentBetListDetail);
        user.RemoveListener<CurrentBetListDetailExtRes>(RcvTaiXiuCurrentBetListExtDetail);
        user.RemoveListener<PlusToRes>(plus);
        user.RemoveListener<MinusToRes>(minus);
        user.RemoveListener<TopRankToC>(RcvTaiXiuTopRanking);
        user.RemoveListener<GameInfoReply>(RcvTaiXiuInfo);
        user.RemoveListener<WinStreakReply>(RcvTaiXiuWinStreak);
        user.RemoveListener<WinStreakToC>(RcvTaiXiuWinStreakToC);
        user.RemoveListener<RutLocInfoToC>(RcvRutLocInfoToC);

        user.RemoveListener<RutLocInfoReply>(RcvRutLocInfoReply);
    }

    /// <summary>
    /// The button is shown only when the client setting and the message's HasEvent are both true.
    /// Every other combination hides it.
    /// </summary>
    public void RcvRutLocInfoToC(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        RutLocInfoToC response = (RutLocInfoToC)message;

        bool eventPhatLoc;
        // The setting lookup and the unboxing cast share one try. A throwing lookup, a null value
        // or a non-bool value therefore all fall back to false, which hides the button.
        try
        {
            eventPhatLoc = (bool)VPokerConfigData.Instance.GetClientSetting("eventPhatLoc");
        }
        catch (System.Exception)
        {
            eventPhatLoc = false;
        }
        if (!eventPhatLoc)
        {
            taiXiuPopup.ShowRutLocButton(false);
            return;
        }
        taiXiuPopup.ShowRutLocButton(response.HasEvent);
    }

    /// <summary>
    /// Applies the same gate as RcvRutLocInfoToC. Here, though, the message is cast only after the
    /// setting check, so when the setting is off the message body is never read.
    /// </summary>
    public void RcvRutLocInfoReply(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        bool eventPhatLoc;
        try
        {
            eventPhatLoc = (bool)VPokerConfigData.Instance.GetClientSetting("eventPhatLoc");
        }
        catch (System.Exception)
        {
            eventPhatLoc = false;
        }
        if (!eventPhatLoc)
        {
            taiXiuPopup.ShowRutLocButton(false);
            return;
        }

        RutLocInfoReply response = (RutLocInfoReply)message;
        taiXiuPopup.ShowRutLocButton(response.HasEvent);
    }

    /// <summary>
    /// Unity calls Start after Awake and OnEnable. These requests therefore go out after this
    /// component's listeners are already registered.
    /// </summary>
    private void Start()
    {
        ReqMyCurrentBetToS();
        ReqGameHistoryToS();
        ReqWinStreak();
    }

    /// <summary>
    /// Passed unchanged to ShowResult with each OverUnderResult. A value set in the Inspector
    /// replaces the default of 10.
    /// </summary>
    [SerializeField] private float timeToShow = 10;
    public void RcvGameInfo(UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        GameInfoToC response = (GameInfoToC)message;
        // A message tagged with another ServiceId returns here, before it is logged or reaches the
        // popup.
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;

        SELRATRA.Logger.Log("RcvGameInfo--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
        taiXiuPopup.SetGameInfo(response);
    }

    public void RcvTaiXiuInfo(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        GameInfoReply response = (GameInfoReply)message;
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;

        taiXiuPopup.SetTaiXiuInfo(response);
    }

    public void RcvTaiXiuMyBetting(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        MyBettingReply response = (MyBettingReply)message;
        // Logging runs before the service check, so replies for another service still show in the
        // log but never update the popup. RcvTaiXiuMyHistoryBet, RcvTaiXiuTopRanking,
        // RcvTaiXiuWinStreak and RcvTaiXiuWinStreakToC follow the same order.
        SELRATRA.Logger.Log("RcvTaiXiuMyBetting--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;

        taiXiuPopup.UpdateCurrentBettingInfo(response);
    }

    public void RcvTaiXiuMyCurrentBet(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        MyCurrentBetRes response = (MyCurrentBetRes)message;
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;
        SELRATRA.Logger.Log("RcvTaiXiuMyCurrentBet--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);

        taiXiuPopup.ShowMyCurrentBetInfo(response);
    }

    public void RcvTaiXiuOtherUserBetting(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        OtherUserBettingToC response = (OtherUserBettingToC)message;
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;

        taiXiuPopup.ShowChannelUserBettingInfo(response);
    }

    public void RcvTaiXiuMyHistoryBet(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        MyHistoryBetToC response = (MyHistoryBetToC)message;
        SELRATRA.Logger.Log("RcvTaiXiuMyHistoryBet--->" + response.HistoryList.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;

        // Merges win-streak entries into the bet history. Each streak item whose GameNo matches a
        // history row adds one synthetic row in front of that row.
        var winHistorylist = response.WinStreakList;
        List<MyHistoryBetDetail> list = PKUtil.ToList<MyHistoryBetDetail>(response.HistoryList);
        // Reassigned on every pass. A streak item with no matching history row leaves it at -1 and
        // adds nothing.
        int indexFound = -1;

        foreach (var winStreakItem in winHistorylist)
        {
            // FindIndex rescans the list on every pass, so later lookups still land on the right
            // row after earlier inserts have shifted positions.
            indexFound = list.FindIndex(x => x.GameNo == winStreakItem.GameNo);
            Debug.Log($"RcvTaiXiuWinStreak--->CHECK{winStreakItem.ToString()}--{indexFound.ToString()}");
            if (indexFound >= 0)
            {
                // The synthetic row reuses bet-history fields to carry streak data. GameNo holds
                // the WinStreak value, TotalWinLose holds the Reward and BetTime holds the
                // LogDate, while Result is fixed to Win and Choose to None.
                MyHistoryBetDetail newItem = new MyHistoryBetDetail();
                newItem.ChangeMoney = 0;
                newItem.GameNo = winStreakItem.WinStreak;
                newItem.TotalWinLose = winStreakItem.Reward;
                newItem.BetTime = winStreakItem.LogDate;
                newItem.Result = BettingResult.Win;
                newItem.Choose = Com.Evlerel.Cydazo.Protocol.Common.BettingType.None;
                newItem.RefundMoney = 0;
                newItem.ServiceId = PKUtil.GetVersionTaiXiu;

                // Inserting at the matched index puts the streak row just before its game row. For
                // example, with rows for games 10, 9 and 8 and a streak item whose GameNo is 9,
                // FindIndex returns 1 and the list becomes 10, streak, 9, 8.
                list.Insert(indexFound, newItem);
            }
        }

        // The popup gets the merged list rather than response.HistoryList itself.
        taiXiuPopup.ShowTableMyHistoryWinStreak(list);
    }

    private void AddWinStreakToList<T>(List<T> a, List<T> b)
    {

    }

    public void RcvTaiXiuMyHistoryBetDetail(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        MyHistoryBetDetail response = (MyHistoryBetDetail)message;
        // After the service check this handler only logs. Nothing is forwarded to the popup.
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;
        SELRATRA.Logger.Log("RcvTaiXiuMyHistoryBetDetail--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
    }

    public void RcvTaiXiuGameHistory(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        GameHistoryRes response = (GameHistoryRes)message;
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;
        SELRATRA.Logger.Log("TaiXiuGameHistory--->RES: " + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
        taiXiuPopup.ShowTableGameHistory(response);
    }

    public void RcvTaiXiuGameHistoryDetail(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        // There is no ServiceId check here, so detail messages for any service are logged.
        GameHistoryDetail response = (GameHistoryDetail)message;
        SELRATRA.Logger.Log("RcvTaiXiuGameHistoryDetail--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
    }

    public void RcvTaiXiuResult(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        OverUnderResult response = (OverUnderResult)message;
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;
        SELRATRA.Logger.Log(string.Format("RcvTaiXiuGameInfo---->REPLY:{0}", response.ToString()), SELRATRA.GLog.Tag.UNITY, LogType.Log);

        // The popup receives the result together with timeToShow.
        taiXiuPopup.ShowResult(response, timeToShow);
    }

    public void RcvTaiXiuMyCurrentBetListDetail(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        MyCurrentBetListDetailRes response = (MyCurrentBetListDetailRes)message;
        // Filters and logs only. This reply type never reaches the popup.
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;
        SELRATRA.Logger.Log("RcvTaiXiuMyCurrentBetListDetail--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
    }

    public void RcvTaiXiuCurrentBetListDetail(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        CurrentBetListDetailRes response = (CurrentBetListDetailRes)message;
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;
        SELRATRA.Logger.Log("RcvTaiXiuCurrentBetListDetail--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
        // Only the basic bet-list detail arrives here. The extended variant has its own handler
        // below, which calls ShowTabBetListExtDetail.
        taiXiuPopup.ShowTabBetListDetail(response);
    }

    public void RcvTaiXiuCurrentBetListExtDetail(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        CurrentBetListDetailExtRes response = (CurrentBetListDetailExtRes)message;
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;
        SELRATRA.Logger.Log("RcvTaiXiuCurrentBetListExtDetail--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
        taiXiuPopup.ShowTabBetListExtDetail(response);
    }

    /// <summary>
    /// plus and minus skip both ShowMessageLog and the ServiceId filter. Each passes only its Cur
    /// value to ShowDelta, so the popup gets the same kind of update from either reply.
    /// </summary>
    public void plus(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PlusToRes response = (PlusToRes)message;
        SELRATRA.Logger.Log("plus--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);

        taiXiuPopup.ShowDelta(response.Cur);
    }

    public void minus(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        MinusToRes response = (MinusToRes)message;
        SELRATRA.Logger.Log("minus--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
        taiXiuPopup.ShowDelta(response.Cur);
    }

    public void RcvTaiXiuTopRanking(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        TopRankToC response = (TopRankToC)message;
        SELRATRA.Logger.Log("RcvTaiXiuTopRanking--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;
        taiXiuPopup.ShowTableRanking(response);
    }

    /// <summary>
    /// Both win-streak handlers log and filter but change nothing in the popup.
    /// </summary>
    public void RcvTaiXiuWinStreak(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        WinStreakReply response = (WinStreakReply)message;
        SELRATRA.Logger.Log("RcvTaiXiuWinStreak--->" + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;
    }

    public void RcvTaiXiuWinStreakHistory(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        // Casts to WinStreakHistory and logs it with no ServiceId check.
        WinStreakHistory response = (WinStreakHistory)message;
        SELRATRA.Logger.Log("RcvTaiXiuWinStreak--->History: " + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
    }

    public void RcvTaiXiuWinStreakToC(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        PKUtil.ShowMessageLog(message);

        WinStreakToC response = (WinStreakToC)message;
        SELRATRA.Logger.Log("RcvTaiXiuWinStreak--->ToC: " + response.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
        if (response.ServiceId != PKUtil.GetVersionTaiXiu) return;
    }

    /// <summary>
    /// Sends the chosen side and the amount exactly as given. Any answer arrives later through the
    /// listeners registered in OnEnable, not from this call.
    /// </summary>
    public void ReqMyBettingToS(Com.Evlerel.Cydazo.Protocol.Common.BettingType tye, long bettingMoney)
    {
        MyBettingToS msg = new MyBettingToS();
        msg.ServiceId = PKUtil.GetVersionTaiXiu;
        msg.Choose = tye;
        msg.BetMoney = bettingMoney;
        SELRATRANetworkSender.Request(msg, "");
    }

    public void ReqMyCurrentBetToS()
    {
        MyCurrentBetToS msg = new MyCurrentBetToS();
        msg.ServiceId = PKUtil.GetVersionTaiXiu;
        SELRATRANetworkSender.Request(msg, "");
        SELRATRA.Logger.Log("ReqMyCurrentBetToS-->" + msg.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
    }

    public void ReqMyHistoryBetToS()
    {
        MyHistoryBetToS msg = new MyHistoryBetToS();
        msg.ServiceId = PKUtil.GetVersionTaiXiu;
        SELRATRANetworkSender.Request(msg, "");
        SELRATRA.Logger.Log("ReqMyHistoryBetToS-->" + msg.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
    }

    public void ReqGameHistoryToS()
    {
        // Each of the Req methods that follow creates a fresh message per call and stamps
        // ServiceId with PKUtil.GetVersionTaiXiu before sending.
        GameHistoryToS msg = new GameHistoryToS();
        msg.ServiceId = PKUtil.GetVersionTaiXiu;
        // This request also carries the player's CydazoID from MyInfo, unlike the other requests.
        msg.CydazoId = SELRATRA.Util.Singleton<MyInfo>.Instance.CydazoID;
        SELRATRANetworkSender.Request(msg, "");
        SELRATRA.Logger.Log("TaiXiuGameHistory--->REQ:" + msg.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
    }

    public void ReqAllBetToS()
    {
        // Sends a CurrentBetListDetailExtToS that carries only the service id.
        CurrentBetListDetailExtToS msg = new CurrentBetListDetailExtToS();
        msg.ServiceId = PKUtil.GetVersionTaiXiu;
        SELRATRANetworkSender.Request(msg, "");
        SELRATRA.Logger.Log("ReqAllBetToS--->REQ:" + msg.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
    }

    public void ReqPlusToS()
    {
        PlusToS msg = new PlusToS();
        msg.ServiceId = PKUtil.GetVersionTaiXiu;
        SELRATRANetworkSender.Request(msg, "");
        SELRATRA.Logger.Log("ReqPlusToS--->REQ:" + msg.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
    }

    public void ReqMinusToS()
    {
        MinusToS msg = new MinusToS();
        msg.ServiceId = PKUtil.GetVersionTaiXiu;
        SELRATRANetworkSender.Request(msg, "");
        SELRATRA.Logger.Log("ReqMinusToS--->REQ:" + msg.ToString(), SELRATRA.GLog.Tag.UNITY, LogType.Log);
    }

    public void ReqTopRank(TopRankToS msg)
    {
        // The caller's message is sent unchanged. ServiceId is not set here, so the caller must
        // fill it in.
        SELRATRANetworkSender.Send(msg, "");
    }

    public void ReqWinStreak()
    {
        SELRATRA.Logger.Log("RcvTaiXiuWinStreak--->REQ", SELRATRA.GLog.Tag.UNITY, LogType.Log);
        // Goes through Send, as ReqTopRank does, rather than through the Request call that the
        // other builders use.
        SELRATRANetworkSender.Send(new WinStreakToS() { ServiceId = PKUtil.GetVersionTaiXiu }, "");
    }
}
