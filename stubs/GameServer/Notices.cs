// Stand-in for the game server's account settings, password change and reset, e-mail update, broadcast notices, mail alarms and dropped sessions.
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
			Func<Session, Packet, IMessage> sendMail = Session.Messages[nameof(SendMailRequest)];
			Session.Messages[nameof(SendMailRequest)] = (session, packet) =>
			{
				IMessage reply = sendMail(session, packet);
				SendMailRequest request = SendMailRequest.Parser.ParseFrom(packet.GetBytes());
				int type = request.MailCategory == (int)MailInfo.Types.eMailCategory.FriendRequest ? 1 : request.MailCategory == (int)MailInfo.Types.eMailCategory.SendMessage ? 2 : 3;
				if (reply is SendMailReply sent && sent.RetCode == SendMailReply.Types.eRetCode.RetOk)
				{
					session.Server.Users.Online(user => user.CydazoId == request.ReceiverId).ForEach(user => user.Session.Push(new NewMailAlarmToC { SenderId = session.User.CydazoId, SenderNickname = session.User.Nickname, ReceiverId = request.ReceiverId, NotificationType = type }));
				}
				return reply;
			};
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
