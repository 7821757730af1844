using Com.Evlerel.Cydazo.Protocol.Common;


/// <summary>
/// Item data for Lobby
/// </summary>  
public class LobbyRoomPlayerInfo
{
    public string nickname;
    public long money;
    public int vipType;
    public float level;
    public bool isC;
}
