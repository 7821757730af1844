// Stand-in for the game server's social side: profiles, photos, likes, reports, mail, friends, block lists, gifts, referrals, invitation rewards (socket and web API).
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;

namespace GameServer
{
	public class Profile
	{
		public string Comment = "";
		// the picture of the avatar shop the user took, as its address on the web host
		public string Photo = "";
		public readonly HashSet<string> LikedBy = new HashSet<string>();
		public readonly Dictionary<string, ReportUserRequest.Types.report_type> Reported = new Dictionary<string, ReportUserRequest.Types.report_type>();
		public readonly HashSet<string> Friends = new HashSet<string>();
		public readonly HashSet<string> Blocked = new HashSet<string>();
		public readonly List<MailInfo> Mails = new List<MailInfo>();
		// the players this one referred (id -> the day of their profile), the ranking's daily gifts sent
		// (day, receiver id), the invitation rewards taken (day, invitations)
		public readonly Dictionary<string, DateTime> Referred = new Dictionary<string, DateTime>();
		public readonly HashSet<(DateTime, string)> DailyGifts = new HashSet<(DateTime, string)>();
		public readonly HashSet<(DateTime, int)> InvitationRewards = new HashSet<(DateTime, int)>();
	}

	public static class Social
	{
		static readonly Dictionary<User, Profile> Profiles = new Dictionary<User, Profile>();
		// The avatar shop: its categories and the pictures of each
		static readonly Dictionary<string, string[]> Avatars = new Dictionary<string, string[]> { ["man"] = new[] { "1", "2", "3" }, ["woman"] = new[] { "1", "2", "3" } };
		static long _mailSid;
		// the ranking's daily gift: the amount its notice announces
		const long DailyGift = 1000;
		// Setting: the invitation rewards (invitations today: the players who named this one as referrer today, gold)
		public static readonly List<(int Count, long Gold)> InvitationRewards = new List<(int Count, long Gold)> { (1, 10000), (3, 30000), (5, 50000) };

		public static Profile Of(User user)
		{
			lock (Profiles)
			{
				if (!Profiles.TryGetValue(user, out Profile profile))
				{
					Profiles[user] = profile = new Profile();
				}
				return profile;
			}
		}

