/*
 * Runs a three-tab friends screen. Start selects tab 1. A tab click finds the pressed button's
 * position in TabButton by name; changeTabButton then sets the tab looks and onChangeTag shows the
 * matching content. If no tab name matches, the previous tab stays selected.
 */
using UnityEngine;
using UnityEngine.UI;
namespace Lobby
{
    public class FriendManager : MonoBehaviour
    {
        public Button[] TabButton;
        public Sprite[] spriteTab;
        public GameObject[] FriendInfo;
        public GameObject[] MessageInfo;
        public Button[] BlockButton;
        private int TabOrder;
        // Start is called before the first frame update
        void Start()
        {
            TabOrder = 1;
            changeTabButton(TabOrder);
            onChangeTag(TabOrder);
        }

        public void onTabClick(Button button)
        {
            // Checks every tab without stopping early, so with duplicate names the last match
            // wins.
            for (int i = 0; i < TabButton.Length; i++)
            {
                if (button.name == TabButton[i].name)
                {
                    TabOrder = i;
                }
            }

            changeTabButton(TabOrder);
            onChangeTag(TabOrder);
        }
        /// <summary>
        /// Needs at least three tabs and six sprites. spriteTab[0..2] are the selected looks and
        /// spriteTab[3..5] the unselected looks, so tab 2 unselected uses index 5.
        /// </summary>
        private void changeTabButton(int order)
        {
            TabButton[order].image.sprite = spriteTab[order];
            for (int i = 0; i < 3; i++)
            {
                if (i != order)
                {
                    TabButton[i].image.sprite = spriteTab[i + 3];
                }
            }
        }
        /// <summary>
        /// Tab 1 shows only the message entries. Tabs 0 and 2 both show the friend entries instead,
        /// and only tab 2 also shows the block buttons.
        /// </summary>
        private void onChangeTag(int order)
        {
            if (order == 1)
            {
                foreach (var item in MessageInfo)
                {
                    item.SetActive(true);
                }
                foreach (var item in FriendInfo)
                {
                    item.SetActive(false);
                }
                foreach (var item in BlockButton)
                {
                    item.gameObject.SetActive(false);
                }
            }
            else
            {
                foreach (var item in MessageInfo)
                {
                    item.SetActive(false);
                }
                foreach (var item in FriendInfo)
                {
                    item.SetActive(true);
                }
                foreach (var item in BlockButton)
                {
                    if (order == 2)
                    {
                        item.gameObject.SetActive(true);
                    }
                    else
                    {
                        item.gameObject.SetActive(false);
                    }
                }
            }
        }
    }
}
