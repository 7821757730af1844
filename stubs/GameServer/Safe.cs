// Stand-in for the game server's safe box: its password, deposits and withdrawals, in memory.
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

namespace GameServer
{
	public static class Safe
	{
		// Settings.
		public static int LimitLevel = 0;
		public static int TodayMaxCount = 20;
		/// <summary>
		/// The amount rows and the tier each needs; a tier above the safe's is locked.
		/// </summary>
		public static readonly (long Gold, SafeMoneyInfo.Types.eUpgradePackType Tier)[] Denominations =
		{
			(10000, SafeMoneyInfo.Types.eUpgradePackType.Free), (50000, SafeMoneyInfo.Types.eUpgradePackType.Free), (100000, SafeMoneyInfo.Types.eUpgradePackType.Free),
			(500000, SafeMoneyInfo.Types.eUpgradePackType.Silver), (1000000, SafeMoneyInfo.Types.eUpgradePackType.Premium),
		};
		/// <summary>
		/// The upgrade product of each locked tier (id, price in Oncash); its purchase is answered unpaid, as every purchase (Shop).
		/// </summary>
		public static readonly (SafeMoneyInfo.Types.eUpgradePackType Tier, string Id, long Price)[] Upgrades =
		{
			(SafeMoneyInfo.Types.eUpgradePackType.Silver, "SAFE_SILVER", 50), (SafeMoneyInfo.Types.eUpgradePackType.Premium, "SAFE_PREMIUM", 150),
		};

		public class Box
		{
			public string Password;
			public long Money;
			public int UseCount;
			public bool Open;
		}

		static readonly Dictionary<User, Box> Boxes = new Dictionary<User, Box>();

		public static Box Of(User user)
		{
			lock (Boxes)
			{
				if (!Boxes.TryGetValue(user, out Box box))
				{
					Boxes[user] = box = new Box();
				}
				return box;
			}
		}

		public static void Register()
		{
			Session.On<EnterSafeMoneyServiceRequest>((session, request) =>
			{
				Box box = Of(session.User);
				box.Open = false;
				EnterSafeMoneyServiceReply.Types.eRetCode code = Rewards.Level(session.User) < LimitLevel ? EnterSafeMoneyServiceReply.Types.eRetCode.LevelError
					: box.Password == null ? EnterSafeMoneyServiceReply.Types.eRetCode.CreatePassword : EnterSafeMoneyServiceReply.Types.eRetCode.Success;
				return new EnterSafeMoneyServiceReply { RetCode = code, LimitLevel = LimitLevel };
			});
			Session.On<CreateSafeMoneyServicePasswordRequest>((session, request) =>
			{
				Box box = Of(session.User);
				if (box.Password != null || string.IsNullOrEmpty(request.Password))
				{
					return new CreateSafeMoneyServicePasswordReply { RetCode = CreateSafeMoneyServicePasswordReply.Types.eRetCode.Fail };
				}
				box.Password = request.Password;
				box.Open = true;
				return new CreateSafeMoneyServicePasswordReply { RetCode = CreateSafeMoneyServicePasswordReply.Types.eRetCode.Success, SafeMoneyInfo = Info(box) };
			});
			Session.On<CheckSafeMoneyServicePasswordRequest>((session, request) =>
			{
				Box box = Of(session.User);
				box.Open = box.Password != null && box.Password == request.Password;
				return new CheckSafeMoneyServicePasswordReply { RetCode = box.Open ? CheckSafeMoneyServicePasswordReply.Types.eRetCode.Success : CheckSafeMoneyServicePasswordReply.Types.eRetCode.Fail, SafeMoneyInfo = box.Open ? Info(box) : null };
			});
			Session.On<UpdateSafeMoneyPasswordRequest>((session, request) =>
			{
				Box box = Of(session.User);
				UpdateSafeMoneyPasswordReply.Types.eRetCode code = box.Password == null || box.Password != request.CurrentPassword ? UpdateSafeMoneyPasswordReply.Types.eRetCode.RetPasswordWrong
					: request.NewPassword != request.NewPasswordCheck ? UpdateSafeMoneyPasswordReply.Types.eRetCode.RetNewPasswordDiff
					: request.NewPassword == request.CurrentPassword ? UpdateSafeMoneyPasswordReply.Types.eRetCode.RetNewPasswordSame
					: UpdateSafeMoneyPasswordReply.Types.eRetCode.RetOk;
				if (code == UpdateSafeMoneyPasswordReply.Types.eRetCode.RetOk)
				{
					box.Password = request.NewPassword;
				}
				return new UpdateSafeMoneyPasswordReply { RetCode = code };
			});
			Session.On<FindSafeMoneyPasswordRequest>((session, request) =>
			{
				// No mail goes out from here: an account without a known e-mail is refused.
				return new FindSafeMoneyPasswordReply { RetCode = FindSafeMoneyPasswordReply.Types.eRetCode.RetEmailAddressError };
			});
			Session.On<UpdateSafeMoneyRequest>((session, request) =>
			{
				User user = session.User;
				Box box = Of(user);
				UpdateSafeMoneyReply reply = new UpdateSafeMoneyReply { SafeType = request.SafeType, ChangeMoney = request.ChangeMoney };
				lock (session.Server.Users)
				{
					// SafeType 0 puts gold in, 1 takes it out.
					long from = request.SafeType == 0 ? user.Money : box.Money;
					if (!box.Open || request.ChangeMoney <= 0)
					{
						reply.RetCode = UpdateSafeMoneyReply.Types.eRetCode.RetFail;
					}
					else if (box.UseCount >= TodayMaxCount)
					{
						reply.RetCode = UpdateSafeMoneyReply.Types.eRetCode.RetMaxUseCount;
					}
					else if (request.ChangeMoney > from)
					{
						reply.RetCode = UpdateSafeMoneyReply.Types.eRetCode.RetNotEnough;
					}
					else
					{
						long change = request.SafeType == 0 ? request.ChangeMoney : -request.ChangeMoney;
						user.Money -= change;
						box.Money += change;
						box.UseCount++;
						reply.RetCode = UpdateSafeMoneyReply.Types.eRetCode.RetOk;
					}
				}
				reply.UserCurrencyInfo = Social.Currency(user);
				reply.SafeMoneyInfo = Info(box);
				return reply;
			});
		}

		static SafeMoneyInfo Info(Box box)
		{
			SafeMoneyInfo info = new SafeMoneyInfo { SafeMoney = box.Money, TodayMaxCount = TodayMaxCount, TodayUseCount = box.UseCount, CurrentSafeType = SafeMoneyInfo.Types.eUpgradePackType.Free };
			for (int i = 0; i < Denominations.Length; i++)
			{
				info.DenominationItems.Add(new SafeMoneyInfo.Types.SafeMoneyDenomination { Id = i + 1, GoldValue = Denominations[i].Gold, SafeType = Denominations[i].Tier, Order = i });
			}
			foreach (var upgrade in Upgrades)
			{
				info.UpgradeItems.Add(new SafeMoneyInfo.Types.Product { SafeType = upgrade.Tier, Item = new ShopProductInfo { ProductId = upgrade.Id, ProductName = upgrade.Tier + " safe", PayType = (int)ShopEnum.Types.ePayType.Oncash, PayPrice = upgrade.Price } });
			}
			return info;
		}
	}
}
