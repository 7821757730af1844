/*
 * Drives an options popup. On start it loads saved preferences and server-side settings into the
 * toggles, the slider and the language buttons, lays out a list of rows, and decides which account
 * buttons are shown. Device-only preferences live in PlayerPrefs under Option_ keys that default
 * to 1 (on). The invite, message and friend-request flags come from MyInfo. Toggle changes stay in
 * the widgets until the popup closes, by button or by escape, and then SaveOption sends only
 * changed server settings and writes the local ones. Volume and language take effect at once; a
 * language change re-localizes every UI root and gift box item.
 */
using System.Collections.Generic;
using UnityEngine;
using Google.Protobuf.Collections;
using Com.Privilix.Cydazo.Protocol.Matgo;
using Ext;
using Ext.Protocol.Lobby;
using SELRATRA;
using Com.Evlerel.Cydazo.Protocol.Common;
using System;

/// <summary>
/// Escape signals close the popup the same way the close button does, so settings are saved on
/// either path.
/// </summary>
public class PopupOption : PopupBase, IEscapeSignalReceiver
{
    public UIPanel scrollPanel;

    /// <summary>
    /// Button index 0 maps to SystemLanguage.Unknown and index 1 to English, as translated by
    /// ChangeLanguage(int).
    /// </summary>
    public RidioButtonController languageButtons;
    public UIToggle vibrationToggleButton;
    public UIToggle gameInviteToggleButton;
    public UIToggle pushToggleButton;
    public UIToggle messageToggleButton;
    public UIToggle friendInviteToggleButton;
    public UIToggle downloadProfileToggleButton;
    public GameButton suportButton;
    public GameButton termServicesButton;
    public GameObject logoutButton;

    public UISlider sliderVolume;
    public List<GameObject> itemList;
    /// <summary>
    /// Rows that Reposition stacks vertically and activates on start.
    /// </summary>
    public List<GameObject> itemList_WebGL;

    public UILabel _lbVersion;

    public GameObject _changePasswordBtn;
    public GameObject _exitBtn;
    public GameObject _linkCydazoBtn;
    public GameObject _linkFbBtn;
    public GameObject _handAnim;

    /// <summary>
    /// Shows the referral link, and its text is what OnBtnShowRef copies.
    /// </summary>
    public UILabel _lbRef;

    public GameObject _resgisterAccount;
    public UIInput _idInput;
    public UIInput _passwordInput;
    public UIInput _confirmPasswordInput;

    /// <summary>
    /// Initalize fills the widgets before UINotGuestUser picks the account buttons. Any LinkRefer
    /// containing "undefined" is treated as having no link, so the label is blanked and the hand
    /// pointer hidden.
    /// </summary>
    void Start()
    {
        Initalize();
        Reposition();
        UINotGuestUser();
        if (MyInfo.Instance.GetUserInfo().LinkRefer.Contains("undefined"))
        {
            _lbRef.text = "";
            _handAnim.SetActive(false);
        }
        else
        {
            _lbRef.text = MyInfo.Instance.GetUserInfo().LinkRefer;
        }

        _lbVersion.text = PKUtil.GetVersionString();

        // Terms and support buttons are hidden whatever their state in the scene; each is
        // null-checked first.
        if(termServicesButton) termServicesButton.gameObject.SetActive(false);
        if(suportButton) suportButton.gameObject.SetActive(false);
    }
    public void OnClickPopupTermOfServices()
    {
        PopupUtil.ShowPopup<PopupTermOfServices>().Setting(true);
    }
    /// <summary>
    /// A saved English setting selects button 1 and Unknown selects button 0. Any other language
    /// leaves the buttons untouched.
    /// </summary>
    void Initalize()
    {
        this.languageButtons.RegisterCallback(ChangeLanguage);

        if (LocalizingStringManager.GetLanguageSetting() == SystemLanguage.English)
        {
            this.languageButtons.OnBtnClick(1);
        }
        else if (LocalizingStringManager.GetLanguageSetting() == SystemLanguage.Unknown)
        {
            this.languageButtons.OnBtnClick(0);
        }

        // Preferences are stored as ints with 1 meaning on. The default of 1 makes a missing key
        // read as enabled, so a fresh install starts with vibration, push and photo download on.
        this.vibrationToggleButton.Set((PlayerPrefs.GetInt("Option_Vibration", 1) == 1 ? true : false), false);
        this.pushToggleButton.Set((PlayerPrefs.GetInt("Option_Push", 1) == 1 ? true : false), false);
        this.downloadProfileToggleButton.Set((PlayerPrefs.GetInt("Option_DownloadPhoto", 1) == 1 ? true : false), false);
        this.gameInviteToggleButton.Set(MyInfo.Instance.IsGameInvite, true);
        this.messageToggleButton.Set(MyInfo.Instance.IsMessageReceive, true);
        this.friendInviteToggleButton.Set(MyInfo.Instance.IsFriendRequest, true);
        this.sliderVolume.Set(SoundManager.instance.GetVolume("Default"), true);
    }

