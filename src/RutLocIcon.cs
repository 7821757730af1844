/*
 * Shows or hides an effect object from server messages. While enabled, it listens on the user
 * agent for an info message and a reply, and Start sends an info request. Both handlers hide the
 * effect when the client setting "eventPhatLoc" is false, or when reading it throws. Otherwise the
 * info message shows the effect according to HasEvent, and the reply always shows it.
 * requestRutLoc shows a notice popup instead of sending when MyInfo's level is below the
 * "sendGiftLevel" setting.
 */
using UnityEngine;

public class RutLocIcon : MonoBehaviour
{
    [SerializeField]
    private GameObject effect;
    /// <summary>
    /// OnEnable and OnDisable add and remove the same method groups, so the handlers are attached
    /// only while the component is enabled.
    /// </summary>
    private void OnEnable()
    {
        Tardis.UserAgent user = SELRATRA.Util.GetUser();
        user.AddListener<Com.Evlerel.Cydazo.Protocol.Common.RutLocInfoToC>(this.RcvRutLocInfoToC);
        user.AddListener<Com.Evlerel.Cydazo.Protocol.Common.RutLocInfoReply>(this.RcvRutLocInfoReply);
    }

    private void OnDisable()
    {
        Tardis.UserAgent user = SELRATRA.Util.GetUser();
        user.RemoveListener<Com.Evlerel.Cydazo.Protocol.Common.RutLocInfoToC>(this.RcvRutLocInfoToC);
        user.RemoveListener<Com.Evlerel.Cydazo.Protocol.Common.RutLocInfoReply>(this.RcvRutLocInfoReply);
    }

    /// <summary>
    /// Unity runs Start after the first OnEnable, so the listeners are registered before the
    /// request goes out.
    /// </summary>
    private void Start()
    {
        ReqRutLocInfo();
    }

    public void requestRutLoc ()
    {
        if (SELRATRA.Util.Singleton<MyInfo>.Instance.Level < (int)VPokerConfigData.Instance.GetClientSetting("sendGiftLevel"))
        {
            PopupUtil.ShowMessagePopup(CompactExtend.Translate("@Popup_Notice"), CompactExtend.Translate("@PopupSafe_LimitLevel"));
        }
        else
            SELRATRANetworkSender.Request(new Com.Evlerel.Cydazo.Protocol.Common.RutLocRequest());
    }

    private void ReqRutLocInfo()
    {
        SELRATRANetworkSender.Send(new Com.Evlerel.Cydazo.Protocol.Common.RutLocInfoToS());
    }

    public void ShowEffect(bool isShow)
    {
        effect.SetActive(isShow);
    }

    public void RcvRutLocInfoToC(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        var mg = (Com.Evlerel.Cydazo.Protocol.Common.RutLocInfoToC)message;

        bool isEnableEvent = false;
        // Any exception while reading or casting the setting counts as the event being disabled.
        try
        {
            isEnableEvent = (bool)VPokerConfigData.Instance.GetClientSetting("eventPhatLoc");
        }
        catch (System.Exception)
        {
            isEnableEvent = false;
        }

        if (!isEnableEvent)
        {
            ShowEffect(false);
            return;
        }

        // Shows the effect exactly when the info message reports an event.
        ShowEffect(mg.HasEvent);
    }

    public void RcvRutLocInfoReply(Tardis.UserAgent user, Google.Protobuf.IMessage message)
    {
        bool isEnableEvent = false;
        try
        {
            isEnableEvent = (bool)VPokerConfigData.Instance.GetClientSetting("eventPhatLoc");
        }
        catch (System.Exception)
        {
            isEnableEvent = false;
        }

        if (!isEnableEvent)
        {
            ShowEffect(false);
            return;
        }
        var mg = (Com.Evlerel.Cydazo.Protocol.Common.RutLocInfoReply)message;
        ShowEffect(true);
    }

}
