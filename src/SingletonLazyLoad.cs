/*
 * Creates T on first access to Instance. AddComponent runs Awake before it returns, so Awake sees
 * instance null, claims it, moves the object to the scene root and renames it; the assignment
 * after AddComponent stores the same object. Objects placed in a scene register the same way, and
 * any other copy destroys itself. OnDestroy clears instance, so the next access builds a new one,
 * but after OnApplicationQuit Instance only logs a warning and returns null.
 */
using UnityEngine;
using Vexe.Runtime.Types;

public class SingletonLazyLoad<T> : BaseBehaviour where T : SingletonLazyLoad<T>
{
    protected static T instance;
    private static object _lock = new object();

    public static T Instance
    {
        get
        {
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
                    instance = singleton.AddComponent<T>();
                }

                return instance;
            }
        }
    }

    public static bool HasInstance { get { return !applicationIsQuitting && instance != null; } }

    private void Awake()
    {
        // instance == this covers the object created by Instance itself, whose Awake runs during
        // AddComponent.
        if (instance == null || instance == this)
        {
            instance = this as T;
            gameObject.transform.SetParent( null );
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
        // Overrides replace this log unless they call the base method.
        Debug.LogFormat("<color=#028F95>[{0}] AwakeEx</color>", GetType().ToString());
    }

    /// <summary>
    /// Static fields in a generic type are separate for each T, so every singleton type has its own
    /// quitting flag.
    /// </summary>
    private static bool applicationIsQuitting = false;

    /// <summary>
    /// Once the application quits, Instance returns null from then on; after a scene change it
    /// creates a new object.
    /// </summary>
    public void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }

    /// <summary>
    /// From here on, Instance returns null instead of building objects while the application shuts
    /// down.
    /// </summary>
    private void OnApplicationQuit()
    {
        applicationIsQuitting = true;
    }
}
