using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Chips at the end of a hand: from the losers' seats to the pot, then from the pot to the winner.
/// </summary>
public class RummyChipController : BaseControllerSingleTon<RummyChipController>
{
    public GameObject chipPrefab;
    public Transform pot;

    readonly List<GameObject> _potChips = new List<GameObject>();

    /// <summary>
    /// money by server seat; a seat paying nothing sends no chip.
    /// </summary>
    public void MoveChipFromSeatsToPot(Dictionary<int, long> moneyBySeat, float moveTime)
    {
        foreach (KeyValuePair<int, long> pair in moneyBySeat)
        {
            if (pair.Value <= 0)
                continue;
            GameObject chip = Instantiate(chipPrefab, pot);
            chip.SetActive(true);
            chip.transform.position = BaseControllerSingleTon<RummyTableController>.Share.GetChipPositionOfSeat(pair.Key);
            chip.transform.DOMove(pot.position, moveTime);
            _potChips.Add(chip);
        }
    }

    public void MoveChipFromPotToSeat(int serverSeat, float moveTime)
    {
        Vector3 target = BaseControllerSingleTon<RummyTableController>.Share.GetChipPositionOfSeat(serverSeat);
        foreach (GameObject chip in _potChips)
        {
            GameObject moving = chip;
            moving.transform.DOMove(target, moveTime).OnComplete(() => Destroy(moving));
        }
        _potChips.Clear();
    }
}
