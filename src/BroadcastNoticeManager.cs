/*
 * Receives broadcast notice packets from the server and shows their message text through
 * NoticeManager as a NoticeFlow notice. The handler is attached in OnEnable and detached in
 * OnDisable, so notices are handled only while this persistent singleton is enabled.
 */
using UnityEngine;
using Tardis;
using UnityEngine.UI;
using Com.Evlerel.Cydazo.Protocol.BaccaratConstant;
using Com.Evlerel.Cydazo.Protocol.BaccaratPacket;
using Com.Evlerel.Cydazo.Protocol.BaccaratConstant.Types;
using Com.Evlerel.Cydazo.Protocol.BaccaratPacket.Types;
using DG.Tweening;

public class BroadcastNoticeManager : SingletonDontDestroy<BroadcastNoticeManager>
{
    private void OnEnable()
    {
        SELRATRA.Util.GetUser().AddListener<Com.Evlerel.Cydazo.Protocol.Common.BroadcastNoticeToC>(this.RcvBroadcastNotice);
    }

    private void OnDisable()
    {
        SELRATRA.Util.GetUser().RemoveListener<Com.Evlerel.Cydazo.Protocol.Common.BroadcastNoticeToC>(this.RcvBroadcastNotice);
    }

    public void OnInitialize()
    {
        
    }

    public void RcvBroadcastNotice(UserAgent user, Com.Evlerel.Cydazo.Protocol.Common.BroadcastNoticeToC msg)
    {
        PKUtil.ShowMessageLog(msg);
        SELRATRA.Logger.Log("RcvBroadcastNotice-->1" + msg.ToString());
        // Notices arriving while the loading or login scene is active are logged but dropped, not
        // queued for later display.
        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "LoadingScene" || UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "LoginScene")
        {
            return;
        }

        Com.Evlerel.Cydazo.Protocol.Common.BroadcastNoticeToC pkt = msg;
        SELRATRA.Logger.Log("RcvBroadcastNotice-->2" + pkt.ToString());

        // Only the message text is passed on to the notice display.
        NoticeManager.instance.ShowNotice<NoticeFlow>(msg.Message);
    }
}
