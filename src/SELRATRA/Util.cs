using Tardis;

namespace SELRATRA
{
	public static class Util
	{
		/// <summary>
		/// The session's user; made with the session on first use, before any connect.
		/// </summary>
		public static UserAgent GetUser()
		{
			return Connector.GetSession().GetUser();
		}

		/// <summary>
		/// The session holds one user, so every sub id names it.
		/// </summary>
		public static UserAgent GetUser(string subId)
		{
			return GetUser();
		}

		/// <summary>
		/// Plain (non-scene) singleton, made on first read.
		/// </summary>
		public class Singleton<T> where T : class, new()
		{
			static T instance;

			public static T Instance
			{
				get
				{
					if (instance == null)
					{
						instance = new T();
					}
					return instance;
				}
			}
		}
	}
}
