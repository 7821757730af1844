/*
 * Lays out and animates the cards on the Tienlen table. Awake precomputes a fan layout for every
 * hand size from 1 to 13, plus fixed layouts for some result combinations. The throw coroutines
 * look a layout up by card count or by combination, move pooled CardUI objects from the player's
 * hand into its slots, and keep them in _tableCardList. Before a new throw, the earlier table
 * cards can be swept into a row of small catched cards kept per client index. The reset methods
 * empty these lists and return their pools.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Evlerel.CYDAZO.ClientFramework;

public class TienlenCardEffectManager : MonoBehaviour
{
    /// <summary>
    /// Card layout for one throw. _posList and _rotateZ are parallel lists: entry i is the local
    /// position and Z rotation of the i-th card. Random jitter is added when its flag is set.
    /// </summary>
    [Serializable]
    public class ThrowCardInfo
    {
        public Vector2 _size;
        public List<Vector2> _posList = new List<Vector2>();
        public List<float> _rotateZ = new List<float>();
        public Vector2 _posRand;
        public float _rotateRand;
        public bool _bUseRandPos;
        public bool _bUseRandRotate;

        /// <summary>
        /// Each shorter overload forwards here. It turns on position jitter only when a position
        /// range is given, and rotation jitter only when a rotation range is given.
        /// </summary>
        public ThrowCardInfo(Vector2 size, Vector2 posRand, float rotateRand, bool useRandPos, bool useRandRotate)
        {
            _size = size;
            _posRand = posRand;
            _rotateRand = rotateRand;
            _bUseRandPos = useRandPos;
            _bUseRandRotate = useRandRotate;
        }

        public ThrowCardInfo(Vector2 size)
            :this(size, Vector2.zero, 0f, false, false)
        {
        }

        public ThrowCardInfo(Vector2 size, Vector2 posRand)
            : this(size, posRand, 0f, true, false)
        {
        }

        public ThrowCardInfo(Vector2 size, float rotateRand)
            : this(size, Vector2.zero, rotateRand, false, true)
        {
        }

        public ThrowCardInfo(Vector2 size, Vector2 posRand, float rotateRand)
            : this(size, posRand, rotateRand, true, true)
        {
        }

        public void AddPosition(params Vector2[] pos)
        {
            _posList.AddRange(pos);
        }

        public void AddRotation(params float[] rotate)
        {
            _rotateZ.AddRange(rotate);
        }

        /// <summary>
        /// Jitter is drawn again on every call, uniformly within ±_posRand on each axis, so two
        /// calls for one index usually differ. index must be inside _posList.
        /// </summary>
        public Vector2 GetPosition(int index)
        {
            if (_bUseRandPos)
            {
                return _posList[index] + new Vector2(UnityEngine.Random.Range(-_posRand.x, _posRand.x), UnityEngine.Random.Range(-_posRand.y, _posRand.y));
            }
            return _posList[index];
        }

        public float GetRotateZ(int index)
        {
            if (_bUseRandRotate)
            {
                return _rotateZ[index] + UnityEngine.Random.Range(-_rotateRand, _rotateRand);
            }
            return _rotateZ[index];
        }
    }

    private const float ThrowCardCatchTime = 0.5f;
    /// <summary>
    /// Duration of each thrown card's move and rotation, also used as the extra wait after the last
    /// card.
    /// </summary>
    private const float CardThrowTime = 0.2f;

    public RecycleMono.Manager _cardUIPool;
    public RecycleMono.Manager _smallCardPool;

    public TienlenSpeicalEffect _specialEffect;

    /// <summary>
    /// Hand-size layouts keyed by card count 1 to 13, filled in Awake.
    /// </summary>
    private Dictionary<int, ThrowCardInfo> _throwCardInfo = new Dictionary<int, ThrowCardInfo>();

    /// <summary>
    /// Layouts for result combinations. Straight12 and Pair6 share one instance.
    /// </summary>
    private Dictionary<TienlenJocbo, ThrowCardInfo> _specialCardInfo = new Dictionary<TienlenJocbo, ThrowCardInfo>();

    /// <summary>
    /// Table cards in throw order. Their count selects the layout in GetLastCardPosition.
    /// </summary>
    private List<CardUI> _tableCardList = new List<CardUI>();
    /// <summary>
    /// Small catched cards per client index. Resets clear the lists but keep their keys.
    /// </summary>
    protected Dictionary<int, List<SmallCard>> _catchedCardList = new Dictionary<int, List<SmallCard>>();

    public List<TienlenThrowCardEffect> _throwEffectList = new List<TienlenThrowCardEffect>();

    /// <summary>
    /// Client index of the latest thrower, set by TienlenEffectManager after a throw. It stays -1
    /// until then.
    /// </summary>
    [NonSerialized]
    public int _lastPlayerClientIndex = -1;

    #region Init
    protected virtual void Awake()
    {
        var size = new Vector2(120f, 162f);

        int i, j, k, l;
        ThrowCardInfo info;

        // Builds the layout for i cards by computing the right half and mirroring it. Example, i =
        // 3: showCount 1 gives right slots (0,50) and (46,48) with rotations 0 and -3. The mirror
        // adds (-46,48) with 3, so the final layout is (-46,48), (0,50), (46,48).
        for (i = 1; i < 14; ++i)
        {
            var isOddNumber = 1 == i % 2;
            // Even counts have no centre card, so the slots shift by 23, half the 46 spacing, to
            // sit around x = 0. For i = 4 they land at -69, -23, 23 and 69.
            var xFlip = isOddNumber ? 0f : 23f;
            var showCount = i / 2;
            var pos = new List<Vector2>();
            var rotate = new List<float>();
            // The right half holds i - i/2 slots. Each slot is 46 further right, 2 lower and
            // rotated another -3 degrees.
            for (j = showCount; j < i; ++j)
            {
                var index = j - showCount;
                pos.Add(new Vector2(index * 46f + xFlip, index * -2f + 50f));
                rotate.Add(index * -3f);
            }

            info = new ThrowCardInfo(size, new Vector2(0f, 2f), 3f);
            // Walks from the outermost slot inwards, so the finished list runs left to right.
            for (k = (pos.Count - 1); 0 <= k; --k)
            {
                // For odd counts, index 0 is the centre card that the right half already adds, so
                // mirroring it would duplicate it.
                if (isOddNumber == true && k == 0)
                {
                    continue;
                }
                info.AddPosition(new Vector2(-pos[k].x, pos[k].y));
                info.AddRotation(-rotate[k]);
            }

            for (l = 0; l < pos.Count; ++l)
            {
                info.AddPosition(pos[l]);
                info.AddRotation(rotate[l]);
            }

            _throwCardInfo.Add(i, info);
        }

        // Combination layouts have no jitter. Each needs at least as many slots as cards thrown
        // with that combination.
        info = new ThrowCardInfo(size);
        info.AddPosition(new Vector2(-71f, 67f), new Vector2(-22f, 77f), new Vector2(29f, 73f), new Vector2(79f, 62f));
        info.AddRotation(15f, 5f, -5f, -15f);
        _specialCardInfo.Add(TienlenJocbo.FourCard2, info);

        info = new ThrowCardInfo(size);
        info.AddPosition(new Vector2(-180f, 46f), new Vector2(-140f, 56f), new Vector2(-100f, 64f), new Vector2(-60f, 72f), new Vector2(-20f, 74f),
                         new Vector2(20f, 74f), new Vector2(60f, 72f), new Vector2(100f, 64f), new Vector2(140f, 56f), new Vector2(180f, 46f));
        info.AddRotation(15f, 12f, 9f, 6f, 3f, -3f, -6f, -9f, -12f, -15f);
        _specialCardInfo.Add(TienlenJocbo.StraightPair5, info);

        // 6연쌍
        info = new ThrowCardInfo(size);
        info.AddPosition(new Vector2(-220f, 34f), new Vector2(-180f, 46f), new Vector2(-140f, 56f), new Vector2(-100f, 64f), new Vector2(-60f, 72f), new Vector2(-20f, 74f),
                         new Vector2(20f, 74f), new Vector2(60f, 72f), new Vector2(100f, 64f), new Vector2(140f, 56f), new Vector2(180f, 46f), new Vector2(220f, 34f));
        info.AddRotation(18f, 15f, 12f, 9f, 6f, 3f, -3f, -6f, -9f, -12f, -15f, -18f);
        _specialCardInfo.Add(TienlenJocbo.Straight12, info);
        _specialCardInfo.Add(TienlenJocbo.Pair6, info);

        // 드래곤뭉치
        info = new ThrowCardInfo(size);
        info.AddPosition(new Vector2(-240f, 34f), new Vector2(-200f, 46f), new Vector2(-160f, 56f), new Vector2(-120f, 64f), new Vector2(-80f, 72f), new Vector2(-40f, 74f),
                         new Vector2(0f, 75f), new Vector2(40f, 74f), new Vector2(80f, 72f), new Vector2(120f, 64f), new Vector2(160f, 56f), new Vector2(200f, 46f), new Vector2(240f, 34f));
        info.AddRotation(18f, 15f, 12f, 9f, 6f, 3f, 0f, -3f, -6f, -9f, -12f, -15f, -18f);
        _specialCardInfo.Add(TienlenJocbo.DragonStraight, info);
    }

    /// <summary>
    /// Full reset. It stops coroutines started on this component, returns every table and small
    /// card to its pool, and hides all throw effects and the special effect.
    /// </summary>
    public virtual void Initialize()
    {
        StopAllCoroutines();

        ClearThrowCard();
        foreach (var list in _catchedCardList.Values)
        {
            list.Clear();
        }
        _smallCardPool.AllEndUse();

        for (int i = 0; i < _throwEffectList.Count; ++i )
        {
            _throwEffectList[i].Hide();
        }
        _specialEffect.Hide();
    }

    #endregion

    #region Control

    public void SetGameStart()
    {
    }

    public void SetRoundEnd()
    {
        ClearThrowCard();
        foreach (var list in _catchedCardList.Values)
        {
            list.Clear();
        }
        _smallCardPool.AllEndUse();
    }    

    /// <summary>
    /// Leaves the table cards visible and removes only the catched pile.
    /// </summary>
    public virtual void SetGameResult()
    {
        foreach (var list in _catchedCardList.Values)
        {
            list.Clear();
        }
        _smallCardPool.AllEndUse();
    }

    /// <summary>
    /// Clears what SetGameResult left behind, including the table cards and the special effect.
    /// </summary>
    public void SetGameResultEnd()
    {
        ClearThrowCard();
        _specialEffect.Hide();

        foreach (var list in _catchedCardList.Values)
        {
            list.Clear();
        }
        _smallCardPool.AllEndUse();
    }

	#endregion

    #region ThrowCardInfo

	/// <summary>
	/// cardCount must be 1 to 13. Any other count has no key and throws KeyNotFoundException.
	/// </summary>
	private ThrowCardInfo GetThrowInfo(int cardCount)
	{
		return _throwCardInfo[cardCount];
	}

	public Vector3 GetFirstCardWorlPosition()
	{
		// The single-card slot includes its random jitter.
		return transform.TransformPoint(_throwCardInfo[1].GetPosition(0));
	}

	/// <summary>
	/// Slot of the newest card in the layout for the current table count. It is offset by
	/// localPosition rather than transformed. The table must not be empty, because count 0 has no
	/// layout.
	/// </summary>
	public Vector3 GetLastCardPosition()
	{
		return (Vector3)_throwCardInfo[_tableCardList.Count].GetPosition(_tableCardList.Count - 1) + transform.localPosition;
	}

	#endregion

	#region Send

	/// <summary>
	/// Places cards straight into their slots without animation. Taking the pool's upper depth plus
	/// one draws each card above the previous one.
	/// </summary>
	public void ShowThrowCard(List<CardData> cardList, int bombMulti)
	{
		ThrowCardInfo info = GetThrowInfo(cardList.Count);
		for (int i = 0; i < cardList.Count; ++i)
		{
			CardUI card = _cardUIPool.GetFreeObject<CardUI>(transform);
			_tableCardList.Add(card);

			card.Show(cardList[i], _cardUIPool.GetUpperDepth(card) + 1);
			var rotation = Vector3.zero;
			rotation.z = info.GetRotateZ(i);
			// Keeps the target angle on the same side of the 0/360 wrap as the current angle. For
			// a current angle of 350 and a target of -3, the target becomes 357.
			if (180f < card.transform.localEulerAngles.z)
			{
				rotation.z += 360f;
			}
			PKUtil.SetLocalPosition(card, info.GetPosition(i));
			PKUtil.SetLocalRotate(card, rotation);
			card.SetSize(info._size);
		}
	}

	/// <summary>
	/// Takes a pooled card at the hand card's spot. The local user's card shows face up; other
	/// players' cards show face down with a flip that reveals the data. The card then moves and
	/// rotates into its slot over CardThrowTime. Meanwhile it scales to scaleAnimationValue times
	/// its size and back in two 0.1 s halves, and the sound plays at the turn.
	/// </summary>
	private void ThrowCard(TienlenPlayerUI player, ThrowCardInfo throwInfo, int cardIndex, CardData data, float scaleAnimationValue)
	{
		CardUI card = SetThrowCard(player, data);
		card.Show(player._bUser ? data : CardData.DefaultCard, _cardUIPool.GetUpperDepth(card) + 1);
		_tableCardList.Add(card);
		if (true == card.IsDefaultCard())
		{
			card.OpenFlip(
				flipCard =>
				{
					flipCard.Set(data);
				},
				null);
		}

		var rotation = Vector3.zero;
		rotation.z = throwInfo.GetRotateZ(cardIndex);
		if (180f < card.transform.localEulerAngles.z)
		{
			rotation.z += 360f;
		}
		var targetSize = throwInfo._size;
		var throwHalfTime = 0.1f;
		card.MoveAnimation(throwInfo.GetPosition(cardIndex), CardThrowTime);
		card.RotateAnimation(rotation, CardThrowTime);
		card.ScaleAnimation(targetSize * scaleAnimationValue, throwHalfTime,
			aniCard =>
			{
				card.ScaleAnimation(targetSize, throwHalfTime);

				SoundManager.PlaySound("e_card");
			});
	}

	/// <summary>
	/// Copies world position, rotation and size from the removed hand card before EndUse returns it
	/// to its pool. This makes the thrown card start exactly where the hand card was.
	/// </summary>
	protected virtual CardUI SetThrowCard(TienlenPlayerUI player, CardData data)
	{
		CardUI removeCard = player.RemoveThrowCard(data);

		CardUI card = _cardUIPool.GetFreeObject<CardUI>(transform);
		card.transform.position = removeCard.transform.position;
		card.transform.rotation = removeCard.transform.rotation;
		card.SetSize(removeCard._size);

		removeCard.EndUse();

		return card;
	}

	#endregion

	#region Special
	
	/// <summary>
	/// Small cards sit at the pool's MinDepth, behind the table cards. Each position is computed
	/// before the card is registered, so on an empty pile the first card goes to x = 292 and each
	/// later card 35 further left.
	/// </summary>
	public virtual void ShowCatchedCard(List<CardData> cardList, int clientIndex = -1)
	{
		if (cardList.Count <= 0)
		{
			return;
		}

		for (int i = 0; i < cardList.Count; ++i)
		{
			var item = cardList[i];
			var pos = CatchedCardStartPos(clientIndex);

			SmallCard card = _smallCardPool.GetFreeObject<SmallCard>(transform);
			card.Show(item);
			card.SetDepth(_smallCardPool.MinDepth);
			PKUtil.SetLocalPosition(card, pos);

			// A client index seen for the first time gets its own list, and that includes the
			// default -1.
			if (false == _catchedCardList.ContainsKey(clientIndex))
			{
				_catchedCardList.Add(clientIndex, new List<SmallCard>());
			}
			_catchedCardList[clientIndex].Add(card);
		}
	}

	/// <summary>
	/// Counts small cards over every client list, so all catched cards share one row. After 4
	/// cards, the next one starts at 292 - 140 = 152.
	/// </summary>
	public virtual Vector2 CatchedCardStartPos(int clientIndex)
	{
		int totalCatchedCount = 0;
		foreach (var item in _catchedCardList.Values)
		{
			totalCatchedCount += item.Count;
		}

		return new Vector2(292 - 35 * totalCatchedCount, 167f);
	}

	/// <summary>
	/// Runs only when there are both catched cards and table cards. The table cards animate toward
	/// the next catched slot and return to the pool after 0.5 s. The catched cards are then filed
	/// under the last thrower's index.
	/// </summary>
	public IEnumerator CoShowCatchedCard(List<CardData> bombCardList)
	{
		if (0 < bombCardList.Count && 0 < _tableCardList.Count)
		{
			var startPos = CatchedCardStartPos(_lastPlayerClientIndex);
			for (int i = 0; i < _tableCardList.Count; ++i)
			{
				_tableCardList[i].Animation(startPos, new Vector2(0.1f, 0.1f), 0f, 0.5f);
			}

			if (0 < _tableCardList.Count)
			{
				yield return new WaitForSeconds(0.5f);
				ClearThrowCard();
			}

			ShowCatchedCard(bombCardList, _lastPlayerClientIndex);
		}
		yield break;
	}

	#endregion

	#region NetworkCoroutine

	/// <summary>
	/// Clears the previous table, picks a pop scale for the combination and starts the matching
	/// throw effect if one exists. Cards are then thrown 0.15 s apart. cardList.Count must be 1 to
	/// 13 for the layout lookup.
	/// </summary>
	public virtual IEnumerator CoThrowCard(TienlenPlayerUI player, List<CardData> cardList)
	{
		ClearThrowCard();

		float scaleValue = 1f;
		var jocbo = PKUtil.GetTienlenEffectType(cardList);
		switch (jocbo)
		{
		case TienlenJocbo.FourCard:
		case TienlenJocbo.FourCard1:
		case TienlenJocbo.FourCard2:
			scaleValue = 2f;
			break;
		case TienlenJocbo.StraightPair3:
		case TienlenJocbo.StraightPair4:
			scaleValue = 2.5f;
			break;
		default:
			// The scale grows with hand size: 1 card gives about 1.15, and 13 cards give 3.
			scaleValue = 1f + cardList.Count * 2f / 13f;
			break;
		}

		// Effect time still left after the card waits. Example: a 1 s effect with 3 cards leaves 1
		// - 0.45 - 0.2 = 0.35 s of extra wait. If the cards take longer, no extra wait is added.
		float waitTime = 0f;
		var effect = _throwEffectList.Find(effect_ => effect_._jocbo == jocbo);
		if (null != effect)
		{
			waitTime = effect.Show();
		}

		ThrowCardInfo throwInfo = GetThrowInfo(cardList.Count);
		for (var i = 0; i < cardList.Count; ++i)
		{
			ThrowCard(player, throwInfo, i, cardList[i], scaleValue);
			waitTime -= 0.15f;
			yield return new WaitForSeconds(0.15f);
		}
		if (0 < cardList.Count)
		{
			waitTime -= CardThrowTime;
			yield return new WaitForSeconds(CardThrowTime);
		}
		if (0f < waitTime)
		{
			yield return new WaitForSeconds(waitTime);
		}

		// A player left with an empty hand gets the last-card voice and a camera shake.
		if (player._cardList.Count == 0)
		{
			PlayLastCardAnimation(player._gender);
		}
	}


	protected virtual void PlayLastCardAnimation(int gender)
	{
		SoundManager.PlaySound(PKUtil.IsWoman(gender) ? "21072" : "21071");

		CameraShake._instance.Action(1f, 0.3f);
	}

	#endregion

	#region NetworkCoroutine_Special

	/// <summary>
	/// Throws the combination's cards into its fixed layout at 3x pop scale, 0.1 s apart. It then
	/// syncs the hand, plays a gendered voice and starts the special effect, returning after half
	/// the effect's duration. jocbo must be a key of _specialCardInfo.
	/// </summary>
	public IEnumerator CoThrowCardOnResult(TienlenPlayerUI player, List<CardData> cardList, TienlenJocbo jocbo)
	{
		ThrowCardInfo throwInfo = _specialCardInfo[jocbo];
		for (var i = 0; i < cardList.Count; ++i)
		{
			ThrowCard(player, throwInfo, i, cardList[i], 3f);
			yield return new WaitForSeconds(0.1f);
		}
		if (0 < cardList.Count)
		{
			yield return new WaitForSeconds(0.1f);
		}
		player.SyncCardListAndUI(true, null);

		SoundManager.PlaySound((PKUtil.IsWoman(player._gender) ? "W_" : "M_") + "10028");
		var duration = _specialEffect.Show(jocbo);
		yield return new WaitForSeconds(duration * 0.5f);
	}

	#endregion

	/// <summary>
	/// Returns every CardUI of the pool together with clearing the list, so _tableCardList holds no
	/// card that is back in the pool.
	/// </summary>
	private void ClearThrowCard()
	{
		_tableCardList.Clear();
		_cardUIPool.AllEndUse();
	}
}
