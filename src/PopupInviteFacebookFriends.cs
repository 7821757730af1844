/*
 * Shows the daily Facebook invitation milestones and their rewards. SetPopupInfo sets each item's
 * state from the server list, and InvitationComplete updates the items from a new invite count.
 * ReceiveInviteReward lets the first item that accepts the static invitationReward show the
 * notice.
 */
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using SELRATRA;

public class PopupInviteFacebookFriends : SELRATRA.PopupBase, IEscapeSignalReceiver
{
    public List<InviteFacebookItem> inviteFriendsList = new List<InviteFacebookItem>();

    public UILabel inviteCountText;

    public UILabel tipTet;

    /// <summary>
    /// Read by ReceiveInviteReward. Because it is static, all instances share it, and it starts at
    /// 0.
    /// </summary>
    public static int invitationReward = 0;

    public void SetPopupInfo(List<FacebookFriendInvitationRewardInfo> stateList, Int64 dailyMaxReward, Int32 todayCount)
    {
        // Only as many items as both lists hold are set, and extras on either side are left alone.
        // A claimed reward takes precedence; otherwise an item whose target is at most todayCount
        // is complete. For example, todayCount 3 marks targets 1 and 3 complete and leaves 5 in
        // progress.
        for (Int32 i = 0; i < inviteFriendsList.Count && i < stateList.Count; i++)
        {
            var evenState = eInviteFacebookFriendsState.ProgressiveInvite;
            if (stateList[i].IsRewardComplete)
            {
                evenState = eInviteFacebookFriendsState.ReceiveReward;
            }
            else if (stateList[i].InvitationCount <= todayCount)
            {
                evenState = eInviteFacebookFriendsState.InviteComplete;
            }

            inviteFriendsList[i].SetInfo(stateList[i].InvitationCount, evenState, stateList[i].GoldReward);
        }

        inviteCountText.text = todayCount.ToString();

        // The tip is the translated template filled with the formatted daily maximum and wrapped
        // in parentheses.
        tipTet.text = "(" + string.Format(CompactExtend.Translate("@PopupInviteFacebook_Tip"), PKUtil.ToMoneyString(dailyMaxReward)) + ")";
    }

    public void InvitationComplete(Int32 totalCount)
    {
        inviteCountText.text = totalCount.ToString();

        foreach (InviteFacebookItem item in inviteFriendsList)
        {
            item.CheckState(totalCount);
        }
    }

    public void ReceiveInviteReward()
    {
        foreach (InviteFacebookItem item in inviteFriendsList)
        {
            if (item.ReceiveInviteReward(invitationReward))
            {
                PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupInviteFacebook_ReceiveReward"), "");
                return;
            }
        }

        // Reached only when no item accepted the reward value.
        Logger.Error("RecvFacebookFriendInvitationRewardReply Error invitationReward = " + invitationReward.ToString());
    }

    public void OnReceiveEscape()
    {
        base.Hide();
    }

    public void OnBtnInvite()
    {
	}

    public void OnBtnCancel()
    {
        base.Hide();
    }

}
