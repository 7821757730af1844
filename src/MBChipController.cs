/*
 * Singleton entry point that forwards a seat's chip throw to the bot controller, reordering the
 * arguments to seat, amount, target.
 */
using System.Collections.Generic;
using CollectionExtensions = Tardis.CollectionExtensions;
using DG.Tweening;
using UnityEngine;

public class MBChipController : Singleton<MBChipController>
{
    public MBChipBotController ChipBot;
    public void ThrowChip(int posSeat, Vector3 tarPos, long chip)
    {
        SELRATRA.Logger.Log("MBChipController - pos seat ----> " + posSeat);

        ChipBot.AddChipIntoPot(posSeat, chip, tarPos);
    }
}
