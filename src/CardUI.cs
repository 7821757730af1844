/*
 * A recyclable card view draws a playing card's back or face from a shape and a number. It
 * animates the card with tweens and a rotation coroutine, plays a flip animation, and turns taps
 * and drags into callbacks. Set chooses which background and sprites are visible, SetDepth stacks
 * the sprite depths above a base, and SetColor and SetAlpha tint the parts together. Every move
 * animation calls DisableTouch, which clears the stored input callbacks, so callers must enable
 * input again after moving a card. EndUse resets transforms, alpha, marks, color and input so a
 * recycled instance starts from defaults.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CardUI : RecycleMono
{
	/// <summary>
	/// Every event here passes back the card instance that raised it.
	/// </summary>
	public delegate void EventCallback(CardUI card);
	public delegate void EventDragCallback(CardUI card, Vector2 moveMousePos);

	/// <summary>
	/// Local position of the big suit sprite on number cards; BigKindPicturePos replaces it for J,
	/// Q and K.
	/// </summary>
	public Vector2 BigKindCharPos;
	public Vector2 BigKindPicturePos;

	/// <summary>
	/// Holds the current shape and number. Set creates it on first use and reuses it after that;
	/// IsDefaultCard and Equal read it.
	/// </summary>
	public CardData _data;
	
	/// <summary>
	/// Pointer position at drag start, in CardManager._instance local space; OnDrag measures
	/// pointer movement from here.
	/// </summary>
	private Vector2 _dragStartMousePos = (Vector2)Vector3.zero;
	/// <summary>
	/// Card local position at drag start; OnDrag adds the pointer's movement to it.
	/// </summary>
	private Vector2 _dragStartPosition = (Vector2)Vector3.zero;

	/// <summary>
	/// Background sprites that take the base depth and are tinted and faded along with the rest of
	/// the card.
	/// </summary>
	public List<UISprite> _cardBGSprites = new List<UISprite>();

	/// <summary>
	/// True from OnDragStart until CancleDrag; the OnDrag loop runs only while it is set.
	/// </summary>
	private bool _bDragStart = false;
	private Coroutine CoDrag;

	private EventCallback _touchCallback;
	private EventCallback _dragStartCallback;
	private EventCallback _dragCallback;
	private EventCallback _dragEndCallback;

	/// <summary>
	/// Set by OpenFlip and cleared by AllAnimationCancle, so a recycled card never fires a stale
	/// flip callback.
	/// </summary>
	private EventCallback OnFlipAnimationHalf;
	private EventCallback OnFlipAnimationEnd;

	/// <summary>
	/// Last size given to SetSize, in pixels; the scale is this size divided by the widget's native
	/// size.
	/// </summary>
	public Vector2 _size;
	public Vector2 _dimMarkSize;
	public Vector2 _highLightSize;

	public UIWidget _cardWidget;
	public GameObject _cardBGBack;
	public GameObject _cardBGWhite;
	public UISprite _cardBackMark;
	public GameObject _cardMainView;
	public UISprite _cardNum;
	public UISprite _cardSmallKind;
	public UISprite _cardBigKind;
	public UISprite _hiddenMark;
	public UISprite _addMark;
	public BoxCollider _collider;
	public Animation _animationFlip;
	public GameObject _discardSelect;
	public GameObject _discardHover;

	/// <summary>
	/// Base color of the number sprite, chosen in Set; SetColor multiplies its tint by this value.
	/// </summary>
	Color _cardNumColor = Color.white;

	private ManagedTween _tweenSet = new ManagedTween();

	/// <summary>
	/// A new card starts unclickable until EnableTouch or EnableDrag is called.
	/// </summary>
	void Awake()
	{
		DisableTouch();
	}

	public override void EndUse()
	{
		base.EndUse();

		AllAnimationCancle();
		// The chained assignments reset the flip transform and the widget transform together.
		_animationFlip.transform.localPosition = _cardWidget.transform.localPosition = Vector3.zero;
		_animationFlip.transform.localEulerAngles = _cardWidget.transform.localEulerAngles = Vector3.zero;
		_animationFlip.transform.localScale = _cardWidget.transform.localScale = Vector3.one;
		_cardWidget.alpha = 1f;

		SetHiddenMode(false);
		ShowDimMark(false);
		ShowWinMark(false);

		SetColor(Color.white);

		DisableTouch();

		_maxDepth = 0;
	}

	/// <summary>
	/// Stops the rotation and drag coroutines, any pending delayed OpenFlip queued by Invoke, the
	/// flip clip and all tweens.
	/// </summary>
	public void AllAnimationCancle()
	{
		StopAllCoroutines();
		CancelInvoke();

		OnFlipAnimationHalf = null;
		OnFlipAnimationEnd = null;

		if (null != _animationFlip && _animationFlip.isPlaying)
			_animationFlip.Stop();

		_tweenSet.Stop();
	}

	#region ANIMATION
	/// <summary>
	/// In each overload only the move's end callback is passed on; scale, rotate and alpha get
	/// null, so the caller is told once, when the move finishes.
	/// </summary>
	public void Animation(Vector2 targetPos, Vector2 targetSize, float time, EventCallback callback, float delay = 0f)
	{
		MoveAnimation(targetPos, time, callback, delay);
		ScaleAnimation(targetSize, time, null, delay);
	}

	public void Animation(Vector2 targetPos, Vector2 targetSize, float targetAlpha, float time, EventCallback moveEndCallback = null, float delay = 0f)
	{
		MoveAnimation(targetPos, time, moveEndCallback, delay);
		ScaleAnimation(targetSize, time, null, delay);
		AlphaAnimation(targetAlpha, time, null, delay);
	}

	public void Animation(Vector2 targetPos, Vector2 targetSize, Vector3 targetAngle, float time, EventCallback moveEndCallback, float delay = 0f)
	{
		MoveAnimation(targetPos, time, moveEndCallback, delay);
		ScaleAnimation(targetSize, time, null, delay);
		RotateAnimation(targetAngle, time, null, delay);
	}

	public void Animation(Vector2 targetPos, Vector2 targetSize, Vector3 targetAngle, float targetAlpha, float time, EventCallback moveEndCallback, float delay = 0f)
	{
		MoveAnimation(targetPos, time, moveEndCallback, delay);
		ScaleAnimation(targetSize, time, null, delay);
		RotateAnimation(targetAngle, time, null, delay);
		AlphaAnimation(targetAlpha, time, null, delay);
	}

	/// <summary>
	/// Input is disabled before moving. The completion sets the exact target position and then
	/// calls the callback.
	/// </summary>
	public void MoveAnimation(Vector2 targetPos, float time = 0.1f, EventCallback callback = null, float delay = 0f)
	{
		DisableTouch();

		_tweenSet.Position(this.gameObject, targetPos, time, delay, () =>
		{
			transform.localPosition = (Vector3)targetPos;

			if (callback != null)
				callback(this);
		});
	}

	public void ScaleAnimation(Vector2 targetSize, float time, EventCallback callback = null, float delay = 0f)
	{
		// Converts a pixel size into a scale factor relative to the widget's native size. For
		// example, width 200 on a 100-wide widget gives scale x 2.
		targetSize.x = targetSize.x / _cardWidget.width;
		targetSize.y = targetSize.y / _cardWidget.height;

		_tweenSet.Scale(this.gameObject, targetSize, time, delay, () =>
		{
			transform.localScale = (Vector3)targetSize;

			if (callback != null)
				callback(this);
		});
	}

	public void RotateAnimation(Vector3 rotate, float time, EventCallback callback = null, float delay = 0f)
	{
		StartCoroutine(CoRotate(rotate, time, callback, delay));
    }

    /// <summary>
    /// Time in seconds becomes DateTime ticks at 10,000,000 per second, so 0.5 s is 5,000,000
    /// ticks. Progress comes from the wall clock, not Unity time. Euler angles are lerped per
    /// component, so going from 350 to 10 turns through -340 degrees rather than +20.
    /// </summary>
    IEnumerator CoRotate(Vector3 rotate, float time, EventCallback callback, float delay = 0f)
    {
        if (0f < delay)
        {
            yield return new WaitForSeconds(delay);
        }

        var animationTime = 10000000 * time;
        var startTime = System.DateTime.Now.Ticks;
        var startValue = transform.localEulerAngles;
        var diffValue = rotate - startValue;

        while (System.DateTime.Now.Ticks - startTime < animationTime)
        {
            float value = (System.DateTime.Now.Ticks - startTime) / (float)animationTime;
            transform.localEulerAngles = startValue + diffValue * value;

            yield return null;
        }

        // Sets the exact target, because the last frame inside the loop stops short of it.
        transform.localEulerAngles = rotate;

		if (callback != null)
			callback(this);

        yield return null;
    }

    /// <summary>
    /// Unlike move and scale, the completion does not set a final alpha; only the callback runs.
    /// </summary>
    public void AlphaAnimation(float alpha, float time, EventCallback callback, float delay = 0f)
	{
		_tweenSet.Alpha(this.gameObject, alpha, time, delay, () =>
		{
			if (callback != null)
				callback(this);
		});
	}
	#endregion

	#region FLIP
	/// <summary>
	/// Stores both callbacks and then flips. With a delay, the parameterless overload is queued by
	/// name through Invoke, and the return value is clip length plus delay; for example, clip 0.5
	/// and delay 0.3 returns 0.8.
	/// </summary>
	public float OpenFlip(EventCallback halfCallback, EventCallback endCallback = null, float delay = 0f)
	{
		OnFlipAnimationHalf = halfCallback;
		OnFlipAnimationEnd = endCallback;

		if (0f < delay)
		{
			Invoke("OpenFlip", delay);
			return _animationFlip.clip.length + delay;
		}
		else
		{
			return OpenFlip();
		}
	}

	/// <summary>
	/// Viewers skip the clip and get both callbacks at once, yet the clip length is still returned.
	/// Stop and Rewind before Play make the clip restart from its first frame.
	/// </summary>
	public float OpenFlip()
	{
		if (!MyInfo.Instance.isViewer)
		{
			_animationFlip.Stop();
			_animationFlip.Rewind();
			_animationFlip.Play();
		}
		else
		{
			OnFinalFlipMovieHalf();
			OnFinalFlipMovieEnd();
		}

		DisableTouch();

		SoundManager.PlaySound("fx_showcard", false);

		return _animationFlip.clip.length;
	}

	/// <summary>
	/// Raises the stored half callback if there is one; the viewer path in OpenFlip also calls it
	/// directly.
	/// </summary>
	void OnFinalFlipMovieHalf()
	{
		if (OnFlipAnimationHalf != null) OnFlipAnimationHalf(this);
	}

	void OnFinalFlipMovieEnd()
	{
		if (OnFlipAnimationEnd != null) OnFlipAnimationEnd(this);
	}
	#endregion





	/// <summary>
	/// CardShape.None makes Set show the card back.
	/// </summary>
	public void ShowDefault(int baseDepth = -1)
	{
		Show(CardShape.None, CardNumber.None, baseDepth);
	}

	/// <summary>
	/// Depth changes only when baseDepth is non-negative, so the default of -1 keeps the current
	/// depths.
	/// </summary>
	public void Show(CardData cardData, int baseDepth = -1)
	{
		gameObject.SetActive(true);

		if (0 <= baseDepth)
		{
			SetDepth(baseDepth);
		}
		Set(cardData);
	}

	public void Show(CardShape type, CardNumber number, int baseDepth = -1)
	{
		Show(new CardData(type, number), baseDepth);
	}

	#region CARD SET
	public void SetDefaultCard()
	{
		Set(CardShape.None, CardNumber.None);
	}

	public void Set(CardData cardData)
	{
		// A null argument falls back to CardData.DefaultCard.
		cardData = cardData ?? CardData.DefaultCard;
		Set(cardData._type, cardData._number);
	}

	public void Set(CardShape type, CardNumber number)
	{
		if (_data == null)
			_data = new CardData();

		_data.Set(type, number);

		// CardShape.None shows the back, hides the face view and returns before any face sprite is
		// touched.
		if (type == CardShape.None)
		{
			_cardBGBack.SetActive(true);
			_cardBGWhite.SetActive(false);

			_cardMainView.SetActive(false);

			return;
		}
		else
		{
			if (null != _cardBGWhite)
				_cardBGWhite.SetActive(true);

			if (null != _cardBGBack)
				_cardBGBack.SetActive(false);
		}

		_cardMainView.SetActive(true);

		// The "CARD_" prefix is removed from the enum name and the rest is lowercased; CARD_Q
		// gives "q", which yields "card_num_red_q".
		string textNum = number.ToString().Replace("CARD_", "").ToLower();
		string textKind = type.ToString().ToLower();

		_cardNum.spriteName = string.Format("card_num_red_{0}", textNum);
		// Dia and Heart numbers get white and others black. SetColor multiplies by this base, so
		// tinting keeps the difference.
		_cardNumColor = (CardShape.Dia == type || CardShape.Heart == type) ? Color.white : Color.black;
		_cardNum.color = _cardNumColor;

		_cardSmallKind.spriteName = string.Format("card_{0}_s", textKind);

		if (null != _cardBigKind)
		{
			string bigKindText = string.Empty;
			Vector2 pos = BigKindCharPos;
			// Face cards use a picture sprite at the picture position. Heart with CARD_Q gives
			// "card_heart_q"; other numbers give "card_heart".
			if (CardNumber.CARD_J == number || CardNumber.CARD_Q == number || CardNumber.CARD_K == number)
			{
				bigKindText = "_" + number.ToString().Replace("CARD_", "").ToLower();
				pos.x = BigKindPicturePos.x;
				pos.y = BigKindPicturePos.y;
			}

			_cardBigKind.spriteName = string.Format("card_{0}{1}", textKind, bigKindText);
			PKUtil.SetLocalPosition(_cardBigKind, pos);
			_cardBigKind.MakePixelPerfect();
		}
	}

	/// <summary>
	/// For example, size (150, 210) on a 100x140 widget sets the scale to (1.5, 1.5, 1).
	/// </summary>
	public void SetSize(Vector2 newSize)
	{
		_size = newSize;

		float x = newSize.x / _cardWidget.width;
		float y = newSize.y / _cardWidget.height;

		PKUtil.SetLocalScale(transform, x, y, 1f);
	}

	public Vector2 GetNormalSize()
	{
		return new Vector2(_cardWidget.width, _cardWidget.height);
	}
	#endregion

	#region DEPTH
	/// <summary>
	/// Sets the layer order above the base: backgrounds at base, back mark at +1, number and both
	/// suit sprites at +2, hidden mark at +3, add mark at +4 (or +3 when there is no hidden mark).
	/// Base 10 therefore gives _maxDepth 14.
	/// </summary>
	public virtual void SetDepth(int baseDepth)
	{
		_cardWidget.depth = baseDepth;

		for (int i = 0; i < _cardBGSprites.Count; i++)
		{
			_cardBGSprites[i].depth = baseDepth;
		}
		_cardBackMark.depth = baseDepth + 1;
		_cardNum.depth = _cardSmallKind.depth = _cardBigKind.depth = _cardBackMark.depth + 1;

		if (null != _hiddenMark)
		{
			_hiddenMark.depth = _cardBigKind.depth + 1;
		}

		_addMark.depth = (null != _hiddenMark) ? _hiddenMark.depth + 1 : _cardBigKind.depth + 1;

		_maxDepth = _addMark.depth;
	}
	#endregion

	#region COMMON EFFECT
	/// <summary>
	/// Hides the hidden mark and the shared add mark, when they exist.
	/// </summary>
	public void Init()
	{
		if (null != _hiddenMark)
		{
			_hiddenMark.gameObject.SetActive(false);
		}

		if (null != _addMark)
		{
			_addMark.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Fades only the backgrounds, the number and the suit sprites; the back mark and the overlay
	/// marks keep their alpha.
	/// </summary>
	public void SetAlpha(float alpha)
	{
		for (int i = 0; i < _cardBGSprites.Count; i++)
		{
			_cardBGSprites[i].alpha = alpha;
		}
		_cardBigKind.alpha = _cardSmallKind.alpha = alpha;
		_cardNum.alpha = alpha;
	}

	/// <summary>
	/// The number's tint is multiplied by its base color. A 0.5 gray stays black on a black number
	/// and becomes gray on a white one.
	/// </summary>
	public void SetColor(Color color)
	{
		for (int i = 0; i < _cardBGSprites.Count; i++)
		{
			_cardBGSprites[i].color = color;
		}
		_cardBigKind.color = _cardSmallKind.color = color;
		_cardNum.color = _cardNumColor * color;
	}

	public void SetHiddenMode(bool isShow)
	{
		if (null != _hiddenMark)
		{
			_hiddenMark.gameObject.SetActive(isShow);
		}
	}

	/// <summary>
	/// Dim, highlight and win marks all use _addMark, so showing one replaces another. Hiding any
	/// of them hides whichever mark is showing. Size and sprite change only when a mark is shown.
	/// </summary>
	public void ShowDimMark(bool isShow)
	{
		if (null == _addMark)
			return;

		if (isShow)
		{
			_addMark.width = (int)_dimMarkSize.x;
			_addMark.height = (int)_dimMarkSize.y;
			_addMark.spriteName = "card_dim";
		}

		_addMark.gameObject.SetActive(isShow);
	}

	public void ShowHightlight(bool isShow)
	{
		if (null == _addMark)
			return;
		

		if (isShow)
		{
			_addMark.width = (int)_highLightSize.x;
			_addMark.height = (int)_highLightSize.y;
			_addMark.spriteName = "card_jocbo";
		}

		_addMark.gameObject.SetActive(isShow);
	}

	public void ShowWinMark(bool isShow)
	{
		if (null == _addMark)
			return;


		if (isShow)
		{
			_addMark.width = _cardWidget.width;
			_addMark.height = _cardWidget.height;
			_addMark.spriteName = "card_win";
		}

		_addMark.gameObject.SetActive(isShow);
	}

	/// <summary>
	/// Hops 10 units up and back, 0.1 s each way, then shows the win mark. Returns the time the hop
	/// ends, delay + 0.2.
	/// </summary>
	public float ShowJocboEffect(float delay)
	{
		ShowWinMark(false);

		Vector3 targetPos = transform.localPosition;
		targetPos.y += 10f;

		PlayPingPong(targetPos, 0.2f, delay, 0f, null, (CardUI card) =>
		{
			card.ShowWinMark(true);
		});

		return delay + 0.2f;
	}

	/// <summary>
	/// At the far point, swaps in cardData if it is given and removes the hidden mark, pauses 0.1
	/// s, then returns.
	/// </summary>
	public void ShowResultEffect(Vector3 targetPos, float playTime, float delay, CardData cardData)
	{
		PlayPingPong(targetPos, playTime, delay, 0.1f, (CardUI card) => 
		{
			if (cardData != null)
				card.Set(cardData);

			card.SetHiddenMode(false);
		}, null);
	}

	/// <summary>
	/// Each leg takes half of playTime. The return position is captured at call time, not when the
	/// delay ends, and the z value of both positions is dropped by the Vector2 cast.
	/// </summary>
	public void PlayPingPong(Vector3 targetPos, float playTime, float delay, float halfDelay, EventCallback halfCallback, EventCallback endCallback = null)
	{
		playTime *= 0.5f;

		Vector3 startPos = transform.localPosition;

		_tweenSet.Position(this.gameObject, (Vector2)targetPos, playTime, delay, () => 
		{
			if (halfCallback != null)
				halfCallback(this);

			_tweenSet.Position(this.gameObject, (Vector2)startPos, playTime, halfDelay, () =>
			{
				if (endCallback != null)
					endCallback(this);
			});
		});
	}
	#endregion

	#region EVENT
	/// <summary>
	/// OnBtn fires this callback once and clears it, so each tap needs another EnableTouch.
	/// </summary>
	public void EnableTouch(EventCallback touchCallback)
	{
		_collider.enabled = true;

		_touchCallback = touchCallback;
	}

	public void EnableDrag(EventCallback dragStart, EventCallback dragCallback, EventCallback dragEnd)
	{
		_collider.enabled = true;

		_dragStartCallback = dragStart;
		_dragCallback = dragCallback;
		_dragEndCallback = dragEnd;
	}

	/// <summary>
	/// The collider null check lets this run from Awake. It also stops any running drag.
	/// </summary>
	public virtual void DisableTouch()
	{
		if (null != _collider) _collider.enabled = false;

		_touchCallback = null;

		CancleDrag();
		_dragStartCallback = null;
		_dragCallback = null;
		_dragEndCallback = null;
	}

	public void OnBtn()
	{
		if (_touchCallback != null)
			_touchCallback(this);

		_touchCallback = null;
	}

	/// <summary>
	/// Stops any earlier drag loop, records the pointer and card positions, starts the per-frame
	/// loop, and then reports the drag start.
	/// </summary>
	public void OnDragStart()
	{
		if (null != CoDrag)
			StopCoroutine(CoDrag);

		_bDragStart = true;

		Vector3 touchPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		_dragStartMousePos = (Vector2)CardManager._instance.transform.InverseTransformPoint(touchPos);
		_dragStartPosition = (Vector2)transform.localPosition;

		CoDrag = StartCoroutine(OnDrag());

		if (_dragStartCallback != null) _dragStartCallback(this);
	}

	public void OnDragEnd()
	{
		CancleDrag();

		if (_dragEndCallback != null) _dragEndCallback(this);
	}

	/// <summary>
	/// Each frame the card moves to its start position plus the pointer's movement. A start at
	/// (100, 0) with the pointer going from (20, 5) to (50, 5) places it at (130, 0). The loop ends
	/// when the drag ends or the drag callback is null.
	/// </summary>
	public IEnumerator OnDrag()
	{
		while (_bDragStart && _dragCallback != null)
		{
			Vector3 touchPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			Vector2 pointPos = (Vector2)CardManager._instance.transform.InverseTransformPoint(touchPos);

			PKUtil.SetLocalPosition(this, _dragStartPosition - _dragStartMousePos + pointPos);

			_dragCallback(this);

			yield return null;
		}
	}

	public void CancleDrag()
	{
		_bDragStart = false;

		if (null != CoDrag)
		{
			StopCoroutine(CoDrag);
			CoDrag = null;
		}
	}
	#endregion

	public bool IsDefaultCard()
	{
		return _data.IsDefaultCard();
	}

	public bool Equal(CardData card)
	{
		return _data.Equal(card);
	}

	/// <summary>
	/// Compares against the integer form that CardData.GetServerData produces for this card.
	/// </summary>
	public bool Equal(int cardData)
	{
		return CardData.GetServerData(this) == cardData;
	}

	#region FOR DISCARD
	/// <summary>
	/// Selecting or deselecting always clears the hover mark.
	/// </summary>
	public void DiscardSelect(bool isSelect)
	{
		if (null == _discardHover || null == _discardSelect)
			return;

		_discardHover.SetActive(false);
		_discardSelect.SetActive(isSelect);
	}

	/// <summary>
	/// Hover shows only on a selected card; on an unselected card it is always hidden.
	/// </summary>
	public void DiscardHover(bool isHover)
	{
		if (null == _discardHover || null == _discardSelect)
			return;

		if (!_discardSelect.activeSelf)
		{
			_discardHover.SetActive(false);
			return;
		}

		_discardHover.SetActive(isHover);
	}
	#endregion
}
