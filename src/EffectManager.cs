/*
 * Shows pooled level-up effects at each player's profile anchor, and returns them all to the pool
 * on initialization and when a game result ends.
 */
using UnityEngine;


public class EffectManager : MonoBehaviour
{
    public Transform[] _playerPosProfile;

    public RecycleMono.Manager _levelUpEffectPool;

    void Awake()
    {
        Initialize();
    }


    public virtual void Initialize()
    {
        StopAllCoroutines();

        HideLevelUpEffect();
    }

    public virtual void SetGameStart()
    {

    }

    public virtual void SetGameResult()
    {

    }

    public virtual void SetGameResultEnd()
    {
        HideLevelUpEffect();
    }


    public void ShowLevelUpEffect(PlayerUI player)
    {
        // The effect is parented under the anchor indexed by the player's _clientIndex.
        var levelUpEffect = _levelUpEffectPool.GetFreeObject<LevelUpEffect>(_playerPosProfile[player._clientIndex]);
        levelUpEffect.Show();
    }

    public void HideLevelUpEffect()
    {
        _levelUpEffectPool.AllEndUse();
    }
}
