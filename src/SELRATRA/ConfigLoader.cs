/*
 * Builds one merged config in the static _jsonData from up to three sources in a fixed order: the
 * web config, then the device config app, then the local inspector config. Each source is merged
 * key by key, so later sources override earlier ones. LoadStart runs LoadJsonString as a coroutine
 * that waits on each loader's completion flag before the next stage starts, and a reported web
 * failure stops the later stages. Session servers and any forced IP and port go into
 * SELRATRAServerInfo, while console and debug settings go to SELRATRACoreInspector. The static
 * getters then read values from _jsonData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using UtilMono;

namespace SELRATRA
{
	public class ConfigLoader : MonoBehaviour
	{
		/// <summary>
		/// Each non-Success result comes from a ConfigWebLoader callback that also sets isError, so
		/// the app and local stages are skipped.
		/// </summary>
		public enum ConfigLoaderResult
		{
			Success = 0,
			Timeout = 1,
			LoadError = 2,
			NewVersion = 3,
			Maintenance = 4
		}

		public string iOSGroupId;

		/// <summary>
		/// Set false when LoadJsonString starts and true only after every stage has run, so it
		/// stays false after a reported web failure.
		/// </summary>
		public bool isFinished;

		public static ConfigLoader _instance = null;

		public static bool applicationIsQuitting = false;

		/// <summary>
		/// Static merged config shared by all instances and by the static getters; each
		/// LoadJsonString run clears it first.
		/// </summary>
		public static JsonData _jsonData = new JsonData();

		/// <summary>
		/// Filled by SetClassInfoConfig after a successful request; it keeps its previous contents
		/// when the request fails.
		/// </summary>
		public static List<ClassInfo> _listClassInfo = new List<ClassInfo>();

		public int WebTimeoutTime = 5;

		/// <summary>
		/// Returns null once the application is quitting or this object has been destroyed, so
		/// callers must null-check. Otherwise it finds an existing ConfigLoader in the scene or
		/// creates a new GameObject named ConfigLoader that carries one.
		/// </summary>
		public static ConfigLoader Instance
		{
			get
			{
				if (applicationIsQuitting)
				{
					return null;
				}
				if (_instance == null)
				{
					_instance = (UnityEngine.Object.FindObjectOfType(typeof(ConfigLoader)) as ConfigLoader);
					if (_instance == null)
					{
						_instance = new GameObject().AddComponent<ConfigLoader>();
						_instance.gameObject.name = _instance.GetType().Name;
					}
				}
				return _instance;
			}
		}

		public static bool HasInstance => !IsDestroyed;

		public static bool IsDestroyed
		{
			get
			{
				if (_instance == null)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// This also sets applicationIsQuitting, so Instance stays null afterwards instead of
		/// creating a replacement.
		/// </summary>
		public virtual void OnDestroy()
		{
			_instance = null;
			applicationIsQuitting = true;
		}

		public virtual void OnApplicationQuit()
		{
			_instance = null;
			applicationIsQuitting = true;
		}

		private void Awake()
		{
			UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
		}

		public virtual void Start()
		{
			Logger.Info("ConfigLoader Start", "ConfigLoader");
			if (GameObject.Find("SELRATRACoreInspector"))
			{
				base.transform.parent = GameObject.Find("SELRATRACoreInspector").transform;
			}
		}

		/// <summary>
		/// Callback arguments are the result, a version, a new-version URL, a maintenance flag, and
		/// the maintenance from and to dates; on Success the URL and dates are empty.
		/// </summary>
		public void LoadStart(Action<ConfigLoaderResult, string, string, bool, string, string> callback)
		{
			StartCoroutine("LoadJsonString", callback);
		}

		/// <summary>
		/// Picks the target server by priority: the local ConfigJsonComponent setting if present,
		/// else the Environment key from the config app, else the SELRATRACoreInspector default.
		/// The choice is then pushed to the inspector.
		/// </summary>
		private void SetSELRATRATargetServer()
		{
			string targetServer = "";
			if (ConfigLocalLoader.HaveLocalConfig)
			{
				targetServer = ConfigJsonComponent.Instance.configJson.targetServer.ToString();
				Logger.Info("ConfigLoader.SetSELRATRATargetServer by LocalSetting =" + targetServer, "ConfigLoader");
			}
			else if (ConfigAppLoader.Instance.HaveEnvironment(GetKey(ConfigKey.Environment), ref targetServer))
			{
				Logger.Info("ConfigLoader.SetSELRATRATargetServer by ConfigApp =" + targetServer, "ConfigLoader");
			}
			else
			{
				targetServer = SELRATRACoreInspector.Instance.targetServer.ToString();
				Logger.Info("ConfigLoader.SetSELRATRATargetServer by SELRATRACoreInspector =" + targetServer, "ConfigLoader");
			}
			SELRATRACoreInspector.Instance.SetTargetServer(targetServer);
		}

		public IEnumerator LoadJsonString(Action<ConfigLoaderResult, string, string, bool, string, string> callback)
		{
			isFinished = false;
			// _jsonData is static, so clearing it here drops values from any earlier run before
			// the inspector defaults are seeded.
			_jsonData.Clear();
			Logger.Info("[ 1.LoadJson-Start ]", "CL_Step");
			// Console and debug defaults are seeded as strings first so any later source can
			// override them; LoadConnectionSetting reads them back at the end.
			_jsonData[GetKey(ConfigKey.UIConsoleMode)] = (SELRATRACoreInspector.Instance.isUseConsole ? "1" : "0");
			_jsonData[GetKey(ConfigKey.DebugInfoMode)] = ((int)SELRATRACoreInspector.Instance.networkLogLevel).ToString();
			// This must run before the web load, because GetTargetServerData supplies the config
			// URL for the chosen server.
			SetSELRATRATargetServer();
			SELRATRAServerInfo.Clear();
			// The failure lambdas capture this local, so the check after WaitUntil sees changes
			// made while the coroutine was suspended.
			bool isError = false;
			// Session servers and game info are parsed right after the web merge, before any app
			// or local data arrive.
			ConfigWebLoader.Instance.LoadData(GetGameID(), Preferences.Environment, SELRATRACoreInspector.Instance.GetTargetServerData().configUrl, delegate(string j)
			{
				UpdateJson(j);
				LoadSessionServerList();
				LoadGameInfoList();
				Logger.Info("[ 1.LoadJson-Web ]=" + _jsonData.ToJson(), "CL_Step");
			}, delegate(string error)
			{
				Logger.Error("[LoadError] Load json from web failed ! error=" + error);
				if (callback != null)
				{
					isError = true;
					callback(ConfigLoaderResult.LoadError, ConfigWebLoader.version, "", false, "", "");
				}
			}, delegate
			{
				Logger.Error("[Timeout] Load json from web failed !");
				if (callback != null)
				{
					isError = true;
					callback(ConfigLoaderResult.Timeout, ConfigWebLoader.version, "", false, "", "");
				}
			}, delegate(string version, string url)
			{
				if (callback != null)
				{
					isError = true;
					callback(ConfigLoaderResult.NewVersion, version, url, false, "", "");
				}
			}, delegate(bool isMaintenance, string fromDate, string toDate)
			{
				if (callback != null)
				{
					isError = true;
					callback(ConfigLoaderResult.Maintenance, ConfigWebLoader.version, "", isMaintenance, fromDate, toDate);
				}
			});
			yield return new WaitUntil(ConfigWebLoader.Instance.IsLoadComplete);
			if (!isError)
			{
				// App config merges second. It also applies custom fields and, when the same JSON
				// sets ForceUseServer true, replaces the server list with one forced IP and port.
				ConfigAppLoader.Instance.LoadData(delegate(string j)
				{
					UpdateJson(j);
					LoadCustomSetting(j);
					SetIpAndPort(j);
					Logger.Info("[ 2.LoadJson-App ]=" + _jsonData.ToJson(), "CL_Step");
				});
				yield return new WaitUntil(ConfigAppLoader.Instance.IsLoadComplete);
				// Local config merges last, so its keys override both web and app values.
				if (ConfigLocalLoader.HaveLocalConfig)
				{
					ConfigLocalLoader.Instance.LoadData(delegate(string j)
					{
						UpdateJson(j);
						LoadCustomSetting(j);
						SetIpAndPort(j);
						Logger.Info("[ 3.LoadJson-Local ]=" + _jsonData.ToJson(), "CL_Step");
					});
					yield return new WaitUntil(ConfigLocalLoader.Instance.IsLoadComplete);
				}
				// Runs only after all merges, so the final console and debug values take effect.
				LoadConnectionSetting();
				isFinished = true;
				callback?.Invoke(ConfigLoaderResult.Success, ConfigWebLoader.version, "", false, "", "");
				// Class info is requested after Success is reported, so the caller's callback runs
				// before _listClassInfo is filled.
				MonoSingleton<WebAPIManager>.Instance.GetClassInfo(SetClassInfoConfig);
			}
		}

		private void SetClassInfoConfig(eWepAPIResult result, object data)
		{
			if (result == eWepAPIResult.KAI_OK)
			{
				_listClassInfo = ((ClassInfoJson)data).data;
			}
			else
			{
				Logger.Error("Wrong to get config classinfo");
			}
		}

		/// <summary>
		/// Changes nothing unless ForceUseServer is true and both ServerIp and ServerPort are
		/// present. The port must be an integer string: "7000" adds port 7000 with an empty DNS
		/// after clearing the list, while "70a0" fails TryParse and leaves the list as it was.
		/// </summary>
		private void SetIpAndPort(string jsonString)
		{
			if (string.IsNullOrEmpty(jsonString))
			{
				return;
			}
			JsonData jsonData = JsonMapper.ToObject(jsonString);
			bool forceUseServer = false;
			if (jsonData.Keys != null && jsonData.Keys.Contains(GetKey(ConfigKey.ForceUseServer)))
			{
				forceUseServer = (bool)jsonData[GetKey(ConfigKey.ForceUseServer)];
			}
			if (forceUseServer && jsonData != null && jsonData.Keys != null && jsonData.Keys.Contains(GetKey(ConfigKey.ServerIp)) && jsonData.Keys.Contains(GetKey(ConfigKey.ServerPort)))
			{
				string ip = (string)jsonData[GetKey(ConfigKey.ServerIp)];
				// ServerDNS is optional, and an empty string is used when it is absent.
				string dns = (jsonData.Keys.Contains(GetKey(ConfigKey.ServerDNS)) ? ((string)jsonData[GetKey(ConfigKey.ServerDNS)]) : "");
				if (int.TryParse((string)jsonData[GetKey(ConfigKey.ServerPort)], out var port))
				{
					SELRATRAServerInfo.Clear();
					SELRATRAServerInfo.AddIPandPort(ip, dns, port);
				}
			}
		}

		/// <summary>
		/// Copies the top-level keys of jsonString into _jsonData, overwriting same-named keys;
		/// nested values are replaced whole. ServerIp and ServerPort are copied only when the same
		/// string sets ForceUseServer true, so {"ServerIp":"x","A":"1"} copies only A. Null or
		/// empty input is ignored.
		/// </summary>
		public void UpdateJson(string jsonString)
		{
			if (jsonString != null && jsonString.Length > 0)
			{
				Logger.Info("[UpdateJson] => " + jsonString, "ConfigLoader");
				JsonData jsonData = JsonMapper.ToObject(jsonString);
				bool forceUseServer = false;
				if (jsonData.Keys != null && jsonData.Keys.Contains(GetKey(ConfigKey.ForceUseServer)))
				{
					forceUseServer = (bool)jsonData[GetKey(ConfigKey.ForceUseServer)];
				}
				foreach (string key in jsonData.Keys)
				{
					if (!(!forceUseServer && (key == GetKey(ConfigKey.ServerIp) || key == GetKey(ConfigKey.ServerPort))))
					{
						_jsonData[key] = jsonData[key];
					}
				}
			}
		}

		/// <summary>
		/// Round-trips the whole merged config through JSON so that nVersion can be mapped by name
		/// onto ConfigVersion.
		/// </summary>
		public int GetConfigVersion()
		{
			return JsonMapper.ToObject<ConfigVersion>(JsonMapper.ToJson(_jsonData)).nVersion;
		}

		private void LoadConfigVersion()
		{
			Logger.Info("CheckVersion=[" + GetConfigVersion().ToString() + "]", "ConfigLoader");
		}

		/// <summary>
		/// Builds one GameInfo per gameInfo element, and each element needs gameId, gameName,
		/// status, gameIndex and userCurrentCnt. It returns an empty list when the key is missing
		/// and null on a JsonException, so callers must check for null.
		/// </summary>
		public List<GameInfo> GetAvailableGameInfoList()
		{
			List<GameInfo> list = new List<GameInfo>();
			try
			{
				if (_jsonData.Keys.Contains("gameInfo"))
				{
					int count = _jsonData["gameInfo"].Count;
					for (int i = 0; i < count; i++)
					{
						GameInfo gameInfo = new GameInfo();
						JsonData jsonData = _jsonData["gameInfo"][i];
						gameInfo.gameId = (int)jsonData["gameId"];
						gameInfo.gameName = (string)jsonData["gameName"];
						gameInfo.status = (int)jsonData["status"];
						gameInfo.gameIndex = (int)jsonData["gameIndex"];
						gameInfo.userCurrentCnt = (int)jsonData["userCurrentCnt"];
						list.Add(gameInfo);
					}
				}
				return list;
			}
			catch (JsonException)
			{
				return null;
			}
		}

		/// <summary>
		/// Only logs, one line per game, with status 0, 1 and 2 shown as INACTIVE, ACTIVE and
		/// UPDATE; it stores nothing.
		/// </summary>
		public void LoadGameInfoList()
		{
			List<GameInfo> availableGameInfoList = GetAvailableGameInfoList();
			if (availableGameInfoList != null && availableGameInfoList.Count > 0)
			{
				Logger.Log(" --------------- Game Info List --------------- ", "UnityConsole", LogType.Log);
				string empty = string.Empty;
				for (int i = 0; i < availableGameInfoList.Count; i++)
				{
					switch (availableGameInfoList[i].status)
					{
					case 0:
						empty = $"Game Info List Index: {availableGameInfoList[i].gameIndex} , GameName: {availableGameInfoList[i].gameName} , GameStatus: {"INACTIVE"}";
						break;
					case 1:
						empty = $"Game Info List Index: {availableGameInfoList[i].gameIndex} , GameName: {availableGameInfoList[i].gameName} , GameStatus: {"ACTIVE"}";
						break;
					case 2:
						empty = $"Game Info List Index: {availableGameInfoList[i].gameIndex} , GameName: {availableGameInfoList[i].gameName} , GameStatus: {"UPDATE"}";
						break;
					}
					Logger.Log(empty, "UnityConsole", LogType.Log);
				}
			}
		}

		public string getVersion()
		{
			return _jsonData["version"].ToString();
		}

		/// <summary>
		/// Converts each session_server element into a SessionServer, accepting either of two names
		/// per field: ip or ipAddress, sessionCount or userCount, state or blocking. A state
		/// compared to READY without case decides blocking, so "ready" is kept and "BUSY" is
		/// dropped; otherwise a true blocking flag drops the entry. It returns an empty list
		/// without the key and null on a JsonException.
		/// </summary>
		public List<SessionServer> GetAvailableSessionList()
		{
			try
			{
				// Only the TCP_SOCKET connect group is read, and every server is tagged with it.
				string connectType = "TCP_SOCKET";
				List<SessionServer> list = new List<SessionServer>();
				if (_jsonData.Keys.Contains("session_server"))
				{
					int count = _jsonData["session_server"].Count;
					for (int i = 0; i < count; i++)
					{
						SessionServer sessionServer = new SessionServer();
						sessionServer.connectType = connectType;
						JsonData jsonData = _jsonData["session_server"][i];
						sessionServer.name = (string)jsonData["name"];
						sessionServer.ipAddress = (jsonData.Keys.Contains("ip") ? ((string)jsonData["ip"]) : ((string)jsonData["ipAddress"]));
						sessionServer.dns = (jsonData.Keys.Contains("dns") ? ((string)jsonData["dns"]) : "");
						sessionServer.userCount = (jsonData.Keys.Contains("sessionCount") ? ((int)jsonData["sessionCount"]) : ((int)jsonData["userCount"]));
						sessionServer.blocking = (jsonData.Keys.Contains("state") ? (!((string)jsonData["state"]).Equals("READY", StringComparison.OrdinalIgnoreCase)) : ((bool)jsonData["blocking"]));
						// portNo wins over connectInfoGroups. secure is read only when
						// connectInfoGroups exists; otherwise isUsingSequre keeps its default
						// false.
						sessionServer.portNo = (jsonData.Keys.Contains("portNo") ? ((int)jsonData["portNo"]) : ((int)jsonData["connectInfoGroups"][connectType]["port"]));
						if (jsonData.Keys.Contains("connectInfoGroups"))
						{
							sessionServer.isUsingSequre = (bool)jsonData["connectInfoGroups"][connectType]["secure"];
						}
						if (!sessionServer.blocking)
						{
							list.Add(sessionServer);
						}
					}
				}
				return list;
			}
			catch (JsonException)
			{
				return null;
			}
		}

		/// <summary>
		/// Replaces the hosts in SELRATRAServerInfo only when at least one usable server exists; a
		/// null or empty list leaves the current hosts in place.
		/// </summary>
		public void LoadSessionServerList()
		{
			List<SessionServer> availableSessionList = GetAvailableSessionList();
			if (availableSessionList != null && availableSessionList.Count > 0)
			{
				SELRATRAServerInfo.Clear();
				foreach (SessionServer item in availableSessionList)
				{
					Logger.Info("AvailableSessionServer=[" + item.ipAddress + "@" + item.portNo.ToString() + "/" + item.userCount.ToString() + "connections / blocking:" + item.blocking.ToString() + " ]", "ConfigLoader");
					Logger.Info("isUsingSequre" + item.isUsingSequre.ToString(), "ConfigLoader");
					SELRATRAServerInfo.AddHost(item.ipAddress, item.dns, item.portNo, item.connectType, item.isUsingSequre);
				}
			}
		}

		/// <summary>
		/// The inspector's serviceId, lowercased, is the game ID sent to the web loader.
		/// </summary>
		public string GetGameID()
		{
			return SELRATRACoreInspector.Instance.serviceId.ToLower();
		}

		private int GetConsoleMode()
		{
			// Defaults to "0" when the key is missing; int.Parse throws on a non-numeric value.
			return int.Parse(GetValue(ref _jsonData, ConfigKey.UIConsoleMode, "0"));
		}

		private int GetDebugInfoLevel()
		{
			return int.Parse(GetValue(ref _jsonData, ConfigKey.DebugInfoMode, "0"));
		}

		private void LoadConnectionSetting()
		{
			SELRATRACoreInspector.Instance.SetUIConsoleMode(GetConsoleMode());
			SELRATRACoreInspector.Instance.SetDebugInfoMode(GetDebugInfoLevel());
		}

		/// <summary>
		/// Writes each CustomField element's KEY and VALUE into _jsonData as strings. ToJson
		/// followed by quote removal turns "abc" into abc and the number 5 into "5". These writes
		/// come after UpdateJson, so they override same-named keys from the same source.
		/// </summary>
		private void LoadCustomSetting(string j)
		{
			if (string.IsNullOrEmpty(j.Trim()))
			{
				Logger.Info("[No CustomFieldList]=======================", "ConfigLoader");
				return;
			}
			JsonData jsonData = JsonMapper.ToObject(j.Trim());
			if (jsonData.Keys.Contains(GetKey(ConfigKey.CustomField)))
			{
				JsonData array = GetArray(ref jsonData, ConfigKey.CustomField);
				if (!array.IsArray)
				{
					Logger.Info("[No CustomField array]=======================", "ConfigLoader");
					return;
				}
				if (array.Count > 0)
				{
					Logger.Info("[CustomFieldList]=======================", "ConfigLoader");
				}
				for (int i = 0; i < array.Count; i++)
				{
					string key = array[i]["KEY"].ToJson().Replace("\"", "");
					string value = array[i]["VALUE"].ToJson().Replace("\"", "");
					Logger.Info("[" + i.ToString() + "] Key<" + key + "> Value<" + value + ">", "ConfigLoader");
					_jsonData[key] = value;
				}
				if (array.Count > 0)
				{
					Logger.Info("==================================", "ConfigLoader");
				}
			}
		}

		/// <summary>
		/// Commas are stripped before parsing, so "1,234,567" gives 1234567; anything unparsable
		/// yields 0.
		/// </summary>
		public static long GetLongFromCommaString(string commaStr)
		{
			long result = 0L;
			long.TryParse(commaStr.Replace(",", ""), out result);
			return result;
		}

		public static JsonData GetArray(ref JsonData jsonData, ConfigKey key)
		{
			return jsonData[GetKey(key)];
		}

		/// <summary>
		/// The stored value must be a JSON string for the cast to succeed.
		/// </summary>
		public static string GetValue(ref JsonData jsonData, ConfigKey key, string defaultValue = "")
		{
			if (jsonData.Keys.Contains(GetKey(key)))
			{
				return (string)jsonData[GetKey(key)];
			}
			return defaultValue;
		}

		/// <summary>
		/// Config key names are the ConfigKey member names, so renaming a member changes the JSON
		/// key it reads.
		/// </summary>
		public static string GetKey(ConfigKey key)
		{
			return key.ToString();
		}

		public static string GetValue(string key, string defaultValue)
		{
			if (_jsonData.Keys.Contains(key))
			{
				return (string)_jsonData[key];
			}
			return defaultValue;
		}

		/// <summary>
		/// When the key is missing, the default is wrapped as a JsonData string, not an array.
		/// </summary>
		public static JsonData GetArray(string key, string defaultValue)
		{
			if (_jsonData.Keys.Contains(key))
			{
				return _jsonData[key];
			}
			return (JsonData)defaultValue;
		}

		/// <summary>
		/// Maps each array element to T by a JSON round trip. Any exception, such as a missing key,
		/// is logged and gives an empty list, discarding elements already mapped.
		/// </summary>
		public static List<T> GetValueList<T>(string keyName)
		{
			try
			{
				List<T> list = new List<T>();
				JsonData jsonData = _jsonData[keyName];
				for (int i = 0; i < jsonData.Count; i++)
				{
					T item = JsonMapper.ToObject<T>(JsonMapper.ToJson(jsonData[i]));
					list.Add(item);
				}
				return list;
			}
			catch
			{
				Logger.Error("[Get Error] GetValueList Error key : " + keyName);
			}
			return new List<T>();
		}
	}
}
