/*
 * Owns the player info panel: avatar, name, level and gold. Awake registers the instance returned
 * by GetInstance and stores the panel's starting sprite in GameVariable.PLAYERAVATAR, so the
 * player's avatar has a value before one is chosen. ChangeInfo rewrites all four fields.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Lobby
{
    public class PlayersManager : MonoBehaviour
    {
        private static PlayersManager instance;
        public GameObject ChangeAvatarScreen;
        public Button ChangeAvatarButton;
        public Image AvatarImage;

        public Text NameText;
        public Text LevelText;
        public Text GoldText;
        public static PlayersManager GetInstance()
        {
            return instance;
        }

        private void Awake()
        {
            instance = this;
            GameVariable.PLAYERAVATAR = AvatarImage.sprite;
        }
        public void OnClickChangeAvatar()
        {
            ChangeAvatarScreen.SetActive(true);
        }
        public void ChangeInfo(Sprite sprite, string name, string level, string gold)
        {
            AvatarImage.sprite = sprite;
            NameText.text = name;
            // Level arrives without a label, so "100" is shown as "Level : 100".
            LevelText.text = "Level : " + level;
            GoldText.text = gold;
        }
    }
}
