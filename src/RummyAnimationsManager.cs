/*
 * Plays the table's short effects with DOTween: moves chosen by style, money text that rises and
 * then destroys itself, banners that hide after a delay, and meld borders. Each money text stays
 * in _shown while it is alive. ResetAllAnimations can therefore destroy any text that is still
 * rising and hide both banners.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;

/// <summary>
/// Holla table animations: cards moving to a place, the money text over a seat, the Holla and
/// perfect Holla banners, meld borders.
/// </summary>
public class RummyAnimationsManager : Singleton<RummyAnimationsManager>
{
    /// <summary>
    /// Moves target to localPosition in time, then calls onComplete; returns the time.
    /// </summary>
    public delegate float ChangeObjectPositionAnimate(Transform target, Vector2 localPosition, float time, Action onComplete);

    public TextMeshProUGUI moneyTextPrefab;
    public GameObject rummyAnimate;
    public GameObject perfectRummyAnimate;
    public RummyMeldBorderAnimate meldBorderPrefab;
    public float jumpHeight = 40f;

    const float MoneyTextTime = 2f;
    /// <summary>
    /// Money texts that are still rising; each one removes itself from this list when its tween
    /// completes.
    /// </summary>
    readonly List<GameObject> _shown = new List<GameObject>();

    public ChangeObjectPositionAnimate GetChangeObjectPositionAnimate(ChangeObjectPositionStyle style)
    {
        // Any style other than JUMP_TO gets a straight move.
        if (ChangeObjectPositionStyle.JUMP_TO == style)
            return JumpTo;
        return MoveTo;
    }

    float MoveTo(Transform target, Vector2 localPosition, float time, Action onComplete)
    {
        // The null check lets callers pass no callback.
        target.DOLocalMove(localPosition, time).OnComplete(() =>
        {
            if (null != onComplete)
                onComplete();
        });
        return time;
    }

    // up, then to the place
    float JumpTo(Transform target, Vector2 localPosition, float time, Action onComplete)
    {
        Vector3 up = target.localPosition + new Vector3(0f, jumpHeight, 0f);
        // Each leg takes half the time, so a 0.4 s jump is 0.2 s up by jumpHeight and 0.2 s from
        // the raised point to the target. The full time is returned.
        target.DOLocalMove(up, time * 0.5f).OnComplete(() => MoveTo(target, localPosition, time * 0.5f, onComplete));
        return time;
    }

    /// <summary>
    /// "+1,000" / "-1,000" rising over a seat.
    /// </summary>
    public void ShowMoneyText(Vector3 position, long money, bool isStealMoney, bool isResult = false)
    {
        TextMeshProUGUI text = Instantiate(moneyTextPrefab.gameObject, transform).GetComponent<TextMeshProUGUI>();
        text.gameObject.SetActive(true);
        text.transform.position = position;
        // Zero gets no plus sign, but it is still yellow because the colour test is 0 <= money;
        // only negative amounts are red.
        text.text = (0 < money ? "+" : "") + money.ToMoneyString();
        text.color = 0 <= money ? Color.yellow : Color.red;
        _shown.Add(text.gameObject);
        // Result texts rise 60 units and other texts 40, both over MoneyTextTime.
        text.transform.DOMove(position + new Vector3(0f, isResult ? 60f : 40f, 0f), MoneyTextTime).OnComplete(() =>
        {
            _shown.Remove(text.gameObject);
            Destroy(text.gameObject);
        });
    }

    public void ShowRummyAnimate()
    {
        ShowBanner(rummyAnimate);
    }

    public void ShowPerfectRummyAnimate()
    {
        ShowBanner(perfectRummyAnimate);
    }

    void ShowBanner(GameObject banner)
    {
        banner.SetActive(true);
        // The true argument makes the delay ignore time scale. A second call before the delay ends
        // leaves the banner to be hidden by the first timer.
        DOVirtual.DelayedCall(RummyConstant.TIME_DELAY_WHEN_RUMMY, () => banner.SetActive(false), true);
    }

    public RummyMeldBorderAnimate ShowMeldBorder(Transform parent, List<RummyCardUI> meldCards, List<RummyCardUI> outMeldCards)
    {
        // Each call makes a new border under parent and returns it; it is not tracked here, so the
        // caller owns it.
        RummyMeldBorderAnimate border = Instantiate(meldBorderPrefab.gameObject, parent).GetComponent<RummyMeldBorderAnimate>();
        border.SetCards(meldCards);
        border.Show();
        return border;
    }

    public RummyMeldBorderAnimate ShowLaydownMeldBorder(Transform parent, List<RummyCardUI> meldCards, List<RummyCardUI> outMeldCards)
    {
        return ShowMeldBorder(parent, meldCards, outMeldCards);
    }

    public void ResetAllAnimations()
    {
        rummyAnimate.SetActive(false);
        perfectRummyAnimate.SetActive(false);
        // Destroys texts still rising and empties the list, so any later completion has nothing
        // left to remove.
        _shown.ForEach(Destroy);
        _shown.Clear();
    }
}
