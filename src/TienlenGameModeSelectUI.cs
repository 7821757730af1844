/*
 * Lobby panel for choosing between the two Tienlen modes. Show resets both player counts to zero
 * and shows the loading indicator. SetChannelList later hides the indicator and sums
 * lobbyUserCurrentCnt per mode. Each button stores the chosen GameType, notifies label styling,
 * switches the lobby state and then hides the panel.
 */
using UnityEngine;
using System.Collections.Generic;
using SELRATRA;

using Com.Evlerel.Cydazo.Protocol.Common;

public class TienlenGameModeSelectUI : MonoBehaviour, IGameSelectMode
{
	public UILabel tienlenPlayerCount = null;
  public UILabel tienlen1vs1PlayerCount = null;

	public void Show()
	{
		FriendRequestGiftBoxChecker.RequestNewUserInfo();
		gameObject.SetActive(true);
        
        SetPlayerCount(0, 0);
        Indicator.Instance.Show(10f, true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}

	public void SetChannelList(List<ChannelData> channelData)
	{
        Indicator.Instance.Hide("SetChannelList-TienlenGameMode");
        
		// Each channelID must contain ':'; the lowercased prefix before it is compared with the
		// mode prefix, and without ':' Substring(0, -1) throws.
		List<ChannelData> Tienlen = channelData.FindAll(temp => temp.channelID.Substring(0, temp.channelID.IndexOf(':'))
            .ToLower() == PKUtil.GetChannelIDPrefix(GameType.Tienlen));
        
		List<ChannelData> Tienlen1vs1 = channelData.FindAll(temp => temp.channelID.Substring(0, temp.channelID.IndexOf(':'))
            .ToLower() == PKUtil.GetChannelIDPrefix(GameType.TienlenVS));
        
        int tienlenCount = 0;
        int tienlen1vs1Count = 0;
        
        foreach(var res in Tienlen)
        {
        		tienlenCount += res.lobbyUserCurrentCnt;
        }

        foreach(var res in Tienlen1vs1)
        {
            tienlen1vs1Count += res.lobbyUserCurrentCnt;
        }

        SetPlayerCount(tienlenCount, tienlen1vs1Count);
	}

    void SetPlayerCount(int game1, int game2)
    {
        tienlenPlayerCount.text = game1.ToString();
        tienlen1vs1PlayerCount.text = game2.ToString();    
    }

	void SetGameMode(GameType type)
	{
		GameModeManager._instance.SetGameType(type);
        NGUILableStyleManager.Instance.gameType = type;
        NGUILableStyleManager.Instance.NotifyChange();
		LobbySceneManager.Instance.ChangeStateInLobby();
	}

    // Button OnClick
	public void OnBtnTienlen()
	{
		SetGameMode(GameType.Tienlen);
		Hide();
	}

	public void OnBtnTienlen1vs1()
	{
		SetGameMode(GameType.TienlenVS);
		Hide();
	}
}
