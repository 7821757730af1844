// Stand-in for the game server's account settings, password change and reset, e-mail update, broadcast notices, mail, gift and like alarms and dropped sessions.
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;
using Tardis;

namespace GameServer
{
	public static class Notices
	{
		// Settings by user id.
		static readonly Dictionary<string, SettingInfo> Settings = new Dictionary<string, SettingInfo>();

		public static void Register()
		{
			// Gold given and a like tell the receiver too: 3, 4 (as a mail does below).
			Alarm<SendGoldGiftRequest>(request => request.ReceiverId, (request, reply) => ((SendGoldGiftReply)reply).RetCode == SendGoldGiftReply.Types.eRetCode.RetOk ? 3 : 0);
			Alarm<UpdateFriendLikeStateRequest>(request => request.FriendCydazoId, (request, reply) => request.IsLike && ((UpdateFriendLikeStateReply)reply).RetCode == UpdateFriendLikeStateReply.Types.eRetCode.RetOk ? 4 : 0);
			Session.On<SettingUpdateToS>((session, request) =>
			{
				lock (Settings)
				{
					Settings[session.User.UserId] = request.SettingInfo;
				}
				return new SettingUpdateToC { RetCode = 0 };
			});
			// The settings come with entering the app.
			Func<Session, Packet, IMessage> enterApp = Session.Messages[nameof(EnterAppReq)];
			Session.Messages[nameof(EnterAppReq)] = (session, packet) =>
			{
				lock (Settings)
				{
					if (Settings.TryGetValue(session.User.UserId, out SettingInfo settings))
					{
						session.Push(new SettingInfoReply { SettingInfo = settings });
					}
				}
				return enterApp(session, packet);
			};
			// A friend request, a message or gold tells the receiver: 1, 2, 3.
			Alarm<SendMailRequest>(request => request.ReceiverId, (request, reply) => !(reply is SendMailReply sent && sent.RetCode == SendMailReply.Types.eRetCode.RetOk) ? 0 : request.MailCategory == (int)MailInfo.Types.eMailCategory.FriendRequest ? 1 : request.MailCategory == (int)MailInfo.Types.eMailCategory.SendMessage ? 2 : 3);
			Web.Api["/api/client/ChangePass"] = (server, form) => server.Users.FindByToken(form.GetValueOrDefault("token")) is User user && server.Users.ChangePassword(user.UserId, form.GetValueOrDefault("oldPassword"), form.GetValueOrDefault("newPassword")) ? new { } : null;
			// The e-mail answers carry their outcome in errorMessage, in the texts the popup compares (no mail goes out here).
			Web.Api["/api/client/UpdateEmailGuestCustom"] = (server, form) =>
			{
				User user = server.Users.FindByToken(form.GetValueOrDefault("token"));
				if (user == null)
				{
					return null;
				}
				user.Email = form.GetValueOrDefault("email");
				return Answer("Xin vui lòng kiểm tra và xác nhận qua đường link trong mail của bạn!");
			};
			Web.Api["/api/custom/ResetPassword"] = (server, form) => Answer(server.Users.All().Exists(user => user.Email != "" && user.Email == form.GetValueOrDefault("email")) ? "" : "Email không tồn tại trong hệ thống!");
		}

		static Dictionary<string, object> Answer(string message)
		{
			return new Dictionary<string, object> { ["status"] = "success", ["errorMessage"] = message };
		}

		/// <summary>
		/// After the answer to T, the alarm of its type (0: none) to the receiver when online.
		/// </summary>
		static void Alarm<T>(Func<T, string> receiver, Func<T, IMessage, int> type) where T : IMessage, new()
		{
			Func<Session, Packet, IMessage> answer = Session.Messages[typeof(T).Name];
			Session.Messages[typeof(T).Name] = (session, packet) =>
			{
				IMessage reply = answer(session, packet);
				T request = new T();
				request.MergeFrom(packet.GetBytes());
				int kind = type(request, reply);
				if (kind > 0)
				{
					session.Server.Users.Online(user => user.CydazoId == receiver(request)).ForEach(user => user.Session.Push(new NewMailAlarmToC { SenderId = session.User.CydazoId, SenderNickname = session.User.Nickname, ReceiverId = receiver(request), NotificationType = kind }));
				}
				return reply;
			};
		}

		/// <summary>
		/// A notice to everyone connected.
		/// </summary>
		public static void Broadcast(Server server, string message)
		{
			server.Users.Online(user => true).ForEach(user => user.Session.Push(new BroadcastNoticeToC { Message = message }));
		}

		/// <summary>
		/// Closes the user's session, as a lost connection would.
		/// </summary>
		public static void Drop(User user)
		{
			user.Session?.Close();
		}
	}
}
