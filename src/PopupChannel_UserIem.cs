/*
 * One row of the channel user list; Set fills it from a ChannelUserListInfo and the info button
 * asks the lobby for that user's details.
 */
using UnityEngine;

public class PopupChannel_UserIem : InfiniteItemBehavior
{
    private readonly string BG_NAME_PREFIX = "BlueList_R0";

    public UISprite backgroundImage;
    public UILabel nicknameText;
    public UILabel levelText;
    public UILabel classesText;
    public UILabel goldText;
    private ChannelUserListInfo info;

    public override void Set<T>(T data)
    {
        // The exact type match means any other data type, including a subclass, leaves the row
        // unchanged.
        if (!data.GetType().Equals(typeof(ChannelUserListInfo))) return;

        info = data as ChannelUserListInfo;

        // Even indexes use BlueList_R02 and odd ones BlueList_R01, so rows alternate; index 3
        // gives BlueList_R01.
        backgroundImage.spriteName = BG_NAME_PREFIX + ((info.index % 2 == 0) ? "2" : "1");

        nicknameText.text = info.channelUserInfo.Nickname;
        levelText.text = "Lv " + ((int)info.channelUserInfo.Level).ToString();
        classesText.text = PKUtils.GetClassNameFromClassesType(info.channelUserInfo.ClassType);
        goldText.text = PKUtils.MakeStringMoney(info.channelUserInfo.GameMoney);
    }

    public void OnBtnUserInfo()
    {
        SELRATRA.Logger.Log("ShowInfo--->" + info.channelUserInfo.Nickname);
        // Set must have run first, since this reads the stored info.
        LobbySceneManager.Instance.RequestUserDetailInfo(info.channelUserInfo.CydazoId, info.channelUserInfo.Nickname);
    }
}
