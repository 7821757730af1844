using UnityEngine;

/// <summary>
/// [THIS IS SIMPLE DEMO]
/// </summary>
public class LoggerDemo : SingletonDontDestroy<LoggerDemo>
{
    [SerializeField]
    float m_msgInterval = 5.0f;
    string[] categoryNames = { "Network", "Sound", "Game", "Lobby", "Message" };
    float m_timer;
    // Use this for initialization
    void Start()
    {
        // Sends one message through SELRATRA.Logger when the object starts.
        SELRATRA.Logger.Log("This is a " + "SELRATRA.Logger.Log( call");
        m_timer = m_msgInterval;
    }

}
