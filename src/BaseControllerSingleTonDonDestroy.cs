using UnityEngine;
#if VEXE_SERIALIZER
using Vexe.Runtime.Types;

public class BaseControllerSingleTonDonDestroy<T> : BaseController where T : BaseControllerSingleTonDonDestroy<T>
{
    private static T instance;

    public static T Share
    {
        get
        {
            return instance;
        }
    }

	protected override void Awake ()
	{
        if (instance == null)
        {
            instance = this as T;
            DontDestroyOnLoad(this.gameObject);
            base.Awake();
        }
        else
        {
            DestroyImmediate(this.gameObject);
        }
    }
}
#else

public class BaseControllerSingleTonDonDestroy<T> : BaseController where T : BaseControllerSingleTonDonDestroy<T>
{
    private static T instance;

    public static T Share
    {
        get
        {
            return instance;
        }
    }

	protected override void Awake ()
	{
        if (instance == null)
        {
            instance = this as T;
            DontDestroyOnLoad(this.gameObject);
            base.Awake();
        }
        else
        {
            DestroyImmediate(this.gameObject);
        }
    }
}
#endif
