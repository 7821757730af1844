// Stand-in for the advertising service: no advert is shown here, so a watch is counted as seen and rewarded up to the daily limit.
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

namespace GameServer
{
	static class Ads
	{
		// Settings.
		public static int MaxViewToday = 5;
		public static long Gold = 1000;

		static readonly Dictionary<User, int> Views = new Dictionary<User, int>();

		public static void Register()
		{
			Session.On<GetAdsRewardListRequest>((session, request) =>
			{
				GetAdsRewardListReply reply = new GetAdsRewardListReply { MaxViewToday = MaxViewToday, ViewRequire = 1, EnableEvent = true };
				lock (Views)
				{
					Views.TryGetValue(session.User, out int views);
					if (views >= MaxViewToday)
					{
						reply.ReasonLimitType = GetAdsRewardListReply.Types.eReasonLimitType.MaxViewAccountPerDay;
					}
					else
					{
						Views[session.User] = ++views;
						lock (session.Server.Users)
						{
							session.User.Money += Gold;
						}
						reply.AdsRewardItemInfo.Add(new AdsRewardItemInfo { Gold = Gold, IsDisplay = true });
					}
					reply.CurrentView = views;
					reply.CurrentViewToday = views;
				}
				return reply;
			});
		}
	}
}
