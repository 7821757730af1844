/*
 * Draws one row of the gold ranking and drives its send-gold button. Set fills the row, then
 * enables the button when the last gift fell on an earlier day than PKUtil.VietnamNow(). Otherwise
 * it disables the button and starts a one-second poll that re-enables it once the day changes. The
 * player's own row hides the button and stops that poll. Set first stops all coroutines, so a poll
 * or effect started for earlier data stops instead of acting on the new data.
 */
using UnityEngine;
using System.Collections;

public class LobbyGoldRankingItem : InfiniteItemBehavior
{
    readonly string SEND_GOLD_N = "Icon_SendGold_N";
    readonly string SEND_GOLD_D = "Icon_SendGold_D";

    public ProfilePhotoComponent profilePhoto;
    public UILabel nicknameText;
    public UILabel goldText;
    public UISprite sendGoldImage;
    public UISpriteAnimation sendGoldEffect;
    public UISprite VipSpirte;

    private GoldRankingItemInfo info;

    public override void Set<T>(T data)
    {
        if (!data.GetType().Equals(typeof(GoldRankingItemInfo)))
            return;

        StopAllCoroutines();

        info = data as GoldRankingItemInfo;

        // Ranks 1 to 3 show the number in one colour tag, ranks above 50 show a localized label
        // instead of the number, and the rest show the number in another colour.
        if (info.rank <= 3)
            m_labelTitle.text = "[edc721]" + info.rank.ToString() + "[-]";
        else if (info.rank > 50)
            m_labelTitle.text = "[ebebe8]" + "@Lobby_RankOver50".Translate() + "[-]";
        else
            m_labelTitle.text = "[ebebe8]" + info.rank.ToString() + "[-]";

        nicknameText.text = info.nickname;
        goldText.text = PKUtil.ToMoneyString(info.money);
        profilePhoto.SetInfo(info.photoInfo);
        SingletonDontDestroy<LobbyVIP>.Instance.SetImgVip(VipSpirte, info.vipType);

        sendGoldEffect.gameObject.SetActive(false);

        // The button is enabled if the day-of-year or the year of the last gift is below now; a
        // default DateTime (year 1) always enables it.
        if (info.lastGiftDate.DayOfYear < PKUtil.VietnamNow().DayOfYear || info.lastGiftDate.Year < PKUtil.VietnamNow().Year)
        {
            EnableSendGold();
        }
        else
        {
            DisableSendGold();

            StartCoroutine("CheckTime");
        }

        if (info.cydazoID == MyInfo.Instance.CydazoID)
        {
            m_sprBackground.spriteName = "RankingList_Me";
            sendGoldImage.transform.parent.gameObject.SetActive(false);
            StopCoroutine("CheckTime");
        }
        else
        {
            m_sprBackground.spriteName = "RankingList_01";
            sendGoldImage.transform.parent.gameObject.SetActive(true);
        }
    }

    public void PlaySendGoldEffect()
    {
        StartCoroutine("PlayEffect");
    }

    /// <summary>
    /// Waits 0.2 seconds, swaps the button icon for the sprite animation, and brings the icon back
    /// once the animation reports it has stopped.
    /// </summary>
    IEnumerator PlayEffect()
    {
        yield return new WaitForSeconds(0.2f);

        sendGoldImage.gameObject.SetActive(false);
        sendGoldEffect.gameObject.SetActive(true);
        sendGoldEffect.Play();

        yield return new WaitUntil(() => !sendGoldEffect.isPlaying);

        sendGoldImage.gameObject.SetActive(true);
        sendGoldEffect.gameObject.SetActive(false);
    }

    /// <summary>
    /// Polls once a second; the loop ends when either the day-of-year or the year of the last gift
    /// drops below now, and then the button is enabled.
    /// </summary>
    IEnumerator CheckTime()
    {
        do
        {
            yield return new WaitForSeconds(1);
        } while (info.lastGiftDate.DayOfYear >= PKUtil.VietnamNow().DayOfYear && info.lastGiftDate.Year >= PKUtil.VietnamNow().Year);

        EnableSendGold();
    }

    void EnableSendGold()
    {
        sendGoldImage.gameObject.SetActive(true);
        sendGoldImage.spriteName = SEND_GOLD_N;
        sendGoldImage.transform.parent.GetComponent<GameButton>().SetState(GameButton.State.Normal);
    }

    void DisableSendGold()
    {
        sendGoldImage.gameObject.SetActive(true);
        sendGoldImage.spriteName = SEND_GOLD_D;
        sendGoldImage.transform.parent.GetComponent<GameButton>().SetState(GameButton.State.Disable);
    }

    public void OnBtnPlayerInfo()
    {
        LobbySceneManager.Instance.RequestUserDetailInfo(info.cydazoID, info.nickname, profilePhoto);
    }

    public void OnBtnSendGold()
    {
        LobbySceneManager.Instance.ReqSendGoldGift(info);
    }
}

public class GoldRankingItemInfo
{
    public int rank;
    public ProfilePhotoInfo photoInfo;
    public string userID;
    public string cydazoID;
    public string nickname;
    public long money;
    public System.DateTime lastGiftDate;
    public int vipType;
}
