using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;

/// <summary>
/// Profile made at the first login: nickname, sex, e-mail and the nickname of the player who
/// referred this one. The reply continues the login or opens this form again.
/// </summary>
public class PopupSetUserInfo : PopupBase
{
    public UIInput nicknameInput;
    public UIInput emailInput;
    public UIInput refNicknameInput;
    public UIToggle womanToggle;

    public void OnBtnOK()
    {
        if (string.IsNullOrEmpty(nicknameInput.value))
        {
            return;
        }
        Indicator.Instance.Show();
        UpdateUserInfoToS req = new UpdateUserInfoToS();
        req.Nickname = nicknameInput.value;
        req.Sex = womanToggle.value ? 2 : 1;
        req.Email = emailInput.value;
        req.RefNickname = refNicknameInput.value;
        SELRATRANetworkSender.Send(req);
        Hide();
    }
}
