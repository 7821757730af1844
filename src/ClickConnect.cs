/*
 * Keeps the text typed into the name field in a static field that outlives this component,
 * restores it on Start and logs each change.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClickConnect : MonoBehaviour
{
    public static string nickname = "";

    public InputField inputName;

    void Start()
    {
        inputName.text = nickname;
    }

    public void OnChangeNickName(string val)
    {
        nickname = val;
        SELRATRA.Logger.Log(nickname, "UnityConsole", UnityEngine.LogType.Log);
    }

    public void OnClick_Connect()
    {
    }
}