    /// <summary>
    /// Stacks rows 107 units apart, starting at y = 170 and going down: row 0 sits at 170, row 1 at
    /// 63 and row 2 at -44.
    /// </summary>
    void Reposition()
    {
        for (int i = 0; i < itemList_WebGL.Count; i++)
        {
            itemList_WebGL[i].transform.localPosition = new Vector3(0, 170f - i * 107f, 0);
            itemList_WebGL[i].SetActive(true);
        }
    }

    /// <summary>
    /// Applied to the Default sound channel immediately, unlike the toggles, which are only saved
    /// on close.
    /// </summary>
    public void OnVolumeChange(UISlider slider)
    {
        SELRATRA.Logger.Log("OnVolumeChange--->" + slider.value);
        SoundManager.instance.SetVolume(slider.value, "Default");
    }

    /// <summary>
    /// Saves before hiding. Escape reaches this method through OnReceiveEscape.
    /// </summary>
    public void OnBtnClose()
    {
        this.SaveOption();
        this.Hide();
    }

    public void OnBtnChangePassword()
    {
        PopupUtil.ShowPopup<PopupChangePass>();
    }

    public void OnBtnPolicyFB()
    {
    }

    public void OnBtnTutorial()
    {
        PopupUtil.ShowPopup<PopupTutorial>().SetImageInfo(1);
    }

    public void OnBtnLinkFacebook()
    {
        Application.OpenURL("https://www.facebook.com/groups/example-community");
    }

    /// <summary>
    /// Confirming clears the web3 login history and then quits the application.
    /// </summary>
    public void OnBtnLogOut()
    {
        PopupUtil.ShowMessagePopup(
            CompactExtend.Translate("@Popup_Notice"),
            CompactExtend.Translate("@Popup_ApplicationQuit"),
            delegate { 
                GamebaseManager.ClearLoginHistory("web3");
                Application.Quit(); 
            },
            null);
    }


    /// <summary>
    /// Index 0 selects Unknown and index 1 selects English. Other indices change nothing.
    /// </summary>
    public void ChangeLanguage(int index)
    {
        if (index == 0)
        {
            this.ChangeLanguage(SystemLanguage.Unknown);
            return;
        }

        if (index == 1)
        {
            this.ChangeLanguage(SystemLanguage.English);
        }
    }

    /// <summary>
    /// Switches the global language, then refreshes text in several places: this popup, the lobby
    /// tab icons and labels, every ILocalizeLanguageReceiver under each UIRoot (inactive ones
    /// included), and each active LobbyGiftBoxItem that FindObjectsOfType returns.
    /// </summary>
    void ChangeLanguage(SystemLanguage language)
    {
        LocalizingStringManager.ChangeLanguage(language);
        LocalizingStringManager.Localize();
        LocalizingStringManager.LocalizeGameObject(gameObject);
        LobbySceneManager.Instance.SortTabIconNLable();
        
        var allRoots = UIRoot.list;
        for (int i = 0; i < allRoots.Count; i++)
        {
            var localizeLanguageComponents = allRoots[i].GetComponentsInChildren<ILocalizeLanguageReceiver>( true );
            for( int j = 0; j < localizeLanguageComponents.Length; ++j )
            {
                localizeLanguageComponents[j].LocalizeText();
            }
        }
        
        var giftboxComps = FindObjectsOfType<LobbyGiftBoxItem>();
        foreach (var comp in giftboxComps)
        {
            comp.LocalizeUI();
        }

    }

    /// <summary>
    /// Shows both link buttons and hides password change and exit. Start calls UINotGuestUser, not
    /// this method.
    /// </summary>
    public void UIGuestUser()
    {
        _changePasswordBtn.SetActive(false);
        _exitBtn.SetActive(false);
        _linkFbBtn.SetActive(true);
        _linkCydazoBtn.SetActive(true);
    }

    /// <summary>
    /// Password change is shown only when the user's TypeLogin is non-empty. Exit and both link
    /// buttons are always hidden.
    /// </summary>
    public void UINotGuestUser()
    {
        if (string.IsNullOrEmpty(MyInfo.Instance.GetUserInfo().TypeLogin))
        {
            _changePasswordBtn.SetActive(false);
        }
        else
        {
            _changePasswordBtn.SetActive(true);
        }
        _exitBtn.SetActive(false);
        _linkFbBtn.SetActive(false);
        _linkCydazoBtn.SetActive(false);
    }

