/*
 * Updates toggle pictures for the settings and the language choice. OnToggle finds the changed
 * toggle in ButtonArray by name and shows OnImage or OffImage to match its state. OnToggleLanguage
 * marks either English or Vietnamese as chosen.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Lobby
{
    public class SettingManager : MonoBehaviour
    {
        public Toggle[] ButtonArray;
        public Sprite OnImage;
        public Sprite OffImage;

        /// <summary>
        /// Four sprites: 0 and 1 are the chosen looks of English and Vietnamese, and 2 and 3 are
        /// their unchosen looks at index + 2.
        /// </summary>
        public Sprite[] LanguageImage;

        public Toggle EnglishToggle;
        public Toggle VietnameseToggle;
        public void OnToggle(Toggle button)
        {
            for (int i = 0; i < ButtonArray.Length; i++)
            {
                if (ButtonArray[i].name == button.name)
                {
                    if(button.isOn)
                    {
                        // GetComponentInChildren checks the toggle's own object first, then its
                        // children, so the first Image found gets the sprite.
                        ButtonArray[i].GetComponentInChildren<Image>().sprite = OnImage;
                    }else
                    {
                        ButtonArray[i].GetComponentInChildren<Image>().sprite = OffImage;
                    }
                }
            }
        }
        public void OnToggleLanguage(Toggle button)
        {
            int index ;
            // Any toggle not named like EnglishToggle selects Vietnamese.
            if(button.name == EnglishToggle.name)
            {
                index = 0;
                EnglishToggle.GetComponentInChildren<Image>().sprite = LanguageImage[index];
                VietnameseToggle.GetComponentInChildren<Image>().sprite = LanguageImage[index+2];
            }else
                {
                index = 1;
                EnglishToggle.GetComponentInChildren<Image>().sprite = LanguageImage[index + 2];
                VietnameseToggle.GetComponentInChildren<Image>().sprite = LanguageImage[index];
            }
        }
    }
}
