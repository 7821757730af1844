/*
 * Drives a card-game room's top bar. It fills the channel, room, game-type, bet and jackpot labels
 * from room and game messages, and forwards button presses to MBGameManager, popups or the network
 * sender. UpdateRoomInfo must run before the password reveal or the room-name restore, because
 * both read the room info it stores. The jackpot label follows the IsShowJackpot flag of whichever
 * message arrived last. For special users who are not viewers, a repeating timer requests an exit
 * once their time in the room passes a limit.
 */
using System.Collections;
using SELRATRA.Network;
using Com.Evlerel.Cydazo.Protocol.Common;
using Scm.Common.GameConfig;
using Scm.Common.Packet;
using Scm.Common.Utility;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System;
using DG.Tweening;
using Tardis;
using UnityEngine.Events;

public class MBUIController : Singleton<MBUIController>
{
    public Button clickBackGround;

    //Text top bar
    public TMPLocalize channelText;

    public TMPLocalize roomText;

    public TMPLocalize gameTypeText;

    public TMPLocalize betMoneyText;

    public GameObject havePassword;

    public GameObject startGameBtn;
    public RemainTimeView remainTime;

    public Button inviteBtn;

    public Button exitBtn;

    public Button jackpotBtn;

    public JackpotIcon jackpotIcon;
    public TMPLocalize jackpotText;

    public GameObject rutLocButton;
    public void ShowRutLocButton(bool enable)
    {
        if (rutLocButton)
        {
            rutLocButton.gameObject.SetActive(enable);
        }
    }
    #region Unity function
    /// <summary>
    /// The jackpot label starts hidden until a room or game message says to show it. The RutLoc
    /// info query is sent on every start.
    /// </summary>
    void Start()
    {
        jackpotText.gameObject.SetActive(false);
        jackpotBtn.onClick.AddListener(() => {
            PopupUtil.ShowPopup<PopupBixaJackpotHelp>();
        });
        _previourShowJackpot = false;
        if (MyInfo.Instance.GetUserInfo().IsSpecial && !MyInfo.Instance.isViewer)
        {
            // Cancelling first keeps a second start from stacking another repeating check. The
            // first check runs after 60 seconds, then every 60 seconds.
            CancelInvoke("CheckForLeaveRoom");
            InvokeRepeating("CheckForLeaveRoom", 60, 60);
        }
        ReqRutLocInfo();
    }
    
    #endregion

