// Stand-in for the advertising service: no advert is shown here, so a watch is counted as seen and rewarded up to the daily limit; the login's top popups.
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

namespace GameServer
{
	public static class Ads
	{
		// Settings.
		public static int MaxViewToday = 5;
		public static long Gold = 1000;
		/// <summary>
		/// Setting: the top popups the login shows (a banner, or a link to the shop or a page); none by default.
		/// The operator adds one with "toppopup ID DESTINATION" (Add).
		/// </summary>
		public static readonly List<ToppopupItemData> TopPopups = new List<ToppopupItemData>();

		static readonly Dictionary<User, int> Views = new Dictionary<User, int>();

		/// <summary>
		/// A top popup of the home window from now on, with its "not today" box: its image is a blank page of
		/// the web host, a tap on it leads to DESTINATION (a page's URL, or INCASHSHOP for the shop). A later
		/// one weighs more (the client shows the heaviest first).
		/// </summary>
		public static void Add(Server server, string id, string destination)
		{
			TopPopups.Add(new ToppopupItemData { objectId = id, active = 1, showAgain = 1, heavy = TopPopups.Count, startDate = System.DateTime.Now.ToString("s"), endDate = System.DateTime.MaxValue.ToString("s"), imageURL = server.WebUrl + "/toppopup/" + id + ".png", destinationURL = destination });
		}

		public static void Register()
		{
			// all of them at once (the client keeps those of its window)
			Web.Api["/api/client/GetListTopPopup"] = (server, form) => new Dictionary<string, object> { ["status"] = "success", ["conditionType"] = (int)EConditionType.ShowAll, ["data"] = TopPopups };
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
