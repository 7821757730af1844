using UnityEngine;
using Vexe.Runtime.Types;

/// <summary>
/// Singleton that makes its own GameObject on first access and keeps it across scene loads.
/// </summary>
public class SingletonLazyLoadDontDestroy<T> : BaseBehaviour where T : SingletonLazyLoadDontDestroy<T>
{
    protected static T instance;
    private static object _lock = new object();

    public static T Instance
    {
        get
        {
            // After the live instance is destroyed, Instance always returns null, so nothing gets
            // recreated during shutdown.
            if (applicationIsQuitting)
            {
                Debug.LogWarning("[Singleton] Instance '" + typeof(T) +
                    "' already destroyed on application quit. Won't create again - returning null.");
                return null;
            }

            lock (_lock)
            {
                if (instance == null)
                {
                    var singleton = new GameObject();
                    // AddComponent runs Awake before it returns, and Awake then names the object,
                    // detaches it and keeps it loaded.
                    instance = singleton.AddComponent<T>();
                }

                return instance;
            }
        }
    }

    public static bool HasInstance { get { return !applicationIsQuitting && instance != null; } }

    private void Awake()
    {
        // The instance == this case covers the lazy getter path, where the field can already point
        // at this object by the time Awake runs.
        if (instance == null || instance == this)
        {
            instance = this as T;
            this.gameObject.transform.SetParent( null );
            DontDestroyOnLoad(gameObject);
            gameObject.name = typeof(T).ToString() + "_Singleton";

            AwakeEx();
        }
        else
        {
            DestroyImmediate(gameObject);
        }
    }

    protected virtual void AwakeEx()
    {

    }

    private static bool applicationIsQuitting = false;

    /// <summary>
    /// Destruction of the live instance marks the app as quitting for this type; a copy destroyed
    /// in Awake does not.
    /// </summary>
    public void OnDestroy()
    {
        if (instance == this)
        {
            applicationIsQuitting = true;
        }
    }
}
