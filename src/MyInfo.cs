/*
 * Holds the signed-in player's profile, currency, settings and gold-box state in one singleton
 * that UI and network code read through properties. SetUserInfo and SetSettingInfo store clones of
 * server messages, while SetGoldBoxInfo keeps the reply it is given. Most getters return fixed or
 * random values until user info arrives. SetUserMoney, UpdateUserCurrencyInfo, GetCurrentVIP and
 * MakeFriendInfo read userInfo directly, so SetUserInfo must run before them. FriendGoldComparer
 * orders friends by gold, richest first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MyInfo : SELRATRA.Util.Singleton< MyInfo >
{
	/// <summary>
	/// Stays null until SetUserInfo, and the getters below test for that null.
	/// </summary>
	private Com.Evlerel.Cydazo.Protocol.Common.UserInfoCalveFen userInfo = null;
	/// <summary>
	/// Starts as a default message, so the setting flags can be read before SetSettingInfo runs.
	/// </summary>
	private Com.Evlerel.Cydazo.Protocol.Common.SettingInfo settingInfo = new Com.Evlerel.Cydazo.Protocol.Common.SettingInfo();
	/// <summary>
	/// Null until SetGoldBoxInfo runs; SavedGold, the product lookups and GetGoldBoxMaxGold each
	/// return a fallback in that case.
	/// </summary>
	private Com.Evlerel.Cydazo.Protocol.Common.GoldBoxInfoReply goldBoxInfo;

	private int sendGiftCount = 0;
	private int maxSendGiftCount = 0;
	private int newGiftBoxCount = 0;
	private int newMailBoxCount = 0;
	private int freeGoldCount = 0;
	private int rewardAdsCount = 0;
	private int checkMissionCount = 0;

	private bool isInitailized = false;
	private bool isGuest = false;

	public bool isViewer = false;
	public long moneyJoinGame;
	public System.DateTime timeJoinGame;
	public int maxTimeJoinGame;
	public bool botClickLeaveRoom;

	public List<string> chatLobbyMess = new List<string>();
	public List<string> chatTxMess = new List<string>();
	public List<string> chatRoomMess = new List<string>();
	public List<string> chatAgentMess = new List<string>();

	// User Info
	public void SetUserInfo( Com.Evlerel.Cydazo.Protocol.Common.UserInfoCalveFen info )
	{
		// The protobuf Clone is a deep copy, so later edits through SetUserMoney or the setters do
		// not change the caller's message.
		userInfo = info.Clone();
	}
	public void SetUserMoney( long money )
	{
		// Throws if SetUserInfo has not run yet, because nothing here checks userInfo.
		userInfo.CurrencyInfo.GameMoney = money;
	}
    public Com.Evlerel.Cydazo.Protocol.Common.UserInfoCalveFen GetUserInfo()
    {
        return userInfo;
    }

    public int GetCurrentVIP()
    {
        return userInfo.CurentVipLevel;
    }

    public void UpdateUserCurrencyInfo(Com.Evlerel.Cydazo.Protocol.Common.UserCurrencyInfo userCurrencyInfo)
    {
		// Only these three fields are copied; GemMoney and SafeMoney keep their old values.
		userInfo.CurrencyInfo.GameMoney = userCurrencyInfo.GameMoney;
		userInfo.CurrencyInfo.Oncash = userCurrencyInfo.Oncash;
		userInfo.CurrencyInfo.ClassType = userCurrencyInfo.ClassType;
    }

    public void SetGoldBoxInfo(Com.Evlerel.Cydazo.Protocol.Common.GoldBoxInfoReply info)
    {
		SELRATRA.Logger.Log("SetGoldBoxInfo--->" + info.ToString(), "UnityConsole", LogType.Log);
        // The reply is kept as is, not cloned, so the SavedGold setter writes into the object the
        // caller passed.
        this.goldBoxInfo = info;
    }

    public ProfilePhotoInfo GetProfileInfo()
    {
		if( userInfo != null )
		{
			return new ProfilePhotoInfo(userInfo.Sex, userInfo.PhotoPath, userInfo.IsC);
		}
		else
		{
			// The integer Random.Range excludes its upper bound, so sex is 1 or 2.
			return new ProfilePhotoInfo( Random.Range(1,3), ProfilePhotoComponent.GetRandomProfileURL(), false);
		}
    }

	public string UserID
	{
		get
		{
			if( userInfo != null )
			{
				return userInfo.UserId;
			}
			else
			{
				return "Player";
			}
			
		}
		set
		{
			{
				userInfo.UserId = value;
			}
		}
	}

	public string CydazoID
	{
		get
		{
			if( userInfo != null )
			{
				return userInfo.CydazoId;
			}
			else
			{
				return "CydazoId";
			}
			
		}
	}

	public long GameMoney
	{
		get
		{
			if( userInfo != null )
			{
				return userInfo.CurrencyInfo.GameMoney;
			}
			else
			{
				// The integer range gives 1,000,000 to 99,999,999, and OnChash, Gem, Win and Lose
				// use the same range.
				return Random.Range(1000000, 100000000);
			}
		}
	}

	public long OnChash
	{
		get
		{
			if( userInfo != null )
			{
				return userInfo.CurrencyInfo.Oncash;
			}
			else
			{
				return Random.Range(1000000, 100000000);
			}
		}
	}

	public long Gem
	{
		get
		{
			if( userInfo != null )
			{
				return userInfo.CurrencyInfo.GemMoney;
			}
			else
			{
				return Random.Range(1000000, 100000000);
			}
		}
	}

	public long Win
	{
		get
		{
			if( userInfo != null )
			{
				return userInfo.WinCount;
			}
			else
			{
				return Random.Range(1000000, 100000000);
			}
		}
	}

	public long Lose
	{
		get
		{
			if( userInfo != null )
			{
				return userInfo.DefeatCount;
			}
			else
			{
				return Random.Range(1000000, 100000000);
			}
		}
	}
	public long SafeMoney
	{
		get
		{
			if( userInfo != null )
			{
				// Only SafeMoney guards against a missing CurrencyInfo and gives 0 then.
				if( userInfo.CurrencyInfo != null )
				{
					return userInfo.CurrencyInfo.SafeMoney;
				}
				return 0;
			}
			else
			{
				// Gives 0 to 1999, since the upper bound is excluded.
				return Random.Range(0, 2000);
			}
		}
		set
		{
			// With no user or currency info, the value is dropped without notice.
			if( userInfo != null && userInfo.CurrencyInfo != null )
			{
				userInfo.CurrencyInfo.SafeMoney = value;

			}
		}
	}
	public string NIckname 
	{
		get
		{
			if( userInfo != null )
			{
				return userInfo.Nickname;
			}
			else
			{
				return "hahaha";
			}
		}
	}

	public float Level{
		get
		{
			if( userInfo != null )
			{
				return userInfo.Level;
			}
			else
			{
				// The float range is truncated by the long cast, for example 57.8 becomes 57, so
				// the fallback level is a whole number.
				return (long)Random.Range(1f,200f);
			}
		}
	}

	public string Comment
	{
		get
		{
			if( userInfo != null )
			{
				return userInfo.Comment;
			}

			return "";
		}
		set
		{
			// Null or empty values are ignored, so this setter cannot clear an existing comment.
			if( !string.IsNullOrEmpty(value) )
			{
				userInfo.Comment = value;
			}
		}
	}

	// 온캐쉬 가리기 옵션
	public bool IsHideOncash
	{
		get
		{
			if( userInfo != null )
			{
				return userInfo.IsHideOncash;
			}
			return false;
		}
	}

	public bool IsInitialized
	{
		get
		{
			return isInitailized;
		}

		set
		{
			isInitailized = value;
		}
	}

	// gold box
	public long SavedGold
	{
		get
		{
			if( goldBoxInfo != null )
			{
				return goldBoxInfo.Gold;
			}
			else
			{
				return 0;
			}
		}

		set
		{
			if( goldBoxInfo != null )
			{
				goldBoxInfo.Gold = value;
			}
		}
	}

	public Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo GetSavedGoldBoxProductInfo(Com.Evlerel.Cydazo.Protocol.Common.ShopEnum.Types.ePayType payType)
	{
		SELRATRA.Logger.Log("GetSavedGoldBoxProductInfo--->" + goldBoxInfo, "UnityConsole", LogType.Log);
		if( goldBoxInfo == null )
		{
			return null;
		}

		// Returns the first product whose integer PayType equals the enum value, or null if none
		// matches.
		return PKUtil.ToList(goldBoxInfo.ProductList).Find (
			delegate(Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo temp) {
				return temp.PayType == (int)payType;
			}
		);
	}

	/// <summary>
	/// The shop's products, as the gold-box reply lists them.
	/// </summary>
	public List<Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo> GetShopProductList()
	{
		// An empty list when no reply has arrived, so callers can loop over it without a null
		// check.
		return goldBoxInfo == null ? new List<Com.Evlerel.Cydazo.Protocol.Common.ShopProductInfo>() : PKUtil.ToList(goldBoxInfo.ProductList);
	}

	public long GetGoldBoxMaxGold()
	{
		if( goldBoxInfo == null )
		{
			// This cap of 200000000 applies only until a gold-box reply arrives.
			return 200000000;
		}
		return goldBoxInfo.MaxGold;
	}

	public void SetSettingInfo( Com.Evlerel.Cydazo.Protocol.Common.SettingInfo info )
	{
		settingInfo = info.Clone();
	}

	public bool IsFriendRequest
	{
		get
		{
			return settingInfo.IsFriendRequest;
		}
	}

	public bool IsMessageReceive
	{
		get
		{
			return settingInfo.IsMessageReceive;
		}
	}

	public bool IsGameInvite
	{
		get
		{
			return settingInfo.IsGameInvite;
		}
	}

	public bool IsDownloadPhoto
	{
		get
		{
			// The stored value defaults to 1, so photo download is on unless the option was saved
			// as 0.
			if( PlayerPrefs.GetInt("Option_DownloadPhoto",1)!=0)
			{
				return true;
			}
			return false;
		}
	}


	public int SendGiftCount
	{
		get
		{
			return sendGiftCount;
		}

		set
		{
			// Negative values are clamped, for example -3 is stored as 0.
			sendGiftCount = System.Math.Max(value, 0);
		}
	}

	public int MaxSendGiftCount
	{
		get
		{
			return maxSendGiftCount;
		}

		set
		{
			maxSendGiftCount = System.Math.Max(value, 0);
		}
	}

	public int FreeGoldCount
	{
		get
		{
			return freeGoldCount;
		}
		set
		{
			// Unlike the gift counts, this and the counters below take any value, negatives
			// included.
			freeGoldCount = value;
		}
	}

	public int RewardAdsCount
	{
		get
		{
			return rewardAdsCount;
		}
		set
		{
			rewardAdsCount = value;
		}
	}

	public int CheckMissionCount
	{
		get
		{
			return checkMissionCount;
		}
		set
		{
			checkMissionCount = value;
		}
	}

	public int NewGiftBoxCount
	{
		get
		{
			return newGiftBoxCount;
		}
		set
		{
			newGiftBoxCount = value;
		}
	}

	public int NewMailBoxCount
	{
		get
		{
			return newMailBoxCount;
		}
		set
		{
			newMailBoxCount = value;
		}
	}

	public bool IsGuestLogin
	{
		get
		{
			return isGuest;
		}
		set
		{
			isGuest = value;
		}
	}
	/// <summary>
	/// Builds the current player's own FriendInfo from userInfo, for use alongside real friend
	/// entries.
	/// </summary>
	public FriendInfo MakeFriendInfo()
	{
		FriendInfo me = new FriendInfo();
		var me_info = new UserDetailInfo();
		me_info.nickName = userInfo.Nickname;
		me_info.zgameId = userInfo.CydazoId;
		me_info.sex = userInfo.Sex;
		me_info.lastLoginDate = userInfo.LastDate;
		bool avatarDefault = true;
		try{
			// If the setting is missing or is not a bool, the exception is caught and the default
			// avatar is used.
			avatarDefault = (bool)VPokerConfigData.Instance.GetClientSetting("avatarDefault");
		}
		catch(System.Exception)
		{

			avatarDefault = true;

		}

		if (avatarDefault)
		{

			// A sex other than 1 or 2 leaves photoUrl unset.
			if(me_info.sex == 1)
				me_info.photoUrl = "https://cdn.example/images/Avatar_Man.png";
			if(me_info.sex == 2)
				me_info.photoUrl = "https://cdn.example/images/Avatar_Woman.png";
		}
		else
		{
	      me_info.photoUrl = userInfo.PhotoPath;				
		}


		me_info.gold = userInfo.CurrencyInfo.GameMoney;
		me_info.vipType = userInfo.CurentVipLevel;
		me.SetGameFriendInfo(me_info);
		return me;
	}
}

public class FriendGoldComparer : IComparer<FriendInfo>
{
	/// <summary>
	/// Sorts by gold, highest first: with A.Gold 500 and B.Gold 300 it returns -1, so A comes
	/// first, and equal gold gives 0.
	/// </summary>
	public int Compare( FriendInfo A, FriendInfo B )
	{
		if( A.Gold < B.Gold )
		{
			return 1;
		}
		if( A.Gold > B.Gold )
		{
			return -1;
		}
		return 0;
	}
}
