/*
 * Fills a seat panel from a room player record. It copies the record's fields into a
 * PlayerUGUI.Data, sets the VIP badge from the record's VIP type through the lobby VIP singleton,
 * and then seats the player through SitDown with the waiting mark turned off.
 */
using UnityEngine;
using UnityEngine.UI;
using Com.Evlerel.Cydazo.Protocol;
using Com.Evlerel.Cydazo.Protocol.Common;

public class MBPlayerUI : PlayerUGUI
{
    public Image VipImg;

    public void UpdateUIByPlayerInfo(MBRoomPlayerInfo playerInfo)
    {
        PlayerUGUI.Data data = new PlayerUGUI.Data(playerInfo.SeatIndex,
            playerInfo.UserId,
            playerInfo.CydazoId,
            playerInfo.Nickname,
            playerInfo.PhotoPath,
            playerInfo.Level,
            playerInfo.PlayerType,
            playerInfo.GameMoney,
            playerInfo.IsExitReserve,
            playerInfo.Sex,
            (int)playerInfo.DeviceType,
            playerInfo.IsDisconnect,
            playerInfo.IsC,
			playerInfo.Gem,
			playerInfo.Win,
			playerInfo.Lose);

        SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(VipImg, playerInfo.VipType);
        this.SitDown(data, false);
    }

    /// <summary>
    /// Only forwards to the base seat logic, with no behaviour of its own.
    /// </summary>
    public override void SitDown(PlayerUGUI.Data playerInfo, bool enableShowWait)
    {
        base.SitDown(playerInfo, enableShowWait);
    }
}
