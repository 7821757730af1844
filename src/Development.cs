/*
 * Writes messages to Unity's console, but only while the debug flag stays on.
 */
using UnityEngine;

public class Development : MonoSingleton<Development>
{
    private bool isDebugLog = true;

    public void ShowLog(string mes)
    {
        if (isDebugLog)
        {
            Debug.Log(mes);
        }
    }
}
