/*
 * Shows the rummy table: seat controllers held in client order, where index 0 is the local user,
 * plus the multiplier mark. RummyTableController drives it. Methods taking a server seat convert
 * it through the controller's GetSeatPosOnTable; methods taking a client seat index seatList
 * directly. Most seat lookups return null, or do nothing, when seatList length differs from
 * maxSeats.
 */
using System;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using Vexe.Runtime.Extensions;

public class RummyTableView : BaseView
{
    /// <summary>
    /// Indexed by client seat. Its length must equal maxSeats for UpdateSeatByInfo and the seat
    /// getters to work.
    /// </summary>
    public RummySeatController[] seatList;
    public ChangeObjectPositionStyle moveMultiMarkStyle;
    public RummyMultiMark multiMark;
    public Transform defaultMultiMarkTransform;

    public void UpdateSeatByInfo(Com.Evlerel.Cydazo.Protocol.Holla.RummyPlayerInfo info)
    {
        // On a length mismatch the error is logged and no seat is updated.
        if (seatList.Length != SingletonDontDestroy<RummyGameManager>.Instance.maxSeats)
        {
            PKUtil.Log(this, "[RummyTable]: ERROR please set all the seat to SeatList", "", LogType.Log);
            return;
        }

        seatList[this.Controller<RummyTableController>().GetSeatPosOnTable(info.SeatPosition)].UpdateSeatByPlayerInfo(info);
    }

    public void ResetAllSeats()
    {
        seatList.Foreach(delegate (RummySeatController s)
        {
            s.Reset();
        });
    }

    public void ClearAllSeatCards()
    {
        seatList.Foreach(delegate (RummySeatController s)
        {
            s.ClearAllCards();
        });
    }

    public void SpawmMultiMark(Action callback = null)
    {
        if (!multiMark)
            return;

        // The mark is placed at its local origin before Show, and callback runs when Show invokes
        // it.
        multiMark.transform.localPosition = Vector3.zero;
        multiMark.Show(callback);
    }

    public void MoveMultiMarkToSeatPos(int serverSeatPosition)
    {
        if (!defaultMultiMarkTransform)
            return;

        // Any position below 0 targets the default transform; otherwise the target is the mark
        // position of the rotated seat. Every call starts a tween lasting TIME_MULTI_MARK_MOVE and
        // plays a sound.
        Vector2 targetPosition = defaultMultiMarkTransform.position;
        if (serverSeatPosition > -1)
        {
            targetPosition = seatList[this.Controller<RummyTableController>().GetSeatPosOnTable(serverSeatPosition)].GetMultiMarkPosition();
        }

        multiMark.transform.DOMove(targetPosition, RummyConstant.TIME_MULTI_MARK_MOVE);
        SoundManager.instance.Play("PhomNew");
    }

    public void UpdateMultiMarkMultiNumber(int multiNumber)
    {

        if (!multiMark)
            return;

        multiMark.SetMultiText(multiNumber);
    }

    public void SetCurrentSeatTurn(int clientSeatPos)
    {
        // All seats are cleared first, so at most one seat is marked; a negative position leaves
        // none marked.
        seatList.Foreach(delegate (RummySeatController s)
        {
            s.SetIsTurn(false);
        });
        
        if (clientSeatPos < 0)
            return;

        seatList[clientSeatPos].SetIsTurn(true);
    }

    public RummySeatController GetSeat(int serverSeatPos)
    {
        if (seatList.Length != SingletonDontDestroy<RummyGameManager>.Instance.maxSeats)
            return null;

        // Converts the server seat to a client index before indexing.
        return seatList[this.Controller<RummyTableController>().GetSeatPosOnTable(serverSeatPos)];
    }

    public RummySeatController GetClientSeat(int clientSeat)
    {
        if (seatList.Length != SingletonDontDestroy<RummyGameManager>.Instance.maxSeats)
            return null;

        // Uses the client index as given, with no rotation.
        return seatList[clientSeat];
    }

    public RummySeatController GetUserSeat()
    {
        if (seatList.Length != SingletonDontDestroy<RummyGameManager>.Instance.maxSeats)
            return null;

        // Rotation places the local user at index 0. Before the user's seat is known, index 0 is
        // simply server seat 0.
        return seatList[0];
    }

    public RummySeatController GetCurrentTurnSeat()
    {
        if (seatList.Length != SingletonDontDestroy<RummyGameManager>.Instance.maxSeats)
            return null;

        // Returns the first seat whose isTurn is set, or null if none is.
        return seatList.ToList().Find(delegate (RummySeatController s) { return s.isTurn; });
    }

    public RummySeatController SetStartedMarkAtSeat(int clientSeatPos)
    {
        // Out-of-range positions return null before the loop, so existing starter flags remain.
        if (clientSeatPos < 0)
        {
            return null;
        }

        if (clientSeatPos >= this.seatList.Length)
        {
            return null;
        }

        for (int i = 0; i < this.seatList.Length; i++)
        {
            if (i == clientSeatPos)
            {
                this.seatList[clientSeatPos].SetIsStarter(true);
            }
            else
            {
                this.seatList[i].SetIsStarter(false);
            }
        }
        return seatList[clientSeatPos];
    }

    public void SetHostMarkAtSeat(int clientSeatPos)
    {
        // A position past the end returns before clearing anything. A negative position clears
        // every host mark and sets none.
        if (clientSeatPos >= this.seatList.Length)
        {
            return;
        }

        seatList.Foreach(delegate (RummySeatController s)
        {
            s.SetIsHost(false);
        });

        if (clientSeatPos < 0)
        {
            return;
        }

        seatList[clientSeatPos].SetIsHost(true);
    }

    public RummyCardUI GetDiscardCardByInfo(Com.Evlerel.Cydazo.Protocol.Holla.RummyCard info, ref int clientSeatIndex)
    {
        // Seats are searched in client order and the first match wins. clientSeatIndex is written
        // only on a match and otherwise keeps the caller's value.
        for (int i = 0; i < this.seatList.Length; i++)
        {
            SELRATRA.Logger.Log(string.Format("GetDiscardCardByInfo:{0}----->{1}", info.Card, info.ToString()), "UnityConsole", LogType.Log, null);
            RummyCardUI discardCard = this.seatList[i].GetDiscardCard(info);
            if (discardCard != null)
            {
                clientSeatIndex = i;
                return discardCard;
            }
        }

        return null;
    }

    public void DisableAllTimers()
    {
        seatList.Foreach(delegate (RummySeatController s)
        {
            // Each seat gets a remaining time of 0 out of a total of 1.
            s.SetRemainingTimer(0, 1);
        });
    }

    public void DisableAllHandcardState()
    {
        seatList.Foreach(delegate (RummySeatController s)
        {
            s.UpdateHandcardState(RummyPlayerHandCardState.NONE);
        });
    }

    public void DisableAllWaitingText()
    {
        seatList.Foreach(delegate (RummySeatController s)
        {
            s.DisableWaitingText();
        });
    }
}
