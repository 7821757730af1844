/*
 * Sends the typed safe password to the lobby, either to check it or to create it depending on
 * which SetData method ran last; the find button sends the typed e-mail instead, and OK does not
 * hide the popup itself.
 */
using SELRATRA;

/// <summary>
/// Password of the safe: entered to open it, or set the first time; a forgotten one is sent to
/// the e-mail typed in.
/// </summary>
public class PopupSafePassword : PopupBase, IEscapeSignalReceiver
{
    public UILabel titleText;
    public UIInput passwordInput;
    public UIInput emailInput;

    /// <summary>
    /// True routes OK to password creation, false to the password check.
    /// </summary>
    bool _isSetPassword;

    public void SetDataEnterPassword()
    {
        _isSetPassword = false;
        titleText.text = CompactExtend.Translate("@PopupSafe_EnterPassword");
        Reset();
    }

    public void SetDataSetPassword()
    {
        _isSetPassword = true;
        titleText.text = CompactExtend.Translate("@PopupSafe_CreatePassword");
        Reset();
    }

    /// <summary>
    /// Only the password is cleared; the e-mail text is kept.
    /// </summary>
    public void Reset()
    {
        passwordInput.value = string.Empty;
    }

    public void OnBtnOK()
    {
        // An empty password sends nothing.
        if (string.IsNullOrEmpty(passwordInput.value))
        {
            return;
        }
        if (_isSetPassword)
        {
            LobbySceneManager.Instance.ReqCreateSafeMoneyServicePassword(passwordInput.value);
        }
        else
        {
            LobbySceneManager.Instance.ReqCheckSafeMoneyServicePassword(passwordInput.value);
        }
    }

    public void OnBtnFindPassword()
    {
        LobbySceneManager.Instance.ReqFindSafeMoneyPassword(emailInput.value);
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
