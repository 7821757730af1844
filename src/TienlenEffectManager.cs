/*
 * Runs the non-card effects of a Tienlen table and hands card animations to a
 * TienlenCardEffectManager. Its coroutines play bomb, throw and result sequences step by step,
 * each yielding until its animation time has passed. The reset methods hide bombs, rank effects,
 * combination effects and the draw effect, and pass the reset on to the card manager. Per-player
 * effects are placed by client index, which indexes the position and parent arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Evlerel.CYDAZO.ClientFramework;
using Com.Evlerel.Cydazo.Protocol.Tienlen;

public class TienlenEffectManager : EffectManager
{
    private const float BombCreateTime = 0.15f;
    private const float BombDelayTime = 0.5f;
    private const float BombMoveTime = 0.3f;
    
    private string DrawGameEffectClipName = "Tienlen_Draw";

    public TienlenBomb _bombSetEffect;
    public TienlenBomb _bombFireEffect;
    public UIAnimationSprite _bombSenderEffect;
    public Transform[] _bombPosition;
    public RecycleMono.Manager _bombMoneyPool;
    public Transform[] _bombMoneyParent;

    public RecycleMono.Manager _winEffectPool;
    public RecycleMono.Manager _loseEffectPool;
    public RecycleMono.Manager _rankEffectPool;

    public Transform[] _jocboPosition;
    public Animator _playerJocboPref;

    /// <summary>
    /// Reusable combination animators. The first _useCount of them are in use since the last
    /// AllHidePlayerJocboEffect.
    /// </summary>
    private List<Animator> _playerJocboList = new List<Animator>();
    private int _useCount;

    public TienlenCardEffectManager _cardEffectManager;

    public Animator _drawGameEffect;

    #region Init

    public override void Initialize()
    {
        base.Initialize();

        HideBomb();
        HideRankEffect();
        _cardEffectManager.Initialize();
        AllHidePlayerJocboEffect();
        _drawGameEffect.gameObject.SetActive(false);
    }

	#endregion

	#region Receive

    /// <summary>
    /// Rebuilds the table from room data at once, without animation. It restores the bomb marker,
    /// the catched pile under the default client index, any table cards, and each player's rank.
    /// </summary>
    public virtual void SetRoomInfo(ChannelType channelType, List<CardData> catchedCards, int bombClientIndex, int bombMulti, List<CardData> tableCards, Dictionary<TienlenPlayerUI, TienlenRank> playerRank)
    {
        SetBomb(bombClientIndex, bombMulti);
        if (UseAllBombCard() == true)
        {
            _cardEffectManager.ShowCatchedCard(catchedCards);
        }
        if (0 < tableCards.Count)
        {
            _cardEffectManager.ShowThrowCard(tableCards, bombMulti);
        }
        foreach (var item in playerRank)
        {
            ShowRankEffect(item.Key._clientIndex, item.Value);
        }
    }

    /// <summary>
    /// A subclass can return false to keep SetRoomInfo from showing the catched pile.
    /// </summary>
    protected virtual bool UseAllBombCard()
    {
        return true;
    }

    public void SetRoundEnd()
    {
        HideBomb();
        _cardEffectManager.SetRoundEnd();
    }

    public override void SetGameResult()
    {
        HideBomb();
        _cardEffectManager.SetGameResult();
    }

	public override void SetGameResultEnd()
	{
		base.SetGameResultEnd();

		HideBomb();
        HideRankEffect();
		_cardEffectManager.SetGameResultEnd();
        AllHidePlayerJocboEffect();
        _drawGameEffect.gameObject.SetActive(false);
	}

	#endregion

	#region Bomb

	public void SetBomb(int toIndex, int multiple)
	{
		// Nothing is shown without a positive multiple and a non-negative target index.
		if (multiple <= 0 || toIndex < 0)
		{
			return;
		}
		PKUtil.SetLocalPosition(_bombSetEffect, _bombPosition[toIndex].localPosition);
		_bombSetEffect.ShowAnimation(multiple);
	}

	/// <summary>
	/// Set throws the bomb onto the target. Fire explodes it and then shows the money change,
	/// waiting for each step. Other states only wait one frame.
	/// </summary>
	public IEnumerator ShowBombAnimation(BombInfo bombInfo, PlayerUI fromPlayer, PlayerUI toPlayer)
	{
		switch (PKUtil.ParseBombState(bombInfo.BombSate))
		{
			case BombState.Set:
				yield return StartCoroutine(ThrowBombAnimation(fromPlayer, toPlayer, bombInfo.Multi));
				break;
			case BombState.Fire:
				yield return StartCoroutine(FireBomb(fromPlayer, toPlayer, bombInfo.Multi));
				yield return new WaitForSeconds(ShowBombMoney(fromPlayer._clientIndex, toPlayer._clientIndex, bombInfo.BombMoney, bombInfo.Multi));
				break;
		}

		yield return null;
	}

    /// <summary>
    /// Shows the bomb at 3x scale, 70 right and 50 below the newest table card, and shrinks it to 1
    /// over BombCreateTime. It then shakes the camera and moves the bomb to the target's slot over
    /// BombMoveTime. The coroutine waits a fixed 0.95 s instead of following the callbacks. The
    /// table must hold cards.
    /// </summary>
    public virtual IEnumerator ThrowBombAnimation(PlayerUI fromPlayer, PlayerUI toPlayer, int multiple)
    {
        if (multiple <= 0)
        {
            yield break;
        }
        
        ShowBombSenderAnimation(fromPlayer);

        _bombSetEffect.Show(multiple);

        var lastCardPos = _cardEffectManager.GetLastCardPosition();
		lastCardPos.x += 70;
		lastCardPos.y += -50;

		PKUtil.SetLocalPosition(_bombSetEffect, lastCardPos);
		PKUtil.SetLocalScale(_bombSetEffect, 3f, 3f);

        PKUtil.Scale(_bombSetEffect.gameObject, Vector2.one, BombCreateTime, () =>
            {
                CameraShake._instance.Action(0.1f, BombMoveTime);

				PKUtil.Position(_bombSetEffect.gameObject, _bombPosition[toPlayer._clientIndex].localPosition, BombMoveTime, 0.5f, () =>
				{
					_bombSetEffect.ShowAnimation(multiple);
				});
	        });
        
        yield return new WaitForSeconds(BombCreateTime + BombMoveTime + BombDelayTime);
    }
    
    protected virtual void ShowBombSenderAnimation(PlayerUI player)
    {
		PKUtil.SetLocalPosition(_bombSenderEffect, _bombPosition[player._clientIndex].localPosition);
        // The sender effect hides itself when its animation ends.
        _bombSenderEffect.ShowAnimation(effect => 
            {
                effect.Hide();
            });
    }

    /// <summary>
    /// Replaces the set bomb with the explosion at the target's slot and waits out the explosion,
    /// which hides itself at the end.
    /// </summary>
    public virtual IEnumerator FireBomb(PlayerUI fromPlayer, PlayerUI toPlayer, int multiple)
    {
        _bombSetEffect.Hide();
		SoundManager.PlaySound("boom");
		_bombFireEffect.ShowAnimation(multiple, effect =>
		{
			effect.Hide();
		});
		PKUtil.SetLocalPosition(_bombFireEffect, _bombPosition[toPlayer._clientIndex].localPosition);
        yield return new WaitForSeconds(_bombFireEffect.GetAnimationTime());
    }

    /// <summary>
    /// Shows money at both anchors, positive at fromIndex and negated at toIndex. It returns the 1
    /// s that ShowBombAnimation waits.
    /// </summary>
    public virtual float ShowBombMoney(int fromIndex, int toIndex, long money, int multi)
    {
        RoomMoneyAnimation from = _bombMoneyPool.GetFreeObject<RoomMoneyAnimation>(_bombMoneyParent[fromIndex]);
        RoomMoneyAnimation to = _bombMoneyPool.GetFreeObject<RoomMoneyAnimation>(_bombMoneyParent[toIndex]);

		PKUtil.SetLocalPosition(from, 0f, 0f, 0f);
		PKUtil.SetLocalPosition(to, 0f, 0f, 0f);

		from.ShowAnimation(money);
		to.ShowAnimation(-money);

        return 1f;
    }
    
    public virtual void HideBomb()
    {
        // The sender effect may be unassigned. The set and fire effects and the money pool are
        // used without a check.
        if (_bombSenderEffect != null)
        {
            _bombSenderEffect.Hide();
        }
        _bombSetEffect.Hide();
        _bombFireEffect.Hide();
        _bombMoneyPool.AllEndUse();
    }

    #endregion

    #region RankEffect

    public void ShowRankEffect(int playerIndex, TienlenRank rank)
    {
        // Negative indices are ignored. Ranks other than Win, Lose and Rank1 to Rank4 get no pool
        // and so no effect.
        if (playerIndex < 0)
        {
            return;
        }

        var parent = _playerPosProfile[playerIndex];
        TienlenRankEffect effect = null;
        switch (rank)
        {
        case TienlenRank.Win:
            effect = _winEffectPool.GetFreeObject<TienlenRankEffect>(parent);
            break;

        case TienlenRank.Lose:
            effect = _loseEffectPool.GetFreeObject<TienlenRankEffect>(parent);
            break;

        case TienlenRank.Rank1:
        case TienlenRank.Rank2:
        case TienlenRank.Rank3:
        case TienlenRank.Rank4:
            effect = _rankEffectPool.GetFreeObject<TienlenRankEffect>(parent); ;
            break;
        }

        if (null != effect)
        {
            effect.Show(rank);
        }
    }

    public void HideRankEffect()
    {
        _winEffectPool.AllEndUse();
        _loseEffectPool.AllEndUse();
        _rankEffectPool.AllEndUse();        
    }

    #endregion

    #region NetworkCoroutine

    public IEnumerator ThrowCard(TienlenPlayerUI throwPlayer, List<CardData> cardList, List<CardData> catchedCards)
	{
		// Applies only to a non-empty throw. It sweeps the earlier table into the catched pile,
		// throws the new cards, and for a player with a user UI syncs the hand and clears the
		// selection. The thrower is recorded last, so the next sweep files its catched cards under
		// this player.
		if (0 < cardList.Count)
		{
			yield return StartCoroutine(_cardEffectManager.CoShowCatchedCard(catchedCards));
			yield return StartCoroutine(_cardEffectManager.CoThrowCard(throwPlayer, cardList));

			if (null != throwPlayer._forUserUI && 0 < cardList.Count)
			{
				throwPlayer.SyncCardListAndUI(true, null);
				throwPlayer.ForUserUI.ClearSelectCardList(cardList);
			}
			_cardEffectManager._lastPlayerClientIndex = throwPlayer._clientIndex;
		}
        yield return null;
    }

	#endregion

	#region NetworkCoroutine_Special

	public IEnumerator ShowSpecialEffect(TienlenPlayerUI throwPlayer, GameResultInfo winnerInfo, TienlenJocbo jocbo)
	{
		// The cards come from the winner's hand-strength cards. With no combination, nothing is
		// thrown.
		if (jocbo != TienlenJocbo.None)
		{
			List<CardData> dataList = CardData.ConvertCardList(winnerInfo.Handstrength.HandstrengthCards);
			yield return StartCoroutine(_cardEffectManager.CoThrowCardOnResult(throwPlayer, dataList, jocbo));
		}
	}

	public float ShowDrawGameEffect()
	{
		_drawGameEffect.gameObject.SetActive(true);
		// Rebind resets the animator so the clip starts from the beginning each time. The returned
		// length tells the caller how long to wait.
		_drawGameEffect.Rebind();
		_drawGameEffect.Play(DrawGameEffectClipName);

		return PKUtil.GetAnimationTime(_drawGameEffect, DrawGameEffectClipName);
	}

    public float ShowPlayerJocboEffect(PlayerUI player, TienlenJocbo jocbo)
    {
		var clipName = TienlenSpeicalEffect.SmallEffectClipName(jocbo);

        // Reuses a free animator, reparents it under the player's slot and resets its local
        // transform before playing.
        Animator ani = GetFreePlayerJocbo();
        ani.gameObject.SetActive(true);
        ani.transform.SetParent(_jocboPosition[player._clientIndex]);
		PKUtil.SetLocalPosition(ani.transform, 0f, 0f, 0f);
		PKUtil.SetLocalScale(ani.transform, 1f, 1f, 1f);
		PKUtil.SetLocalRotate(ani.transform, 0f, 0f, 0f);
        ani.Rebind();
        ani.Play(clipName);
        
        return PKUtil.GetAnimationTime(ani, clipName);
    }

    /// <summary>
    /// Hands out animators in order and clones the prefab once all existing ones are in use.
    /// Example: three calls after a reset use entries 0, 1 and 2, cloning any that do not exist
    /// yet.
    /// </summary>
    private Animator GetFreePlayerJocbo()
    {
        Animator jocbo = null;
        if (_playerJocboList.Count <= _useCount)
        {
            jocbo = PKUtil.Clone<Animator>(_playerJocboPref.gameObject, null);
            jocbo.transform.localScale = Vector3.one;
            _playerJocboList.Add(jocbo);
        }
        else
        {
            jocbo = _playerJocboList[_useCount];
        }
        _useCount++;
        return jocbo;
    }

    /// <summary>
    /// Resetting the counter marks every animator free again for reuse.
    /// </summary>
    private void AllHidePlayerJocboEffect()
    {
        _useCount = 0;
        for (int i = 0; i < _playerJocboList.Count; ++i)
        {
            _playerJocboList[i].gameObject.SetActive(false);
        }
    }


	#endregion
    
}
