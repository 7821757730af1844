/*
 * Posts the local player's text and emoticon messages into a large chat panel, an optional small
 * panel and a single quick-chat line. Each send first trims both message lists so neither holds
 * more than maxMessages. It then clones a text template under each panel and records the clone in
 * the matching list. The quick-chat line shows only the newest message; an emoticon shown there is
 * kept in emo so the next update can remove it. Emoticon buttons reach SendEmoToChat through
 * OnEmoticonClick, which turns the button name into an emoticon index.
 */
using Lobby;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Lobby
{
    /// <summary>
    /// Pairs the formatted rich-text string with the Text component cloned to show it, so that
    /// component's object can be destroyed when the message is trimmed.
    /// </summary>
    public class Message
    {
        public string text;
        public Text TextObject;
    }
    public class ChatBoxManager : MonoBehaviour
    {
        /// <summary>
        /// Cap for each list: when a list already holds 28 messages, its oldest message is
        /// destroyed before the new one is added.
        /// </summary>
        private int maxMessages = 28;
        private int spacingvalue = 6;
        /// <summary>
        /// Only the first entry is used, as the sender name shown in yellow before every message.
        /// </summary>
        private string[] userID = { "Player123", "Guest456"};
        [SerializeField] public List<Message> bigMessageList = new List<Message>();
        public List<Message> smallMessageList = new List<Message>();

        /// <summary>
        /// Emoticon clone shown in the quick-chat line. It holds at most one entry because each
        /// update destroys the previous clone first.
        /// </summary>
        private List<GameObject> emo = new List<GameObject>();

        public GameObject[] ChatPanel;
        public GameObject[] TextObject;
        public GameObject[] EmoticonObject;
        public InputField textInput;
        public Sprite[] Emoticons;
        public VerticalLayoutGroup SpacingLayout;
        public Text QuickChatText;
        public Text Tittle;

        // Start is called before the first frame update
        void Start()
        {

        }
        public void SendMessageToChat(Text textContent)
        {
            // Destroys the oldest message's object as well as removing it from the list, so the
            // panel and the list stay in step.
            if (bigMessageList.Count >= maxMessages)
            {
                Destroy(bigMessageList[0].TextObject.gameObject);
                bigMessageList.Remove(bigMessageList[0]);
            }
            if (smallMessageList.Count >= maxMessages)
            {
                Destroy(smallMessageList[0].TextObject.gameObject);
                smallMessageList.Remove(smallMessageList[0]);
            }   
            Message newMessage = new Message();
            // A yellow rich-text tag wraps the sender name, followed by " : " and the typed text.
            newMessage.text = "<color=yellow>" + userID[0] + "</color> : " + textContent.text;

            GameObject newText = Instantiate(TextObject[0], ChatPanel[0].transform);
            newMessage.TextObject = newText.GetComponent<Text>();
            newMessage.TextObject.text = newMessage.text;
            bigMessageList.Add(newMessage);
            
            // The small panel is optional; when ChatPanel[1] is null, only the big list grows.
            if (ChatPanel[1] != null)
            {
                Message smallMessage = new Message();
                smallMessage.text = "<color=yellow>" + userID[0] + "</color> : " + textContent.text;
                GameObject newSmallText = Instantiate(TextObject[1], ChatPanel[1].transform);
                smallMessage.TextObject = newSmallText.GetComponent<Text>();
                // Uses the big message's string, which is identical to smallMessage.text.
                smallMessage.TextObject.text = newMessage.text;
                smallMessageList.Add(smallMessage);
            }
               
            UpdateLastText(textContent.text, 0, false);

            // Clears the input field once the message is posted.
            textInput.text = "";
        }

        public void SendEmoToChat(int index)
        {
            if (bigMessageList.Count >= maxMessages)
            {
                Destroy(bigMessageList[0].TextObject.gameObject);
                bigMessageList.Remove(bigMessageList[0]);
            }
            if (smallMessageList.Count >= maxMessages)
            {
                Destroy(smallMessageList[0].TextObject.gameObject);
                smallMessageList.Remove(smallMessageList[0]);
            }
            Message newMessage = new Message();
            // Emoticon messages carry only the sender prefix as text; the picture is a child
            // object.
            newMessage.text = "<color=yellow>" + userID[0] + "</color> : ";

            GameObject newText = Instantiate(TextObject[0], ChatPanel[0].transform);
            // The sprite is set on the template before cloning, so the new copy under the message
            // text shows the chosen emoticon. The template keeps that sprite afterwards.
            EmoticonObject[0].GetComponent<Image>().sprite = Emoticons[index];
            Instantiate(EmoticonObject[0], newText.transform);
            newMessage.TextObject = newText.GetComponent<Text>();
            newMessage.TextObject.text = newMessage.text;
            bigMessageList.Add(newMessage);

            if (ChatPanel[1] != null)
            {
                Message smallMessage = new Message();
                smallMessage.text = "<color=yellow>" + userID[0] + "</color> : ";
                GameObject newSmallText = Instantiate(TextObject[1], ChatPanel[1].transform);
                EmoticonObject[1].GetComponent<Image>().sprite = Emoticons[index];
                Instantiate(EmoticonObject[1], newSmallText.transform);
                smallMessage.TextObject = newSmallText.GetComponent<Text>();
                smallMessage.TextObject.text = newMessage.text;
                smallMessageList.Add(smallMessage);
            }
            
            // Passes empty text, so the quick-chat line shows only the prefix followed by the
            // emoticon clone.
            UpdateLastText("", index, true);
        }

        public void OnEmoticonClick(Button button)
        {
            // The button's name must be the emoticon's index in Emoticons.
            int index = int.Parse(button.name);
            SendEmoToChat(index);
        }

        private void UpdateSpacingValue(int value)
        {
            SpacingLayout.spacing = value;
        }
        private void UpdateLastText(string text,int indexEmo, bool isEmo)
        {
            // Without a quick-chat line, the title and the stored emoticon are left as they are.
            if(QuickChatText == null)
            {
                return;
            }
            Tittle.text = "";
            // Removes the previous quick-chat emoticon before a new line is shown, whether or not
            // the new line has an emoticon.
            if (emo.Count > 0)
            {
                Destroy(emo[0]);
                emo.RemoveAt(0);
            }
            
            if (isEmo)
            {
                // Uses the same prefix as a text message. EmoticonObject[2] is the template for
                // the quick-chat picture; it is cloned under QuickChatText and remembered in emo.
                QuickChatText.text = "<color=yellow>" + userID[0] + "</color> : " + text;
                EmoticonObject[2].GetComponent<Image>().sprite = Emoticons[indexEmo];
                GameObject emoInstantiate =Instantiate(EmoticonObject[2], QuickChatText.transform);
                emo.Add(emoInstantiate);
            }
            else
            {
                QuickChatText.text = "<color=yellow>" + userID[0] + "</color> : " + text;
            }
        }
    }
}
