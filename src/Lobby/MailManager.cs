/*
 * Shows a mail list and one shared content view. Opening a mail hides the list, shows the content,
 * remembers which mail was opened and hides its unread marker. Deleting hides that mail's list
 * entry, either from the list through a button's name or from the open content view.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Lobby
{
    public class MailManager : MonoBehaviour
    {
        public GameObject Content;
        public GameObject[] MailList;
        public GameObject MailsObject;
        public GameObject[] UncheckList;
        public int HeightDistant = 116;

        int indexContent;
        void Start()
        {
            // Needs at least three entries in MailList.
            SELRATRA.Logger.Log(" Mail position 1 " + MailList[0].transform.position, "UnityConsole", LogType.Log);
            SELRATRA.Logger.Log(" Mail position 2" + MailList[1].transform.position, "UnityConsole", LogType.Log);
            SELRATRA.Logger.Log(" Mail position 3" + MailList[2].transform.position, "UnityConsole", LogType.Log);
        }
        public void OnClickMail(Button button)
        {
            MailsObject.SetActive(false);
            Content.SetActive(true);
            string name = button.name;
            // Only the final character of the button name is parsed, as a one-based mail number
            // from 1 to 9; a name ending in 3 maps to index 2 in MailList and UncheckList.
            int index = int.Parse(name.Substring(name.Length - 1));
            // Kept so OnDestroyFromMail can hide the mail that was opened.
            indexContent = index - 1;
            SELRATRA.Logger.Log("index " + index + "  name.Length " + name.Length, "UnityConsole", LogType.Log);
            if (UncheckList[index - 1].activeSelf)
            {
                UncheckList[index - 1].SetActive(false);
            }
        }

        public void OnClickDestroy(Button button)
        {
            int index =int.Parse(button.name.Substring(button.name.Length-1));
            // Closes the content view if it is open, but does not show the list again.
            if(Content.activeSelf)
            {
                Content.SetActive(false);
            }
            MailList[index - 1].SetActive(false);
        }

        public void OnDestroyFromMail()
        {
            Content.SetActive(false);
            MailsObject.SetActive(true);
            // Hides the most recently opened mail and returns to the list.
            MailList[indexContent].SetActive(false);
        }
        
        public void BackToList()
        {
            Content.SetActive(false);
            MailsObject.SetActive(true);
        }

    }
}
