/*
 * Holds a seat's card slots and fakes activity for other players' seats. Start schedules
 * CheckSimulatorMove after 3 seconds, and that method reschedules itself every 1 to 5 seconds.
 * While the controller reports playing and not submitted, it swaps two distinct random cards with
 * a tween. ShowAutoBinhView copies card sprites into the slots in list order.
 */
using SELRATRA.Protocol.GameResult;
using SELRATRA.Protocol.RequestStart;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class MBSeatView : MonoBehaviour
{
    public MBSeatController controller;
    public List<Transform> listCardTransform;
    public Transform cardTransform;
    public GameObject arrangeObj;

    public Transform GetCardTransform(int index)
    {
        return listCardTransform[index];
    }

    public void ShowArranged(bool isShow)
    {
        arrangeObj.SetActive(isShow);
    }

    public void ShowAutoBinhView(List<MBCardView> myListCards)
    {
        for (var i = 0; i < listCardTransform.Count; i++)
        {
            var listCardView = listCardTransform[i].GetChild(0).GetComponent<MBCardView>();
            var arrangedCard = myListCards[i];
            listCardView.SetSpriteCard(arrangedCard.CardID);
            SELRATRA.Logger.Log($"index: {i}--card: {arrangedCard.Model.ToString()}-- model: {arrangedCard.CardID.ToString()}", "UnityConsole", LogType.Error);
        }
    }
    public void CheckSimulatorMove()
    {
        if (controller.IsPlaying() && !controller.IsSubmit() && !controller.IsMySeat())
        {
            SimulatorMove();
        }
        Invoke("CheckSimulatorMove", Random.Range(1.0f, 5.0f));
    }
    public void SimulatorMove()
    {
        // Integer Random.Range excludes its upper bound, so slots 0 to 12 are picked, and
        // GetCardTransform needs at least 13 entries; the loop redraws until the two differ.
        var indexCardView1 = Random.Range(0, 13);
        var indexCardView2 = Random.Range(0, 13);

        while (indexCardView2 == indexCardView1)
        {
            indexCardView2 = Random.Range(0, 13);
        }

        var cardView1 = GetCardTransform(indexCardView1).GetComponentInChildren<MBCardView>();
        var cardView2 = GetCardTransform(indexCardView2).GetComponentInChildren<MBCardView>();

        if (cardView1 == null || cardView2 == null)
        {
            return;
        }

        // Each card jumps to the other slot's world position without reparenting, then tweens back
        // to its own slot's origin, so the hierarchy never changes.
        cardView1.transform.position = cardView2.transform.parent.position;
        cardView2.transform.position = cardView1.transform.parent.position;

        cardView1.transform.DOLocalMove(Vector3.zero, MBConstant.timeSwapCard);
        cardView2.transform.DOLocalMove(Vector3.zero, MBConstant.timeSwapCard);
    }

    void Start()
    {
        Invoke("CheckSimulatorMove", 3f);
    }
}
