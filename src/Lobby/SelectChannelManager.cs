/*
 * Switches the channel scene between a channel list and a room view behind a loading bar. Choosing
 * a channel sets the title from the channel's text, swaps views and fades the loading group in
 * over 0.5 seconds. When the fade completes, the ProgressBar fills, and its end calls
 * FinishChangeChannel to fade the group out. isChannelSelected records which view is up, so the
 * leave button either returns to the list or goes back to the lobby.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


namespace Lobby
{
    public class SelectChannelManager : MonoBehaviour
    {
        public static SelectChannelManager instance;
        public Text GameTittle;
        public Text[] Channels;
        public GameObject ChannelSelectScene;
        public GameObject RoomSelectScene;
        public CanvasGroup GroupLoadingBar;
        public ProgressBar Bar;
        private bool isChannelSelected;
        private List<Text> ChannelList;
        private string gameName;
        private int index;

        Tween tweenFade;
        // Start is called before the first frame update
        void Start()
        {
            ChannelList = new List<Text>();
            GetChannelList(Channels);
        }
        private void Awake()
        {
            // Keeps the first instance; later instances do not replace it, so ProgressBar always
            // calls the first one.
            if (instance == null)
            {
                instance = this;
            }
        }
        public void GetChannelList(Text[] channels)
        {
            foreach (var item in channels)
            {
                ChannelList.Add(item);
            }
        }

        public void OnClickChannel(Button button)
        {
            // The button name is the channel's index in ChannelList, which keeps the order of
            // Channels.
            index = int.Parse(button.name);
            gameName = ChannelList[index].text;
            GameTittle.text = gameName;
            OnChangeChannel();
        }

        private void OnChangeChannel()
        {
            // Enables the CanvasGroup component so its alpha governs the loading group during the
            // fade.
            GroupLoadingBar.enabled = true;
            ChannelSelectScene.SetActive(false);
            RoomSelectScene.SetActive(true);
            // The bar starts only after the group is fully shown.
            GroupLoadingBar.DOFade(1f, 0.5f).OnComplete(() => { Bar.StartProgress(); });

            isChannelSelected = true;
        }
        private void OnLeaveChannel()
        {
            GroupLoadingBar.enabled = true;
            ChannelSelectScene.SetActive(true);
            RoomSelectScene.SetActive(false);
            GroupLoadingBar.DOFade(1f, 0.5f).OnComplete(() => { Bar.StartProgress(); });

            isChannelSelected = false;
        }

        public void OnClickLeaveButton()
        {
            // In the room view, the leave button returns to the channel list with the same loading
            // sequence; from the channel list, it loads the lobby.
            if (isChannelSelected)
            {
                OnLeaveChannel();
            }
            else
            {
                GameChannelManager.GetInstance().OnBackToLobby();
            }
        }
        public void FinishChangeChannel()
        {
            GroupLoadingBar.DOFade(0f, 0.5f);
        }
    }
}