		public static void Register()
		{
			Session.On<CommentUpdateToS>((session, request) =>
			{
				Of(session.User).Comment = request.Comment;
				return new CommentUpdateToC { RetCode = 0 };
			});
			Session.On<UpdateFriendLikeStateRequest>((session, request) =>
			{
				User friend = session.Server.Users.FindByCydazoId(request.FriendCydazoId);
				// a player is liked once by each
				bool again = false;
				if (friend != null)
				{
					if (request.IsLike)
					{
						again = !Of(friend).LikedBy.Add(session.User.CydazoId);
					}
					else
					{
						Of(friend).LikedBy.Remove(session.User.CydazoId);
					}
				}
				return new UpdateFriendLikeStateReply { RetCode = friend == null ? UpdateFriendLikeStateReply.Types.eRetCode.RetFail : again ? UpdateFriendLikeStateReply.Types.eRetCode.RetAlreadyLike : UpdateFriendLikeStateReply.Types.eRetCode.RetOk, FriendCydazoId = request.FriendCydazoId, IsLike = request.IsLike };
			});
			Session.On<UpdatePhotoToS>((session, request) =>
			{
				// "CATEGORY.NAME", a picture of the shop
				if (!Avatars.Any(category => category.Value.Any(name => category.Key + "." + name == request.Name)))
				{
					return new UpdatePhotoToC { RetCode = UpdatePhotoToC.Types.eRetCode.RetFail };
				}
				Of(session.User).Photo = session.Server.WebUrl + "/avatar/" + request.Name + ".png";
				return new UpdatePhotoToC { RetCode = UpdatePhotoToC.Types.eRetCode.RetOk, UserInfo = Login.UserInfo(session.User) };
			});
			Session.On<ReportUserRequest>((session, request) =>
			{
				// once per reporter and target
				Of(session.User).Reported[request.TargetId] = request.Content;
				return new ReportUserReply();
			});
			Session.On<SendMailRequest>((session, request) =>
			{
				User receiver = session.Server.Users.FindByCydazoId(request.ReceiverId);
				if (receiver == null || Of(receiver).Blocked.Contains(session.User.CydazoId))
				{
					return new SendMailReply { RetCode = SendMailReply.Types.eRetCode.RetFail };
				}
				Mail(receiver, session.User, request.MailCategory, request.MailMessage, 0);
				return new SendMailReply { RetCode = SendMailReply.Types.eRetCode.RetOk };
			});
			Session.On<MailBoxRequest>((session, request) => MailBox(session.User, request.MailBoxType));
			Session.On<DeleteMailRequest>((session, request) =>
			{
				Profile profile = Of(session.User);
				lock (profile)
				{
					profile.Mails.RemoveAll(mail => request.MailSids.Contains(mail.MailSid));
				}
				DeleteMailReply reply = new DeleteMailReply();
				reply.MailSids.Add(request.MailSids);
				return reply;
			});
			Session.On<AddGameFriendRequest>((session, request) =>
			{
				MailInfo mail = Take(session.User, request.MailSid);
				User sender = mail == null ? null : session.Server.Users.FindByCydazoId(mail.Sender.CydazoId);
				if (sender == null || mail.MailCategory != (int)MailInfo.Types.eMailCategory.FriendRequest)
				{
					return new AddGameFriendReply { RetCode = AddGameFriendReply.Types.eRetCode.RetFail, MailSid = request.MailSid };
				}
				Of(session.User).Friends.Add(sender.CydazoId);
				Of(sender).Friends.Add(session.User.CydazoId);
				Mail(sender, session.User, (int)MailInfo.Types.eMailCategory.FriendAccept, "", 0);
				return new AddGameFriendReply { RetCode = AddGameFriendReply.Types.eRetCode.RetOk, MailSid = request.MailSid };
			});
			Session.On<UpdateFriendBlockStateRequest>((session, request) =>
			{
				Profile profile = Of(session.User);
				if (request.IsBlock)
				{
					profile.Blocked.Add(request.FriendCydazoId);
					profile.Friends.Remove(request.FriendCydazoId);
				}
				else
				{
					profile.Blocked.Remove(request.FriendCydazoId);
				}
				return new UpdateFriendBlockStateReply { RetCode = UpdateFriendBlockStateReply.Types.eRetCode.RetOk, FriendCydazoId = request.FriendCydazoId, IsBlock = request.IsBlock };
			});
			Session.On<SendGoldGiftRequest>((session, request) =>
			{
				User sender = session.User;
				User receiver = session.Server.Users.FindByCydazoId(request.ReceiverId);
				// the ranking's gift names no amount: the daily one, once a day to each player
				long gold = request.GiftGold == 0 ? DailyGift : request.GiftGold;
				SendGoldGiftReply reply = new SendGoldGiftReply { GiftType = request.GiftType, GiftGold = gold };
				lock (session.Server.Users)
				{
					if (receiver == null || receiver == sender || gold <= 0 || gold > sender.Money)
					{
						reply.RetCode = SendGoldGiftReply.Types.eRetCode.RetFail;
					}
					else if (request.GiftGold == 0 && !Of(sender).DailyGifts.Add((DateTime.UtcNow.Date, receiver.CydazoId)))
					{
						reply.RetCode = SendGoldGiftReply.Types.eRetCode.RetAlreadyGift;
					}
					else
					{
						// the gold waits in the receiver's gift box
						sender.Money -= gold;
						Mail(receiver, sender, (int)MailInfo.Types.eMailCategory.GoldPresent, "", gold);
						reply.RetCode = SendGoldGiftReply.Types.eRetCode.RetOk;
					}
				}
				reply.CurrencyInfo = Currency(sender);
				return reply;
			});
			Session.On<SendChipGiftRequest>((session, request) =>
			{
				User sender = session.User;
				User receiver = session.Server.Users.FindByCydazoId(request.ReceiverId);
				SendChipGiftReply reply = new SendChipGiftReply { GiftType = request.GiftType, GiftChip = request.GiftChip };
				lock (session.Server.Users)
				{
					if (receiver == null || receiver == sender || request.GiftChip <= 0)
					{
						reply.RetCode = SendChipGiftReply.Types.eRetCode.RetFail;
					}
					else if (request.GiftChip > sender.Chip)
					{
						reply.RetCode = SendChipGiftReply.Types.eRetCode.RetNoGold;
					}
					else
					{
						// the chips go straight to the receiver's balance, and his client is told
						sender.Chip -= request.GiftChip;
						receiver.Chip += request.GiftChip;
						receiver.Session?.Push(new UserCurrencyInfoReply { UserCurrencyInfo = Currency(receiver) });
						reply.RetCode = SendChipGiftReply.Types.eRetCode.RetOk;
					}
				}
				reply.CurrencyInfo = Currency(sender);
				return reply;
			});
			Session.On<EnterFacebookFriendInvitationRequest>((session, request) =>
			{
				Profile profile = Of(session.User);
				FacebookFriendInvitationStateInfo info = new FacebookFriendInvitationStateInfo { DailyMaxGoldReward = InvitationRewards.Sum(reward => reward.Gold) };
				info.State.Add(InvitationRewards.Select(reward => new FacebookFriendInvitationRewardInfo { InvitationCount = reward.Count, GoldReward = reward.Gold, IsRewardComplete = profile.InvitationRewards.Contains((DateTime.UtcNow.Date, reward.Count)) }));
				return new EnterFacebookFriendInvitationReply { Result = EnterFacebookFriendInvitationReply.Types.eResult.Success, Info = info, TodayInvitationCount = Invited(profile) };
			});
			Session.On<RecvFacebookFriendInvitationRewardRequest>((session, request) =>
			{
				Profile profile = Of(session.User);
				(int Count, long Gold) reward = InvitationRewards.Find(r => r.Count == request.InvitationCount);
				RecvFacebookFriendInvitationRewardReply reply = new RecvFacebookFriendInvitationRewardReply();
				lock (session.Server.Users)
				{
					if (reward.Count == 0 || reward.Count > Invited(profile))
					{
						reply.Result = RecvFacebookFriendInvitationRewardReply.Types.eResult.Error;
					}
					else if (!profile.InvitationRewards.Add((DateTime.UtcNow.Date, reward.Count)))
					{
						reply.Result = RecvFacebookFriendInvitationRewardReply.Types.eResult.AlreadyRecvComplete;
					}
					else
					{
						session.User.Money += reward.Gold;
						reply.Result = RecvFacebookFriendInvitationRewardReply.Types.eResult.Success;
					}
				}
				reply.CurrencyInfo = Currency(session.User);
				return reply;
			});
			Session.On<ReceiveMailItemRequest>((session, request) =>
			{
				ReceiveMailItemReply reply = new ReceiveMailItemReply();
				foreach (long sid in request.MailSids)
				{
					MailInfo mail = Take(session.User, sid);
					if (mail != null && mail.ItemInfo != null)
					{
						lock (session.Server.Users)
						{
							session.User.Money += mail.ItemInfo.Quantity;
						}
						reply.MailSids.Add(sid);
					}
				}
				reply.CurrencyInfo = Currency(session.User);
				return reply;
			});

			Web.Api["/api/client/AvatarListCategory"] = (server, form) => Avatars.Select(category => new { category = category.Key, fullListImage = category.Value }).ToList();
			Web.Api["/api/client/GetUserInfo"] = (server, form) => Detail(server, server.Users.FindByCydazoId(form.GetValueOrDefault("targetId")));
			Web.Api["/api/client/FindFriend"] = (server, form) => Detail(server, server.Users.All().FirstOrDefault(u => u.Nickname == form.GetValueOrDefault("friend_username")));
			Web.Api["/api/client/CheckUserFriend"] = (server, form) =>
			{
				User me = server.Users.FindByToken(form.GetValueOrDefault("token"));
				return me == null ? null : new Dictionary<string, object> { ["status"] = "success", ["Status"] = Of(me).Friends.Contains(form.GetValueOrDefault("friendId")) ? "Friend" : "NotFriend" };
			};
			Web.Api["/api/client/GetFriendList"] = (server, form) => List(server, form, profile => profile.Friends);
			Web.Api["/api/client/GetBlockList"] = (server, form) => List(server, form, profile => profile.Blocked);
			Web.Api["/api/client/GetReferList"] = (server, form) => List(server, form, profile => new HashSet<string>(profile.Referred.Keys));
		}

