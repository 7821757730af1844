/*
 * Maps server seat numbers to the four on-screen seat controllers and routes room events to the
 * right seat. The seats are rotated so the local player always sits at the same screen position.
 * UpdateSeatIndex rebuilds listSeatController from the children of seatsParent, and the other
 * methods index it by server seat. ShowEndGame queues the end-of-round coroutine on ActionQueue;
 * it drives every seat controller through the reveal, the totals, the jackpot and the chips in a
 * fixed, timed order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Evlerel.Cydazo.Protocol.Common;
using UnityEngine;

public class MBSeatManager : Singleton<MBSeatManager>, IChatSeat
{
    /// <summary>
    /// Indexed by server seat number after UpdateSeatIndex; each entry is a child of seatsParent
    /// chosen by rotation.
    /// </summary>
    public List<MBSeatController> listSeatController;
    public int seatIndex;//where my seat index
    public Transform seatsParent;
    public MBDeckController deckController;

    /// <summary>
    /// Matches the seat by the player's CydazoId. An unknown id logs, asks MBGameManager to reload
    /// the game and returns null, so callers must handle null.
    /// </summary>
    public MBSeatController GetSeatByID(string id)
    {
        MBSeatController mbSeatController = listSeatController.Find((x =>
                x.PlayerInfo != null && x.PlayerInfo.CydazoId.Equals(id)
            ));
        if (mbSeatController == null)
        {
            SELRATRA.Logger.Info("wrong playerID " + id);
            Singleton<MBGameManager>.Instance.ReloadGame();
        }

        return mbSeatController;
    }

    public MBSeatController GetSeatBySeatIndex(int index)
    {
        return listSeatController[index];
    }

    public Vector3 GetPosAvatarBySeatIndex(int index)
    {
        return listSeatController[index].playerUI._avatar.transform.position;
    }

    /// <summary>
    /// Registers as the chat seat provider and lays the seats out unrotated until the player list
    /// arrives.
    /// </summary>
    void Start()
    {
        Singleton<ChatManagerUGUI>.Instance.ChatSeat = this;
        UpdateSeatIndex(0);
    }

    /// <summary>
    /// The local user must be in players, since their SeatIndex sets the rotation before any seat
    /// is filled. Players whose index is outside the list are ignored, and players who already
    /// submitted replay their submit effect.
    /// </summary>
    public void UpdateListPLayer(List<MBRoomPlayerInfo> players)
    {
        int playerSeat = players.Find((x => x.UserId == MyInfoController.UserID)).SeatIndex;

        UpdateSeatIndex(playerSeat);

        foreach (MBRoomPlayerInfo player in players)
        {
            if (player.SeatIndex < listSeatController.Count)
            {
                listSeatController[player.SeatIndex].UpdatePlayerToSeat(player);
                if (player.IsSubmit)
                {
                    SELRATRA.Logger.Info(listSeatController[player.SeatIndex].PlayerInfo.Nickname + "Submitted" + player.IsMb,MBUtil.GetString(player.NaturalRanking));
                    listSeatController[player.SeatIndex].CardIsSubmited(player.IsMb,player.NaturalRanking);
                }
            }
        }
    }

    /// <summary>
    /// Every seat is updated: it is the host only when it is occupied and its SeatIndex matches, so
    /// the previous host's flag is cleared.
    /// </summary>
    public void SetHostIndex(int hostSeat)
    {
        foreach (var controller in listSeatController)
        {
            bool isHost = controller.PlayerInfo != null && controller.PlayerInfo.SeatIndex == hostSeat;
            controller.SetPlayerIsHost(isHost);
        }
    }

    public void SetBossIndex(int bossSeat)
    {
        foreach (var controller in listSeatController)
        {
            bool isHost = controller.PlayerInfo != null && controller.PlayerInfo.SeatIndex == bossSeat;
            controller.SetPlayerIsHost(isHost);
        }
    }

    public void AddPlayerToRoom(MBRoomPlayerInfo playerInfo)
    {
        if (playerInfo.SeatIndex < listSeatController.Count)
        {
            listSeatController[playerInfo.SeatIndex].UpdatePlayerToSeat(playerInfo);
        }
    }

    public void RemovePlayer(int playerIndex, int bossIndex, int hostIndex)
    {
        listSeatController[playerIndex].RemovePlayer();
    }

    public void ExitReservePlayer(int playerIndex, bool isReserve)
    {
        listSeatController[playerIndex].ExitReservePlayer(isReserve);
    }

    public void SubmitCardNoti(string cydazoId, bool isMb, MBNaturalRanking naturalRanking)
    {
        MBSeatController mbSeatController = GetSeatByID(cydazoId);
        mbSeatController.CardIsSubmited(isMb, naturalRanking);
    }

    /// <summary>
    /// Returns -1 when the local player has no seat.
    /// </summary>
    public int GetMySeatIndex()
    {
        foreach (MBSeatController controller in listSeatController)
        {
            if (controller.PlayerInfo != null && controller.IsMySeat())
            {
                return controller.PlayerInfo.SeatIndex;
            }
        }

        return -1;
    }

    public MBSeatController GetMySeat()
    {
        foreach (MBSeatController controller in listSeatController)
        {
            if (controller.PlayerInfo != null && controller.IsMySeat())
            {
                return controller;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns false as soon as any seat is empty.
    /// </summary>
    public bool IsFull()
    {
        foreach (MBSeatController seat in listSeatController)
        {
            if (seat.PlayerInfo == null)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Only players listed in PlayingPlayers are reset to not submitted and marked as playing; the
    /// other seats keep their state.
    /// </summary>
    public void UpdatePlayerState(StartGameToC data)
    {
        foreach (MBSeatController seat in listSeatController)
        {
            if (seat.PlayerInfo != null)
            {
                if (data.PlayingPlayers.Contains(seat.PlayerInfo.CydazoId))
                {
                    seat.UpdatePlayerState(false);
                }
            }
        }
    }

    /// <summary>
    /// Server seat i is mapped to child GetIndexofPosition(i - seatIndex). With seatIndex 2, seat 2
    /// maps to 0, which becomes -1 and wraps to child 3, and seat 0 maps to -2, which becomes -3
    /// and wraps to child 1. The local player therefore always lands on child 3.
    /// </summary>
    public void UpdateSeatIndex(int _seatIndex)
    {
        seatIndex = _seatIndex;
        listSeatController.Clear();
        for (int i = 0; i < 4; i++)
        {
            listSeatController.Add(seatsParent.GetChild(GetIndexofPosition(i - seatIndex))
                .GetComponent<MBSeatController>());
        }
    }

    /// <summary>
    /// Shifts the value down by one and wraps it once into 0..3. Inputs from -3 to 3 always land in
    /// range; for example 0 becomes 3 and 1 becomes 0.
    /// </summary>
    int GetIndexofPosition(int i)
    {
        int mpos = 4; // numberOfMax player
        i--; //offset

        if (i >= mpos)
        {
            return i - mpos;
        }
        else if (i < 0)
        {
            return i + mpos;
        }

        return i;
    }

    /// <summary>
    /// A round needs at least two occupied seats.
    /// </summary>
    public bool IsAbleToPlay()
    {
        int total = 0;
        foreach (MBSeatController controller in listSeatController)
        {
            if (controller.PlayerInfo != null)
            {
                total++;
            }
        }

        return total >= 2;
    }

    /// <summary>
    /// Queued so the reveal waits its turn behind other queued actions; the coroutine calls finish
    /// at its end.
    /// </summary>
    public void ShowEndGame(MBEndGameNoti data)
    {
        ActionQueue.AddAction((finish =>
        {
            StartCoroutine(AnimationEndGame(data, finish));
        }));
    }
	
    private IEnumerator AnimationEndGame(MBEndGameNoti data,Action finish)
    {
        Singleton<MBUIController>.Instance.UpdateJackpotEndGame(data);
        // All results are stored first, because every later step reads resultData.
        foreach (MBPlayerResult result in data.PlayerResult.ToList())
        {
            MBSeatController resultSeat = GetSeatByID(result.CydazoId);
            if (resultSeat != null)
            {
                resultSeat.SetEndgameResultData(result);
            }
        }

        // With more than one non-natural hand, the hands are compared one at a time (bottom,
        // middle, top, 2.5 s each). Otherwise every seat shows all its cards together for 3.5 s.
        var numberPlayerNonNarutal =
            data.PlayerResult.Count((x => x.NaturalRanking == MBNaturalRanking.MbNoneRanking));
        // isWatching stays true unless the local player appears in the results. Passing isWatching
        // || isNarutal hides per-hand results for a spectator or a local natural hand.
        bool isWatching = true;
        bool isWinner = false;
        bool isNarutal = false;
        List<MBSeatController> listplayingSeat = new List<MBSeatController>();
        foreach (MBPlayerResult item in data.PlayerResult.ToList())
        {
            MBSeatController itemSeat = GetSeatByID(item.CydazoId);
            if (itemSeat == null)
            {
                continue;
            }

            if (itemSeat.IsMySeat())
            {
                isWatching = false;
                if (item.ChangeAmount > 0)
                {
                    isWinner = true;
                }

                if (item.NaturalRanking != MBNaturalRanking.MbNoneRanking)
                {
                    isNarutal = true;
                }
            }

            listplayingSeat.Add(itemSeat);
        }

        // Waits 1 s before the cards are laid out and revealed.
        yield return new WaitForSeconds(1);
        foreach (MBSeatController seat in listplayingSeat)
        {
            seat.SetModelCardView();
        }

        foreach (MBSeatController seat in listplayingSeat)
        {
            seat.UpdateLevel();
        }

        if (numberPlayerNonNarutal > 1)
        {
            Singleton<MBEndGameEffect>.Instance.ShowRound1Effect();
            SoundManager.PlaySound(SoundEachAsset.e_Result_Turn.ToString(), false);
            foreach (MBSeatController seat in listplayingSeat)
            {
                seat.ShowEndGamePannel(true);
                seat.CheckAndShowMaubinh();
                seat.ShowBottomChi(isWatching || isNarutal);
            }

            yield return new WaitForSeconds(2.5f);

            foreach (MBSeatController seat in listplayingSeat)
            {
                seat.HideBottomChi();
            }

            Singleton<MBEndGameEffect>.Instance.ShowRound2Effect();
            SoundManager.PlaySound(SoundEachAsset.e_Result_Turn.ToString(), false);
            foreach (MBSeatController seat in listplayingSeat)
            {
                seat.ShowMiddleChi(isWatching || isNarutal);
            }

            yield return new WaitForSeconds(2.5f);

            foreach (MBSeatController seat in listplayingSeat)
            {
                seat.HideMiddleChi();
            }

            Singleton<MBEndGameEffect>.Instance.ShowRound3Effect();
            SoundManager.PlaySound(SoundEachAsset.e_Result_Turn.ToString(), false);
            foreach (MBSeatController seat in listplayingSeat)
            {
                seat.ShowTopChi(isWatching || isNarutal);
            }

            yield return new WaitForSeconds(2.5f);

            foreach (MBSeatController seat in listplayingSeat)
            {
                seat.HideTopChi();
                seat.HideMaubinh();
            }
        }
        else
        {
            foreach (MBSeatController seat in listplayingSeat)
            {
                seat.ShowEndGamePannel(true);
                seat.CheckAndShowMaubinh();
                seat.ShowAllChi();
            }

            yield return new WaitForSeconds(3.5f);
            foreach (MBSeatController seat in listplayingSeat)
            {
                seat.HideAllChi();
                seat.HideMaubinh();
            }
        }

        Singleton<MBEndGameEffect>.Instance.ShowRoundResultEffect();
        SoundManager.PlaySound(SoundEachAsset.e_Result_Turn.ToString(), false);
        foreach (MBSeatController seat in listplayingSeat)
        {
            seat.ShowTotalRound();
        }

        yield return new WaitForSeconds(1f);

        bool showJackpotBlocking = false;
        foreach (MBSeatController seat in listplayingSeat)
        {
            // The |= operator still calls CheckShowJackpotEffect on every seat, unlike ||, which
            // would stop after the first true result.
            showJackpotBlocking |= seat.CheckShowJackpotEffect(seat.resultData.WinJackpot);
        }

        // Chips fly only when the local player won, from each losing seat toward the local
        // player's UI.
        if (!isWatching && isWinner)
        {
            for (int i = 0; i < listplayingSeat.Count; i++)
            {
                listplayingSeat[i].ShowChipAnimation(listplayingSeat[i].PlayerInfo.SeatIndex,
                    GetMySeat().playerUI.transform.position);
            }
        }

        // Leaves 4 s for the chip and jackpot effects, then clears the table and releases the
        // action queue.
        yield return new WaitForSeconds(4f);

        Singleton<MBDeckController>.Instance.ClearTable();
        finish.Invoke();
    }

    public void Disconnect(DisconnectRoomToC data)
    {
        listSeatController[data.SeatIndex].Disconnect(data.IsDisconnect);
    }
}
