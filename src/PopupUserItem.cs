/*
 * Fills one user row from a UserListInfo, and when tapped asks the lobby for that user's details
 * using the stored info.
 */
using System;
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

public class PopupUserItem : InfiniteItemBehavior
{
    private readonly string BG_NAME_PREFIX             = "Img_BlueList_";
    private readonly string LEVEL_ICON_IMAGE_PREFIX    = "Img_GradeB_";

    public UISprite    backgroundImage;
    public UILabel     nicknameText;
    public UISprite    gradeImage;
    public UILabel     levelText;
    public UILabel     locationText;
    UserListInfo info;

    public override void Set<T>(T data)
    {
        // Exact type match: anything that is not a UserListInfo, including a subclass, is ignored
        // and leaves the row unchanged.
        if (!data.GetType().Equals(typeof (UserListInfo))) return;

        info = (data) as UserListInfo;

        // Even indexes get suffix 2 and odd ones 1, so row backgrounds alternate; the float level
        // is truncated for display, so 12.9 shows "12".
        backgroundImage.spriteName = BG_NAME_PREFIX + (info.index % 2 == 0 ? "2" : "1");
        nicknameText.text = info.nickname;
        gradeImage.spriteName = LEVEL_ICON_IMAGE_PREFIX + PKUtil.ConvertLevelToGrade(info.level);
        levelText.text = ((int)info.level).ToString();
        locationText.text = PKUtil.ExtendedToString(info.lcsInfo);
    }

    public void OnBtnUserInfo()
    {
        LobbySceneManager.Instance.RequestUserDetailInfo(info.cydazoID, info.nickname);
    }
    
}
