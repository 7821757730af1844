/*
 * Shows a remaining-time label that hides itself after 3 seconds. A press while hidden asks
 * RummyGameManager for the time, and Show displays a value. A press while visible hides it at
 * once.
 */
using TMPro;
using UnityEngine;

public class RemainTimeView : MonoBehaviour
{
    public TextMeshProUGUI textRemainTime;
    bool isShow = false;

    /// <summary>
    /// The pending auto-hide is cancelled first, so a stale Invoke cannot fire after a later Show.
    /// </summary>
    public void OnBtn(){
        if(isShow){
            CancelInvoke("Hide");
            Hide();
        }else{
            RummyGameManager.Instance.RequestGetRemainTime();
        }
    }

    public void Show(long remainTime){
        isShow = true;
        UpdateTimeRemain(remainTime);
        gameObject.SetActive(true);
        Invoke("Hide",3);

    }

    public void UpdateTimeRemain(long remainTime){
        int sec = (int)remainTime;
        int min = 60;
        // The input is divided by 60 before being split into minutes and seconds. For example,
        // 7260 gives 121, which shows as "02:01".
        int totalSeconds = (sec/min);
        int minutes = totalSeconds/60;
        int seconds =totalSeconds % 60;
        string  minuteText;
        if( minutes < 10) minuteText = "0" + minutes;
        else minuteText =  minutes + "";
        string secondText;
        if(seconds < 10 ) secondText = "0" + seconds;
        else secondText = seconds + "";
        textRemainTime.text = minuteText + ":" + secondText;
        // Red only while minutes are 0 and seconds are under 30, so "00:29" is red and "00:30" is
        // green.
        if(seconds >= 30 || minutes > 0 ){
            textRemainTime.color = Color.green;
        }else{
            textRemainTime.color = Color.red;
        }
    }

    void Hide(){
        isShow = false;
        gameObject.SetActive(false);
    }
}
