using System;
using Google.Protobuf;

/// <summary>
/// The current user's listeners for handlers that take the message alone, and its requests.
/// </summary>
public static class ClientNetwork
{
	public static void AddHandler<T>(Action<T> handler) where T : IMessage
	{
		SELRATRA.Util.GetUser().AddHandler(handler);
	}

	public static void RemoveHandler<T>(Action<T> handler) where T : IMessage
	{
		SELRATRA.Util.GetUser().RemoveHandler(handler);
	}

	public static void SendRequest(IMessage message)
	{
		SELRATRANetworkSender.Request(message);
	}
}
