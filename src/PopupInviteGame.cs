using SELRATRA;

/// <summary>
/// Invitation from a player to join their room. Accepting enters the room's channel and joins
/// the room; IsJoiningFriendRoom stays set until the join succeeds or fails.
/// </summary>
public class PopupInviteGame : PopupBase, IEscapeSignalReceiver
{
    public static bool IsJoiningFriendRoom;

    public UILabel messageText;

    string _roomId;
    string _password;
    string _channelId;

    public static void ResetState()
    {
        IsJoiningFriendRoom = false;
    }

    public void SetData(string cydazoId, string nickname, string roomId, string password, int roomType, long seedMoney, int bettingRule, string channelId)
    {
        _roomId = roomId;
        _password = password;
        _channelId = channelId;
        messageText.text = string.Format(CompactExtend.Translate("@PopupInviteGame_Message"), nickname, PKUtil.ToMoneyString(seedMoney));
    }

    public void OnBtnAccept()
    {
        IsJoiningFriendRoom = true;
        LobbySceneManager.Instance.ReqEnterChannel(_channelId);
        LobbySceneManager.Instance.ReqJoinRoom(_roomId, false, _password);
        Hide();
    }

    public void OnReceiveEscape()
    {
        Hide();
    }
}
