/*
 * Empty MonoBehaviour whose explicit constructor does nothing beyond the default.
 */
using UnityEngine;

public class ButtonChatVoice : MonoBehaviour {

    public ButtonChatVoice()
    {

    }
}