    /// <summary>
    /// Server settings are sent only if at least one of the three flags differs from MyInfo. All
    /// three values then go out together, and MyInfo is updated in the same call so the next
    /// comparison uses them.
    /// </summary>
    void SaveOption()
    {
        if (MyInfo.Instance.IsGameInvite != this.gameInviteToggleButton.value ||
            MyInfo.Instance.IsMessageReceive != this.messageToggleButton.value ||
            MyInfo.Instance.IsFriendRequest != this.friendInviteToggleButton.value)
        {
            var update = new SettingInfo();
            update.IsGameInvite = this.gameInviteToggleButton.value;
            update.IsMessageReceive = this.messageToggleButton.value;
            update.IsFriendRequest = this.friendInviteToggleButton.value;
            LobbySceneManager.Instance.ReqSettingUpdate(update);

            MyInfo.Instance.SetSettingInfo(update);
        }

        // Reads the stored photo value before it is overwritten below, so a change can be
        // detected. For example, stored 1 with the toggle off marks a change.
        bool isPlayerChange = false;
        if ((this.downloadProfileToggleButton.value == true && PlayerPrefs.GetInt("Option_DownloadPhoto", 1) == 0) ||
            (this.downloadProfileToggleButton.value == false && PlayerPrefs.GetInt("Option_DownloadPhoto", 1) == 1))
        {
            isPlayerChange = true;
        }

        PlayerPrefs.SetInt("Option_Vibration", this.vibrationToggleButton.value ? 1 : 0);
        PlayerPrefs.SetInt("Option_Push", this.pushToggleButton.value ? 1 : 0);
        PlayerPrefs.SetInt("Option_DownloadPhoto", this.downloadProfileToggleButton.value ? 1 : 0);
        PlayerPrefs.Save();

        // Only a changed photo setting refreshes every ProfilePhotoComponent under each UIRoot,
        // inactive ones included.
        if (isPlayerChange)
        {
            var allRoots = UIRoot.list;
            for (int i = 0; i < allRoots.Count; i++)
            {
                var profilePhotoComponents = allRoots[i].GetComponentsInChildren<ProfilePhotoComponent>(true);
                for (int j = 0; j < profilePhotoComponents.Length; ++j)
                {
                    profilePhotoComponents[j].Refresh();
                }
            }
        }
    }

    public void OnReceiveEscape()
    {
        OnBtnClose();
    }

    public void OnBtnShowRegisterAccount()
    {
        _resgisterAccount.SetActive(true);
    }

    public void OnBtnHideRegisterAccount()
    {
        _resgisterAccount.SetActive(false);
    }

    /// <summary>
    /// Copies the label text rather than LinkRefer itself, then shows a notice.
    /// </summary>
    public void OnBtnShowRef()
    {
        string refUrl = _lbRef.text;
        if (MyInfo.Instance.GetUserInfo().LinkRefer.Contains("undefined")) return; // Ref링크를 불러오지 못했을때엔 복사가 되지 않도록 한다.
        ClipboardExtension.CopyToClipboard(refUrl);
        PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupRefInfo"), "", null);
    }

    /// <summary>
    /// Returns the last Gamebase token, or empty when there is none. The log records only whether a
    /// token was present, never its value.
    /// </summary>
    private string GetAccessToken_V3()
    {
        var accessToken = "";

            accessToken = GamebaseManager.LastGamebaseToken;

        SELRATRA.Logger.Log("GetAuthProviderAccessToken===========" + (string.IsNullOrEmpty(accessToken) ? "empty" : "received"));
        return accessToken;
    }

    /// <summary>
    /// Maps sync error codes to localized notices. Codes 409 and 430 to 436 each have their own
    /// message; any other code shows the generic sync failure.
    /// </summary>
    private void ShowMessageErrorSyncCydazo(int errorCode)
    {
        switch (errorCode)
        {
            case 409:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_UserNameAlreadyExist"),
                    "",
                    null);
                break;
            case 430:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_UserNameNull"),
                    "",
                    null);
                break;
            case 431:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_UserNameLenght"),
                    "",
                    null);
                break;
            case 432:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_UserNameFormat"),
                    "",
                    null);
                break;
            case 433:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_UserNameInvalid"),
                    "",
                    null);
                break;
            case 434:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_UserNameUpdated"),
                    "",
                    null);
                break;
            case 435:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_PasswordNull"),
                    "",
                    null);
                break;
            case 436:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_PasswordLenght"),
                    "",
                    null);
                break;
            default:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_SyncFail"),
                    "",
                    null);
                break;
        }
    }

    /// <summary>
    /// Code 409 reports that the Facebook ID already exists. Codes 400, 404, 461, 462, 500 and 501
    /// share a connection-failure notice, and any other code shows the generic sync failure.
    /// </summary>
    private void ShowMessageErrorSyncFacebook(int errorCode)
    {
        switch (errorCode)
        {
            case 409:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_FacebookIDAlreadyExist"),
                    "",
                    null);
                break;
            case 400:
            case 404:
            case 461:
            case 462:
            case 500:
            case 501:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_FailToConnect"),
                    "",
                    null);
                break;
            default:
                PopupUtil.ShowMessagePopup(
                    CompactExtend.Translate("@Popup_Notice"),
                    CompactExtend.Translate("@PopupGuest_SyncFail"),
                    "",
                    null);
                break;

        }
    }
}