		public static UserCurrencyInfo Currency(User user)
		{
			return new UserCurrencyInfo { GameMoney = user.Money, SafeMoney = Safe.Of(user).Money, Oncash = user.Chip };
		}

		/// <summary>
		/// The invitations of today: the players whose new profile named this one as referrer today.
		/// </summary>
		static int Invited(Profile profile)
		{
			return profile.Referred.Values.Count(day => day == DateTime.UtcNow.Date);
		}

		/// <summary>
		/// The referral link a player shares: the web host with his nickname, the referrer a new profile names.
		/// </summary>
		public static string Link(User user)
		{
			// an account not logged in has no web host (only the console's level line asks then)
			return user.Session == null ? "" : user.Session.Server.WebUrl + "/ref/" + Uri.EscapeDataString(user.Nickname);
		}

		static void Mail(User receiver, User sender, int category, string text, long gold)
		{
			MailInfo mail = new MailInfo
			{
				MailSid = System.Threading.Interlocked.Increment(ref _mailSid),
				Sender = new SenderInfo { CydazoId = sender.CydazoId, Nickname = sender.Nickname, Sex = sender.Sex, PhotoPath = "" },
				MailCategory = category,
				MailTitle = text ?? "",
				RegisterDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
				ExpireDate = DateTimeOffset.UtcNow.AddDays(30).ToUnixTimeSeconds(),
				ItemInfo = new ItemInfo { Quantity = gold },
			};
			Profile profile = Of(receiver);
			lock (profile)
			{
				profile.Mails.Add(mail);
			}
		}

