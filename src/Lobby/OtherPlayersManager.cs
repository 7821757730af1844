/*
 * Holds the name, level, gold and avatar UI of one other player's card. ChangePlayer fills them,
 * and GameChannelManager.OnClickFriendAvatar reads them back to fill the player info panel.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Lobby
{
    public class OtherPlayersManager : MonoBehaviour
    {
        public Text PlayerName;
        public Text PlayerLevel;
        public Text PlayerGold;

        public Image AvatarPlayer;

        // Start is called before the first frame update
        void Start()
        {
            
        }

        public void ChangePlayer(Sprite sprite, string name,string level,string gold)
        {
            PlayerName.text = name;
            PlayerLevel.text = level;
            // gold is already a string, so ToString returns the same text.
            PlayerGold.text = gold.ToString();
            AvatarPlayer.sprite = sprite;
        }
    }
}
