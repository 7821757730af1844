/*
 * Searches for a user by the typed text. OnBtnFind shows the busy indicator and calls the web API.
 * RcvUserDetailInfo then opens the player info popup or a not-found notice, and hides the
 * indicator.
 */
using SELRATRA;

public class PopupFindFriend : PopupBase, IEscapeSignalReceiver
{
    public UIInput input;
    public PopupButton findButton;

    /// <summary>
    /// Runs every frame, keeping the find button disabled while the input is empty.
    /// </summary>
    void Update()
    {
        if (string.IsNullOrEmpty(input.value))
        {
            findButton.SetState(PopupButton.State.Disable);
            return;
        }

        findButton.SetState(PopupButton.State.Normal);
    }

    public void RcvUserDetailInfo(eWepAPIResult result, object data)
    {
        UserDetailInfo info = (UserDetailInfo)data;
        if (eWepAPIResult.RESULT_SUCCESS == result)
        {
            PopupUtil.ShowPopup<PopupPlayerInfo>().SetPopupInfo(info);
        }
        else
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupFindFriend_FailFind"), "");
        }
        Indicator.Instance.Hide("RcvUserDetailInfo-Find");
    }
    public void TextChanged()
    {
        input.value = PKUtil.ToPrecomposedCharacter(input.value);
    }

    public void OnReceiveEscape()
    {
        Hide();
    }

    public void OnBtnFind()
    {
        Indicator.Instance.Show();
        WebAPIManager.Instance.GetUserFriend(MyInfo.Instance.CydazoID, input.value, RcvUserDetailInfo);
    }
}
