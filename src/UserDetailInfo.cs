/// <summary>
/// A user as the web API sends it; the field names are the JSON keys.
/// </summary>
public class UserDetailInfo
{
    public string zgameId;
    public string nickName;
    public string photoUrl;
    public string stateMessage;
    public string lastLoginDate;
    public string lastGiftDate;
    public string channelId;
    public string sessionData;
    public string sessionState;
    public string fennodorId;
    public int sex;
    public int level;
    public int likeCnt;
    public int win;
    public int lose;
    public int vipType;
    public bool isC;
    public long gold;
    public long cash;
    public long chips;
}
