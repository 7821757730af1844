using System;
using Vexe.Runtime.Types;
using UnityEngine;

#if VEXE_SERIALIZER
public class BaseController : BaseBehaviour
{
    public GameObject viewGameObject;

    protected Action _callBackDismiss;

    private BaseView _view;

    #region public
    public V View<V>() where V : BaseView
    {
        if (viewGameObject == null)
        {
            return null;
        }

        if (_view == null)
        {
            _view = viewGameObject.GetComponent<BaseView>();
        }

        return _view as V;
    }

    #endregion

    #region protected
    protected virtual void Awake()
    {
        if(View<BaseView>() != null)
        {
            View<BaseView>().SetController(this);
        }

        AwakeEx();
    }

    protected virtual void AwakeEx()
    {
        
    }

    #endregion

    public virtual void Show(Action callBackDismiss = null, bool animated = false)
    {
        _callBackDismiss = callBackDismiss;

        if (View<BaseView>() != null)
        {
            View<BaseView>().Show(OnFinishedShow, animated);
        }
    }

    protected virtual void OnFinishedShow()
    {
        if (_callBackDismiss != null)
        {
            _callBackDismiss();
        }
    }

    public virtual void Hide(Action callBackDismiss = null, bool animated = false)
    {
        _callBackDismiss = callBackDismiss;

        if (View<BaseView>() != null)
        {
            View<BaseView>().Hide(OnFinishedHide, animated);
        }
    }

    protected virtual void OnFinishedHide()
    {
        if (_callBackDismiss != null)
        {
            _callBackDismiss();
        }
    }



}
#else
public class BaseController : MonoBehaviour
{
    public GameObject viewGameObject;

    protected Action _callBackDismiss;

    private BaseView _view;

    #region public
    public V View<V>() where V : BaseView
    {
        if (viewGameObject == null)
        {
            return null;
        }

        if (_view == null)
        {
            _view = viewGameObject.GetComponent<BaseView>();
        }

        return _view as V;
    }

    #endregion

    #region protected
    protected virtual void Awake()
    {
        if(View<BaseView>() != null)
        {
            View<BaseView>().SetController(this);
        }

        AwakeEx();
    }

    protected virtual void AwakeEx()
    {
        
    }
    #endregion

    public virtual void Show(Action callBackDismiss = null, bool animated = false)
    {
        _callBackDismiss = callBackDismiss;

        if (View<BaseView>() != null)
        {
            View<BaseView>().Show(OnFinishedShow, animated);
        }
    }

    protected virtual void OnFinishedShow()
    {
        if (_callBackDismiss != null)
        {
            _callBackDismiss();
        }
    }

    public virtual void Hide(Action callBackDismiss = null, bool animated = false)
    {
        _callBackDismiss = callBackDismiss;

        if (View<BaseView>() != null)
        {
            View<BaseView>().Hide(OnFinishedHide, animated);
        }
    }

    protected virtual void OnFinishedHide()
    {
        if (_callBackDismiss != null)
        {
            _callBackDismiss();
        }
    }



}
#endif
