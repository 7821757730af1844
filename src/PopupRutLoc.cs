/*
 * Shows a lucky-draw result that plays a sound on opening and closes itself after TimeShowJackpot
 * seconds. SetMoney picks the win or lose look from the amount.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class PopupRutLoc : SELRATRA.PopupBase
{
    private const float loopTime = 1f;

    [SerializeField] private UILabel txtMoney;

    [SerializeField] private UILabel  txtLabel;

    [SerializeField] private GameObject trung;

    [SerializeField] private GameObject truot;

    [SerializeField] private GameObject tienImage;

    public static float TimeShowMoveJackpotChest = 2.0f;
    public static float TimeShowJackpot
    {
        get
        {
            return 2.0f;
        }
    }

    public override void Show()
    {
        SoundManager.PlaySound("VP_MadeJokbo_1", false);
        base.Show();
        // Auto-close starts on every Show, 2 seconds after opening.
        StartCoroutine(RunAutoClose(TimeShowJackpot));
    }

    public void SetMoney(long money)
    {
        // Only a positive amount counts as a win. Zero or a negative amount shows the lose visuals
        // with an empty amount.
        if (money > 0)
        {
            txtLabel.text = "Chúc mừng bạn đã may mắn rút được lộc";
            // A null string from ToMoneyString is shown as empty.
            txtMoney.text = (PKUtil.ToMoneyString(money) ?? "");
            trung.SetActive(true);
            truot.SetActive(false);
            tienImage.SetActive(true);
        }
        else
        {
            txtLabel.text = "Chúc bạn may mắn lần sau";
            txtMoney.text = "";
            trung.SetActive(false);
            truot.SetActive(true);
            tienImage.SetActive(false);
        }
    }
    
    private IEnumerator RunAutoClose(float timeDelay)
    {
        yield return new WaitForSeconds(timeDelay);
        Hide();
    }
}
