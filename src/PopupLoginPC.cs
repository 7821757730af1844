/*
 * Signs in by sending the typed user name and password, with the device's unique identifier, to
 * the web API. Registering sends those fields plus an e-mail, and a successful register then signs
 * in with the same fields. The busy indicator covers each request until its callback hides it. A
 * sign-in reply that carries data closes this popup and hands that data to the login scene.
 */
using SELRATRA;
using UnityEngine;

/// <summary>
/// Sign in, or register and then sign in, with a user name and password; a successful sign-in
/// goes on like the guest one, with the id and token it returns.
/// </summary>
public class PopupLoginPC : PopupBase, IEscapeSignalReceiver
{
    public UIInput userNameInput;
    public UIInput passwordInput;
    public UIInput emailInput;

    public void OnBtnLogIn()
    {
        // An empty field just returns, with no notice, unlike register.
        if (string.IsNullOrEmpty(userNameInput.value) || string.IsNullOrEmpty(passwordInput.value))
        {
            return;
        }
        Indicator.Instance.Show();
        MonoSingleton<WebAPIManager>.Instance.LogIn(userNameInput.value, passwordInput.value, SystemInfo.deviceUniqueIdentifier, RcvLogIn);
    }

    public void OnBtnRegister()
    {
        // Register also needs an e-mail that EmailValidator accepts; any missing or invalid field
        // shows one notice and sends nothing.
        if (string.IsNullOrEmpty(userNameInput.value) || string.IsNullOrEmpty(passwordInput.value) || !EmailValidator.ValidateEmail(emailInput.value))
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupLoginPC_InvalidInput"));
            return;
        }
        Indicator.Instance.Show();
        MonoSingleton<WebAPIManager>.Instance.Register(userNameInput.value, passwordInput.value, emailInput.value, SystemInfo.deviceUniqueIdentifier, RcvRegister);
    }

    void RcvLogIn(eWepAPIResult result, object data)
    {
        Indicator.Instance.Hide("RcvLogIn-LoginPC");
        LogInJson output = data as LogInJson;
        // A failed result, a reply that is not LogInJson, or one without data all show the same
        // notice and leave the popup open for another try.
        if (result != eWepAPIResult.SUCCESS || output == null || output.data == null)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupLoginPC_LogInFail"));
            return;
        }
        Hide();
        LoginSceneManager.Instance.RcvSignIn(result, output.data);
    }

    void RcvRegister(eWepAPIResult result, object data)
    {
        Indicator.Instance.Hide("RcvRegister-LoginPC");
        if (result != eWepAPIResult.SUCCESS)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupLoginPC_RegisterFail"));
            return;
        }
        // Signs in with the name and password still in the fields; the register reply's data is
        // not read.
        OnBtnLogIn();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
