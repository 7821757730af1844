/*
 * Wraps a UserDetailInfo received from the web API and exposes its fields as read-only properties
 * for the friend and ranking lists. FriendStatusInfo holds a raw friend list and turns it into
 * channel users, keeping only those whose session points to a given game.
 */
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;

/// <summary>
/// A friend or ranking entry built from the web API's user.
/// </summary>
public class FriendInfo
{
    /// <summary>
    /// Starts as an empty instance, so the properties can be read before SetGameFriendInfo is
    /// called.
    /// </summary>
    UserDetailInfo _info = new UserDetailInfo();

    public string CydazoID { get { return _info.zgameId; } }
    public string Nickname { get { return _info.nickName; } }
    public long Gold { get { return _info.gold; } }
    public int VipType { get { return _info.vipType; } }
    public string LastLoginDate { get { return _info.lastLoginDate; } }
    public string LastGiftDate { get { return _info.lastGiftDate; } }
    public string ChannelID { get { return _info.channelId; } }
    public string SessionData { get { return _info.sessionData; } }
    public string SessionState { get { return _info.sessionState; } }

    public void SetGameFriendInfo(UserDetailInfo info)
    {
        _info = info;
    }

    public UserDetailInfo GetGameFriendInfo()
    {
        return _info;
    }

    /// <summary>
    /// Built anew on each call from the sex, photo URL and isC fields.
    /// </summary>
    public ProfilePhotoInfo GetProfileInfo()
    {
        return new ProfilePhotoInfo(_info.sex, _info.photoUrl, _info.isC);
    }
}

/// <summary>
/// Friends with their session ("GAME:channelType:serverId[:roomId]"), for the invite list.
/// </summary>
public class FriendStatusInfo
{
    public List<UserDetailInfo> friends;

    /// <summary>
    /// The friends online in the game's channels, as channel users.
    /// </summary>
    public List<ChannelUserInfo> ConvertToChannelUserInfo(global::GameType gameType)
    {
        List<ChannelUserInfo> list = new List<ChannelUserInfo>();
        // A list that was never filled gives an empty result rather than an error.
        if (null == friends)
        {
            return list;
        }
        foreach (UserDetailInfo info in friends)
        {
            // Friends with no session are skipped, as are friends whose session parses to a game
            // type other than gameType. GameType.AIO is the second argument passed to the parser.
            if (string.IsNullOrEmpty(info.sessionData) || PKUtil.ParseChannelIDGameType(info.sessionData, global::GameType.AIO) != gameType)
            {
                continue;
            }
            // Null strings become "" so the row views never see null; the numeric fields are
            // copied as they are.
            list.Add(new ChannelUserInfo
            {
                CydazoId = info.zgameId ?? "",
                Nickname = info.nickName ?? "",
                GameMoney = info.gold,
                Level = info.level,
                Sex = info.sex,
                PhotoPath = info.photoUrl ?? "",
                VipType = info.vipType,
                IsC = info.isC,
            });
        }
        return list;
    }
}
