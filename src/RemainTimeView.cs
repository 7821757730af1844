using TMPro;
using UnityEngine;

public class RemainTimeView : MonoBehaviour
{
    public TextMeshProUGUI textRemainTime;
    bool isShow = false;

    /// <summary>
    /// A press while shown hides the timer at once and cancels the pending auto-hide. Otherwise it
    /// only asks the server, and the view appears when Show is called with the reply.
    /// </summary>
    public void OnBtn(){
        if(isShow){
            CancelInvoke("Hide");
            Hide();
        }else{
            RummyGameManager.Instance.RequestGetRemainTime();
        }
    }

    /// <summary>
    /// Auto-hides after 3 seconds.
    /// </summary>
    public void Show(long remainTime){
        isShow = true;
        UpdateTimeRemain(remainTime);
        gameObject.SetActive(true);
        Invoke("Hide",3);

    }

    /// <summary>
    /// Input is divided by 60 to get seconds, then split into mm:ss. So the value is read as
    /// 1/60-second units: 7260 gives 121 s, shown as "02:01".
    /// </summary>
    public void UpdateTimeRemain(long remainTime){
        int sec = (int)remainTime;
        int min = 60;
        int tSec = (sec/min);
        int tMin = tSec/60;
        int tSec2 =tSec % 60;
        string  x;
        if( tMin < 10) x = "0" + tMin;
        else x =  tMin + "";
        string y;
        if(tSec2 < 10 ) y = "0" + tSec2;
        else y = tSec2 + "";
        textRemainTime.text = x + ":" + y;
        // Green from 30 seconds up, and red for the last 29 seconds.
        if(tSec2 >= 30 || tMin > 0 ){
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
