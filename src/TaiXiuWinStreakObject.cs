/*
 * Displays the player's win streak. While enabled it listens for `WinStreakReply` and
 * `WinStreakToC` and keeps only messages whose service id equals `PKUtil.GetVersionTaiXiu`. The
 * counter label is updated by a delayed coroutine followed by a short scale pulse. A reward above
 * zero also schedules a popup after 7 seconds and adds a history entry to `myBetListUI` if that
 * list is visible. After the popup, the box is hidden when the streak is at its maximum. Because
 * the counter update is delayed 6 seconds, it lands before the popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;
using Tardis;
using Google.Protobuf;

public class TaiXiuWinStreakObject : MonoBehaviour
{
	public UILabel countWinStreakText;
	public GameObject winStreakBox;
    public TaiXiuMyBetListUI myBetListUI;

	void OnEnable()
	{
		var user = Util.GetUser();
		user.AddListener<WinStreakToC>(RcvWinStreakInfo);
		user.AddListener<WinStreakReply>(RcvTaiXiuWinStreak);
	}

	void OnDisable()
	{
		var user = Util.GetUser();
		user.RemoveListener<WinStreakToC>(RcvWinStreakInfo);
		user.RemoveListener<WinStreakReply>(RcvTaiXiuWinStreak);
	}

	#region Response
	/// <summary>
	/// The box is shown only for a streak of 1 or more, and then the label is updated with no
	/// delay. A streak of 0 hides the box and leaves the label text unchanged.
	/// </summary>
	public void RcvTaiXiuWinStreak(UserAgent user, IMessage message)
	{
		PKUtil.ShowMessageLog(message);
		var result = (WinStreakReply)message;
		SELRATRA.Logger.Log("RcvTaiXiuWinStreak--->REP" + result, "UnityConsole");
		if (result.ServiceId != PKUtil.GetVersionTaiXiu)
		{
			return;
		}
		winStreakBox.SetActive(result.WinStreak >= 1);
		if (result.WinStreak >= 1)
		{
			StartCoroutine(UpdateWinStreak(result.WinStreak,0));
		}
	}

	/// <summary>
	/// The counter update is scheduled for every accepted message, even a 0 streak. The reward
	/// popup is scheduled only when the reward is positive.
	/// </summary>
	public void RcvWinStreakInfo(UserAgent user, IMessage message)
	{
		PKUtil.ShowMessageLog(message);
		var resultBetting = (WinStreakToC)message;
		SELRATRA.Logger.Log("RcvTaiXiuWinStreak--->ToC: " + resultBetting, "UnityConsole");
		if (resultBetting.ServiceId != PKUtil.GetVersionTaiXiu)
		{
			return;
		}
		var winStreak = resultBetting.WinStreak;
		var rewardMoney = resultBetting.Reward;
		if (rewardMoney > 0)
		{
			
			StartCoroutine(ShowWinStreakReward(rewardMoney, winStreak, resultBetting.IsMaximum));
		}
		
		StartCoroutine(UpdateWinStreak(resultBetting.WinStreak, 6));		
	}

	IEnumerator UpdateWinStreak(int number, float timeDelay)
	{
		yield return new WaitForSeconds(timeDelay);
		
		countWinStreakText.text = number.ToString();
		// A streak of 0 hides the box but still writes "0" and plays the pulse.
		winStreakBox.SetActive(number >= 1);
		ShowAnimationText(countWinStreakText);
	}

	/// <summary>
	/// Runs one second after the 6-second counter update. If `isMaximum` is true, it hides the box
	/// that the update may have just shown.
	/// </summary>
	IEnumerator ShowWinStreakReward(long rewardMoney, int number, bool isMaximum)
	{
		yield return new WaitForSeconds(7f);
		var messageWinStreak = string.Format(CompactExtend.Translate("@PopupMessage_WinStreakReward"), PKUtil.ToMoneyString(rewardMoney), number.ToString());
		SELRATRA.Logger.Log("RcvTaiXiuWinStreak--->LOG: " + messageWinStreak, "UnityConsole");
		PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"),
									messageWinStreak);
		AddWinStreak(rewardMoney,number);
		winStreakBox.SetActive(!isMaximum);
	}

    /// <summary>
    /// Builds a synthetic winning history entry. `Choose` is None, `GameNo` carries the streak
    /// count, and `BetTime` is UTC ticks divided by 10000, which gives milliseconds since year 1.
    /// If the list is missing or inactive, no entry is added.
    /// </summary>
    void AddWinStreak(long rewardMoney, int winStreak)
    {
		var myHistoryBetDetail = new MyHistoryBetDetail();
		myHistoryBetDetail.Choose = Com.Evlerel.Cydazo.Protocol.Common.BettingType.None;
		myHistoryBetDetail.TotalWinLose = rewardMoney;
		myHistoryBetDetail.RefundMoney = 0;
		myHistoryBetDetail.Result = BettingResult.Win;
		myHistoryBetDetail.GameNo = winStreak;
		myHistoryBetDetail.BetTime = System.DateTimeOffset.UtcNow.Ticks / 10000;
		if (myBetListUI != null && myBetListUI.gameObject.activeInHierarchy)
		{
			myBetListUI.AddItemToList(myHistoryBetDetail);
		}	
    }

    /// <summary>
    /// Scales the label to 1.2 on x and y, then back to `Vector3.one` in the completion callback,
    /// passing 0.05 to each call.
    /// </summary>
    void ShowAnimationText(UILabel _lbText)
    {
        PKUtil.Scale(_lbText.gameObject, new Vector3(1.2f, 1.2f, 1.0f),
          0.05f, () =>
          {
              PKUtil.Scale(_lbText.gameObject, Vector3.one,
                0.05f, null);
          });
    }
    #endregion
}
