using System;
using UnityEngine;

/// <summary>
/// View half of a BaseController: shows and hides its object for the controller and calls back
/// when done.
/// </summary>
public class BaseView : MonoBehaviour
{
    BaseController _controller;

    public void SetController(BaseController controller)
    {
        _controller = controller;
    }

    public C Controller<C>() where C : BaseController
    {
        return _controller as C;
    }

    public void Show(Action onFinished, bool animated)
    {
        gameObject.SetActive(true);
        if (onFinished != null)
        {
            onFinished();
        }
    }

    public void Hide(Action onFinished, bool animated)
    {
        gameObject.SetActive(false);
        if (onFinished != null)
        {
            onFinished();
        }
    }
}
