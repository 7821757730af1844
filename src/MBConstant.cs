/*
 * Shared timing and speed values for the card-table animations; all are constants except
 * maxPlayer, which is a mutable static field.
 */
using UnityEngine;

public class MBConstant
{
    public const float timeWaitNextPot = 4.0f;

    public const float timeMoveCoin = 0.4f;
    public const float speedMoveCoin = 50f;

    public const float timeScaleActionBar = 0.3f;

    public const float timeMoveCard = 0.2f;
    public const float speedMoveCard = 80f;

    public const float timeRotateCard = 0.5f;

    public const float timeFadePanel = 0.2f;

    public const float timeSwapCard = 0.3f;

    public static int maxPlayer = 9;
}
