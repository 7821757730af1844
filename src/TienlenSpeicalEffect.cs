/*
 * Plays the large hand-ranking effect and text animations for special card combinations after a
 * delay that depends on the combination. Show picks the clip names and schedules Animation by name
 * through Invoke, and Animation then restarts both animators and plays the sound. Hide cancels any
 * pending Invoke, so a scheduled Animation cannot reactivate the objects afterwards.
 */
using UnityEngine;
using SELRATRA;

public class TienlenSpeicalEffect : MonoBehaviour
{
    public Animator _animatorEffect;
    public Animator _animatorText;

    private string _clipNameEffect;
    private string _clipNameText;

    private TienlenJocbo _playJocbo;

    public float Show(TienlenJocbo jocbo)
    {
        // Dropping an earlier pending Animation makes a second Show replace the first instead of
        // playing twice.
        CancelInvoke();
        float playTime = 0;
        string clipName = string.Empty;
        switch (jocbo)
        {
            case TienlenJocbo.DragonStraight: clipName = "DragonStraight"; playTime = 0.5f; break;
            case TienlenJocbo.StraightPair5: clipName = "5Pair"; playTime = 0.3f; break;
            case TienlenJocbo.Straight12: clipName = "12Straight"; playTime = 0.4f; break;
            case TienlenJocbo.FourCard2: clipName = "2FourCard"; playTime = 0f; break;
            case TienlenJocbo.Pair6: clipName = "6Pair"; playTime = 0.4f; break;
            // An unlisted combination logs an error and returns 0 without scheduling anything.
            default: SELRATRA.Logger.Error("TienlenThrowCardEffect_SpeicalText jocbo type missing : " + jocbo.ToString()); return 0;
        }

        _playJocbo = jocbo;
        _clipNameEffect = string.Format("Tienlen_HandRanking_Effect_{0}", clipName);
        _clipNameText = SmallEffectClipName(jocbo);

        Invoke("Animation", playTime);
        // The returned duration is a fixed 5 seconds for every listed combination, whatever
        // playTime is.
        return 5;
    }

    /// <summary>
    /// Maps a combination to its text clip, for example Pair6 to Tienlen_HandRanking_Text_6Pair; an
    /// unlisted one is logged and yields an empty string.
    /// </summary>
    public static string SmallEffectClipName(TienlenJocbo jocbo)
    {
        string clipName = string.Empty;
        switch (jocbo)
        {
            case TienlenJocbo.DragonStraight: clipName = "DragonStraight"; break;
            case TienlenJocbo.StraightPair5: clipName = "5Pair"; break;
            case TienlenJocbo.Straight12: clipName = "12Straight"; break;
            case TienlenJocbo.FourCard2: clipName = "2FourCard"; break;
            case TienlenJocbo.Pair6: clipName = "6Pair"; break;
            default: SELRATRA.Logger.Error("TienlenSpecialEffect.SmallEffectClipName jocbo type missing : " + jocbo.ToString()); return string.Empty;
        }

        return string.Format("Tienlen_HandRanking_Text_{0}", clipName);
    }

    public void Hide()
    {
        CancelInvoke();
        _animatorEffect.gameObject.SetActive(false);
        _animatorText.gameObject.SetActive(false);
    }

    private void Animation()
    {
        _animatorEffect.gameObject.SetActive(true);
        _animatorText.gameObject.SetActive(true);

        // Rebind resets the animator before Play, so the same clip replays even if it was the last
        // one shown.
        _animatorEffect.Rebind();
        _animatorEffect.Play(_clipNameEffect);

        _animatorText.Rebind();
        _animatorText.Play(_clipNameText);

        PlaySound(_playJocbo);
    }

    /// <summary>
    /// This method can be overridden; every listed combination plays the same sound and any other
    /// one plays nothing.
    /// </summary>
    protected virtual void PlaySound(TienlenJocbo jocbo)
    {
        switch (jocbo)
        {
            case TienlenJocbo.DragonStraight:
            case TienlenJocbo.StraightPair5:
            case TienlenJocbo.Straight12:
            case TienlenJocbo.FourCard2:
            case TienlenJocbo.Pair6:
                SoundManager.PlaySound("e_Jackpot");
                break;
        }
    }
}
