/*
 * Destroys the GameObject this component sits on when DestroyThisObject is called.
 */
using UnityEngine;

public class DestroySelf : MonoBehaviour
{
    public void DestroyThisObject()
    {
        Destroy(gameObject);
    }
}
