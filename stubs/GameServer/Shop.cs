// Stand-in for the game server's shop: scratch-card top-ups checked against its settings, purchases unpaid, the saved-gold box.
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

namespace GameServer
{
	static class Shop
	{
		/// <summary>
		/// Setting: scratch cards the server holds (telco:serial:code -> gold); none by default.
		/// </summary>
		public static readonly Dictionary<string, long> ScratchCards = new Dictionary<string, long>();
		public static long GoldBoxMax = 1000000;

		public static void Register()
		{
			Session.On<NapTheRequest>((session, request) =>
			{
				string key = request.Telco + ":" + request.Serial + ":" + request.Code;
				lock (ScratchCards)
				{
					if (!ScratchCards.TryGetValue(key, out long gold))
					{
						return new NapTheReply { Res = NapTheReply.Types.eRes.Error, UserCurrencyInfo = Social.Currency(session.User) };
					}
					// a card tops up once
					ScratchCards.Remove(key);
					lock (session.Server.Users)
					{
						session.User.Money += gold;
					}
				}
				return new NapTheReply { Res = NapTheReply.Types.eRes.Success, UserCurrencyInfo = Social.Currency(session.User) };
			});
			// Store purchases are not paid here.
			Session.On<ConsumeRequest>((session, request) => new ConsumeReply { Res = ConsumeReply.Types.eRes.Error, UserCurrencyInfo = Social.Currency(session.User) });
		}
	}
}
