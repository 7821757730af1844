// Stand-in for the game server's login: authentication, login to a channel, entering the app, user info.
using Com.Evlerel.Cydazo.Protocol.Common;
using Google.Protobuf;
using Newtonsoft.Json;
using Tardis;
using Tardis.Transport;

namespace GameServer
{
	static class Login
	{
		public static void Register()
		{
			Session.Commands[SessionCommands.Authenticate.ToString()] = Authenticate;
			Session.Commands[UserCommands.Login.ToString()] = LoginToChannel;
			Session.On<EnterAppReq>((session, request) => new EnterAppRes { Result = 0 });
			Session.On<UserInfoRequest>((session, request) =>
			{
				session.Informed = true;
				return new UserInfoReply { UserInfo = UserInfo(session.User) };
			});
			Session.On<UpdateUserInfoToS>(UpdateUserInfo);
		}

		/// <summary>
		/// Args: device id, account (the user id), token (the one the web login gave).
		/// </summary>
		static Frame Authenticate(Session session, Frame frame)
		{
			User user = session.Server.Users.Find(frame.Arg(1), frame.Arg(2)) ?? SignedIn(session, frame);
			if (user == null)
			{
				// 2: the session (token) expired
				return new Frame(frame.Command, false.ToString()).With(new Payload().add(new Packet(new AuthInfoRes { ErrorType = 2 })));
			}
			session.User = user;
			return new Frame(frame.Command, true.ToString()).With(new Payload());
		}

		/// <summary>
		/// A wallet sign-in: the device info packet carries the signed challenge.
		/// </summary>
		static User SignedIn(Session session, Frame frame)
		{
			Packet packet = frame.PayloadAt(0).GetPackets().Count == 0 ? null : frame.PayloadAt(0).GetPackets()[0];
			SELRATRA.DeviceInfo info = packet == null ? null : JsonConvert.DeserializeObject<SELRATRA.DeviceInfo>(System.Text.Encoding.UTF8.GetString(packet.GetBytes()));
			return info == null ? null : session.Server.Users.SignedIn(frame.Arg(1), info.message, info.signature);
		}

		/// <summary>
		/// Args: channel id, extra; payload: UserLoginInfo. A user seen before gets Relogin with
		/// where they were.
		/// </summary>
		static Frame LoginToChannel(Session session, Frame frame)
		{
			User user = session.User;
			UserLoginInfo info = UserLoginInfo.Parser.ParseFrom(frame.PayloadAt(0).getPacket(nameof(UserLoginInfo)).GetBytes());
			LoginResult result = new LoginResult { UserId = user.UserId, Token = user.Token };
			if (user.Session != null && user.Session != session)
			{
				if (!info.KickOutDuplicate)
				{
					result.RetCode = LoginResult.Types.eRetCode.RetDuplicated;
					return Reply(frame, UserCommands.Login, result);
				}
				user.Session.Write(new Frame(UserCommands.ForceLogout.ToString()).With(new Payload().add(new Packet(new LoginResult { RetCode = LoginResult.Types.eRetCode.RetDuplicated }))));
				user.Session.Close();
			}
			if (Moderation.Banned.Contains(user))
			{
				// the session lets go of the user: nothing more is answered on it
				session.User = null;
				result.RetCode = LoginResult.Types.eRetCode.RetBanned;
				return Reply(frame, UserCommands.Login, result);
			}
			user.Session = session;
			UserCommands command = user.LoggedInBefore ? UserCommands.Relogin : UserCommands.Login;
			if (user.Nickname == "")
			{
				// a new account makes its profile first
				result.RetCode = LoginResult.Types.eRetCode.RetCreate;
			}
			else if (user.LoggedInBefore && user.Location != "")
			{
				result.RetCode = user.Location.StartsWith("AIO:") ? LoginResult.Types.eRetCode.RetReloginSpace : LoginResult.Types.eRetCode.RetReloginLobby;
				result.LocationInfo = new LocationInfo { ChannelId = user.Location };
			}
			else
			{
				user.Location = frame.Arg(0);
			}
			user.LoggedInBefore = true;
			return Reply(frame, command, result);
		}

		/// <summary>
		/// The first profile: a free nickname, not the user name.
		/// </summary>
		static IMessage UpdateUserInfo(Session session, UpdateUserInfoToS request)
		{
			User user = session.User;
			UpdateUserInfoToC reply = new UpdateUserInfoToC();
			lock (session.Server.Users)
			{
				if (string.IsNullOrWhiteSpace(request.Nickname))
				{
					reply.RetCode = UpdateUserInfoToC.Types.eRetCode.RetInvalidNickname;
				}
				else if (request.Nickname == user.UserId)
				{
					reply.RetCode = UpdateUserInfoToC.Types.eRetCode.RetSameIdNickname;
				}
				else if (session.Server.Users.All().Exists(other => other.Nickname == request.Nickname))
				{
					reply.RetCode = UpdateUserInfoToC.Types.eRetCode.RetAlreadyNickname;
				}
				else
				{
					user.Nickname = request.Nickname;
					user.Sex = request.Sex;
					// the referrer it names (a nickname) lists the new player
					User referrer = session.Server.Users.All().Find(other => other.Nickname == request.RefNickname && other != user);
					if (request.RefNickname != "" && referrer != null)
					{
						Social.Of(referrer).Referred[user.CydazoId] = System.DateTime.UtcNow.Date;
					}
				}
			}
			return reply;
		}

		static Frame Reply(Frame frame, UserCommands command, LoginResult result)
		{
			return new Frame(command.ToString(), LoginResultType.SUCCESS.ToString(), "", frame.Arg(0), false.ToString(), "").With(new Payload().add(new Packet(result))).With(new Payload());
		}

		public static UserInfoCalveFen UserInfo(User user)
		{
			return new UserInfoCalveFen
			{
				UserId = user.UserId,
				CydazoId = user.CydazoId,
				Nickname = user.Nickname,
				Sex = user.Sex,
				PhotoPath = Social.Of(user).Photo,
				Level = Rewards.Level(user),
				CurrencyInfo = Social.Currency(user),
				Comment = Social.Of(user).Comment,
				LikeCount = Social.Of(user).LikedBy.Count,
				IsAdmin = Moderation.IsAdmin(user),
				LinkRefer = Social.Link(user),
				CurentVipLevel = Rewards.VipLevel(user),
				TypeLogin = user.TypeLogin,
			};
		}
	}
}
