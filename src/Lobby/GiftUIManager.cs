/*
 * Counts and hands out gifts shown as entries in Players. Start reads the starting count from
 * GiftAmount's text, which must be an integer. Receiving one or all gifts destroys entries,
 * updates the count text and hides GiftImage when none are left.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Lobby
{
    public class GiftUIManager : MonoBehaviour
    {
        public GameObject[] Players;
        public Text GiftAmount;

        private int giftnumber;
        public GameObject GiftImage;
        // Start is called before the first frame update
        void Start()
        {
            giftnumber = int.Parse(GiftAmount.text);
        }
        public void OnReceiveAll(Button button)
        {
            foreach(GameObject item in Players)
            {
                Destroy(item);
            }
            // The receive-all button is disabled and the count is forced to 0.
            button.interactable = false;
            giftnumber = 0;
            GiftAmount.text = giftnumber.ToString();
            GiftImage.SetActive(false);
        }
        public void OnReceiveGift(Button button)
        {
            // The button name is the entry's index in Players. Starting from 3, three receipts
            // count down 2, 1, 0, and the last one hides GiftImage.
            int index = int.Parse(button.name);
            Destroy(Players[index]);
            giftnumber--;
            GiftAmount.text = giftnumber.ToString();
            if(giftnumber == 0)
            {
                GiftImage.SetActive(false);
            }
        }
    }
}
