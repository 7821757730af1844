/*
 * The first object of type T to Awake becomes the static Instance and runs AwakeEx. Any later copy
 * destroys its whole GameObject at once, so only the first one's AwakeEx runs. Instance is not
 * created on demand and stays null until such an object awakes.
 */
using UnityEngine;
using Vexe.Runtime.Types;

public class Singleton<T> : BaseBehaviour where T : Singleton<T>
{
    protected static T instance;
    public static T Instance { get { return instance; } }

    public static bool HasInstance { get { return instance != null; } }

    private void Awake()
    {
        if (instance == null)
        {
            instance = this as T;
            AwakeEx();
        }
        else
            DestroyImmediate(gameObject);
    }

    protected virtual void AwakeEx()
    {

    }
}
