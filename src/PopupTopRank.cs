/*
 * Shows a server-side leaderboard in a popup. Each OnGet handler records the chosen filter in
 * current_RankFilter_Type, swaps the filter sprites, shows the busy indicator and sends one
 * TopRankLobbyToS request. The reply reaches RcvTopRankUserList only while the popup is enabled,
 * because OnEnable registers that listener and OnDisable removes it. The reply is copied into
 * LatestWinUserLobby rows that the infinite list renders. OnBtn_ChuyenFilter_ChuKy flips
 * current_FilterTopRanking_Chuky between 0 and 1 and re-sends whichever filter is current, so that
 * field and the filter type are state shared by every request.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using System;
using DG.Tweening;
using UnityEngine;

public enum TopRankFilter_Type
{
    /// <summary>
    /// Level starts at 2, so the members after it count up: Gold_Win is 3, Best_Gold 4, Code_Top 5,
    /// Referrals 6, Record 7 and JackPot 8. The handlers cast these values to int and send them as
    /// the request Type.
    /// </summary>
    Level = 2,
    Gold_Win,
    Best_Gold,
    Code_Top,
    Referrals,
    Record,
    JackPot
}
public enum TopRankFilter_PeriorType
{
    /// <summary>
    /// Day is 1, Week 2 and Month 3. The gold handlers send the cast value as the request
    /// PeriodType.
    /// </summary>
    Day = 1,
    Week,
    Month
}
/// <summary>
/// Escape handling comes through IEscapeSignalReceiver: OnReceiveEscape closes the popup with Hide.
/// </summary>
public class PopupTopRank : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public PopupTopRankItem itemUser;
    public InfiniteListPopulator infiniteList;
    public GameObject emptyGameObject;
    public UISprite Game;
    public UISprite TopWinGold;
    public GameObject TopWinGoldDayExt;
    public GameObject TopLoseGoldDayExt;
    public GameObject TopWinGoldWeekExt;
    public GameObject TopLoseGoldWeekExt;
    public GameObject TopWinGoldMonthExt;
    public GameObject TopLoseGoldMonthExt;
    public UISprite TopLevel;
    public UISprite TopWinNumber;
    public UISprite TopRichGold;
    public UISprite TopCode;
    public GameObject TopCodeObject;
    public UISprite TopJackpot;
    public UILabel Rank;
    /// <summary>
    /// This starting value never reaches the server, because Start replaces it with Gold_Win before
    /// the first request.
    /// </summary>
    private TopRankFilter_Type current_RankFilter_Type = TopRankFilter_Type.Record;
    /// <summary>
    /// Only the admin Ext handlers change this value, and OnGetGoldWinTopRank sends whatever period
    /// they last chose. Until one of them runs, it sends Day.
    /// </summary>
    private TopRankFilter_PeriorType current_RankFilter_PeriorType = TopRankFilter_PeriorType.Day;
    /// <summary>
    /// RcvTopRankUserList fills this and MakeTopRank reads it. It still holds the previous list
    /// when a reply comes back empty.
    /// </summary>
    private List<LatestWinUserLobby> _userLobbies;
    public UILabel week;
    public GameObject eventToday;
    /// <summary>
    /// Holds only 0 or 1. Every request sends it as Value, and it decides which of the two period
    /// buttons is disabled.
    /// </summary>
    int current_FilterTopRanking_Chuky;

    public UIButton btn_TopRank_HomNay;
    public UIButton btn_TopRank_HomQua;
    public Color color_Disable_TopRank;
    public Color color_Enable_TopRank;
    public UISprite sprite_TopRank_HomQua;
    public UISprite sprite_TopRank_HomNay;

    void Start()
    {
        SELRATRA.Logger.Log("Start Top Rank", "UnityConsole", LogType.Log);
        // The indicator is shown before the first request, and RcvTopRankUserList hides it again
        // when the reply arrives.
        Indicator.Instance.Show(0, true);
        TopWinNumber.spriteName = "Btn_Shop_Cash";
        TopJackpot.spriteName = "Btn_Shop_Cash";
        TopWinGold.spriteName = "Btn_Intro_FaceBook";
        TopLevel.spriteName = "Btn_Intro_FaceBook";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        // Only admins get the six Ext objects, which lead to the per-period win and lose handlers
        // below.
        if (SELRATRA.Util.Singleton<MyInfo>.Instance.GetUserInfo().IsAdmin)
        {
            TopWinGoldDayExt.gameObject.SetActive(true);
            TopLoseGoldDayExt.gameObject.SetActive(true);
            TopWinGoldWeekExt.gameObject.SetActive(true);
            TopLoseGoldWeekExt.gameObject.SetActive(true);
            TopWinGoldMonthExt.gameObject.SetActive(true);
            TopLoseGoldMonthExt.gameObject.SetActive(true);
        }

        current_RankFilter_Type = TopRankFilter_Type.Gold_Win;
        current_FilterTopRanking_Chuky = 0; //hien tai theo filter nao
        // Passing true skips the toggle, so the first request sends Value 0 and goes through the
        // Gold_Win branch of the switch.
        OnBtn_ChuyenFilter_ChuKy(true);
    }

    /// <summary>
    /// Any exception while reading the setting counts as "no event", for example a missing key or a
    /// value that cannot be cast to bool.
    /// </summary>
    void CheckingForShowEvent()
    {
        bool isEvent = false;
        try
        {
            isEvent = (bool)VPokerConfigData.Instance.GetClientSetting("eventEnable1");
        }
        catch (Exception)
        {
            isEvent = false;
        }

        // TopCodeObject is shown or hidden only when eventToday is assigned; otherwise both
        // objects keep their current state.
        if (eventToday)
        {
            eventToday.gameObject.SetActive(isEvent);
            TopCodeObject.gameObject.SetActive(isEvent);
        }
    }

    void OnEnable()
    {
        // Registering here and removing in OnDisable ties reply handling to the popup being
        // active, so each enable adds exactly one listener.
        SELRATRA.Util.GetUser().AddListener<TopRankLobbyToC>(this.RcvTopRankUserList);
        // The 0.03 second delay runs the label layout after the children have had time to set up.
        // The true argument includes inactive children, and only sets sitting on a UILabel are
        // sorted.
        DOVirtual.DelayedCall(0.03f, () =>
        {
            var set = GetComponentsInChildren<WidgetLabelSet>(true);
            foreach (var widgetLabelSet in set)
            {
                var target = widgetLabelSet.GetComponent<UILabel>();
                if (target != null)
                {
                    widgetLabelSet.SortPosition(target);
                }
            }
        });
    }

    void OnDisable()
    {
        SELRATRA.Util.GetUser().RemoveListener<TopRankLobbyToC>(this.RcvTopRankUserList);
        // Clearing here means a reopened popup shows no stale rows until the next reply arrives.
        infiniteList.Clear();
    }

    /// <summary>
    /// Every call except the initial one from Start flips the value: 0 becomes 1 and 1 becomes 0.
    /// The current filter is then re-requested with the new value.
    /// </summary>
    public void OnBtn_ChuyenFilter_ChuKy(bool init =false)
    {
        if (init == false)
        {
            if (current_FilterTopRanking_Chuky == 0)
                current_FilterTopRanking_Chuky = 1;
            else
                current_FilterTopRanking_Chuky = 0;
        }

        // The button matching the current value is disabled and the other stays clickable. For
        // example, with value 0 btn_TopRank_HomNay is disabled and tinted color_Disable_TopRank,
        // while btn_TopRank_HomQua is enabled.
        btn_TopRank_HomNay.enabled = current_FilterTopRanking_Chuky != 0;
        sprite_TopRank_HomNay.color = btn_TopRank_HomNay.enabled
            ? color_Enable_TopRank
            : color_Disable_TopRank;
        btn_TopRank_HomQua.enabled = current_FilterTopRanking_Chuky != 1;
        sprite_TopRank_HomQua.color = btn_TopRank_HomQua.enabled
            ? color_Enable_TopRank
            : color_Disable_TopRank;
        // Referrals has no case of its own and falls to default, which sends the jackpot request.
        switch (current_RankFilter_Type)
        {
            case TopRankFilter_Type.JackPot:
                OnGetJackpotTopRank();
                break;
            case TopRankFilter_Type.Gold_Win:
                OnGetGoldWinTopRank();
                break;
            case TopRankFilter_Type.Level:
                OnGetLevelTopRank();
                break;
            case TopRankFilter_Type.Best_Gold:
                OnGetBestGoldTopRank();
                break;
            case TopRankFilter_Type.Code_Top:
                OnGetCodeTopRank();
                break;
            case TopRankFilter_Type.Record:
                OnGetRecordTopRank();
                break;
            default:
                OnGetJackpotTopRank();
                break;
        }
    }

    void RcvTopRankUserList(Tardis.UserAgent user, TopRankLobbyToC msg)
    {
        // Runs before the list check, so the indicator is hidden on empty replies too.
        Indicator.Instance.Hide("RcvTopRankUserList");
        PKUtil.ShowMessage(msg);

        TopRankLobbyToC pac = msg;
        week.text = pac.Time;
        // YourRank is shown as the server sent it; this label does not depend on the list.
        this.Rank.text = "Hạng : " + pac.YourRank;
        // An empty list shows the placeholder object and clears the rows, and _userLobbies is left
        // untouched.
        if (pac.WinUserList.Count == 0)
        {
            this.emptyGameObject.SetActive(true);
            this.infiniteList.Clear();
        }
        else
        {
            this.emptyGameObject.SetActive(false);

            var list = new List<LatestWinUserLobby>();
            // Index is the 0-based position in the server's order. PopupTopRankItem uses it for
            // the row number, the background parity and the top-three images.
            var index = 0;
            foreach (var info in pac.WinUserList)
            {
                var userInfo = new LatestWinUserLobby();
                userInfo.Index = index;
                userInfo.Nickname = info.Nickname;
                userInfo.ValueRank = info.ValueRank;
                userInfo.Type = info.Type;
                list.Add(userInfo);
                index++;
            }

            this._userLobbies = list;

            // The table is built through Unity's Invoke with a zero delay rather than being called
            // inline from this network callback.
            this.Invoke("MakeTopRank", 0);
        }
    }

    void MakeTopRank()
    {
        // Expects _userLobbies to hold the rows most recently copied by RcvTopRankUserList.
        infiniteList.InitTableView(this._userLobbies);
    }

    public void OnBtnFind()
    {
        PopupUtil.ShowPopup<PopupFindFriend>();
    }

    public void OnGetRecordTopRank()
    {
        // Each request handler shows the indicator and relies on a reply reaching
        // RcvTopRankUserList to hide it.
        Indicator.Instance.Show(0, true);

        current_RankFilter_Type = TopRankFilter_Type.Record;
        // Record is the only branch where TopWinNumber takes the Btn_Shop_Cash sprite; the other
        // filter sprites get Btn_Intro_FaceBook.
        TopWinNumber.spriteName = "Btn_Shop_Cash";
        TopWinGold.spriteName = "Btn_Intro_FaceBook";
        TopLevel.spriteName = "Btn_Intro_FaceBook";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        TopCode.spriteName = "Btn_Intro_FaceBook";
        TopJackpot.spriteName = "Btn_Intro_FaceBook";

        // PeriodType is fixed at 2 and IsWin is not set, so current_RankFilter_PeriorType has no
        // effect here.
        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = (int)current_RankFilter_Type,
            PeriodType = 2,
            Value = current_FilterTopRanking_Chuky
        });
    }

    /// <summary>
    /// The period comes from the last Ext handler or from the Day default, and IsWin true asks for
    /// winners.
    /// </summary>
    public void OnGetGoldWinTopRank()
    {
        Indicator.Instance.Show(0, true);

        current_RankFilter_Type = TopRankFilter_Type.Gold_Win;
        TopWinGold.spriteName = "Btn_Shop_Cash";
        TopLevel.spriteName = "Btn_Intro_FaceBook";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        TopWinNumber.spriteName = "Btn_Intro_FaceBook";
        TopJackpot.spriteName = "Btn_Intro_FaceBook";
        TopCode.spriteName = "Btn_Intro_FaceBook";

        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = (int)current_RankFilter_Type,
            PeriodType = (int)current_RankFilter_PeriorType, //gia tri 1 cho lay ngay hom qua // gia tri 2 cho tuan truoc 
            Value = current_FilterTopRanking_Chuky,
            IsWin = true
        });
    }

    /// <summary>
    /// The six Ext handlers come in win/lose pairs per period. They all send Type Gold_Win and
    /// store their period, so a later plain Gold_Win request keeps it.
    /// </summary>
    public void OnGetGoldWinTopRankDayExt()
    {
        Indicator.Instance.Show(0, true);
        current_RankFilter_PeriorType = TopRankFilter_PeriorType.Day;
        current_RankFilter_Type = TopRankFilter_Type.Gold_Win;
        TopWinGold.spriteName = "Btn_Shop_Cash";
        TopLevel.spriteName = "Btn_Intro_FaceBook";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        TopWinNumber.spriteName = "Btn_Intro_FaceBook";
        TopJackpot.spriteName = "Btn_Intro_FaceBook";
        TopCode.spriteName = "Btn_Intro_FaceBook";

        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = (int)current_RankFilter_Type,
            PeriodType = (int)current_RankFilter_PeriorType, //gia tri 1 cho lay ngay hom qua // gia tri 2 cho tuan truoc 
            Value = current_FilterTopRanking_Chuky,
            IsWin = true
        });
    }

    /// <summary>
    /// Identical to OnGetGoldWinTopRankDayExt except that it sends IsWin false.
    /// </summary>
    public void OnGetGoldLoseTopRankDayExt()
    {
        Indicator.Instance.Show(0, true);
        current_RankFilter_PeriorType = TopRankFilter_PeriorType.Day;
        current_RankFilter_Type = TopRankFilter_Type.Gold_Win;
        TopWinGold.spriteName = "Btn_Shop_Cash";
        TopLevel.spriteName = "Btn_Intro_FaceBook";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        TopWinNumber.spriteName = "Btn_Intro_FaceBook";
        TopJackpot.spriteName = "Btn_Intro_FaceBook";
        TopCode.spriteName = "Btn_Intro_FaceBook";

        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = (int)current_RankFilter_Type,
            PeriodType = (int)current_RankFilter_PeriorType, //gia tri 1 cho lay ngay hom qua // gia tri 2 cho tuan truoc 
            Value = current_FilterTopRanking_Chuky,
            IsWin = false
        });
    }

    /// <summary>
    /// Stores Week (2), so it and its lose counterpart send PeriodType 2.
    /// </summary>
    public void OnGetGoldWinTopRankWeekExt()
    {
        Indicator.Instance.Show(0, true);
        current_RankFilter_PeriorType = TopRankFilter_PeriorType.Week;
        current_RankFilter_Type = TopRankFilter_Type.Gold_Win;
        TopWinGold.spriteName = "Btn_Shop_Cash";
        TopLevel.spriteName = "Btn_Intro_FaceBook";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        TopWinNumber.spriteName = "Btn_Intro_FaceBook";
        TopJackpot.spriteName = "Btn_Intro_FaceBook";
        TopCode.spriteName = "Btn_Intro_FaceBook";

        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = (int)current_RankFilter_Type,
            PeriodType = (int)current_RankFilter_PeriorType, //gia tri 1 cho lay ngay hom qua // gia tri 2 cho tuan truoc // gia tri 3 cho thang
            Value = current_FilterTopRanking_Chuky,
            IsWin = true
        });
    }

    /// <summary>
    /// Week request with IsWin false; every other field matches the win variant.
    /// </summary>
    public void OnGetGoldLoseTopRankWeekExt()
    {
        Indicator.Instance.Show(0, true);
        current_RankFilter_PeriorType = TopRankFilter_PeriorType.Week;
        current_RankFilter_Type = TopRankFilter_Type.Gold_Win;
        TopWinGold.spriteName = "Btn_Shop_Cash";
        TopLevel.spriteName = "Btn_Intro_FaceBook";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        TopWinNumber.spriteName = "Btn_Intro_FaceBook";
        TopJackpot.spriteName = "Btn_Intro_FaceBook";
        TopCode.spriteName = "Btn_Intro_FaceBook";

        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = (int)current_RankFilter_Type,
            PeriodType = (int)current_RankFilter_PeriorType, //gia tri 1 cho lay ngay hom qua // gia tri 2 cho tuan truoc // gia tri 3 cho thang
            Value = current_FilterTopRanking_Chuky,
            IsWin = false
        });
    }

    /// <summary>
    /// Stores Month (3) as the period for this request and later plain Gold_Win requests.
    /// </summary>
    public void OnGetGoldWinTopRankMonthExt()
    {
        Indicator.Instance.Show(0, true);
        current_RankFilter_PeriorType = TopRankFilter_PeriorType.Month;
        current_RankFilter_Type = TopRankFilter_Type.Gold_Win;
        TopWinGold.spriteName = "Btn_Shop_Cash";
        TopLevel.spriteName = "Btn_Intro_FaceBook";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        TopWinNumber.spriteName = "Btn_Intro_FaceBook";
        TopJackpot.spriteName = "Btn_Intro_FaceBook";
        TopCode.spriteName = "Btn_Intro_FaceBook";
        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = (int)current_RankFilter_Type,
            PeriodType = (int)current_RankFilter_PeriorType, //gia tri 1 cho lay ngay hom qua // gia tri 2 cho tuan truoc 
            Value = current_FilterTopRanking_Chuky,
            IsWin = true
        });
    }

    /// <summary>
    /// Month request with IsWin false.
    /// </summary>
    public void OnGetGoldLoseTopRankMonthExt()
    {
        Indicator.Instance.Show(0, true);

        current_RankFilter_PeriorType = TopRankFilter_PeriorType.Month;
        current_RankFilter_Type = TopRankFilter_Type.Gold_Win;
        TopWinGold.spriteName = "Btn_Shop_Cash";
        TopLevel.spriteName = "Btn_Intro_FaceBook";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        TopWinNumber.spriteName = "Btn_Intro_FaceBook";
        TopJackpot.spriteName = "Btn_Intro_FaceBook";
        TopCode.spriteName = "Btn_Intro_FaceBook";

        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = (int)current_RankFilter_Type,
            PeriodType = (int)current_RankFilter_PeriorType, //gia tri 1 cho lay ngay hom qua // gia tri 2 cho tuan truoc 
            Value = current_FilterTopRanking_Chuky,
            IsWin = false
        });
    }

    /// <summary>
    /// Sends a fixed PeriodType 2, like Record and Jackpot.
    /// </summary>
    public void OnGetLevelTopRank()
    {
        Indicator.Instance.Show(0, true);

        current_RankFilter_Type = TopRankFilter_Type.Level;
        TopLevel.spriteName = "Btn_Shop_Cash";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        TopWinGold.spriteName = "Btn_Intro_FaceBook";
        TopWinNumber.spriteName = "Btn_Intro_FaceBook";
        TopJackpot.spriteName = "Btn_Intro_FaceBook";
        TopCode.spriteName = "Btn_Intro_FaceBook";
        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = (int)current_RankFilter_Type,
            PeriodType = 2,
            Value = current_FilterTopRanking_Chuky,
            IsWin = true
        });
    }

    /// <summary>
    /// Only three filter sprites are reset here, so TopLevel, TopWinNumber and TopCode keep
    /// whatever sprite they had before.
    /// </summary>
    public void OnGetBestGoldTopRank()
    {
        Indicator.Instance.Show(0, true);

        current_RankFilter_Type = TopRankFilter_Type.Best_Gold;
        TopRichGold.spriteName = "Btn_Shop_Cash";
        TopJackpot.spriteName = "Btn_Intro_FaceBook";
        TopWinGold.spriteName = "Btn_Intro_FaceBook";
        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = (int)current_RankFilter_Type,
            PeriodType = 1, // theo dieu kien moi Day = 1 //Day
            Value = current_FilterTopRanking_Chuky,
            IsWin = true
        });
    }

    /// <summary>
    /// The only request that sends an EventName. CheckingForShowEvent is what shows or hides
    /// TopCodeObject.
    /// </summary>
    public void OnGetCodeTopRank()
    {
        Indicator.Instance.Show(0, true);
        current_RankFilter_Type = TopRankFilter_Type.Code_Top;
        TopCode.spriteName = "Btn_Shop_Cash";
        TopWinGold.spriteName = "Btn_Intro_FaceBook";
        TopLevel.spriteName = "Btn_Intro_FaceBook";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        TopJackpot.spriteName = "Btn_Intro_FaceBook";
        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = (int)current_RankFilter_Type,
            PeriodType = 1, // theo dieu kien moi Day = 1 //Day
            Value = current_FilterTopRanking_Chuky,
            IsWin = true,
            EventName = "OGAME"
        });
    }

    /// <summary>
    /// TopWinNumber is not reset in this handler.
    /// </summary>
    public void OnGetJackpotTopRank()
    {
        Indicator.Instance.Show(0, true);

        current_RankFilter_Type = TopRankFilter_Type.JackPot;
        TopJackpot.spriteName = "Btn_Shop_Cash";
        TopWinGold.spriteName = "Btn_Intro_FaceBook";
        TopLevel.spriteName = "Btn_Intro_FaceBook";
        TopRichGold.spriteName = "Btn_Intro_FaceBook";
        TopCode.spriteName = "Btn_Intro_FaceBook";
        // Type is the literal 6 rather than a cast of current_RankFilter_Type, and PeriodType is a
        // fixed 2.
        SELRATRANetworkSender.Request(new TopRankLobbyToS
        {
            Size = 10,
            Limit = 10,
            Type = 6,
            PeriodType = 2,
            Value = current_FilterTopRanking_Chuky,
            IsWin = true
        });
    }

    public void OpenSendCodeInputPopup()
    {
        PopupUtil.ShowPopup<PopupSendCodeInput>();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
