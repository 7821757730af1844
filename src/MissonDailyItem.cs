/*
 * Displays one daily mission in a scrolling list row and lets the player claim its reward. Set
 * casts the incoming data and hands it to ShowInfoMission, which fills the description, reward,
 * progress text and bar, then styles the claim button by the mission's status. CompleteMission
 * holds the greyed, disabled look shared by the claimed and max-level cases. The row keeps the
 * shown mission id in _idMission, and BtnClaim sends that id to LobbyMission, so a row must have
 * been Set before its button can claim anything.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;

/// <summary>
/// Row of the daily mission list; Set fills it from a CydazoMissionInfo and BtnClaim asks
/// LobbyMission to claim the shown mission id.
/// </summary>
public class MissonDailyItem : InfiniteItemBehavior
{
    private string _spriteIdClaimMissionFinsih = "Btn_Orange_P";
    private string _spriteIdDisableMissionFinsih = "Btn_Gray_P";
    private string _spriteIdClaimMissionDefault = "Btn_Blue_P";
    private string _spriteIdProgressMissionFinsih = "Img_loadding_lever_allgame";
    private string _spriteIdProgressMissionDefault = "Img_loadding_lever";
    public UILabel ContentMisstion;
    public UIProgressBar ProgressMission;
    public UISprite BtnClaimSprite;
    public UILabel TxtClaim;
    public BoxCollider BtnClaimCollider;
    public UILabel RewardMisson;
    public UILabel TxtProgressMission;
    public UISprite ProgressMissiongSprite;
    public UISprite BGItem;
    /// <summary>
    /// Translation keys indexed by CydazoMissionInfo.RequirementType. There are 28 entries, so
    /// types 0 to 27 are valid and any other value makes the list indexer throw
    /// ArgumentOutOfRangeException in ShowInfoMission. Each key goes through
    /// CompactExtend.Translate and the result is used as a format string.
    /// </summary>
    private List<string> _idMissionContent = new List<string> {
        "@M_None",
        "@M_WIN_IN_ANY_GAME",
        "@M_PLAY_IN_ANY_GAME",
        "@M_EXCHANGE_GOLD",
        "@M_WATCH_VIDEO_ADS",
        "@M_LEVEL_UP",
        "@M_OWN_GOLD",
        "@M_WIN_IN_CHANNEL_STREET",
        "@M_WIN_IN_CHANNEL_FREE",
        "@M_WIN_IN_CHANNEL_AMA",
        "@M_WIN_IN_CHANNEL_PRO",
        "@M_WIN_IN_CHANNEL_OPEN",
        "@M_WIN_IN_CHANNEL_ANY",
        "@M_SENDING_GIFT",
        "@M_RECEIVING_GIFT",
        "@M_MAKING_FRIEND",
        "@M_BIXA_WIN_3_CHI",
        "@M_BIXA_HAVE_ACE",
        "@M_BIXA_MAUBINH",
        "@M_HOLLA_WIN_FIRST_PLACE",
        "@M_HOLLA_STEALING_CARD",
        "@M_HOLLA_LESS_THAN_10_POINTS",
        "@M_XITO_IN_5_CARDS_MODE",
        "@M_XITO_WIN_IN_7_CARDS_MODE",
        "@M_XITO_ALL_IN",
        "@M_TIENLEN_WIN_GAME_WITH_3_SPADE",
        "@M_TIENLEN_BOOM",
        "@M_TIENLEN_WIN_FIRST_PLACE"
    };
    public int _idMission;
    CydazoMissionInfo _itemInfo;
    string _claimText;
    Color _claimColor;

    /// <summary>
    /// Values of CydazoMissionInfo.Category as sent by the server; only HOLLA is checked here.
    /// </summary>
    enum ServerGameId
    {
        MISSION_CATEGORY_BIXA = 1,
        MISSION_CATEGORY_HOLLA = 2,
        MISSION_CATEGORY_XITO = 3,
        MISSION_CATEGORY_TIENLEN = 4,
        MISSION_CATEGORY_ALL_GAME = 0
    }

    void Awake()
    {
        // The claim label's own text and colour, put back when a reused row is not yet claimed.
        _claimText = TxtClaim.text;
        _claimColor = TxtClaim.color;
    }

    /// <summary>
    /// Sends a claim request for _idMission; the row's look is not changed here, only by a later
    /// Set or CompleteMission.
    /// </summary>
    public void BtnClaim()
    {
        SingletonDontDestroy<LobbyMission>.Instance.RequestClaim(_idMission);
    }

    /// <summary>
    /// Greys the label and its outline, swaps in the disabled button sprite and the default
    /// progress sprite, and turns off the collider so the button can no longer be pressed.
    /// </summary>
    public void CompleteMission()
    {
        TxtClaim.text = CompactExtend.Translate("@Mission_Complete");
        TxtClaim.color = new Color(0.28235295f, 0.28235295f, 0.28235295f);
        TxtClaim.effectColor = new Color(0.62352943f, 0.62352943f, 0.62352943f);
        BtnClaimSprite.spriteName = _spriteIdDisableMissionFinsih;
        ProgressMissiongSprite.spriteName = _spriteIdProgressMissionDefault;
        BtnClaimCollider.enabled = false;
    }

    void ShowInfoMission(CydazoMissionInfo data)
    {
        _idMission = data.Id;
        // HOLLA missions with two or more parameters get both parameters in the text; every other
        // mission gets the requirement value.
        if (data.Parameters != null && data.Parameters.Count >= 2 && data.Category == (int)ServerGameId.MISSION_CATEGORY_HOLLA)
        {
            ContentMisstion.text = string.Format(CompactExtend.Translate(_idMissionContent[data.RequirementType]), data.Parameters[0], data.Parameters[1]);
        }
        else
        {
            // Otherwise the text gets the requirement value in money format as its only argument.
            ContentMisstion.text = string.Format(CompactExtend.Translate(_idMissionContent[data.RequirementType]), PKUtil.ToMoneyString(data.RequirementValue));
        }
        RewardMisson.text = PKUtil.ToMoneyString(data.RewardGold);
        // Below max level the bar is Progress divided by RequirementValue as a float, e.g. 30 of
        // 50 gives 0.6 and the text 30/50.
        if (!data.IsMaxLevel)
        {
            TxtProgressMission.text = string.Format("{0}/{1}", MoneyString2(data.Progress), MoneyString2(data.RequirementValue));
            ProgressMission.value = (float)data.Progress / data.RequirementValue;
            // Status codes other than the three handled leave the button exactly as the previous
            // Set on this row left it.
            switch (data.Status)
            {
                case (int)LobbyMission.MissionStatus.MISSION_STATUS_IN_PROGRESS:
                    TxtClaim.text = _claimText;
                    TxtClaim.color = new Color(0.28235295f, 0.28235295f, 0.28235295f);
                    TxtClaim.effectColor = new Color(0.62352943f, 0.62352943f, 0.62352943f);
                    BtnClaimSprite.spriteName = _spriteIdDisableMissionFinsih;
                    ProgressMissiongSprite.spriteName = _spriteIdProgressMissionDefault;
                    BGItem.spriteName = "RankingList_01";
                    BtnClaimCollider.enabled = false;
                    break;
                // A finished but unclaimed mission gets back the label's original text and colour
                // saved in Awake, plus the orange sprite and an enabled collider; BGItem and the
                // progress sprite are left as they were.
                case (int)LobbyMission.MissionStatus.MISSION_STATUS_COMPLETED:
                    TxtClaim.text = _claimText;
                    TxtClaim.color = _claimColor;
                    BtnClaimSprite.spriteName = _spriteIdClaimMissionFinsih;
                    TxtClaim.effectColor = new Color(0.7764706f, 0.4f, 0.06666667f);
                    BtnClaimCollider.enabled = true;
                    break;
                case (int)LobbyMission.MissionStatus.MISSION_STATUS_BONUS_CLAIMED:
                    CompleteMission();
                    break;
                default:
                    break;
            }
        }
        else
        {
            // At max level the text repeats the requirement on both sides, e.g. 50/50, the bar is
            // full and the row shows as complete whatever Status says.
            TxtProgressMission.text = string.Format("{0}/{1}", MoneyString2(data.RequirementValue), MoneyString2(data.RequirementValue));
            ProgressMission.value = 1f;
            CompleteMission();
        }
    }

    /// <summary>
    /// data must be a CydazoMissionInfo; with the as cast any other type yields null, and
    /// ShowInfoMission then throws on data.Id.
    /// </summary>
    public override void Set<T>(T data)
    {
        _itemInfo = (data as CydazoMissionInfo);
        ShowInfoMission(_itemInfo);
    }

    /// <summary>
    /// Shortens an amount for the progress text. Values from 1,000 to 999,999 are cut to whole
    /// thousands with K, and a million or more to whole millions with M. Groups of three digits are
    /// split by commas, and the sign is put back at the end.
    /// </summary>
    string MoneyString2(long value)
    {
        bool isNegative = false;
        if (value < 0)
        {
            isNegative = true;
            value = -value;
        }
        string pre = "";
        if (value >= 1000 && value < 1000000)
        {
            // Integer division drops the remainder, e.g. 25,300 becomes 25 and then 25K.
            value = value / 1000;
            pre = "K";
        }
        if (value >= 1000000)
        {
            value = value / 1000000;
            pre = "M";
            // Millions of 1,000 or more get comma groups, e.g. 1,234,000,000 is 1234 millions: rem
            // 234, value 1, result 1,234M.
            while (value >= 1000)
            {

                long rem = value % 1000;
                value /= 1000;
                pre = string.Format(",{0:000}{1}", rem, pre);
            }
            string result = value.ToString() + pre;
            if (isNegative)
            {
                return "-" + result;
            }
            else
            {
                return result;
            }
        }

        {
            // Reached with values under 1,000, where the loop does not run (e.g. 999), or with a K
            // value, which is already under 1,000, so 2,500 gives 2K and -2,500 gives -2K.
            while (value >= 1000)
            {
                long rem = value % 1000;
                value /= 1000;
                pre = string.Format(",{0:000}{1}", rem, pre);
            }
            string result = value.ToString() + pre;
            if (isNegative)
            {
                return "-" + result;
            }
            else
            {
                return result;
            }
        }
    }

    /// <summary>
    /// Picks the claim label's outline colour from GameModeManager's current game type; four types
    /// have a colour and any other type leaves the outline unchanged.
    /// </summary>
    void SetOutlineClaim()
    {
        if (GameModeManager._instance.CurrentGameType == GameType.Bixa)
            TxtClaim.effectColor = new Color(0f, 0.3372549f, 0.25490198f);
        if (GameModeManager._instance.CurrentGameType == GameType.Holla)
            TxtClaim.effectColor = new Color(0.53333336f, 0f, 0.6313726f);
        if (GameModeManager._instance.CurrentGameType == GameType.Tienlen)
            TxtClaim.effectColor = new Color(0.6f, 0.05490196f, 0.039215688f);
        if (GameModeManager._instance.CurrentGameType == GameType.Sam)
            TxtClaim.effectColor = new Color(0f, 0.35686275f, 0.6313726f);
    }
}
