/*
 * Sets a chat line's text to the player's name in bold orange rich text, then a colon and the
 * message.
 */
using TMPro;
using UnityEngine;

public class ChatItem : MonoBehaviour {

    #region VARIBLE

    public TMP_Text TxtContentChat;

    #endregion


    #region CONTROLLER

    public void UpdateContentChat(string namePlayer, string content)
    {
        TxtContentChat.text = string.Format("<#FF8000><b>{0}</b></color> : {1}", namePlayer, content);
    }

    #endregion
}
