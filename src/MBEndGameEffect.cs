/*
 * Plays timed end-of-round visuals. Round banners are scene objects switched on for a delay and
 * then off. Result and money popups are instead cloned under a given parent, reset to unit scale
 * at its origin and destroyed after the delay. ShowChiResult picks the win, draw or lose prefab by
 * the sign of money. ShowMoneyResult uses the one money prefab in every case and lets the text
 * call style it by sign.
 */
using SELRATRA.Protocol.GameResult;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class MBEndGameEffect : Singleton<MBEndGameEffect>
{
    public GameObject round1;
    public GameObject round2;
    public GameObject round3;
    public GameObject resultRound;

    public GameObject winchiResult;
    public GameObject losechiResult;
    public GameObject drawchiResult;
    public GameObject wrongchiResult;
    public GameObject saphamResult;
    public GameObject moneyResult;
    public GameObject win_result2;
    public GameObject win_result3;

    public void ShowRound1Effect()
    {
        StartCoroutine(ShowEffect(round1, (2f)));
    }

    public void ShowRound2Effect()
    {
        StartCoroutine(ShowEffect(round2, (2f)));
    }

    public void ShowRound3Effect()
    {
       StartCoroutine(ShowEffect(round3, (2f)));
    }

    public void ShowRoundResultEffect()
    {
        StartCoroutine(ShowEffect(resultRound, (2f)));
    }

    /// <summary>
    /// Zero money counts as a draw; the clone lives for time seconds, two by default.
    /// </summary>
    public void ShowChiResult(Transform parent, Int64 money, float time = 2f)
    {
        if (money > 0)
        {
            StartCoroutine(ShowResultEffect(winchiResult, parent, time));
        }
        else if (money == 0)
        {
            StartCoroutine(ShowResultEffect(drawchiResult, parent, time));
        }
        else
        {
            StartCoroutine(ShowResultEffect(losechiResult, parent, time));
        }
    }

    public void ShowMoneyResult(Transform parent, Int64 money, float time = 2f)
    {
        if (money > 0)
        {
            StartCoroutine(ShowMoneyEffect(moneyResult, money, parent, time));
        }else if (money == 0)
        {
            StartCoroutine(ShowMoneyEffect(moneyResult, money, parent, time));
        }
        else
        {
            StartCoroutine(ShowMoneyEffect(moneyResult, money, parent, time));
        }
    }

    /// <summary>
    /// The same scene object is reused, so when calls overlap, the first coroutine to finish hides
    /// it.
    /// </summary>
    IEnumerator ShowEffect(GameObject obj, float timeDelay)
    {
        obj.SetActive(true);
        yield return new WaitForSeconds(timeDelay);
        obj.SetActive(false);
    }

    IEnumerator ShowResultEffect(GameObject obj, Transform parent, float timeDelay)
    {
        GameObject cloneObj = Instantiate(obj, parent);
        cloneObj.transform.localScale = Vector3.one;
        cloneObj.transform.localPosition = Vector3.zero;
        cloneObj.SetActive(true);
        yield return new WaitForSeconds(timeDelay);
        Destroy(cloneObj);
    }

    IEnumerator ShowMoneyEffect(GameObject obj, long money, Transform parent, float timeDelay)
    {
        GameObject cloneObj = Instantiate(obj, parent);
        cloneObj.transform.localScale = Vector3.one;
        cloneObj.transform.localPosition = Vector3.zero;
        cloneObj.SetActive(true);
        // The money is formatted once and passed with a flag that is true only for positive
        // amounts, so zero and losses share one style.
        string moneyStr = money.MakeStringMoney();

        SELRATRA.Logger.Log($"{SELRATRA.Util.Singleton<MyInfo>.Instance.NIckname.ToString()}---ShowMoney==>{moneyStr}","UnityConsole", LogType.Error);
        cloneObj.GetComponent<TextMeshProUGUI>().SetTextSprite(moneyStr, money > 0);

        yield return new WaitForSeconds(timeDelay);
        Destroy(cloneObj);
    }

    /// <summary>
    /// These win effects are parented to this object at its origin and removed after three seconds
    /// through Destroy's delay, with no coroutine.
    /// </summary>
    public void ShowEffectWinType2()
    {
        var effect = Instantiate(win_result2,transform);
        effect.transform.localPosition = Vector3.zero;
        Destroy(effect, 3f);
    }

    public void ShowEffectWinType3()
    {
        var effect = Instantiate(win_result3,transform);
        effect.transform.localPosition = Vector3.zero;
        Destroy(effect, 3f);
    }    
}
