/*
 * A two-button popup: SetCallback stores optional OK and cancel actions, and each button hides the
 * popup before running its action if one was given.
 */
using System;
using SELRATRA;

public class PopupSimple : PopupBase
{
    private Action _onBtnOK;

    private Action _onBtnCancle;

    public void SetCallback(Action onOK, Action okCancle = null)
    {
        _onBtnOK = onOK;
        _onBtnCancle = okCancle;
    }

    public void OnBtnOK()
    {
        Hide();
        if (_onBtnOK != null)
        {
            _onBtnOK();
        }
    }

    public void OnBtnCancle()
    {
        Hide();
        if (_onBtnCancle != null)
        {
            _onBtnCancle();
        }
    }
}
