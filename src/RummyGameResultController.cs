/*
 * Fills the result board's text lines from a ranked list of results and shows or hides the board
 * through its panel. Lines beyond the number of results are hidden, and results beyond the number
 * of lines are not shown.
 */
using System;
using System.Collections.Generic;
using Com.Evlerel.Cydazo.Protocol.Holla;
using TMPro;
using UnityEngine;

/// <summary>
/// The result board of a Holla hand: one line a player, best rank first.
/// </summary>
public class RummyGameResultController : BaseControllerSingleTon<RummyGameResultController>
{
    public GameObject panel;
    public List<TextMeshProUGUI> resultLines = new List<TextMeshProUGUI>();

    public void InitGameResult(List<RummyPlayerResult> results)
    {
        RummyTableController table = BaseControllerSingleTon<RummyTableController>.Share;
        for (int i = 0; i < resultLines.Count; i++)
        {
            bool isShow = i < results.Count;
            resultLines[i].gameObject.SetActive(isShow);
            if (!isShow)
                continue;
            RummyPlayerResult result = results[i];
            RummyPlayerInfo info = table.GetPlayerInfo(result.PlayerID);
            // The nickname falls back to the player id when the table has no info for that player.
            // The result type selects a translation key, and only gains get a "+".
            resultLines[i].text = string.Format("{0}. {1}  {2}  {3}{4}", result.Rank, null != info ? info.Nickname : result.PlayerID,
                ("@Holla_Result_" + result.ResultType).Translate(), 0 < result.ChangeAmount ? "+" : "", result.ChangeAmount.ToMoneyString());
        }
    }

    public override void Show(Action callBackDismiss = null, bool animated = false)
    {
        panel.SetActive(true);
        base.Show(callBackDismiss, animated);
    }

    public override void Hide(Action callBackDismiss = null, bool animated = false)
    {
        panel.SetActive(false);
        base.Hide(callBackDismiss, animated);
    }

    /// <summary>
    /// Reads the panel itself, so it follows the panel toggles in Show and Hide.
    /// </summary>
    public bool IsShowing()
    {
        return panel.activeSelf;
    }
}
