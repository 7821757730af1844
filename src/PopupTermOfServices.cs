/*
 * Shows the terms-of-service popup and lays out its buttons from two inputs: whether the terms
 * were already touched and the user's login state in MyInfo. Agreeing can open the user-info setup
 * popup, and disagreeing clears MyInfo's IsInitialized flag.
 */
using UnityEngine;
using UnityEngine.UI;


public class PopupTermOfServices : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public GameButton _agreeButton;
    public GameButton _disagreeButon;
    bool _isTouchedTerm = false;

    public void OnEnable ()
    {
    }

    public void OnReceiveEscape()
    {
        Hide();
    }

    /// <summary>
    /// Call this before the popup is seen, because the flag it stores decides both the button
    /// layout and what OnBtnAgree does next.
    /// </summary>
    public void Setting(bool isEnable)
    {
        _isTouchedTerm = isEnable;
        SetButton();
    }
    public void SetButton ()
    {
        // There are three layouts, all at y -265. If the terms were already touched, only agree
        // shows, centred at x 0. If there is no nickname or the user is not initialised, agree
        // sits at x -150 and disagree at x 150. Otherwise only agree shows, centred.
        if (_isTouchedTerm)
        {
            _disagreeButon.gameObject.SetActive(false);
            _agreeButton.transform.localPosition = new Vector3(0f, -265f, 0f);
        }
        else if (string.IsNullOrEmpty(MyInfo.Instance.NIckname) || !MyInfo.Instance.IsInitialized)
        {
            _agreeButton.transform.localPosition = new Vector3(-150f, -265f, 0f);
            _disagreeButon.transform.localPosition = new Vector3(150f, -265f, 0f);
        }
        else
        {
            _disagreeButon.gameObject.SetActive(false);
            _agreeButton.transform.localPosition = new Vector3(0f, -265f, 0f);
        }
    }

    public void OnBtnAgree()
    {
        Hide();
        //로그인 안하고 끈 경우
        Debug.Log("TermOfTest: " + MyInfo.Instance.NIckname + _isTouchedTerm.ToString() + MyInfo.Instance.IsInitialized.ToString());
        // Hide runs first so this popup closes before PopupSetUserInfo opens. The setup popup
        // opens only on a first visit by a user who is not initialised.
        if (!_isTouchedTerm && !MyInfo.Instance.IsInitialized)
        {
            PopupUtil.ShowPopup<PopupSetUserInfo>();
        }
    }

    public void OnBtnDisagree()
    {
        Hide();
        MyInfo.Instance.IsInitialized = false;
    }
}
