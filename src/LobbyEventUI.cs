/*
 * Shows one event entry with its name, time and an icon image loaded from a URL, while an effect
 * object spins continuously. SetInfo stores the info, starts the download through ImageLoader when
 * an image URL is present, and fills the labels. DownloadComplete applies the texture when it
 * arrives. Clicking the icon opens a code-input popup only for players at level 20 or above.
 */
using System.Collections;
using System.Collections.Generic;
using SELRATRA;
using UnityEngine;
using UnityEngine.Networking;
using Logger = SELRATRA.Logger;

public class LobbyEventUI : MonoBehaviour
{
    public UITexture iconImage;
    public UILabel eventTimeLabel;
    public UILabel eventNameLabel;

    public GameObject effectEventMonthly;

    /// <summary>
    /// Static, so the URL-keyed texture cache is shared by every instance; LoadIconTexture reads
    /// and fills it.
    /// </summary>
    private static Dictionary<string, Texture2D> imageDict = new Dictionary<string, Texture2D>();

    private string eventUrl;
    private LobbyEventIconInfo evenIconInfo;
    private Texture2D tex;

    public void SetInfo(LobbyEventIconInfo info)
    {
        evenIconInfo = info;
        if (!string.IsNullOrEmpty(evenIconInfo.imageEventUrl))
        {
            LoadImageEvent(evenIconInfo.imageEventUrl);
        }
        else
        {
            Logger.Log("LoadIconTexture Fail---->" + evenIconInfo.imageEventUrl);
        }
        eventTimeLabel.text = evenIconInfo.eventTime;
        eventNameLabel.text = evenIconInfo.eventName;
        eventUrl = evenIconInfo.eventUrl;
    }

    private void FixedUpdate()
    {
        // Turns 65 degrees per second around the back axis.
        effectEventMonthly.gameObject.transform.Rotate(Vector3.back * 65f * Time.deltaTime);
    }

    /// <summary>
    /// Uses the cached texture for the URL when there is one. Otherwise it downloads with WWW into
    /// a small placeholder texture that LoadImageIntoTexture fills, shows it and caches it. On a
    /// download error it logs and leaves the icon unchanged.
    /// </summary>
    private IEnumerator LoadIconTexture(string url)
    {
        if (imageDict.ContainsKey(url))
        {
            iconImage.mainTexture = imageDict[url];
        }
        else
        {
            tex = new Texture2D(4, 4, TextureFormat.DXT1, false);
            using (var www = new WWW(url))
            {
                yield return www;
                if(www.error != null)
                {
                    Logger.Log("LoadIconTexture error " + www.error);
                    yield break;
                }

                www.LoadImageIntoTexture(tex);

                if (tex != null)
                {
                    iconImage.mainTexture = tex;
                    if (!imageDict.ContainsKey(url))
                    {
                        imageDict.Add(url, tex);
                    }
                }
            }
        }
    }

    private void LoadImageEvent(string url)
    {
        ImageLoader.Instance.LoadImage(url, true, true, DownloadComplete);
    }

    public void DownloadComplete(SELRATRA.DRM.Optional<Texture2D> result)
    {
        // Unity overloads == so a destroyed component compares equal to null; the callback can
        // arrive after this object is gone.
        if (this == null)
        {
            Logger.Log(" Download Image NULL");
            return;
        }

        Indicator.Instance.Hide("DownloadComplete");
        if (result.HasResult)
        {
            iconImage.mainTexture = result.Result;
        }

        // Runs even when no texture came back, sizing the widget to whatever texture it already
        // has.
        iconImage.MakePixelPerfect();
    }
    public void OnBtnEventIconClick()
    {
        // Below level 20 a notice appears, with 20 filled into the translated limit message.
        if (Util.Singleton<MyInfo>.Instance.Level < 20)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice")
                                     , string.Format(CompactExtend.Translate("@Popup_SendGoldLevelLimit"), 20));
        }
        else
        {
            PopupUtil.ShowPopup<PopupSendCodeInput>();
        }
    }

    public void OnBtnTxJackpotClick()
    {
        PopupUtil.ShowPopup<PopupTaiXiuJackpotHelp>();
    }

    /// <summary>
    /// Fills eventUrl's format placeholders with the player's CydazoID, "en" or "vi" by language
    /// setting, and "mobile".
    /// </summary>
    void OpenLinkEvent()
    {  
        const string GOBACK_SCHEMA = "gamebase://goBack";
        const string DISMISS_SCHEMA = "gamebase://dismiss";
        const string SCHEME_EVENT = "gamebase://SchemeEvent";

        if (string.IsNullOrEmpty(eventUrl)) {
            eventUrl = "";
        }
        
        string lang = (LocalizingStringManager.GetLanguageSetting() == SystemLanguage.English) ? "en" : "vi";
        string device = "mobile";

        eventUrl = string.Format(eventUrl, Util.Singleton<MyInfo>.Instance.CydazoID, lang, device);

        List<string> support_schemes = new List<string>();
        support_schemes.Add(GOBACK_SCHEMA);
        support_schemes.Add(DISMISS_SCHEMA);
        support_schemes.Add(SCHEME_EVENT);
    }
}
