/*
 * Shows another player's bet as a name and amount label, then tweens it onto the Tai or Xiu pot
 * and destroys it on arrival. Awake must find the objects tagged PotTai and PotXiu before
 * ShowBettingUser runs, because MoveAnimation reads their positions.
 */
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;
using DG.Tweening;


public class TaiXiuBettingItem : MonoBehaviour
{
    public UILabel lbName;
    public UILabel lbMoney;

    private GameObject targetTaiPot;
    private GameObject targetXiuPot;

    public enum BettingSide
    {
        Tai,
        Xiu
    }

    public BettingSide bettingSide;

    private Transform objBet;

    private void Awake()
    {
        targetTaiPot = GameObject.FindGameObjectWithTag("PotTai");
        targetXiuPot = GameObject.FindGameObjectWithTag("PotXiu");
    }

    public void ShowBettingUser(Com.Evlerel.Cydazo.Protocol.Common.BettingType type, string name, long money)
    {
        // Under maps to Xiu; every other bet type maps to Tai.
        bettingSide = type == Com.Evlerel.Cydazo.Protocol.Common.BettingType.Under ? BettingSide.Xiu : BettingSide.Tai;

        // Picks a random hue with full saturation and brightness between 0.5 and 1, so names stay
        // fairly bright.
        lbName.color = Random.ColorHSV(0f, 1f, 1f, 1f, 0.5f, 1f);
        CreateObjPosition(bettingSide, name, money);

        MoveAnimation(bettingSide);
    }

    private void CreateObjPosition(BettingSide side, string name, long money)
    {
        base.gameObject.SetActive(true);
        lbMoney.text = PKUtil.ToMoneyString(money);
        lbName.text = name;
    }

    private void MoveAnimation(BettingSide side)
    {
        var sequence = DOTween.Sequence();

        var displayPos = new Vector3(base.transform.position.x + 10, base.transform.position.y - 10);
        var potPos = side == BettingSide.Tai ? targetTaiPot.transform.position : targetXiuPot.transform.position;

        // The move takes 0.9 seconds, and the object is destroyed when it completes. Each item is
        // therefore single-use.
        sequence.Append(base.transform.DOMove(potPos, 0.9f).OnComplete(() => DestroyObject(base.gameObject)));
        sequence.SetLoops(1);
    }
}
