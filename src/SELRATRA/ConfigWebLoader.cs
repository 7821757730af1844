/*
 * Fetches a JSON config from a URL and routes the result to one caller-supplied callback. LoadData
 * stores the callbacks and URL in fields, then starts the LoadFromWeb coroutine. That coroutine
 * issues a GET, reports transport, empty or parse failures through onError, and otherwise reads
 * platform-specific keys chosen from PluginUtil's device info. A maintenance flag takes precedence
 * over a newer version or bundle; only when neither applies does the raw JSON text go to the
 * completion callback. isLoadComplete is cleared when a load begins and set again on each of these
 * outcomes, so callers can poll IsLoadComplete.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using LitJson;

namespace SELRATRA
{
    public class ConfigWebLoader : UtilMono.MonoSingleton<ConfigWebLoader>
    {
        /// <summary>
        /// 현재 앱이 준비된 상태
        /// 이 상태인 경우 이후 로딩을 진행
        /// 안그러면 게임로딩상태에 따라 숨겨야될지도 모름
        /// </summary>
        private bool isLoadComplete = false;
        public bool IsLoadComplete()
        {
            return isLoadComplete;
        }
        public int WebTimeoutTime = 5;

        /// <summary>
        /// Compared against the server's version number by number, so "1.0.10" is above "1.0.4";
        /// the bundle as a number too.
        /// </summary>
        public static string version = "1.0.4";
        public static string bundle = "365";
        public Action<string> onError = delegate (string s) { };
        public Action<string, string> onNewVersion = delegate (string version, string url) { };
        public Action<bool, string, string> onMaintenance = delegate (bool isMaintenance, string fromdate, string toDate) { };
        public Action onTimeout = delegate () { };
        private string ConfigServerURL = "";
        /// <summary>
        /// Kept across scene loads, and placed under an object named ConfigLoader when one exists
        /// at wake time; without such an object it stays where it is.
        /// </summary>
        void Awake()
        {
            // Setting을 자동으로 찾아 주기 위해 자동으로 부모 오브젝트로 잡는 방식으로 구현
            GameObject.DontDestroyOnLoad(this.gameObject);
            if (GameObject.Find("ConfigLoader"))
            {
                transform.parent = GameObject.Find("ConfigLoader").transform;
            }
        }
        /// <summary>
        /// Replaces the callback fields on each call, so a second call redirects onError,
        /// onNewVersion and onMaintenance of a load still in flight. The coroutine is started by
        /// name, which passes completeCallback as its single argument.
        /// </summary>
        public void LoadData(string game_id, string game_env, string url, Action<string> completeCallback, Action<string> errorCallback, Action timeoutCallback, Action<string, string> newVersionCallback, Action<bool, string, string> maintenanceCallback)
        {
            onTimeout = timeoutCallback;
            onError = errorCallback;
            onNewVersion = newVersionCallback;
            onMaintenance = maintenanceCallback;
            ConfigServerURL = url;
            StartCoroutine("LoadFromWeb", completeCallback);
        }

        private IEnumerator LoadFromWeb(Action<string> completeCallback)
        {
            // Cleared first so pollers see the load as pending until a branch below sets it again.
            isLoadComplete = false;
            Logger.Log(ConfigServerURL);
            UnityWebRequest uwr = UnityWebRequest.Get(ConfigServerURL);
            DownloadHandlerBuffer handler = new DownloadHandlerBuffer();
            uwr.downloadHandler = handler;
            yield return uwr.SendWebRequest();
            Logger.Log(String.Format("ConfigWebLoader.LoadFromWeb : responseCode={0}, isError={1}, isDone={2}",
                                                                            uwr.responseCode,
                                                                            uwr.isNetworkError,
                                                                            uwr.isDone), "ConfigLoader");
            if (uwr.isDone)
            {
                // Only a 404 or 500 status counts as failure here; other HTTP error codes fall
                // through, and their body is treated as config.
                if (uwr.isNetworkError || uwr.responseCode == 404L || uwr.responseCode == 500L)
                {
                    if (onError != null) onError.Invoke(uwr.error);
                    isLoadComplete = true;
                }
                else
                {
                    string lastJson = handler.text;
                    Logger.Log("DownloadedJsonString=" + lastJson, "ConfigLoader");
                    // An empty body is reported as "empty config" rather than being handed to the
                    // JSON parser.
                    if (String.IsNullOrEmpty(lastJson))
                    {
                        if (onError != null) onError.Invoke("empty config");
                        isLoadComplete = true;
                        yield break;
                    }
                    JsonData json;
                    try
                    {
                        json = JsonMapper.ToObject(lastJson);
                    }
                    catch (System.Exception e)
                    {
                        if (onError != null) onError.Invoke(e.ToString());
                        isLoadComplete = true;
                        yield break;
                    }
                    // The device info is itself a JSON string, and its platform value picks the
                    // suffix of every key read below; for example, "Other" selects
                    // isMaintenance_desktop, version_desktop and so on. An unmatched platform
                    // leaves the names empty and skips straight to completion.
                    JsonData currentDeviceInfo = JsonMapper.ToObject(PluginUtil.GetDeviceInfo());
                    var isMaintenance_env = "";
                    var version_env = "";
                    var bundle_env = "";
                    var apk_link_env = "";
                    var fromDate_env = "";
                    var toDate_env = "";
                    if (currentDeviceInfo["platform"].Equals("iOS"))
                    {
                        isMaintenance_env = "isMaintenance_ios";
                        version_env = "version_ios";
                        bundle_env = "bundle_ios";
                        apk_link_env = "link_ios";
                        fromDate_env = "fromDate_ios";
                        toDate_env = "toDate_ios";
                    }
                    if (currentDeviceInfo["platform"].Equals("Android"))
                    {
                        isMaintenance_env = "isMaintenance";
                        version_env = "version";
                        bundle_env = "bundle";
                        apk_link_env = "linkApk";
                        fromDate_env = "fromDate";
                        toDate_env = "toDate";
                    }
                    if (currentDeviceInfo["platform"].Equals("Web"))
                    {
                        isMaintenance_env = "isMaintenance_web";
                        version_env = "version_web";
                        bundle_env = "bundle_web";
                        apk_link_env = "link_web";
                        fromDate_env = "fromDate_web";
                        toDate_env = "toDate_web";
                    }
                    if (currentDeviceInfo["platform"].Equals("Other"))
                    {
                        isMaintenance_env = "isMaintenance_desktop";
                        version_env = "version_desktop";
                        bundle_env = "bundle_desktop";
                        apk_link_env = "link_desktop";
                        fromDate_env = "fromDate_desktop";
                        toDate_env = "toDate_desktop";
                    }
                    if (!string.IsNullOrEmpty(isMaintenance_env))
                    {
                        // When maintenance is on, the from and to dates are passed through as
                        // strings and the version check is skipped.
                        if ((bool)json[isMaintenance_env])
                        {
                            onMaintenance.Invoke((bool)json[isMaintenance_env], (string)json[fromDate_env], (string)json[toDate_env]);
                            isLoadComplete = true;
                            yield break;
                        }
                        else if (new Version(json[version_env].ToString()) > new Version(version) || int.Parse(json[bundle_env].ToString()) > int.Parse(bundle))
                        {
                            onNewVersion.Invoke(json[version_env].ToString(), json[apk_link_env].ToString());
                            isLoadComplete = true;
                            yield break;
                        }
                    }
                    // Reached only with no maintenance and no newer version; the callback gets the
                    // unparsed text, not the JsonData.
                    if (completeCallback != null) completeCallback.Invoke(lastJson);
                    isLoadComplete = true;
                }
            }
        }
    }
}
