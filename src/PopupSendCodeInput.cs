/*
 * Lets the player redeem a code for gold. OnBtnOk checks the player's level and the input, then
 * ReqSendCode shows the indicator and sends a RedeemRequest. RcvRedeem listens only while the
 * popup is enabled. It hides the indicator and the popup, then shows either the reward or the
 * reason the code failed.
 */
using UnityEngine;
using Com.Evlerel.Cydazo.Protocol.Common;
using Com.Evlerel.Cydazo.Protocol.Lobby;
using SELRATRA;
using Tardis;

using Google.Protobuf;



public class PopupSendCodeInput : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    [UnityEngine.Serialization.FormerlySerializedAsAttribute("_InputCode")]
    public UIInput _InputCode;
	string code = "";

    protected void OnEnable()
    {
        // Registered here and removed in OnDisable, so replies that arrive while the popup is
        // disabled are not handled by it.
        PacketDispatcher<UserAgent, IMessage> user = SELRATRA.Util.GetUser();
        user.AddListener<RedeemReply>(RcvRedeem);
		Indicator.Instance.Hide ("SendCodeNetworkReceiver");
    }

	public void OnDisable()
	{
		PacketDispatcher<UserAgent, IMessage> user = SELRATRA.Util.GetUser();
		user.RemoveListener<RedeemReply>(RcvRedeem);
	}

	public void ReqSendCode(string code)
	{
		// The indicator is shown before the test-mode check, and in test mode no request is sent.
		Indicator.Instance.Show(0f);

		if (!LobbySceneManager.isTestMode)
		{
			RedeemRequest request = new RedeemRequest();

			request.Code = code;
			
			SELRATRANetworkSender.Send(request, "");
		}
    }

    public void RcvRedeem(UserAgent user, IMessage message)
	{
        PKUtil.ShowMessageLog(message);

		Indicator.Instance.Hide ("RcvRedeem");
        RedeemReply packet = (RedeemReply)message;

		// Closes the popup before showing the result, on success and on failure alike.
		Hide();

        if (RedeemReply.Types.eRes.Success == packet.Res)
        {
            // UserCurrencyInfo may be absent from the reply, so this log checks it first.
            SELRATRA.Logger.Log("============================================Redeem success " + (null != packet.UserCurrencyInfo ? packet.UserCurrencyInfo.GameMoney.ToString() : ""));

            if (null != packet.UserCurrencyInfo)
            {
                LobbySceneManager.Instance.UpdateUserCurrencyInfo(packet.UserCurrencyInfo);
            }

            SELRATRA.Logger.Log("============================================ShowMessagePopup " + (null != packet.UserCurrencyInfo ? packet.UserCurrencyInfo.GameMoney.ToString() : ""));
			// The reward popup receives GoldReward, zero for the other two values and empty
			// callbacks.
			PopupUtil.ShowPopup<PopupClaimVideoReward>(null, false).SetData(packet.GoldReward, 0, 0, ()=>{}, ()=>{});
        }
        else
        { 
            // A failure type not listed here shows no message.
            switch (packet.Message)
            {
                case RedeemReply.Types.eType.Duplicate:
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupCode_Duplicate"), "");
                    break;
                case RedeemReply.Types.eType.ExpiredDate:
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupCode_ExpiredDate"), "");
                    break;
                case RedeemReply.Types.eType.WrongDate:
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupCode_WrongDate"), "");
                    break;
                case RedeemReply.Types.eType.WrongCode:
                    PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupCode_WrongCode"), "");
                    break;
            }
        }
    }

	

	public void OnBtnOk()
    {
        // Players under level 20 are stopped before the input is read.
        if (Util.Singleton<MyInfo>.Instance.Level < 20)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), string.Format(CompactExtend.Translate("@Popup_SendGoldLevelLimit"), 20), "");
            return;
        }

        SELRATRA.Logger.Log("Send code input--->" + code);

        // Empty codes and codes longer than 15 characters are dropped without a message.
        if (string.IsNullOrEmpty(_InputCode.value))
        {
            return;
        }

        if (_InputCode.value.Length > 15)
        {
            return;
        }

        // The field is updated only after the input passes the checks.
        code = _InputCode.value;
		ReqSendCode (code);
    }

    public void OnBtnCancel()
    {
        _InputCode.value = string.Empty;

        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
