/*
 * Shows a multiplier badge such as "x3", visible only for multipliers above 1, with a pop-in that
 * scales it down.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class RummyMultiMark : MonoBehaviour
{
    private const float BEGIN_SIZE = 5f;
    private const float SHOW_TIME = 0.5f;
    
    public TextMeshProUGUI multiText;

    private bool isAlreadyShowUp = false;
    
    public void SetMultiText(int multiNumber)
    {
        gameObject.SetActive(multiNumber > 1);
        if (!multiText)
        {
            return;
        }

        multiText.text = "x" + multiNumber;
    }

    public void Show(System.Action callback = null)
    {
        // A hidden badge returns at once, so callback runs only after the 5-to-1 scale over 0.5
        // seconds.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        
        this.transform.localScale = new Vector2(BEGIN_SIZE, BEGIN_SIZE);
         this.transform.DOScale(new Vector2(1f, 1f), SHOW_TIME).OnComplete(() =>
        {
            isAlreadyShowUp = true;
            callback?.Invoke();
         }); 
    }
}
