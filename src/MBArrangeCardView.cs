/*
 * Drives the arrange panel of a Mau Binh hand. OnChangeArrangement is called after each change to
 * the three hands: it ranks them, writes the rankings back onto the arrangement, refreshes the
 * labels and the warning, and collects the cards that make each ranking. UpdateTimer runs on every
 * tick, and OnCardSubmited hides the panel once the cards are sent.
 */
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The arrange panel: the rank of each hand, the warning when a hand beats the one below it, the
/// timer, the submit and natural (báo) buttons.
/// </summary>
public class MBArrangeCardView : MonoBehaviour
{
    public GameObject panel;
    public Button submitBtn;
    public Button baoBtn;
    public GameObject maubinh;
    public TMPLocalize topRankText;
    public TMPLocalize middleRankText;
    public TMPLocalize bottomRankText;
    public TMPLocalize chi2Text;
    public GameObject wrongArrangement;
    public Image timerImage;
    public TMPLocalize timerText;
    public MBHandRankingView handRankingView;

    /// <summary>
    /// finish runs as soon as the panel is shown, not when the timer runs out.
    /// </summary>
    public void ShowPanelArrangement(int time, int totalTime, Action finish)
    {
        gameObject.SetActive(true);
        panel.SetActive(true);
        submitBtn.gameObject.SetActive(true);
        UpdateTimer(time, totalTime);
        if (null != finish)
            finish();
    }

    public void UpdateTimer(int time, int totalTime)
    {
        timerImage.gameObject.SetActive(true);
        // Fill is the share of time left; for example, 15 of 30 gives 0.5. A totalTime of zero or
        // less gives 0, which avoids a division by zero.
        timerImage.fillAmount = 0 < totalTime ? (float)time / totalTime : 0f;
        timerText.text = time.ToString();
    }

    public void HideTimer()
    {
        timerImage.gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides the panel, both buttons, the maubinh object and the timer together.
    /// </summary>
    public void OnCardSubmited()
    {
        panel.SetActive(false);
        submitBtn.gameObject.SetActive(false);
        baoBtn.gameObject.SetActive(false);
        maubinh.SetActive(false);
        HideTimer();
    }

    /// <summary>
    /// Ranks the three hands, shows them, and puts into best the cards that make each ranking.
    /// </summary>
    public void OnChangeArrangement(MBCardArrangement arrangement, List<Card> best)
    {
        // Each hand is ranked on its own, and the rankings are stored on the hands before chi2Text
        // is filled.
        CardRanking bottom = PKHandRankingCaculator.GetCardRank(PKUtil.ToList<Card>(arrangement.BottomHand.Cards), false);
        CardRanking middle = PKHandRankingCaculator.GetCardRank(PKUtil.ToList<Card>(arrangement.MiddleHand.Cards), false);
        CardRanking top = PKHandRankingCaculator.GetCardRank(PKUtil.ToList<Card>(arrangement.TopHand.Cards), false);
        arrangement.BottomHand.HandRanking = bottom.HandRanking;
        arrangement.MiddleHand.HandRanking = middle.HandRanking;
        arrangement.TopHand.HandRanking = top.HandRanking;

        bottomRankText.text = bottom.HandRanking.GetString();
        middleRankText.text = middle.HandRanking.GetString();
        topRankText.text = top.HandRanking.GetString();
        chi2Text.text = arrangement.GetMaubinhChi2().GetString();

        // A wrong arrangement turns off all three colour marks. Otherwise a hand is marked only
        // when it ranks Pair or higher in the HandRanking order.
        bool isWrong = PKHandRankingCaculator.IsWrongArrangement(bottom, middle, top);
        wrongArrangement.SetActive(isWrong);
        handRankingView.SetSpriteColor(MBHand.bot, !isWrong && HandRanking.Pair <= bottom.HandRanking);
        handRankingView.SetSpriteColor(MBHand.mid, !isWrong && HandRanking.Pair <= middle.HandRanking);
        handRankingView.SetSpriteColor(MBHand.top, !isWrong && HandRanking.Pair <= top.HandRanking);

        // best is appended to and never cleared, so the caller must pass an empty list. The cards
        // go in bottom, middle, top order, taking the first MadeCount cards of each FiveCardSet.
        foreach (CardRanking rank in new[] { bottom, middle, top })
        {
            best.AddRange(rank.FiveCardSet.GetRange(0, rank.MadeCount));
        }
    }
}
