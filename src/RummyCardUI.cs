/*
 * Holds one card's data and drives its look: the sprite for face up or face down, the tint and
 * marks for its state and meld mark, the scale for its size type, and the image lift when touched.
 * Input reaches listeners only through OnClick, which checks the interact flag first. _isFaceUp
 * lets SetInfo redraw the face when a card already shown face up gets new data.
 */
using System;
using Com.Evlerel.Cydazo.Protocol.Holla;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A Holla card on the table (uGUI): its card, face, state (steal me, stolen, ghost, discarded,
/// laid down), meld mark, size, and the touch a hand listens to.
/// </summary>
public class RummyCardUI : MonoBehaviour
{
    public Image cardImage;
    public GameObject stealMark;
    public GameObject selectMark;
    public GameObject rummyMarkObject;
    public GameObject conflictMarkObject;
    public GameObject layoffMarkObject;
    /// <summary>
    /// Scale used for the TINY size type; every other size type uses one.
    /// </summary>
    public Vector3 tinyScale = new Vector3(0.6f, 0.6f, 1f);
    public float touchUpY = 30f;

    public RummyCard info;
    public string cardId;
    public RummyCardState state = RummyCardState.NORMAL;
    public RummyCardRummyMark rummyMark = RummyCardRummyMark.NOT_IN_RUMMY;
    public Action<RummyCardUI> onTouch;
    public Action<RummyCardUI> onDragEnter;
    public Action<RummyCardUI> onDragExit;
    public Camera currentCamera;

    RummyCardSizeType _sizeType = RummyCardSizeType.NORMAL;
    bool _isInteract = true;
    bool _isBeingTouched;
    bool _isFaceUp;

    /// <summary>
    /// Only the card image is lifted by touchUpY and the card's own transform stays put, so layout
    /// positions are unchanged; false puts the image back at zero.
    /// </summary>
    public bool IsBeingTouched
    {
        get { return _isBeingTouched; }
        set
        {
            _isBeingTouched = value;
            selectMark.SetActive(value);
            cardImage.transform.localPosition = new Vector3(0f, value ? touchUpY : 0f, 0f);
        }
    }

    public void SetInfo(RummyCard cardInfo)
    {
        info = cardInfo;
        cardId = cardInfo.GetCardId();
        gameObject.name = cardId;
        // A face-down card stays face down when it gets new info; only a card already face up is
        // redrawn.
        if (_isFaceUp)
            FaceUp();
    }

    public void FaceUp(bool isAnimate = true)
    {
        // Empty info shows the back even on FaceUp and leaves _isFaceUp false, so a later SetInfo
        // will not redraw the face.
        _isFaceUp = !info.IsEmpty();
        cardImage.sprite = SpriteLoader.Instance.GetSprite(_isFaceUp ? info.Card.GetName() : "folded_card");
    }

    public void FaceDown()
    {
        _isFaceUp = false;
        cardImage.sprite = SpriteLoader.Instance.GetSprite("folded_card");
    }

    public void SetCardState(RummyCardState cardState)
    {
        state = cardState;
        stealMark.SetActive(RummyCardState.STEAL_ME == cardState);
        Color color = Color.white;
        // Color starts as white, so each call replaces the previous tint: GHOST keeps half alpha,
        // IS_STOLEN gets a pale blue, and every other state is plain white.
        if (RummyCardState.GHOST == cardState)
            color.a = 0.5f;
        else if (RummyCardState.IS_STOLEN == cardState)
            color = new Color(0.8f, 0.8f, 1f, 1f);
        cardImage.color = color;
    }

    public void SetInteract(bool isInteract)
    {
        _isInteract = isInteract;
    }

    public void SetRummyMark(RummyCardRummyMark mark)
    {
        rummyMark = mark;
        // At most one of the three marks is shown, and NOT_IN_RUMMY hides all three.
        rummyMarkObject.SetActive(RummyCardRummyMark.IS_IN_RUMMY == mark);
        conflictMarkObject.SetActive(RummyCardRummyMark.IS_CONFLICT == mark);
        layoffMarkObject.SetActive(RummyCardRummyMark.IS_ABLE_LAYOFF == mark);
    }

    public void SetCardSizeType(RummyCardSizeType sizeType, bool isImmediately = false)
    {
        _sizeType = sizeType;
        // Without isImmediately only the stored type changes, and the scale follows on the next
        // DoRestoreScaleAnimation.
        if (isImmediately)
            transform.localScale = GetScale();
    }

    Vector3 GetScale()
    {
        return RummyCardSizeType.TINY == _sizeType ? tinyScale : Vector3.one;
    }

    /// <summary>
    /// Back to the scale of its size type (at once, or tweened).
    /// </summary>
    public void DoRestoreScaleAnimation(bool isImmediately = false)
    {
        if (isImmediately)
            transform.localScale = GetScale();
        else
            transform.DOScale(GetScale(), RummyConstant.TIME_CARD_MOVE);
    }

    public void DoRestoreRotationAnimate(bool isImmediately = false)
    {
        // The rotation is not tweened: it snaps to zero after TIME_CARD_MOVE, on a delay that
        // ignores time scale.
        if (isImmediately)
            transform.localEulerAngles = Vector3.zero;
        else
            DOVirtual.DelayedCall(RummyConstant.TIME_CARD_MOVE, () => transform.localEulerAngles = Vector3.zero, true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    // a tap on the card
    public void OnClick()
    {
        // While interaction is off, taps are dropped.
        if (_isInteract && null != onTouch)
            onTouch(this);
    }
}
