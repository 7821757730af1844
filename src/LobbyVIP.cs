/*
 * A persistent VIP helper that maps a VIP level to an icon on an NGUI UISprite or a uGUI Image,
 * sends three VIP requests and handles their replies. Start registers reply listeners on the user
 * agent and OnDisable removes them. A VipTypeInfoReply raises OnUpdateVip with the new type, which
 * LobbyUserInfoUI uses to redraw its icon. A user VIP reply opens the VIP info popup, and a
 * dashboard reply opens the tutorial popup.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using System;
using System.Collections.Generic;
using Tardis;
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.UIElements;
    public class LobbyVIP : SingletonDontDestroy<LobbyVIP>
{
    /// <summary>
    /// Starts as a no-op delegate, so it can be invoked with no subscribers and no null check.
    /// </summary>
    public System.Action<int> OnUpdateVip = (currentVip) => { };
    /// <summary>
    /// Indexed by VIP level: levels 1 to 3 have icons, index 0 is never reached because 0 or below
    /// hides the icon, and 4 or above is hidden.
    /// </summary>
    public List<string> ImgsId = new List<string> { "ico_vip0", "ico_vip1_avatar", "ico_vip2_avatar", "ico_vip3_avatar"};
    public List<Sprite> ImgSprite;
    private void Start()
    {
        UserAgent user = SELRATRA.Util.GetUser();
        user.AddListener<UserVipInfoReply>(Recv_UserVipInfoReply);
        user.AddListener<VipTypeInfoReply>(Recv_VipTypeInfoReply);
        user.AddListener<DashBoardVipInfoReply>(Recv_DashBoardVipInfoReply);
    }
    void OnDisable()
    {
        UserAgent user = SELRATRA.Util.GetUser();
        user.RemoveListener<UserVipInfoReply>(Recv_UserVipInfoReply);
        user.RemoveListener<VipTypeInfoReply>(Recv_VipTypeInfoReply);
        user.RemoveListener<DashBoardVipInfoReply>(Recv_DashBoardVipInfoReply);
    }
     /// <summary>
     /// Returns without change for a missing sprite; level 2 shows "ico_vip2_avatar", while level 5
     /// hides the icon because Count - 1 is 3.
     /// </summary>
     public void SetImgVip(UISprite vipSpite, int vipLevel)
    {
        if (!vipSpite)
            return;
        if(vipLevel <= 0)
        {
            vipSpite.gameObject.SetActive(false);
            return;
        }
        if(ImgsId.Count - 1 >= vipLevel)
        {
            vipSpite.gameObject.SetActive(true);
            vipSpite.spriteName = ImgsId[vipLevel];
        }
        else
            vipSpite.gameObject.SetActive(false);
    }
     public void SetImgVip(UnityEngine.UI.Image vipImg, int vipLevel)
    {
        if (vipLevel <= 0)
        {
            vipImg.gameObject.SetActive(false);
            return;
        }
        // The range check counts ImgsId but reads ImgSprite, so ImgSprite needs at least as many
        // entries as ImgsId.
        if (ImgsId.Count - 1 >= vipLevel)
        {
            vipImg.gameObject.SetActive(true);
            vipImg.overrideSprite = ImgSprite[vipLevel];
        }
        else
            vipImg.gameObject.SetActive(false);
    }


    #region Requset
    public void SendGetCurrentVIP()
    {
        SELRATRANetworkSender.Request(new Com.Evlerel.Cydazo.Protocol.Common.VipTypeInfoRequest(), "", 2000, 3, true);
    }

    public void SendGetVIPUser()
    {
        SELRATRANetworkSender.Request(new Com.Evlerel.Cydazo.Protocol.Common.UserVipInfoRequest(), "", 2000, 3, true);
    }

    public void SendUserVipDashBoard()
    {
        SELRATRANetworkSender.Request(new Com.Evlerel.Cydazo.Protocol.Common.UserVipDashBoardInfoRequest(), "", 2000, 3, true);
    }
    #endregion

    #region Receive
    private void Recv_VipTypeInfoReply(UserAgent user, VipTypeInfoReply msg)
    {
        // Forwards the reported VIP type to every subscriber, such as LobbyUserInfoUI.OnUpdateVip.
        OnUpdateVip(msg.VipType);
    }
    void Recv_UserVipInfoReply(UserAgent user, global::Com.Evlerel.Cydazo.Protocol.Common.UserVipInfoReply msg)
    {
        // The indicator is hidden under this name before the VIP info popup opens with the reply.
        Indicator.Instance.Hide("Recv_UserVipInfoReply");
        PopupUtil.ShowPopup<PopupVipInfo>()
                 .UpdatePopupVIPInfo(msg);
    }
    private void Recv_DashBoardVipInfoReply(UserAgent user, DashBoardVipInfoReply message)
    {
        Debug.LogWarning("VIP ===> Rec_DashBoardVipInfoReply");
        PKUtil.ShowMessageLog(message);
        PKUtil.ToList<VipInfoItem>(message.VipInfoItems);
        PopupUtil.ShowPopup<PopupVipTutorial>();
    }
    
    #endregion
}