		static MailInfo Take(User user, long sid)
		{
			Profile profile = Of(user);
			lock (profile)
			{
				MailInfo mail = profile.Mails.FirstOrDefault(m => m.MailSid == sid);
				profile.Mails.Remove(mail);
				return mail;
			}
		}

		/// <summary>
		/// Box 1: the gift box (gold); box 2: messages and friend requests.
		/// </summary>
		static MailBoxReply MailBox(User user, int box)
		{
			MailBoxReply reply = new MailBoxReply();
			Profile profile = Of(user);
			lock (profile)
			{
				reply.MailInfos.Add(profile.Mails.Where(mail => (mail.MailCategory == (int)MailInfo.Types.eMailCategory.GoldPresent || mail.MailCategory == (int)MailInfo.Types.eMailCategory.Gift) == (box == 1)));
			}
			return reply;
		}

		static object Detail(Server server, User user)
		{
			if (user == null)
			{
				return null;
			}
			return new Dictionary<string, object>
			{
				["zgameId"] = user.CydazoId,
				["nickName"] = user.Nickname,
				["photoUrl"] = Of(user).Photo,
				["stateMessage"] = Of(user).Comment,
				["lastLoginDate"] = "",
				["lastGiftDate"] = "",
				["channelId"] = user.Location,
				["sex"] = user.Sex,
				["level"] = Rewards.Level(user),
				["likeCnt"] = Of(user).LikedBy.Count,
				["gold"] = user.Money,
				["chips"] = user.Chip,
				["vipType"] = 0,
			};
		}

		static object List(Server server, Dictionary<string, string> form, Func<Profile, HashSet<string>> pick)
		{
			User me = server.Users.FindByToken(form.GetValueOrDefault("token"));
			if (me == null)
			{
				return null;
			}
			int.TryParse(form.GetValueOrDefault("page"), out int page);
			int.TryParse(form.GetValueOrDefault("size"), out int size);
			List<string> ids = pick(Of(me)).ToList();
			return ids.Skip(Math.Max(page - 1, 0) * Math.Max(size, 1)).Take(size > 0 ? size : ids.Count).Select(id => Detail(server, server.Users.FindByCydazoId(id))).Where(d => d != null).ToList();
		}
	}
}
