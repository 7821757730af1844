/*
 * Collects the current safe password and the new one twice, and passes all three to the lobby
 * scene as typed, empty or not. ResetNewPassword clears only the two new fields.
 */
using SELRATRA;

/// <summary>
/// Changes the safe password: the current one, then the new one twice.
/// </summary>
public class PopupSafeChangePassword : PopupBase, IEscapeSignalReceiver
{
    public UIInput passwordInput;
    public UIInput newPasswordInput;
    public UIInput newPasswordAgainInput;

    public void ResetAll()
    {
        passwordInput.value = string.Empty;
        ResetNewPassword();
    }

    public void ResetNewPassword()
    {
        newPasswordInput.value = string.Empty;
        newPasswordAgainInput.value = string.Empty;
    }

    public void OnBtnOK()
    {
        LobbySceneManager.Instance.RepUpdateSafeMoneyPassword(passwordInput.value, newPasswordInput.value, newPasswordAgainInput.value);
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
