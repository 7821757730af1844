/*
 * Keeps this GameObject alive when a new scene loads.
 */
using UnityEngine;

public class DontDestroyComponent : MonoBehaviour
{
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }
}
