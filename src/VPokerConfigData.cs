/*
 * Holds game configuration in a lazily created singleton: channel lists, game info, client
 * settings and a forbidden-word list. LoadData fills everything from the local config, while
 * RefreshChannelList replaces the channel lists from the web config and hands callers the channels
 * for one game. The game lobby lists and the reconnect channel are derived from these lists, and
 * CheckForbiddenWords masks words in text.
 */
using System.Linq;
using System.Collections.Generic;
using Vexe.Runtime.Extensions;
using SELRATRA;
using LitJson;
using SELRATRA.UtilMono;

public class VPokerConfigData
{
	private List<GameInfo> gameInfoList = new List<GameInfo>();
	private List<ChannelData> channelList = new List<ChannelData>();
	/// <summary>
	/// Filled only by LoadData, unlike channelListTest, which RefreshChannelList also replaces.
	/// </summary>
	private List<AIOChannelData> channelListAIO = new List<AIOChannelData>();
	private List<ChannelDataTest> channelListTest = new List<ChannelDataTest>();
	private List<string> forbiddenWordsList = new List<string>();
	private JsonData clientSetting;

	private static VPokerConfigData instance;

	public static VPokerConfigData Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new VPokerConfigData();
			}
			return instance;
		}
	}

	public void LoadData()
	{
		Logger.Log(" -------- VPOKER LOAD JSON DATA --------- ");
		channelList = ConfigLoader.GetValueList<ChannelData>("channelList");
		// The same channelList entry is read into three differently typed lists.
		channelListAIO = ConfigLoader.GetValueList<AIOChannelData>("channelList");
		channelListTest = ConfigLoader.GetValueList<ChannelDataTest>("channelList");
		gameInfoList = ConfigLoader.GetValueList<GameInfo>("gameInfo");
		clientSetting = ConfigLoader.GetArray("client_setting", "");

		forbiddenWordsList.Clear();
		JsonData forbbidenData = ConfigLoader.GetArray("forbidden_words", "");
		for (int i = 0; i < forbbidenData.Count; i++)
		{
			forbiddenWordsList.Add(forbbidenData[i].ToString().Normalize());
		}
		// Longest words come first. With ab and abc, the text abcd becomes ***d instead of **cd;
		// in the other order abc would no longer match.
		forbiddenWordsList.Sort(delegate (string a, string b)
		{
			return b.Length.CompareTo(a.Length);
		});
	}

	public JsonData GetClientSetting(string key)
	{
		// Returns null when the key is absent.
		if (clientSetting.Keys.Contains(key))
		{
			return clientSetting[key];
		}
		return null;
	}

	public void RefreshChannelList(string channelIDPrefix, System.Action<List<ChannelData>> callback, System.Action<string, string> newVersionCallback, System.Action<bool, string, string> maintenanceCallback)
	{
		Logger.Log(string.Format("RefreshChannelList--->channelID: {0}--GameId: {1}--Link: {2}", channelIDPrefix, SELRATRA.SELRATRACoreInspector.Instance.serviceId.ToLower(), SELRATRA.SELRATRACoreInspector.Instance.GetTargetServerData().configUrl));
		ConfigWebLoader.Instance.LoadData(SELRATRA.SELRATRACoreInspector.Instance.serviceId.ToLower(), Preferences.Environment, SELRATRA.SELRATRACoreInspector.Instance.GetTargetServerData().configUrl + "?key=channelList",
		 (json) =>
		 {
			 try
			 {
				 // The lists are emptied before parsing, so after a parse error they stay empty
				 // until LoadData refills them from the local config. That LoadData call also
				 // reloads every other list.
				 channelList.Clear();
				 channelListTest.Clear();
				 JsonData jdata = JsonMapper.ToObject(json);
				 channelListTest = JsonMapper.ToObject<List<ChannelDataTest>>(JsonMapper.ToJson(jdata["channelList"]));
				 channelList = ConvertChannel(channelListTest);
			 }
			 catch
			 {
				 SELRATRA.Logger.Error("RefreshChannelList json parsing error / json = " + json);
				 LoadData();
			 }

			 if (callback != null)
			 {
				 // An empty prefix returns every channel. Otherwise only IDs with a colon count,
				 // and the part before the first colon, lowercased, must equal the prefix exactly:
				 // with prefix tienlen, TIENLEN:FreeAll matches but TIENLEN_1_1:FreeAll does not.
				 // The prefix itself is not lowercased.
				 if (string.IsNullOrEmpty(channelIDPrefix))
				 {
					 callback(channelList);
				 }
				 else
				 {
					 // On success with a prefix and an empty list, the callback is not called at
					 // all.
					 if (!channelList.IsNullOrEmpty())
					 {
						 callback(channelList.FindAll(delegate (ChannelData temp)
						 {
							 return temp.channelID.Contains(":") && temp.channelID.Substring(0, temp.channelID.IndexOf(':')).ToLower() == channelIDPrefix;
						 }));
					 }
				 }
			 }
		 },
		 (error) =>
		 {
			 // On error or timeout the callback receives the channels already held, filtered the
			 // same way.
			 Logger.Error("RefreshChannelList failed ! error=" + error);
			 if (callback != null)
			 {
				 if (string.IsNullOrEmpty(channelIDPrefix))
				 {
					 callback(channelList);
				 }
				 else
				 {
					 callback(channelList.FindAll(delegate (ChannelData temp)
					 {
						 return temp.channelID.Contains(":") && temp.channelID.Substring(0, temp.channelID.IndexOf(':')).ToLower() == channelIDPrefix;
					 }));
				 }
			 }
		 },
		 () =>
		 {
			 Logger.Error("RefreshChannelList failed ! timeout");
			 if (callback != null)
			 {
				 if (string.IsNullOrEmpty(channelIDPrefix))
				 {
					 callback(channelList);
				 }
				 else
				 {
					 callback(channelList.FindAll(delegate (ChannelData temp)
					 {
						 return temp.channelID.Contains(":") && temp.channelID.Substring(0, temp.channelID.IndexOf(':')).ToLower() == channelIDPrefix;
					 }));
				 }
			 }
		 },
		 (version, url) =>
		 {
			 if (newVersionCallback != null)
				 newVersionCallback(version, url);
		 },
		 (isMaintenance, fromDate, toDate) =>
		 {
			 // Without a maintenance callback the notice is only logged.
			 if (maintenanceCallback != null)
				 maintenanceCallback(isMaintenance, fromDate, toDate);
			 else
				 Logger.Error("ABC");
		 }


	 );
	}



	/// <summary>
	/// Maps each entry field by field; a null input gives an empty list. Capacity is drawn with
	/// Unity's integer Random.Range, whose upper bound is exclusive: with 3 current and 10 max
	/// users it is 3 to 9, and equal counts give that count.
	/// </summary>
	List<ChannelData> ConvertChannel(List<ChannelDataTest> channelTest)
	{
		List<ChannelData> channel = new List<ChannelData>();
		if (channelTest != null)
		{
			channel = channelTest.Select(item => new ChannelData
			{
				channelID = item.channel_id,
				channelType = item.channel_type,
				seedMoneyList = item.seedMoney,
				userCurrentCnt = item.user_current_cnt,
				userMaxCnt = item.user_max_cnt,
				isLobby = item.isLobby,
				channelEnterMinMoney = item.channel_enter_min_money,
				channelEnterLimitMoney = item.channel_enter_limit_money,
				roomCreateLimitMoneyList = item.room_create_limit_money,
				capacity = UnityEngine.Random.Range(item.user_current_cnt, item.user_max_cnt),
				lobbyUserCurrentCnt = item.user_current_cnt
			}).ToList();
		}
		return channel;
    }


    ////Client ReConnection
    public string GetCurrentChannelReconnect()
	{

		// The current game's channels are matched on the lowercased part before the first colon.
		// With none, the core inspector's channel ID is returned; with one, that channel; with
		// more, the second one in list order.
		string game = PKUtil.GetChannelIDPrefix(GameModeManager._instance.CurrentGameType);
		List<ChannelData> channelLists = channelList.FindAll(x => x.channelID.Substring(0, x.channelID.IndexOf(':')).ToLower() == game);

		if (channelLists == null || channelLists.Count == 0)
		{
			SELRATRA.Logger.Error("GetRandomChannelID Error / game = " + game);
			return SELRATRA.SELRATRACoreInspector.Instance.channelId; 
		}
		else if (channelLists.Count <= 1)
			return channelLists[0].channelID;
		else
			return channelLists[1].channelID;
	}

    /// <summary>
    /// json 에서 데이터 불러옴.
    /// </summary>
    public List<GameType> GetListGameLobbyAIO()
	{
		// Scans lobby channels and adds each game once, in order of first appearance. Matching is
		// by substring, so one ID can add more than one game when it contains several prefixes.
		List<GameType> gameList = new List<GameType>();
		foreach (var item in channelListAIO)
		{
			if (item.isLobby)
			{
				if (item.channelID.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Bixa)) && !gameList.Contains(GameType.Bixa))
				{
					gameList.Add(GameType.Bixa);
				}
				if (item.channelID.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Holla)) && !gameList.Contains(GameType.Holla))
				{
					gameList.Add(GameType.Holla);
				}
				if (item.channelID.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Xito)) && !gameList.Contains(GameType.Xito))
				{
					gameList.Add(GameType.Xito);
				}
				if (item.channelID.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Tienlen)) && !gameList.Contains(GameType.Tienlen))
				{
					gameList.Add(GameType.Tienlen);
				}
				if (item.channelID.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.TienlenVS)) && !gameList.Contains(GameType.TienlenVS))
				{
					gameList.Add(GameType.TienlenVS);
				}
			}
		}
		return gameList;
	}
	/// <summary>
	/// Same scan as GetListGameLobbyAIO but over channelListTest, so it reflects the latest
	/// RefreshChannelList.
	/// </summary>
	public List<GameType> GetListGameLobbyAIOTest()
	{
		List<GameType> gameList = new List<GameType>();
		foreach (var item in channelListTest)
		{
			if (item.isLobby)
			{
				if (item.channel_id.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Bixa)) && !gameList.Contains(GameType.Bixa))
				{
					gameList.Add(GameType.Bixa);
				}
				if (item.channel_id.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Holla)) && !gameList.Contains(GameType.Holla))
				{
					gameList.Add(GameType.Holla);
				}
				if (item.channel_id.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Xito)) && !gameList.Contains(GameType.Xito))
				{
					gameList.Add(GameType.Xito);
				}
				if (item.channel_id.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Tienlen)) && !gameList.Contains(GameType.Tienlen))
				{
					gameList.Add(GameType.Tienlen);
				}
				if (item.channel_id.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.TienlenVS)) && !gameList.Contains(GameType.TienlenVS))
				{
					gameList.Add(GameType.TienlenVS);
				}
			}
		}
		return gameList;
	}


	/// <summary>
	/// Gives the same result as GetListGameLobbyAIOTest, from the same list.
	/// </summary>
	public List<GameType> GetListGameLobby()
	{
		List<GameType> gameList = new List<GameType>();
		foreach (var item in channelListTest)
		{
			if (item.isLobby)
			{
				if (item.channel_id.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Bixa)) && !gameList.Contains(GameType.Bixa))
				{
					gameList.Add(GameType.Bixa);
				}
				if (item.channel_id.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Holla)) && !gameList.Contains(GameType.Holla))
				{
					gameList.Add(GameType.Holla);
				}
				if (item.channel_id.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Xito)) && !gameList.Contains(GameType.Xito))
				{
					gameList.Add(GameType.Xito);
				}
				if (item.channel_id.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.Tienlen)) && !gameList.Contains(GameType.Tienlen))
				{
					gameList.Add(GameType.Tienlen);
				}
				if (item.channel_id.ToLower().Contains(PKUtil.GetChannelIDPrefix(GameType.TienlenVS)) && !gameList.Contains(GameType.TienlenVS))
				{
					gameList.Add(GameType.TienlenVS);
				}
			}
		}
		return gameList;
	}

	/// <summary>
	/// Matching ignores case. Each match is replaced by asterisks of the same length, and the
	/// search restarts from the beginning, so with bad, Bad bad dog becomes *** *** dog. The length
	/// of the text never changes.
	/// </summary>
	public string CheckForbiddenWords(string str)
	{
		int idx = -1;
		foreach (var item in forbiddenWordsList)
		{
			idx = str.ToLower().IndexOf(item.ToLower());
			while (idx > -1)
			{
				str = str.Remove(idx, item.Length);
				str = str.Insert(idx, string.Empty.PadLeft(item.Length, '*'));
				idx = str.ToLower().IndexOf(item.ToLower());
			}
		}
		return str;
	}
}
