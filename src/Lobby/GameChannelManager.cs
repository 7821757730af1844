/*
 * Drives the game channel scene's title and player info panel. Start shows GameVariable.GAMENAME,
 * which the lobby sets before loading this scene. Avatar clicks fill the shared PlayersManager
 * panel, either from another player's card or from the player's own GameVariable values.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Lobby
{
    public class GameChannelManager : MonoBehaviour
    {
        /// <summary>
        /// Each instance sets this in Awake, so the latest one to wake is the one returned.
        /// </summary>
        private static GameChannelManager instance;
        public GameObject AvatarUI;

        public Text GameTittle;
        public static GameChannelManager GetInstance()
        {
            return instance;
        }

        private void Awake()
        {
            instance = this;
        }
        // Start is called before the first frame update
        void Start()
        {
            GameTittle.text = GameVariable.GAMENAME;
        }

        public void OnClickFriendAvatar(OtherPlayersManager _otherplayer)
        {
            // Opens the panel, then copies the avatar, name, level and gold currently shown on the
            // clicked card.
            AvatarUI.SetActive(true);
            PlayersManager.GetInstance().ChangeInfo(_otherplayer.AvatarPlayer.sprite, _otherplayer.PlayerName.text, _otherplayer.PlayerLevel.text, _otherplayer.PlayerGold.text);
        }

        public void OnClickOwnAvatar()
        {
            // Fills the panel without activating AvatarUI; gold is converted to text here.
            PlayersManager.GetInstance().ChangeInfo(GameVariable.PLAYERAVATAR, GameVariable.PLAYERNAME, GameVariable.PLAYERLEVEL, GameVariable.PLAYERGOLD.ToString());
        }

        public void OnBackToLobby()
        {
            // Stops every running DOTween tween before switching scenes.
            DOTween.KillAll();
            SceneManager.LoadSceneAsync("Lobby");
        }

    }
}
