/*
 * Wraps a protobuf message in a Packet and hands it to the user agent returned by Util.GetUser.
 * Request also sets a timeout on the packet, while Send does not. When the agent is not logged in,
 * the message is logged as an error and reconnection starts.
 */
using UnityEngine;

using SELRATRA;
using Network;
using Tardis;
using Google.Protobuf;

using PbCommon = Com.Evlerel.Cydazo.Protocol.Common;
using PbReq = Com.Evlerel.Cydazo.Protocol.Request;
using PbRes = Com.Evlerel.Cydazo.Protocol.Response;
using PbPush = Com.Evlerel.Cydazo.Protocol.Push;
using Com.Evlerel.Cydazo.Protocol.Common;
using System.Runtime;

public class SELRATRANetworkSender
{
	public static void Request( IMessage message, string subID = "", int timeout = 2000, int retryCount = 3, bool isUseSeq = true)
	{
		var userAgent = Util.GetUser(Util.GetUser().GetSubId());
		PKUtil.ShowMessageLog(message);
		// Nothing is queued while disconnected, so the caller must send again after
		// ReconnectManager restores the link.
		if( userAgent.IsLogind() )
		{
			userAgent.Request(new Packet(message).setTimeout(timeout));
		}
		else
		{
			SELRATRA.Logger.Error( message.GetType() + " Request Error Server Not Connected");
			ReconnectManager._instance.StartRestoreConnect();
		}
	}

	public static void Send( IMessage message, string subID = "" )
	{
		var userAgent = Util.GetUser(Util.GetUser().GetSubId());
		PKUtil.ShowMessageLog(message);
		if( userAgent.IsLogind() )
		{
			userAgent.Send(new Packet(message));
		}
		else
		{
			SELRATRA.Logger.Error( message.GetType() + " Send Error Server Not Connected");
			ReconnectManager._instance.StartRestoreConnect();
		}
	}
}
