// Stand-in for the game server's chat: a channel's chat (to its users outside rooms) and the mini-game chat, with their recent lines.
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

namespace GameServer
{
	static class Chat
	{
		const int Kept = 30;
		// Recent lines by channel, and by mini-game.
		static readonly Dictionary<string, List<ChannelChatMessageToC>> Channels = new Dictionary<string, List<ChannelChatMessageToC>>();
		static readonly Dictionary<MiniGameType, List<ChatMiniMessageToC>> MiniGames = new Dictionary<MiniGameType, List<ChatMiniMessageToC>>();

		public static void Register()
		{
			Session.On<ListChannelChatMessageToS>((session, request) =>
			{
				ListChannelChatMessageToC reply = new ListChannelChatMessageToC();
				lock (Channels)
				{
					reply.ListMess.Add(Lines(Channels, session.User.Location));
				}
				return reply;
			});
			Session.On<ChannelChatMessageToS>((session, request) =>
			{
				User from = session.User;
				if (Moderation.ChatLocked.Contains(from))
				{
					return null;
				}
				ChannelChatMessageToC line = new ChannelChatMessageToC { Nickname = from.Nickname, Message = request.Message, IsImage = request.IsImage, ImageName = request.ImageName, Date = DateTime.Now.ToString("HH:mm") };
				lock (Channels)
				{
					Keep(Lines(Channels, from.Location), line);
				}
				session.Server.Users.Online(user => user.Location == from.Location && Tables.Find(user) == null).ForEach(user => user.Session.Push(line));
				return null;
			});
			Session.On<ChatMiniMessageListToS>((session, request) =>
			{
				ChatMiniMessageListToC reply = new ChatMiniMessageListToC { ServiceId = request.ServiceId };
				lock (MiniGames)
				{
					reply.ListMess.Add(Lines(MiniGames, request.ServiceId));
				}
				return reply;
			});
			Session.On<ChatMiniMessageToS>((session, request) =>
			{
				ChatMiniMessageToC line = new ChatMiniMessageToC { Nickname = session.User.Nickname, Message = request.Message, ServiceId = request.ServiceId, IsImage = request.IsImage, ImageName = request.ImageName, Datetime = DateTime.Now.ToString("HH:mm") };
				lock (MiniGames)
				{
					Keep(Lines(MiniGames, request.ServiceId), line);
				}
				session.Server.Users.Online(user => true).ForEach(user => user.Session.Push(line));
				return null;
			});
		}

		/// <summary>
		/// An admin's clear: every channel's recent lines.
		/// </summary>
		public static void Clear()
		{
			lock (Channels)
			{
				Channels.Clear();
			}
		}

		static List<T> Lines<K, T>(Dictionary<K, List<T>> lines, K key)
		{
			if (!lines.TryGetValue(key, out List<T> list))
			{
				lines[key] = list = new List<T>();
			}
			return list;
		}

		static void Keep<T>(List<T> lines, T line)
		{
			lines.Add(line);
			if (lines.Count > Kept)
			{
				lines.RemoveAt(0);
			}
		}
	}
}
