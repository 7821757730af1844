// Stand-in for the game server's shop: scratch-card top-ups checked against its settings, purchases unpaid, the saved-gold box.
using System;
using System.Collections.Generic;
using Google.Protobuf;
using Com.Evlerel.Cydazo.Protocol.Common;

namespace GameServer
{
	public static class Shop
	{
		/// <summary>
		/// Setting: scratch cards the server holds (telco:serial:code -> gold); none by default.
		/// </summary>
		public static readonly Dictionary<string, long> ScratchCards = new Dictionary<string, long>();
		public static long GoldBoxMax = 1000000;
		/// <summary>
		/// Setting: the products (id, name, pay type, price in Oncash or dollars, gold).
		/// </summary>
		public static readonly (string Id, ShopEnum.Types.ePayType PayType, long Price, long Gold)[] Products =
		{
			("AIO1", ShopEnum.Types.ePayType.Oncash, 3, 0),
			("GOLD_100K", ShopEnum.Types.ePayType.Oncash, 10, 100000),
			("GOLD_1M", ShopEnum.Types.ePayType.Oncash, 90, 1000000),
			("USD_1", ShopEnum.Types.ePayType.DollarCard, 1, 50000),
		};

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
			// The user info comes with the gold box and its product list.
			Func<Session, Tardis.Packet, IMessage> userInfo = Session.Messages[nameof(UserInfoRequest)];
			Session.Messages[nameof(UserInfoRequest)] = (session, packet) =>
			{
				session.Push(GoldBox());
				return userInfo(session, packet);
			};
			// Store purchases are not paid here.
			Session.On<ConsumeRequest>((session, request) => new ConsumeReply { Res = ConsumeReply.Types.eRes.Error, UserCurrencyInfo = Social.Currency(session.User) });
		}

		static GoldBoxInfoReply GoldBox()
		{
			GoldBoxInfoReply reply = new GoldBoxInfoReply { Gold = 0, MaxGold = GoldBoxMax };
			foreach (var product in Products)
			{
				reply.ProductList.Add(new ShopProductInfo { ProductId = product.Id, ProductName = product.Gold > 0 ? product.Gold + " Gold" : "Gold box", PayType = (int)product.PayType, PayPrice = product.Price, ExtraData = "{\"provide_count\":" + product.Gold + "}" });
			}
			return reply;
		}
	}
}
