using UnityEngine;

/// <summary>
/// Passes the back key to the IEscapeSignalReceiver scripts of its object while enabled.
/// </summary>
public class EscapeSignalReceiver : MonoBehaviour
{
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            foreach (IEscapeSignalReceiver receiver in GetComponents<IEscapeSignalReceiver>())
            {
                receiver.OnReceiveEscape();
            }
        }
    }
}
