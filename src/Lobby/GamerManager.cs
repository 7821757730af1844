/*
 * GameVariable holds values shared across scenes: the game list, the chosen game's name, and the
 * player's name, level, gold and avatar. GamerManager launches games from the lobby and shows its
 * gold. A game button's name picks an entry of GAMELIST, which is stored in GAMENAME before the
 * channel scene loads.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Lobby
{
    public static class GameVariable
    {
        /// <summary>
        /// Indexed by the number in each game button's name; there are 9 entries, so valid names
        /// are 0 to 8.
        /// </summary>
        public static string[] GAMELIST = { "Tiến Lên Sài Gòn", "Tiến lên Solo", "Phỏm", "Mậu Binh", "Xì Tố", "Xì Tố", "Bắn Cá", "Bắn Cá", "Bắn Cá" };
        public static string GAMENAME;
        public static string GAMEROOM;
        public static string PLAYERNAME = "PLAYER10001";
        public static string PLAYERLEVEL = "100";
        public static int PLAYERGOLD = 99999999;
        /// <summary>
        /// Set by PlayersManager.Awake and by AvatarManager when an avatar is accepted.
        /// </summary>
        public static Sprite PLAYERAVATAR;
    }
    public class GamerManager : MonoBehaviour
    {
        public static GamerManager instance;
        public Text GoldText;
        /// <summary>
        /// Lobby gold shown in GoldText, kept separate from GameVariable.PLAYERGOLD.
        /// </summary>
        private float currentGold;
        private void Awake()
        {
            instance = this;
        }

        private void Start()
        {
            currentGold = 500000.0f;
            UpdateGold();
        }

        public void OnClickGame(Button button)
        {
            int index = int.Parse(button.name);
            GameVariable.GAMENAME = GameVariable.GAMELIST[index];
            LoadScene();
        }
        private void LoadScene()
        {
            DOTween.KillAll();
            SceneManager.LoadSceneAsync("GameChannel");
        }

        public void AddGold(float value)
        {
            // A negative value subtracts gold.
            currentGold += value;
            UpdateGold();
        }
        private void UpdateGold()
        {
            // N0 adds group separators and drops decimals; for example, 500000 becomes 500,000 in
            // a culture that uses commas.
            GoldText.text = currentGold.ToString("N0");
        }

    }

}
