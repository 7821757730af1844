/*
 * Drives one reward row of the invite-friends list: the row holds the invitation count it stands
 * for and moves through three display states. The owner sets it up with SetInfo, calls CheckState
 * with the running invite total to unlock it, and calls ReceiveInviteReward once a reward is
 * granted for a count. The row's button sends the reward request and records its count in a static
 * field of PopupInviteFacebookFriends.
 */
using UnityEngine;

public class InviteFacebookItem : MonoBehaviour
{
    public GameButton gameButton;
    public UISprite iconImage;
    public UILabel invateText;
    public UILabel countText;
    public UISprite rewardBackImage;
    public UISprite goldIconImage;
    public UILabel rewardText;

    /// <summary>
    /// Number of invitations this row requires; CheckState compares the total against it, and
    /// ReceiveInviteReward matches on it exactly.
    /// </summary>
    private int invitationCount;
    private eInviteFacebookFriendsState currentState;

    public void SetInfo(int count, eInviteFacebookFriendsState state, long reward)
    {
        invitationCount = count;
        rewardText.text = reward.ToMoneyString();
        SetState(state);
    }

    /// <summary>
    /// Applies the sprites and colors for the state, and the button is enabled only in
    /// InviteComplete. The in-progress and complete looks differ only in the mail icon sprite,
    /// while ReceiveReward switches to the alternate gold sprite and a lower alpha. An unknown
    /// state is recorded but changes no visuals.
    /// </summary>
    private void SetState(eInviteFacebookFriendsState state)
    {
        currentState = state;
        switch (state)
        {
            case eInviteFacebookFriendsState.ProgressiveInvite:
                if (gameButton != null)
                {
                    gameButton.SetState(GameButton.State.Disable);
                }
                iconImage.spriteName = "Icon_Mail";
                iconImage.color = NGUIMath.HexToColor(0xFFFFFFFF);
                iconImage.MakePixelPerfect();
                invateText.color = NGUIMath.HexToColor(0xDEDEDEFF);
                countText.color = NGUIMath.HexToColor(0xFF9E35FF);
                rewardBackImage.color = NGUIMath.HexToColor(0x232323FF);
                rewardText.color = NGUIMath.HexToColor(0xEDC721FF);
                goldIconImage.spriteName = "Icon_Gold";
                goldIconImage.alpha = 1;
                break;
            case eInviteFacebookFriendsState.InviteComplete:
                if (gameButton != null)
                {
                    gameButton.SetState(GameButton.State.Normal);
                }
                iconImage.spriteName = "Icon_Mail_Open";
                iconImage.color = NGUIMath.HexToColor(0xFFFFFFFF);
                iconImage.MakePixelPerfect();
                invateText.color = NGUIMath.HexToColor(0xDEDEDEFF);
                countText.color = NGUIMath.HexToColor(0xFF9E35FF);
                rewardBackImage.color = NGUIMath.HexToColor(0x232323FF);
                rewardText.color = NGUIMath.HexToColor(0xEDC721FF);
                goldIconImage.spriteName = "Icon_Gold";
                goldIconImage.alpha = 1;
                break;
            case eInviteFacebookFriendsState.ReceiveReward:
                if (gameButton != null)
                {
                    gameButton.SetState(GameButton.State.Disable);
                }
                iconImage.spriteName = "Icon_Mail_Open";
                iconImage.color = NGUIMath.HexToColor(0x8080808C);
                iconImage.MakePixelPerfect();
                invateText.color = NGUIMath.HexToColor(0x6C6C6CFF);
                countText.color = NGUIMath.HexToColor(0x6C6C6CFF);
                rewardBackImage.color = NGUIMath.HexToColor(0x343434FF);
                rewardText.color = NGUIMath.HexToColor(0x838383FF);
                goldIconImage.spriteName = "Icon_Gold_D";
                goldIconImage.alpha = 0.6196f;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Promotes a row only while it is still in ProgressiveInvite. With invitationCount 5, a
    /// totalCount of 5 or more unlocks the row and 4 leaves it as it is. Rows already complete or
    /// rewarded never move back.
    /// </summary>
    public void CheckState(int totalCount)
    {
        if (currentState == eInviteFacebookFriendsState.ProgressiveInvite)
        {
            if (invitationCount <= totalCount)
            {
                SetState(eInviteFacebookFriendsState.InviteComplete);
            }
        }
    }

    /// <summary>
    /// Returns true and marks the row rewarded only when count equals invitationCount exactly,
    /// whatever the current state, which lets the caller find the row a reward belongs to.
    /// </summary>
    public bool ReceiveInviteReward(int count)
    {
        if (count == invitationCount)
        {
            SetState(eInviteFacebookFriendsState.ReceiveReward);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Records this row's count in PopupInviteFacebookFriends.invitationReward, then asks the lobby
    /// manager to claim the reward for that count.
    /// </summary>
    public void OnBtnGetReward()
    {
        PopupInviteFacebookFriends.invitationReward = invitationCount;
        LobbySceneManager.Instance.ReqRecvFacebookFriendInvitationReward(invitationCount);
    }
}
