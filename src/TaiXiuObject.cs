/*
 * Mirrors the current round of the dice mini game in the lobby for the service id set in
 * `m_taixiuVersion`. `Awake` sends an info request, and while the object is enabled five message
 * handlers drive the display. Both info messages go through `ShowTaiXiuInLobby`, which restarts
 * the `CountDown` coroutine for the new state. In state 300 the dice values are saved into `x`,
 * `y` and `z`, and `CountDown` later reveals them and the sum icon. Result messages schedule a
 * currency refresh and a gold-change effect, and also send an acknowledgement. The button handler
 * opens the popup and publishes the version through `PKUtil.taixiuVersion`.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;
using Tardis;
using Google.Protobuf;
using System;

public class TaiXiuObject : MonoBehaviour
{
    /// <summary>
    /// Four handlers drop messages whose `ServiceId` differs from this value, and `ReqTaiXiuInfo`
    /// sends it. `RcvShowTaiXiuWinLose` does not filter on it.
    /// </summary>
    [SerializeField] private MiniGameType m_taixiuVersion = MiniGameType.OverUnder;
    /// <summary>
    /// `ShowResultDices` and `CountDown` index entries 0 to 2 directly, so the list needs at least
    /// three dice.
    /// </summary>
    public List<Dices> dices;
    public UILabel countDownTaiXiuLabel;
    public GameObject changeMoneyEffect;
    public UISprite iconTaiXiuResult;
    public GameObject eventWinStreak;

    /// <summary>
    /// `x`, `y` and `z` hold the dice values saved when state 300 first arrives in a round. They
    /// are read when seven seconds remain and summed when four remain.
    /// </summary>
    private int x;
    private int y;
    private int z;
    /// <summary>
    /// Stops repeated state-300 messages in one round from re-rolling or overwriting the dice.
    /// State 400 clears it.
    /// </summary>
    private bool isShowResult = false;
    /// <summary>
    /// Holds the single running countdown. It is stopped before a new one starts so that two loops
    /// never write the label at once.
    /// </summary>
    private Coroutine m_countDownCoroutine;

    private long MAX_BET_CONFIG = 1000000;
    /// <summary>
    /// Dice-sum threshold. For example, 3+4+4=11 picks "icon_lobby_tai", while 2+4+4=10 picks
    /// "icon_lobby_xiu".
    /// </summary>
    private const int NUMBER_TAIXIU = 11;

    void Awake()
    {
        ReqTaiXiuInfo();
        CheckEventWinStreak();
    }

    /// <summary>
    /// Must list the same handlers as `OnDisable`, so that a disabled object stops receiving
    /// messages.
    /// </summary>
    void OnEnable()
    {
        var user = Util.GetUser();
        user.AddListener<GameInfoToC>(RcvLobbyTaiXiuInfo);
        user.AddListener<OverUnderResult>(RcvTaiXiuResult);
        user.AddListener<GameInfoReply>(RcvGameInfoReply);
        user.AddListener<WinloseToC>(RcvShowTaiXiuWinLose);
        user.AddListener<GameRule>(RcvTaiXiuConfig);
    }

    void OnDisable()
    {
        var user = Util.GetUser();
        user.RemoveListener<GameInfoToC>(RcvLobbyTaiXiuInfo);
        user.RemoveListener<OverUnderResult>(RcvTaiXiuResult);
        user.RemoveListener<GameInfoReply>(RcvGameInfoReply);
        user.RemoveListener<WinloseToC>(RcvShowTaiXiuWinLose);
        user.RemoveListener<GameRule>(RcvTaiXiuConfig);
    }

    #region >> RESPONSE

    /// <summary>
    /// Casts without a type check, then ignores messages for other service ids.
    /// </summary>
    public void RcvLobbyTaiXiuInfo(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        var infoToC = (GameInfoToC)message;
        if (infoToC.ServiceId != m_taixiuVersion)
        {
            return;
        }
        ShowTaiXiuInLobby(infoToC);
    }

    /// <summary>
    /// Every accepted message restarts the countdown with its own `TimeCount` and `CurrentState`,
    /// whatever the state value is.
    /// </summary>
    void ShowTaiXiuInLobby(GameInfoToC infoToC)
    {
        if (m_countDownCoroutine != null) StopCoroutine(m_countDownCoroutine);
        var result = infoToC;
        m_countDownCoroutine = StartCoroutine(CountDown(result.TimeCount, result.CurrentState));
        if (result.CurrentState == 300)
        {
            if (!isShowResult)
            {
                countDownTaiXiuLabel.gameObject.SetActive(false);
                for (int i = 0; i < dices.Count; i++)
                {
                    // Dice hidden by an earlier state 400 are skipped here. `CountDown` activates
                    // them when ten seconds remain.
                    if (dices[i].gameObject.activeInHierarchy)
                    {
                        dices[i].RandomDices();
                    }
                }

                x = result.Dice1;
                y = result.Dice2;
                z = result.Dice3;
                isShowResult = true;
            }
        }
        else if (result.CurrentState == 400)
        {
            iconTaiXiuResult.gameObject.SetActive(false);
            foreach (var dice in dices)
            {
                dice.gameObject.SetActive(false);
            }
            changeMoneyEffect.gameObject.SetActive(false);
            isShowResult = false;
        }
        else
        {
            // Any other state is only logged. The countdown started above with that state finishes
            // without doing anything.
            Debug.Log("GameInfoToC is wrong-->" + result);
        }
    }

    /// <summary>
    /// Maps `x`, `y` and `z` to dice 0, 1 and 2, leaving inactive dice untouched.
    /// </summary>
    private void ShowResultDices()
    {
        if (dices[0].gameObject.activeInHierarchy)
        {
            dices[0].SetDiceUI(x);
        }

        if (dices[1].gameObject.activeInHierarchy)
        {
            dices[1].SetDiceUI(y);
        }

        if (dices[2].gameObject.activeInHierarchy)
        {
            dices[2].SetDiceUI(z);
        }
    }

    /// <summary>
    /// Ticks once a second. In state 400 it shows `time` down to 0, so a time of 3 shows 3, 2, 1,
    /// 0. In state 300 it runs from `time` to 1 with no label, and the steps at 10, 7 and 4 fire
    /// only if `time` reaches them. With a time of 8, the dice are never activated, the reveal at 7
    /// touches only dice already active, and the icon appears at 4.
    /// </summary>
    IEnumerator CountDown(int time, int state)
    {
        if (state == 400)
        {
            iconTaiXiuResult.gameObject.SetActive(false);
            if (!countDownTaiXiuLabel.gameObject.activeInHierarchy)
            {
                countDownTaiXiuLabel.gameObject.SetActive(true);
            }
            countDownTaiXiuLabel.color = Color.white;
            for (int i = time; i >= 0; i--)
            {
                countDownTaiXiuLabel.text = i.ToString();
                yield return new WaitForSeconds(1);
            }
        }
        else if (state == 300)
        {
            for (int i = time; i > 0; i--)
            {
                if (i == 10)
                {
                    dices[0].gameObject.SetActive(true);
                    dices[1].gameObject.SetActive(true);
                    dices[2].gameObject.SetActive(true);
                }
                if (i == 7)
                {
                    ShowResultDices();
                }

                if (i == 4)
                {
                    dices[0].gameObject.SetActive(false);
                    dices[1].gameObject.SetActive(false);
                    dices[2].gameObject.SetActive(false);

                    var sum = x + y + z;

                    if (iconTaiXiuResult != null)
                    {
                        iconTaiXiuResult.gameObject.SetActive(true);
                        iconTaiXiuResult.GetComponent<UISprite>().MakePixelPerfect();
                        iconTaiXiuResult.spriteName = sum >= NUMBER_TAIXIU ? "icon_lobby_tai" : "icon_lobby_xiu";
                    }
                }
                yield return new WaitForSeconds(1);
            }
        }
    }

    /// <summary>
    /// Schedules a currency refresh, shows the gold change only for a nonzero total, and then
    /// acknowledges. The acknowledgement carries `PKUtil.GetVersionTaiXiu`, not `m_taixiuVersion`.
    /// </summary>
    public void RcvTaiXiuResult(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        var scoreResult = (OverUnderResult)message;
        if (scoreResult.ServiceId != m_taixiuVersion)
        {
            return;
        }
        StartCoroutine(RefreshGoldTaiXiu());

        if (scoreResult.TotalWinLoseMoney != 0)
        {
            StartCoroutine(ShowTaiXiuGoldChange(scoreResult));
        }
        SELRATRANetworkSender.Send(new ReceivedResultToS()
        {
            ServiceId = PKUtil.GetVersionTaiXiu
        });

    }

    /// <summary>
    /// After five seconds it requests a currency refresh. Any exception from that request is
    /// discarded.
    /// </summary>
    IEnumerator RefreshGoldTaiXiu()
    {
        yield return new WaitForSeconds(5f);

        try
        {
            LobbySceneManager.Instance.ReqUserInfoRefresh(UserInfoRefreshRequest.Types.eRefreshCode.Currency,
                PKUtil.GetChannelIDPrefix(GameModeManager.GetCurrentGameMode()));
        }
        catch (Exception) { }
    }

    /// <summary>
    /// Waits five seconds, matching the refresh delay. Child 1 of the effect must be the sign label
    /// and child 0 the amount label. A total of -500 shows a red "-" beside the formatted 500,
    /// while a win shows `ChangeMoney` rather than the total.
    /// </summary>
    IEnumerator ShowTaiXiuGoldChange(OverUnderResult resultBetting)
    {
        yield return new WaitForSeconds(5f);
        changeMoneyEffect.gameObject.SetActive(true);
        var color = resultBetting.TotalWinLoseMoney > 0 ? Color.green :
            resultBetting.TotalWinLoseMoney < 0 ? Color.red : Color.yellow;
        changeMoneyEffect.transform.GetChild(1).GetComponent<UILabel>().color = color;
        changeMoneyEffect.transform.GetChild(1).GetComponent<UILabel>().text = resultBetting.TotalWinLoseMoney > 0 ? "+" : "-";

        changeMoneyEffect.transform.GetChild(0).GetComponent<UILabel>().color = color;
        changeMoneyEffect.transform.GetChild(0).GetComponent<UILabel>().text = resultBetting.TotalWinLoseMoney > 0 ?
        PKUtil.ToMoneyString(resultBetting.ChangeMoney) : PKUtil.ToMoneyString(Math.Abs(resultBetting.TotalWinLoseMoney));
    }


    /// <summary>
    /// Copies the reply into a `GameInfoToC` so that both info messages share one display path.
    /// </summary>
    public void RcvGameInfoReply(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        var gameInfoReply = (GameInfoReply)message;

        if (gameInfoReply.ServiceId != m_taixiuVersion)
        {
            return;
        }

        var gameInfoToC = new GameInfoToC();
        gameInfoToC.GameNo = gameInfoReply.GameNo;
        gameInfoToC.CurrentState = gameInfoReply.CurrentState;
        gameInfoToC.TotalOverMoney = gameInfoReply.TotalOverMoney;
        gameInfoToC.TotalUnderMoney = gameInfoReply.TotalUnderMoney;
        gameInfoToC.TotalOverPlayer = gameInfoReply.TotalOverPlayer;
        gameInfoToC.TotalUnderPlayer = gameInfoReply.TotalUnderPlayer;
        gameInfoToC.TimeCount = gameInfoReply.TimeCount;
        gameInfoToC.Dice1 = gameInfoReply.Dice1;
        gameInfoToC.Dice2 = gameInfoReply.Dice2;
        gameInfoToC.Dice3 = gameInfoReply.Dice3;
        ShowTaiXiuInLobby(gameInfoToC);
    }

    /// <summary>
    /// Filters on no service id. Special users get nothing, and a zero total shows no popup. Both
    /// texts format the absolute amount.
    /// </summary>
    void RcvShowTaiXiuWinLose(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        var scoreResult = (WinloseToC)message;

        if (scoreResult.IsSpecial) return;

        if (scoreResult.TotalWinLoseMoney > 0)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
            string.Format(CompactExtend.Translate("@Popup_DisconnectMessageWin"), PKUtil.ToMoneyString(Math.Abs(scoreResult.TotalWinLoseMoney))));
        }
        else if (scoreResult.TotalWinLoseMoney < 0)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
            string.Format(CompactExtend.Translate("@Popup_DisconnectMessageLose"), PKUtil.ToMoneyString(Math.Abs(scoreResult.TotalWinLoseMoney))));
        }
    }

    /// <summary>
    /// Writes the configured max bet into a static on `AllInOneLobbySceneManager`.
    /// </summary>
    private void RcvTaiXiuConfig(UserAgent user, IMessage message)
    {
        PKUtil.ShowMessageLog(message);
        var gameConfig = (GameRule)message;
        if (gameConfig.ServiceId != m_taixiuVersion)
        {
            return;
        }

        if (gameConfig == null)
        {
            AllInOneLobbySceneManager.GetMaxMoneyBetting = MAX_BET_CONFIG;
        }
        else
        {
            AllInOneLobbySceneManager.GetMaxMoneyBetting = gameConfig.MaxBet;
        }
    }

    #endregion

    #region >> REQUEST

    public void ReqTaiXiuInfo()
    {
        var pk = new GameInfoToS();
        pk.ServiceId = m_taixiuVersion;
        // For `OverUnderV2` no request is sent, so this method does nothing for that version.
        if (pk.ServiceId == MiniGameType.OverUnderV2) return;
        SELRATRANetworkSender.Send(pk);
    }
    #endregion

    #region >>WIN_STREAK_EVENT

    void CheckEventWinStreak()
    {
        // The flag is fixed, so `eventWinStreak` is shown whenever it is assigned.
        bool isWinStreakEvent = true;
        if (eventWinStreak)
        {
            eventWinStreak.SetActive(isWinStreakEvent);
       
        }
    }
    #endregion

    /// <summary>
    /// `OverUnder` opens the default popup and other versions open the "PopupTaiXiuVersion02"
    /// prefab. The version is then published for the popup's rows, `OverUnderV2` also shows its
    /// tutorial, and the info request is repeated.
    /// </summary>
    public void OnBtnTaixiuPopup()
    {
        if (Util.Singleton<MyInfo>.Instance.GetUserInfo().IsSpecial)
        {
            CancelInvoke("AllActionsOnLobby");
        }

        var pkTable = m_taixiuVersion == MiniGameType.OverUnder ?
           PopupUtil.ShowPopup<PopupTaiXiu>() : PopupUtil.ShowPopup<PopupTaiXiu>("PopupTaiXiuVersion02");

        PKUtil.taixiuVersion = m_taixiuVersion;
        if (PKUtil.GetVersionTaiXiu == MiniGameType.OverUnderV2)
        {
            PopupUtil.ShowPopup<PopupTutorial>().SetImageInfo((int)ID_INFO_CONTENT.TAI_XIU_MINI_2);
        }

        ReqTaiXiuInfo();
    }
}