    #region UI Event
    public void requestRutLoc(){
        // Players below the "sendGiftLevel" client setting get a notice popup and nothing is sent.
        // For example, with a setting of 5, a level 4 player stops here.
        if(MyInfo.Instance.Level < (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel")){
		    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSafe_LimitLevel"), "");
            return;
        }
        SELRATRANetworkSender.Request(new RutLocRequest(), "", 2000, 3, true); 
    }
    private void ReqRutLocInfo(){
        SELRATRANetworkSender.Send(new RutLocInfoToS(), "");
    }
    private void CheckForLeaveRoom()
    {
        // Compares whole elapsed minutes since joining against maxTimeJoinGame. For example, with
        // a limit of 30, a join at 10:00 triggers at the first check after 10:30.
        if ((DateTime.Now - MyInfo.Instance.timeJoinGame).TotalMinutes > MyInfo.Instance.maxTimeJoinGame &&  !MyInfo.Instance.botClickLeaveRoom)
        {
            // The flag is set before the exit request, so later timer ticks skip this branch and
            // the exit is requested only once.
            MyInfo.Instance.botClickLeaveRoom = true;
            OnClickExit();
        }
    }
    public void OnClickTurnOff()
    {

    }

    public void OnClickSound()
    {

    }

    public void OnClickMusic()
    {

    }

    public void OnClickShop()
    {

    }
    public void OnClickSetting()
    {

    }
    #endregion

    #region Set UI
    /// <summary>
    /// Kept for the password reveal and RestoreRoomName; stays null until UpdateRoomInfo runs.
    /// </summary>
    private MBRoomInfo _roomInfo;
    public void UpdateRoomInfo(MBRoomInfo roomInfo)
    {
        _roomInfo = roomInfo;
        if (string.IsNullOrEmpty(roomInfo.Password))
        {
            havePassword.SetActive(false);
        }
        else
        {
            havePassword.SetActive(true);
        }
        betMoneyText.SetTextMoney(roomInfo.SeedMoney);
        channelText.text = string.Format("{0}-{1}", PKUtil.ParseChannelType1(roomInfo.ChannelType), roomInfo.ChannelNo);
        roomText.text = string.Format("{0}{1}", CompactExtend.Translate("@Xito_RoomNum"), roomInfo.RoomNo);
        // Converts between the two enum types by member name. Enum.Parse throws ArgumentException
        // if RoomType's name has no match in BixaRoomType.
        BixaRoomType bixaRoomType = (BixaRoomType)Enum.Parse(typeof(BixaRoomType), roomInfo.RoomType.ToString());
        gameTypeText.text = bixaRoomType.GetString();

        if (roomInfo.IsShowJackpot)
        {
            jackpotText.gameObject.SetActive(true);
            jackpotText.SetTextMoney(roomInfo.Jackpot);
        }
        else
        {
            jackpotText.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Same jackpot label logic as UpdateJackpotEndGame and UpdateRemainTime, fed by the game-start
    /// message. Each one also resets the jackpot icon's position.
    /// </summary>
    public void UpdateJackpot(StartGameToC data)
    {
        if (data.IsShowJackpot) 
        {
            jackpotText.gameObject.SetActive(true);
            jackpotText.SetTextMoney(data.Jackpot);
        }
        else
        {
            jackpotText.gameObject.SetActive(false);
        }
        jackpotIcon.ResetPosition();
    }
    private bool _previourShowJackpot;
    /// <summary>
    /// Shows the jackpot popup only when the flag goes from false to true. Repeated true values
    /// just keep the icon effect on.
    /// </summary>
    private void CheckShowPopupNoifyJackpot(bool isShowJackpot)
    {
        if (isShowJackpot && !_previourShowJackpot)
        {
            PopupUtil.ShowPopup<PopupJackpot>();
        }
        jackpotIcon.ShowEffect(isShowJackpot);
        _previourShowJackpot = isShowJackpot;
    }

    public void UpdateJackpotEndGame(MBEndGameNoti data)
    {
        if (data.IsShowJackpot)
        {
            jackpotText.gameObject.SetActive(true);
            jackpotText.SetTextMoney(data.Jackpot);
        }
        else
        {
            jackpotText.gameObject.SetActive(false);
        }
        jackpotIcon.ResetPosition();
    }

    public void UpdateRemainTime(MBRemainTimeNoti data)
    {
        if (data.IsShowJackpot)
        {
            jackpotText.gameObject.SetActive(true);
            jackpotText.SetTextMoney(data.Jackpot);
        }
        else
        {
            jackpotText.gameObject.SetActive(false);
        }
        jackpotIcon.ResetPosition();
    }

    public void PlayAnimMoveJackpot(Vector3 position, Action onComplete = null)
    {
        jackpotIcon.MoveToPosition(position, PopupJackpot.TimeShowMoveJackpotChest, onComplete);
    }
    #endregion

    #region PassWord
    /// <summary>
    /// Acts as a toggle. A press during the reveal stops it at once and puts the room name back,
    /// and RestoreRoomName clears the handle so the next press starts over.
    /// </summary>
    public void OnBtnShowPassword()
    {
        if (CoPlayPassWord == null)
        {
            CoPlayPassWord = PlayPassWord();
            StartCoroutine(CoPlayPassWord);
        }
        else
        {
            StopCoroutine(CoPlayPassWord);
            RestoreRoomName();
        }
    }
    IEnumerator CoPlayPassWord;
    IEnumerator PlayPassWord()
    {
        roomText.text = string.Empty;
        // Shows the password one character at a time, 0.05 seconds apart. An 8-character password
        // takes about 0.4 seconds to appear.
        for (int i = 0; i < _roomInfo.Password.Length; i++)
        {
            roomText.text += _roomInfo.Password[i];
            yield return new WaitForSeconds(0.05f);
        }
        // Leaves the full password on screen for 3 seconds. An empty password shows a blank label
        // for that time.
        yield return new WaitForSeconds(3);
        RestoreRoomName();
        yield return null;
    }
    void RestoreRoomName()
    {
        roomText.text = string.Format("{0}{1}",CompactExtend.Translate("@Xito_RoomNum"), _roomInfo.RoomNo);
        // Clearing the handle here matters for both a natural finish and a stop, since
        // OnBtnShowPassword decides between start and stop by null.
        CoPlayPassWord = null;
    }

    #endregion
    public void ShowStartGame(bool isAble = true)
    {
        startGameBtn.SetActive(isAble);
    }

    #region Event
    public void OnClickStart()
    {
        // The button is hidden before the request, so it cannot send a second start request until
        // something calls ShowStartGame again.
        ShowStartGame(false);
        MBGameManager.Instance.RequestStartGame();
    }

    public void SetAbleToInvite(bool isAble)
    {
        inviteBtn.interactable = isAble;
        // Disables and hides the button together, so it can never be visible but unclickable.
        inviteBtn.gameObject.SetActive(isAble);
    }

    public void OnClickExit()
    {
        MBGameManager.Instance.RequestExitGame(false);
    }

    public void OnClickInvite()
    {
        MBGameManager.Instance.RequestInvite();
    }

    public void OnBtnHelp()
    {
        PopupUtil.ShowPopup<PopupBixaHelp>();
    }

    public void OnBtnHelpJackpot()
    {
        PopupUtil.ShowPopup<PopupBixaJackpotHelp>();
    }
    public void OnBtnRemainTime()
    {
        remainTime.OnBtn();
    }
    #endregion

}
