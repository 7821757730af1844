using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Chips a seat pays: a stack appears at the seat and flies to the target.
/// </summary>
public class MBChipBotController : MonoBehaviour
{
    public List<MBChipBotView> seatChips = new List<MBChipBotView>();

    public void AddChipIntoPot(int posSeat, long money, Vector3 targetPos)
    {
        if (posSeat < 0 || seatChips.Count <= posSeat)
            return;
        MBChipBotView chipView = seatChips[posSeat];
        chipView.AddChipIntoPot(money);
        chipView.ShowAndMoveTo(targetPos);
    }
}
