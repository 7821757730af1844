using System.Collections.Concurrent;
using UnityEngine;

/// <summary>
/// MonoBehaviour with empty Start and Update hooks.
/// </summary>
public class RummyClient : MonoBehaviour
{

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
