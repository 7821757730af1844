/*
 * Same first-wins rule as the scene singleton, but the winner is marked DontDestroyOnLoad so it
 * survives scene loads. Later copies destroy their whole GameObject. Reset, an editor callback,
 * names the GameObject after T.
 */
using UnityEngine;
using Vexe.Runtime.Types;

public class SingletonDontDestroy<T> : MonoBehaviour where T : SingletonDontDestroy<T>
{
    protected static T instance;
    public static T Instance { get { return instance; } }

    public static bool HasInstance { get { return instance != null; } }

    private void Awake()
    {
        if (instance == null)
        {
            instance = this as T;
            DontDestroyOnLoad(gameObject);
            AwakeEx();
        }
        else
            DestroyImmediate(gameObject);
    }

    protected virtual void AwakeEx()
    {

    }

    private void Reset() { gameObject.name = typeof(T).ToString(); }
}
