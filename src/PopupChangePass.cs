/*
 * Account popup with three panels: change password, forgot password and update email, with one
 * shown at a time. Start picks the panel from the login type and email validation state. Each
 * button handler checks its input locally, shows the Indicator and calls WebAPIManager. The reply
 * arrives in the matching Rcv method, which shows a notice, clears the inputs and hides the
 * Indicator. A successful email update switches the view to the change-password panel.
 */
using UnityEngine;
using SELRATRA;


public class PopupChangePass : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public UILabel infoLabel;

    public UIInput passwordOldInput;
    public UIInput passwordNewInput;

    public UIInput emailForgotPassInput;
    public UIInput usernameForgotInput;
    public UIInput emailUpdateInput;

    /// <summary>
    /// Keeps scene references that were saved under the field name emailPanel bound to this field.
    /// </summary>
    [UnityEngine.Serialization.FormerlySerializedAs("emailPanel")]
    public GameObject forgotPassPanel;
    public GameObject changePassPanel;
    public GameObject updateEmailPanel;

    public void OnReceiveEscape()
    {
        Hide();
    }

    // Use this for initialization
    void Start()
    {
        // An empty or null login type hides all three panels.
        if (string.IsNullOrEmpty(MyInfo.Instance.GetUserInfo().TypeLogin))
        {
            updateEmailPanel.SetActive(false);
            forgotPassPanel.SetActive(false);
            changePassPanel.SetActive(false);
        }
        else
        {
            // Guest and custom logins with an unvalidated email get the update-email panel and the
            // next check gives validated ones the change-password panel; other login types keep
            // the panel states set in the scene.
            if (MyInfo.Instance.GetUserInfo().TypeLogin.Equals("guest") || MyInfo.Instance.GetUserInfo().TypeLogin.Equals("custom"))
            {
                if (!MyInfo.Instance.GetUserInfo().IsValidatedEmail)
                {
                    updateEmailPanel.SetActive(true);
                    forgotPassPanel.SetActive(false);
                    changePassPanel.SetActive(false);
                }
            }
            if (MyInfo.Instance.GetUserInfo().TypeLogin.Equals("guest") || MyInfo.Instance.GetUserInfo().TypeLogin.Equals("custom"))
            {
                if (MyInfo.Instance.GetUserInfo().IsValidatedEmail)
                {
                    updateEmailPanel.SetActive(false);
                    forgotPassPanel.SetActive(false);
                    changePassPanel.SetActive(true);
                }
            }
        }
    }

    // Update is called once per frame
    void Update()
    {   
    }

    public void SetPopupInfo()
    {
    }

    /// <summary>
    /// On OK both password fields are cleared; any other result shows the generic failure notice.
    /// The Indicator is hidden in both cases.
    /// </summary>
    public void RcvChangePass(eWepAPIResult result, object data)
    {
        if(result == eWepAPIResult.OK)
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@ChangePass_Success"), "", null);
            passwordOldInput.value = "";
            passwordNewInput.value = "";
        }
        else
        {
            BaseOutputJson3 _outputData = (BaseOutputJson3)data;
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@ChangePass_Fail"), "", null);
        }
        Indicator.Instance.Hide();
    }

    public void RcvForgotEmail(eWepAPIResult result, object data)
    {
        // The cast runs before the result check, so data must be a BaseOutputJson3 even when the
        // call fails.
        BaseOutputJson3 _outputData = (BaseOutputJson3)data;
        // Success needs both an OK result and an errorMessage other than this exact server text;
        // the comparison is exact and case-sensitive. Otherwise the server's own message is shown.
        if (result == eWepAPIResult.OK && (!_outputData.errorMessage.Equals("Email không tồn tại trong hệ thống!")))
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Forgot_Email_Success"), "", null);
            emailForgotPassInput.value = "";
            usernameForgotInput.value = "";
        }
        else
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), _outputData.errorMessage, "", null);
        }
        Indicator.Instance.Hide();
    }

    public void RcvUpdateEmail(eWepAPIResult result, object data)
    {
        BaseOutputJson3 _outputData = (BaseOutputJson3)data;
        // Here success requires the errorMessage to equal this exact server text as well as an OK
        // result.
        if (result == eWepAPIResult.OK && (_outputData.errorMessage.Equals("Xin vui lòng kiểm tra và xác nhận qua đường link trong mail của bạn!")))
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@Update_Email_Success"), "", null);
            emailUpdateInput.value = "";

            // After a successful email update the popup moves straight to the change-password
            // panel.
            changePassPanel.SetActive(true);
            updateEmailPanel.SetActive(false);
            forgotPassPanel.SetActive(false);
        }
        else
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), _outputData.errorMessage, "", null);
        }
        Indicator.Instance.Hide();
    }

    public void OnBtnForgotPass()
    {
        Indicator.Instance.Show();
        SELRATRA.Logger.Log("---------->OnBtnForgotMail");
        // Empty or malformed addresses show the validation notice and send no request.
        if (!string.IsNullOrEmpty(emailForgotPassInput.value) && EmailValidator.ValidateEmail(emailForgotPassInput.value))
        {
            SELRATRA.Logger.Log("---------> OnBtnForgotMail 1");
            MonoSingleton<WebAPIManager>.Instance.ForgotEmail(emailForgotPassInput.value, RcvForgotEmail);
        }
        else
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@ChangePass_Validate_Fail"), "", null);
        }
        // This hides the Indicator as soon as the request is sent, before the reply;
        // RcvForgotEmail hides it again.
        Indicator.Instance.Hide();

    }

    public void OnBtnUpdateMail()
    {
        Indicator.Instance.Show();
        SELRATRA.Logger.Log("---------->OnBtnUpdateMail");
        if (!string.IsNullOrEmpty(emailUpdateInput.value) && EmailValidator.ValidateEmail(emailUpdateInput.value))
        {
            SELRATRA.Logger.Log("---------> OnBtnUpdateMail 1");
            MonoSingleton<WebAPIManager>.Instance.UpdateEmail(emailUpdateInput.value, MyInfo.Instance.GetUserInfo().CydazoId, RcvUpdateEmail);
        }
        else
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@ChangePass_Validate_Fail"), "", null);
        }
        // As in OnBtnForgotPass, the Indicator is hidden right after sending; RcvUpdateEmail hides
        // it again on reply.
        Indicator.Instance.Hide();
    }

    public void OnBtnSendChangePass()
    {
        Indicator.Instance.Show();
        SELRATRA.Logger.Log("---------->OnBtnSendChangePass");
        // The old password must be 8 to 15 characters, while the new one only has to be non-empty
        // and differ from the old one; old "abcdefgh" with new "x" passes.
        if (!string.IsNullOrEmpty(passwordOldInput.value) && passwordOldInput.value.Length >= 8 && passwordOldInput.value.Length <= 15
            && !string.IsNullOrEmpty(passwordNewInput.value) && !passwordNewInput.value.Equals(passwordOldInput.value))
        {
            SELRATRA.Logger.Log("---------> OnBtnSendChangePass 1");
            // The Indicator stays shown here until RcvChangePass hides it.
            MonoSingleton<WebAPIManager>.Instance.ChangePassword(passwordOldInput.value, passwordNewInput.value, MyInfo.Instance.GetUserInfo().CydazoId, RcvChangePass);
            
        }
        else
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@ChangePass_Fail"), "", null);
            Indicator.Instance.Hide("RcvChangePass");
        }
    }

    /// <summary>
    /// Switches to the forgot-password panel; OnBtnCancelForgotPass returns to the change-password
    /// panel.
    /// </summary>
    public void OnBtnForgotPassword()
    {
        forgotPassPanel.SetActive(true);
        updateEmailPanel.SetActive(false);
        changePassPanel.SetActive(false);
    }

    public void OnBtnClose()
    {
        Hide();
    }
    public void OnBtnCancelForgotPass()
    {
        forgotPassPanel.SetActive(false);
        updateEmailPanel.SetActive(false);
        changePassPanel.SetActive(true);
    }

    public void OnBtnCancelChangePass()
    {
        Hide();
    }
}
