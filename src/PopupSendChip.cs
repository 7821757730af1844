/*
 * Lets the player choose how many chips to send to another user, then sends the gift. SetPopupInfo
 * sets up the state from MyInfo and the target's UserDetailInfo. The preset buttons add 1 or 10 to
 * the amount. The third button opens PopupSendChipInput, which writes back through the static
 * Instance and UpdateChangeGold. Preset presses are clamped to the balance or to MAX_SEND_MONEY.
 * The send button is enabled only while the amount is above zero. OnBtnSend sends the request
 * through whichever network receiver exists and closes the popup.
 */
using System.Collections.Generic;
using SELRATRA;
using UnityEngine;

public class PopupSendChip : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public List<PopupButton> goldButtonList = new List<PopupButton>();

    public UILabel presentGoldText;

    public UILabel receiveNicknameText;
    public UILabel sendGoldText;
    public UILabel giftCountText;

    public PopupButton sendButton;

    public UILabel tipLabel;

    UserDetailInfo userInfo;
    long myMoney;
    long sendMoney;

    /// <summary>
    /// Matches goldButtonList by index: 1 and 10 are preset steps, and the 0 entry belongs to the
    /// custom-input button, so the balance checks treat that button as adding nothing.
    /// </summary>
    long[] moneyData = { 1, 10, 0 };
    readonly long MAX_SEND_MONEY = 100;

	protected static PopupSendChip _instance;
	/// <summary>
	/// Set in Awake and cleared in OnDestroy; PopupSendChipInput reaches this popup through it.
	/// </summary>
	public static PopupSendChip Instance
	{
		get
		{ 
			return _instance;
		}
        set { _instance = value; }
	}

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
    }

    public void SetPopupInfo(UserDetailInfo info)
    {
        userInfo = info;
        // OnChash is the balance used for every limit check in this popup.
        myMoney = Util.Singleton<MyInfo>.Instance.OnChash;
        sendMoney = 0;

        receiveNicknameText.text = userInfo.nickName;
        presentGoldText.text = PKUtil.ToMoneyString(myMoney);
        sendGoldText.text = PKUtil.ToMoneyString(sendMoney);
        giftCountText.text = string.Format(CompactExtend.Translate("@PopupGift_ChipCount"));

        sendButton.SetState(PopupButton.State.Disable);
        
        // Indexes moneyData with the same i, so goldButtonList must hold no more than three
        // entries. Here buttons are only disabled, never re-enabled.
        for (int i = 0; i < goldButtonList.Count; i++)
        {
            if (myMoney < moneyData[i])
            {
                goldButtonList[i].SetState(PopupButton.State.Disable);
            }
        }

        int feeSendGoldPercent = 0;
        try
        {
            // If reading or casting the setting fails in any way, the fee stays at 0 and the tip
            // still renders.
            feeSendGoldPercent = (int)VPokerConfigData.Instance.GetClientSetting("sendgoldCommission");
        }
        catch
        {
            SELRATRA.Logger.Log("Get Tip_Fee Fail");
            feeSendGoldPercent = 0;
        }
        
        tipLabel.text = string.Format(CompactExtend.Translate("@PopupGift_Tip"), feeSendGoldPercent);
    }

    public void OnReceiveEscape()
    {
        Hide();
    }

    public void OnBtnSend()
    {
        long sendMoney = this.sendMoney;
        if (sendMoney < moneyData[0]) // Đếm chip tặng bằng 0
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSendChip_LimitMinimumChip"), "");
        }
        else if (null != PlayerInfoNetworkReceiver.Instance)
        {
            PlayerInfoNetworkReceiver.Instance.ReqSendChipGift(userInfo, sendMoney);
        }
        else
        {
            FriendNetworkReceiver.Instance.ReqSendChipGift(userInfo, sendMoney);
        }

        Hide();
    }

    public void OnBtnCancel()
    {
        Hide();
    }

    public void OnBtnChip(object obj)
    {
        GameObject go = (GameObject)obj;
        // Finds which button sent the event. The pressed one is drawn Down and the rest are reset
        // to Normal before the limits disable some of them again.
        int selectIndex = goldButtonList.FindIndex((temp) =>
        {
            return temp.gameObject == go;
        });


        for (int i = 0; i < goldButtonList.Count; i++)
        {
            goldButtonList[i].SetState((i == selectIndex) ? PopupButton.State.Down : PopupButton.State.Normal);
        }

        // Index 2 opens the input popup and leaves sendMoney unchanged until UpdateChangeGold is
        // called.
        if (selectIndex == 2)
        {
			PopupUtil.ShowPopup<PopupSendChipInput>(null, false);
        }
        else
        {
            // An amount over the balance is clamped to the balance; otherwise, one over
            // MAX_SEND_MONEY is clamped to the cap and all buttons are disabled. Example: with a
            // balance of 15 and an amount of 10, pressing 10 gives 20, which exceeds 15, so the
            // amount becomes 15. The 1 and 10 buttons are then disabled because 16 and 25 exceed
            // 15, while the input button stays enabled.
            if (sendMoney + moneyData[selectIndex] > myMoney)
            {
                sendMoney = myMoney;
                for (int i = 0; i < goldButtonList.Count; i++)
                {
                    if (myMoney < sendMoney + moneyData[i])
                    {
                        goldButtonList[i].SetState(PopupButton.State.Disable);
                    }
                }
            }
            else if (sendMoney + moneyData[selectIndex] > MAX_SEND_MONEY)
            {
                sendMoney = MAX_SEND_MONEY;
                foreach (var item in goldButtonList)
                {
                    item.SetState(PopupButton.State.Disable);
                }
            }
            else
            {
                sendMoney = sendMoney + moneyData[selectIndex];
                for (int i = 0; i < goldButtonList.Count; i++)
                {
                    if (myMoney < sendMoney + moneyData[i])
                    {
                        goldButtonList[i].SetState(PopupButton.State.Disable);
                    }
                }
            }
        }

        sendGoldText.text = PKUtil.ToMoneyString(sendMoney);
        sendButton.SetState((sendMoney > 0) ? PopupButton.State.Normal : PopupButton.State.Disable);
    }

    public void UpdateChangeGold(long moneySend)
    {
        SELRATRA.Logger.Log("UpdateChangeGold");
        // Replaces the amount rather than adding to it. Button states are rebuilt from scratch,
        // enabling every step that still fits the balance.
        sendMoney = moneySend;

        sendGoldText.text = PKUtil.ToMoneyString(sendMoney);
        sendButton.SetState((sendMoney > 0) ? PopupButton.State.Normal : PopupButton.State.Disable);

        for (int i = 0; i < goldButtonList.Count; i++)
        {
            if (sendMoney + moneyData[i] > myMoney)
            {
                goldButtonList[i].SetState(PopupButton.State.Disable);
            }
            else
            {
                goldButtonList[i].SetState(PopupButton.State.Normal);
            }
        }
    }
}
