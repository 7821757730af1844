using UnityEngine;
#if VEXE_SERIALIZER
using Vexe.Runtime.Types;

public class BaseControllerSingleTon<T> : BaseController where T : BaseControllerSingleTon<T>
{
    private static T instance;

    public static T Share
    {
        get
        {
            return instance;
        }
    }

    protected override void Awake()
    {
        if (instance == null)
        {
            instance = this as T;
            base.Awake();
        }
        else
        {
            DestroyImmediate(this.gameObject);
        }
    }
}
#else

public class BaseControllerSingleTon<T> : BaseController where T : BaseControllerSingleTon<T>
{
    private static T instance;

    public static T Share
    {
        get
        {
            return instance;
        }
    }

    protected override void Awake()
    {
        if (instance == null)
        {
            instance = this as T;
            base.Awake();
        }
        else
        {
            DestroyImmediate(this.gameObject);
        }
    }
}
#endif
