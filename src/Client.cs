using UnityEngine;

/// <summary>
/// Base of the script of a local game's client; subclasses extend its Awake.
/// </summary>
public class Client : MonoBehaviour
{
    protected virtual void Awake()
    {
    }
}
