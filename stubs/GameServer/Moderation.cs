// Stand-in for the game server's moderation: ban, chat lock and clear, kick all, the black, lucky and free-loc lists, forced hands; taken only from the accounts Users.Admins marks.
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

namespace GameServer
{
	public static class Moderation
	{
		// What admins did: banned and chat-locked users; the lists by request name (target ids); forced hands (target -> kind)
		public static readonly HashSet<User> Banned = new HashSet<User>();
		public static readonly HashSet<User> ChatLocked = new HashSet<User>();
		public static readonly Dictionary<string, HashSet<string>> Lists = new Dictionary<string, HashSet<string>>();
		public static readonly Dictionary<string, int> ForcedHands = new Dictionary<string, int>();

		public static bool IsAdmin(User user)
		{
			return user?.Session != null && user.Session.Server.Users.Admins.Contains(user.UserId);
		}

		public static void Register()
		{
			Admin<BanUserRequest>((session, request) =>
			{
				User target = session.Server.Users.FindByCydazoId(request.UserId);
				if (target != null)
				{
					Banned.Add(target);
					Notices.Drop(target);
				}
			});
			Admin<LockChatUserRequest>((session, request) =>
			{
				User target = session.Server.Users.FindByCydazoId(request.UserId);
				if (target != null)
				{
					ChatLocked.Add(target);
				}
			});
			Admin<ClearChatUserRequest>((session, request) => Chat.Clear());
			Admin<KickAllRequest>((session, request) => session.Server.Users.Online(user => !IsAdmin(user)).ForEach(Notices.Drop));
			Admin<AddBlackUserRequest>((session, request) => List("Black").Add(request.CydazoId));
			Admin<RemoveBlackUserRequest>((session, request) => List("Black").Remove(request.CydazoId));
			Admin<AddLuckyUserRequest>((session, request) => List("Lucky").Add(request.CydazoId));
			Admin<RemoveLuckyUserRequest>((session, request) => List("Lucky").Remove(request.CydazoId));
			Admin<MBUserRequest>((session, request) => List("MB").Add(request.CydazoId));
			// free loc names no one: the admin's own
			Admin<AddLocFreeRequest>((session, request) => List("LocFree").Add(session.User.CydazoId));
			Admin<RemoveLocFreeRequest>((session, request) => List("LocFree").Remove(session.User.CydazoId));
			Admin<XitoRequest>((session, request) => ForcedHands[request.CydazoId] = request.Type);
		}

		// No reply either way; a non-admin's request changes nothing. One lock for all that admins change.
		static void Admin<T>(System.Action<Session, T> act) where T : Google.Protobuf.IMessage, new()
		{
			Session.On<T>((session, request) =>
			{
				if (IsAdmin(session.User))
				{
					lock (Lists)
					{
						act(session, request);
					}
				}
				return null;
			});
		}

		/// <summary>
		/// The Xito hand an admin forced on the user's next hand (XitoRequest's type: 1 two pairs,
		/// 2 three of a kind, 3 straight, 4 flush, 5 full house), taken once; 0: none.
		/// </summary>
		public static int TakeXitoHand(User user)
		{
			lock (Lists)
			{
				ForcedHands.Remove(user.CydazoId, out int type);
				return type;
			}
		}

		/// <summary>
		/// Whether an admin forced a natural on the user's next Mau Binh hand (MBUserRequest), taken once.
		/// </summary>
		public static bool TakeNatural(User user)
		{
			lock (Lists)
			{
				return List("MB").Remove(user.CydazoId);
			}
		}

		static HashSet<string> List(string name)
		{
			if (!Lists.TryGetValue(name, out HashSet<string> list))
			{
				Lists[name] = list = new HashSet<string>();
			}
			return list;
		}
	}
}
