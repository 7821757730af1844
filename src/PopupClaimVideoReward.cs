/*
 * Shows a gold reward message. The close and home buttons run their stored callback, clear
 * LobbySceneManager.Instance.ResumeConnect and hide the popup; Escape only clears the flag and
 * hides it.
 */
using Globals;
using SELRATRA;
using UnityEngine;

public class PopupClaimVideoReward : PopupBase, IEscapeSignalReceiver
{
    public UILabel txtMoney;

    System.Action _onBtnHome;
    System.Action _onBtnBack;

    /// <summary>
    /// Puts the formatted gold amount in place of "{gold}" in the translated text and keeps the two
    /// callbacks for the buttons.
    /// </summary>
    public void SetData(long gold, int currentView, int viewRequire, System.Action onBtnHome = null, System.Action onBtnBack = null)
    {
        _onBtnHome = onBtnHome;
        _onBtnBack = onBtnBack;

        string message = "@Ads_GoldReward".Translate();
        message = message.Replace("{gold}", gold.MakeStringMoney());
        txtMoney.text = message;
    }

    public void OnBtnClose()
    {
        _onBtnBack.Execute();
        LobbySceneManager.Instance.ResumeConnect = false;
        Hide();
    }

    public void OnBtnHome()
    {
        _onBtnHome.Execute();
        LobbySceneManager.Instance.ResumeConnect = false;
        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
        LobbySceneManager.Instance.ResumeConnect = false;
    }

    public static void ActionExtension()
    {
    }
}
