/*
 * Shows how many free-gold claims remain and a cooldown timer, enabling the claim button only when
 * claims remain and the cooldown is over. Nothing happens in OnEnable until SetInfo has run once.
 * After that, OnEnable resumes the countdown if lastTime is still ahead, or else restores the
 * enabled or disabled state. The UpdateRemainTime coroutine recomputes the time left from lastTime
 * every half second, so time spent inactive is counted.
 */
using SELRATRA;
using UnityEngine;

public class LobbyFreeGoldComponent : MonoBehaviour
    , ILocalizeLanguageReceiver
{
    public UISprite iconImage;
    public UILabel remainCountText;
    public UILabel descText;
    public UILabel remainTimeText;
    public GameButton gameButton;
    private bool isInitialized;
    private int remainCount;
    private System.TimeSpan remainTimeSpan = System.TimeSpan.Zero;
    /// <summary>
    /// Wall-clock moment the cooldown ends, set by Enable.
    /// </summary>
    private System.DateTime lastTime = System.DateTime.MinValue;

    private void OnEnable()
    {
        if (!this.isInitialized)
        {
            return;
        }
        else
        {
            if (this.lastTime > System.DateTime.Now)
            {
                base.StartCoroutine("UpdateRemainTime");
            }
            else
            {
                if (remainCount == 0)
                {
                    this.Disable();
                }
                else
                {
                    // Passing -1 hides the timer and sets the button to Normal.
                    this.Enable(-1);
                }
            }
        }
    }

    public void SetInfo(int count, long remainTime)
    {
        // Stops an earlier countdown so two copies of the coroutine never run together.
        this.StopCoroutine("UpdateRemainTime");

        this.isInitialized = true;
        this.remainCount = count;
        this.remainCountText.text = this.remainCount.ToString();

        var myInfo = Util.Singleton<MyInfo>.Instance;
        myInfo.FreeGoldCount = this.remainCount;

        if (this.remainCount == 0)
        {
            this.Disable();
        }
        else
        {
            this.Enable(remainTime);
        }
    }

    /// <summary>
    /// Tells which of the two texts is shown by searching the current label for "day" or "qua",
    /// then sets that text again in the new language.
    /// </summary>
    public void LocalizeText()
    {
        var strDesc = this.descText.text;
        if (strDesc.Contains("day") || strDesc.Contains("qua"))
        {
            this.descText.text = CompactExtend.Translate("@Lobby_WaitNextDay");
        }
        else
        {
            this.descText.text = CompactExtend.Translate("@Lobby_ReceiveFreeGold");
        }
    }

    private void Enable(long remainTime)
    {
        this.descText.text = CompactExtend.Translate("@Lobby_ReceiveFreeGold");

        var isActive = remainTime > 0;
        this.remainTimeText.gameObject.SetActive(isActive);
        if (remainTime > 0)
        {
            // remainTime is in milliseconds, and a tick is 100 ns, so multiplying by 10000
            // converts it. Example: 90000 becomes 90 s and shows "01:30". Hours are not shown.
            this.remainTimeSpan = new System.TimeSpan(remainTime * 10000);
            this.remainTimeText.text = $"{this.remainTimeSpan.Minutes:D2}:{this.remainTimeSpan.Seconds:D2}";

            this.lastTime = System.DateTime.Now.AddTicks(this.remainTimeSpan.Ticks);
            if (this.gameButton != null)
            {
                this.gameButton.SetState(GameButton.State.Disable);
            }
            base.StartCoroutine(nameof(UpdateRemainTime));
        }
        else if (this.gameButton != null)
        {
            this.gameButton.SetState(GameButton.State.Normal);
        }
    }

    private void Disable()
    {
        this.descText.text = CompactExtend.Translate("@Lobby_WaitNextDay");
        this.gameButton.SetState(GameButton.State.Disable);
    }

    /// <summary>
    /// Loops until lastTime passes, then hides the timer label and sets the button back to Normal.
    /// </summary>
    private System.Collections.IEnumerator UpdateRemainTime()
    {
        var timeSpanSeconds = this.lastTime - System.DateTime.Now;
        while (timeSpanSeconds.TotalSeconds > 0)
        {
            yield return new WaitForSeconds(0.5f);

            timeSpanSeconds = this.lastTime - System.DateTime.Now;
            this.remainTimeText.text = $"{timeSpanSeconds.Minutes:D2}:{timeSpanSeconds.Seconds:D2}";
        }

        this.remainTimeText.gameObject.SetActive(false);

        if (this.gameButton != null)
        {
            this.gameButton.SetState(GameButton.State.Normal);
        }
    }
}
