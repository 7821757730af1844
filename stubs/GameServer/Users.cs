// Stand-in for the game server's user store: accounts, tokens, profiles and money, in memory.
using System;
using System.Collections.Generic;

namespace GameServer
{
	public class User
	{
		public string UserId;
		public string CydazoId;
		public string Token;
		public string Nickname;
		public int Sex;
		public long Money;
		public long Chip;
		public string Location = "";
		public bool LoggedInBefore;
		public Session Session;
		// "guest" or "custom" (a user name with a password), as the user info tells; the e-mail the user gave
		public string TypeLogin = "";
		public string Email = "";
	}

	public class Users
	{
		public long StartMoney = 100000;
		// Setting: the user ids of the admins (moderation)
		public readonly HashSet<string> Admins = new HashSet<string>();
		// Setting: the user ids of the VIP accounts (at least Silver)
		public readonly HashSet<string> Vips = new HashSet<string>();
		readonly Dictionary<string, User> _byId = new Dictionary<string, User>();
		readonly Dictionary<string, User> _byDevice = new Dictionary<string, User>();
		readonly Dictionary<string, string> _passwords = new Dictionary<string, string>();
		// wallet sign-in: the open challenge and the signing address of each e-mail account
		readonly Dictionary<string, string> _challenges = new Dictionary<string, string>();
		readonly Dictionary<string, string> _addresses = new Dictionary<string, string>();

		/// <summary>
		/// The account of this e-mail, made (no nickname yet) on first use.
		/// </summary>
		public User ByEmail(string email)
		{
			lock (_byId)
			{
				if (!_byId.TryGetValue(email, out User user))
				{
					user = _byId[email] = new User { UserId = email, CydazoId = (100000 + _byId.Count + 1).ToString(), Token = Guid.NewGuid().ToString("N"), Nickname = "", Money = StartMoney };
				}
				return user;
			}
		}

		/// <summary>
		/// A new message for the account to sign, good for one sign-in.
		/// </summary>
		public string Challenge(string account)
		{
			lock (_byId)
			{
				return _challenges[account ?? ""] = "Sign in as " + account + "\nNonce: " + Guid.NewGuid().ToString("N");
			}
		}

		/// <summary>
		/// The account when the message is its open challenge and the signature is by the account's
		/// key (the first signer's address is kept for it), else null.
		/// </summary>
		public User SignedIn(string account, string message, string signature)
		{
			lock (_byId)
			{
				if (string.IsNullOrEmpty(account) || !_challenges.TryGetValue(account, out string open) || open != message || string.IsNullOrEmpty(signature))
				{
					return null;
				}
				_challenges.Remove(account);
				string address;
				try
				{
					address = new Nethereum.Signer.EthereumMessageSigner().EncodeUTF8AndEcRecover(message, signature);
				}
				catch (Exception)
				{
					return null;
				}
				if (!_addresses.TryAdd(account, address) && !string.Equals(_addresses[account], address, StringComparison.OrdinalIgnoreCase))
				{
					return null;
				}
				return ByEmail(account);
			}
		}

		/// <summary>
		/// A new account with this user name (no nickname yet), or null when the name is taken.
		/// </summary>
		public User Register(string userName, string password)
		{
			lock (_byId)
			{
				if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password) || _byId.ContainsKey(userName))
				{
					return null;
				}
				_passwords[userName] = password;
				return _byId[userName] = new User { UserId = userName, CydazoId = (100000 + _byId.Count + 1).ToString(), Token = Guid.NewGuid().ToString("N"), Nickname = "", Money = StartMoney, TypeLogin = "custom" };
			}
		}

		/// <summary>
		/// The account when the password is its own, or null.
		/// </summary>
		public User SignIn(string userName, string password)
		{
			lock (_byId)
			{
				return _passwords.TryGetValue(userName ?? "", out string own) && own == password ? _byId[userName] : null;
			}
		}

		/// <summary>
		/// The account's new password, when the old one is its own.
		/// </summary>
		public bool ChangePassword(string userName, string oldPassword, string newPassword)
		{
			lock (_byId)
			{
				if (SignIn(userName, oldPassword) == null || string.IsNullOrEmpty(newPassword))
				{
					return false;
				}
				_passwords[userName] = newPassword;
				return true;
			}
		}

		/// <summary>
		/// The device's guest account, made on its first guest login.
		/// </summary>
		public User Guest(string deviceId)
		{
			lock (_byId)
			{
				if (!_byDevice.TryGetValue(deviceId ?? "", out User user))
				{
					int number = _byId.Count + 1;
					user = new User
					{
						UserId = "guest" + number,
						CydazoId = (100000 + number).ToString(),
						Token = Guid.NewGuid().ToString("N"),
						Nickname = "Guest" + number,
						Money = StartMoney,
						TypeLogin = "guest",
					};
					_byId[user.UserId] = user;
					_byDevice[deviceId ?? ""] = user;
				}
				return user;
			}
		}

		/// <summary>
		/// The user whose token this is, or null.
		/// </summary>
		public User Find(string userId, string token)
		{
			lock (_byId)
			{
				return _byId.TryGetValue(userId ?? "", out User user) && !string.IsNullOrEmpty(token) && user.Token == token ? user : null;
			}
		}

		public User FindByCydazoId(string cydazoId)
		{
			return All().Find(user => user.CydazoId == cydazoId);
		}

		public List<User> All()
		{
			lock (_byId)
			{
				return new List<User>(_byId.Values);
			}
		}

		/// <summary>
		/// The connected users that match.
		/// </summary>
		public List<User> Online(Predicate<User> match)
		{
			lock (_byId)
			{
				return new List<User>(_byId.Values).FindAll(user => user.Session != null && match(user));
			}
		}

		public User FindByToken(string token)
		{
			lock (_byId)
			{
				foreach (User user in _byId.Values)
				{
					if (!string.IsNullOrEmpty(token) && user.Token == token)
					{
						return user;
					}
				}
				return null;
			}
		}
	}
}
