/*
 * Singleton that requests login bonus info and handles each EventLoginBonusNoti reply. It passes
 * the message to AcSevenBonusNoti subscribers and hides the loading indicator. It then opens the
 * bonus popup if ShowPopup is set, or a plain received notice otherwise.
 */
using UnityEngine;
using System;
using Com.Evlerel.Cydazo.Protocol.Common;


public class LobbySevenDayBonus : SingletonDontDestroy<LobbySevenDayBonus>
{
	/// <summary>
	/// Starts as an empty lambda, so invoking it needs no subscriber check.
	/// </summary>
	public System.Action<EventLoginBonusNoti> AcSevenBonusNoti = (EventLoginBonusNoti msg) => { };

	private void Start()
	{
		SELRATRA.Util.GetUser().AddListener<EventLoginBonusNoti>(Recv_EventLoginBonusNoti);
	}

	private void OnDisable()
	{
		SELRATRA.Util.GetUser().RemoveListener<EventLoginBonusNoti>(Recv_EventLoginBonusNoti);
	}

	public void SendGetSevenBonus()
	{
		GetEventLoginBonusInfoReq req = new GetEventLoginBonusInfoReq();
		SELRATRANetworkSender.Request(req, "");
	}

	private void Recv_EventLoginBonusNoti(Tardis.UserAgent user, EventLoginBonusNoti msg)
	{
		AcSevenBonusNoti(msg);
		Indicator.Instance.Hide("Recv_EventLoginBonusNoti");

		if (msg.ShowPopup)
		{
			PKUtil.ShowMessageLog(msg);
			PopupUtil.ShowPopup<PopupSevenDayBonus>(null, false).ShowInfo(msg);
		}
		else
		{
			PopupUtil.ShowMessagePopup("@Popup_Notice".Translate(), string.Format("@PopupReceived_LoginBonus".Translate()), "", null);
		}
	}
}
