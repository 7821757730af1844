/*
 * Switches between a friend view and a gift view shown as two tabs. The pressed tab is compared by
 * name with FriendTab, and any other button selects the gift tab.
 */
using UnityEngine;
using UnityEngine.UI;
namespace Lobby
{
    public class FriendGiftManager : MonoBehaviour
    {
        public Button FriendTab;
        public Button GiftTab;
        public GameObject FriendUI;
        public GameObject GiftUI;

        /// <summary>
        /// Four sprites: 0 and 1 are the selected looks of the friend and gift tabs, and 2 and 3
        /// are their unselected looks at index + 2.
        /// </summary>
        public Sprite[] SpriteTabButton;
        private int index;
        // Start is called before the first frame update
        void Start()
        {

        }

        public void OnTabClick(Button button)
        {
            if(button.name == FriendTab.name)
            {
                index = 0;
                FriendTab.GetComponent<Image>().sprite = SpriteTabButton[index];
                GiftTab.GetComponent<Image>().sprite = SpriteTabButton[index + 2];
                FriendUI.SetActive(true);
                GiftUI.SetActive(false);
            }
            else
            {
                index = 1;
                GiftTab.GetComponent<Image>().sprite = SpriteTabButton[index];
                FriendTab.GetComponent<Image>().sprite = SpriteTabButton[index + 2];
                FriendUI.SetActive(false);
                GiftUI.SetActive(true);
            }
        }    
    }
}
