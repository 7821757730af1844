/*
 * Drives the rummy room's menu panel. On start it shows the info object only for users whose
 * IsHollaAdmin flag is set, and it opens the help popup unless the player has turned it off. Its
 * touch handlers hand invite and exit requests to RummyGameManager and open help through
 * PopupUtil, each with a click sound.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;
using UnityEngine.UI;

public class RummyMenuPanel : Singleton<RummyMenuPanel>
{
    public Button inviteButton;
    public GameObject rutLocActive;
    public GameObject info;

    void Start()
    {
        if (SELRATRA.Util.Singleton<MyInfo>.Instance.GetUserInfo().IsHollaAdmin)
        {
            info.SetActive(true);
        }
        else
        {
            info.SetActive(false);
        }
            

        // The help popup opens on every start until the value saved under HELP_POPUP_NOT_SHOW_KEY
        // is exactly 1; a key that was never saved reads as 0, so the popup shows.
        if (PlayerPrefs.GetInt(RummyConstant.HELP_POPUP_NOT_SHOW_KEY) != 1)
            PopupUtil.ShowPopup<PopupHelp_Holla>(null, false);
    }

    public void requestRutLoc()
    {
        // Users below the level in client setting "sendGiftLevel" get a notice popup, and no
        // RutLocRequest is sent.
        if (SELRATRA.Util.Singleton<MyInfo>.Instance.Level < (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel"))
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSafe_LimitLevel"), "", null);
            return;
        }
        SELRATRANetworkSender.Request(new RutLocRequest(), "", 2000, 3, true);
    }

    public void ShowRutLocAnim(bool enable)
    {

    }
    public void SetVisibleInviteButton(bool visible, bool willDismissGameObject = false)
    {
        if (!inviteButton)
            return;

        inviteButton.interactable = visible;
        // With willDismissGameObject false, only interactivity changes and the button stays
        // visible.
        if (willDismissGameObject)
            inviteButton.gameObject.SetActive(visible);
    }

    public void OnTouchInviteButton()
    {
        SingletonDontDestroy<RummyGameManager>.Instance.RequestInviteList();
        SoundManager.instance.Play("e_click");
    }

    public void OnTouchHelpButton()
    {
        SoundManager.instance.Play("e_click");
        PopupUtil.ShowPopup<PopupHelp_Holla>(null, false);
    }

    public void OnTouchExitRoomButton()
    {
        SingletonDontDestroy<RummyGameManager>.Instance.RequestExitRoom(false);
        SoundManager.instance.Play("e_click");
    }
}
