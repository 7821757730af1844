using System.Collections;
using UnityEngine;

/// <summary>
/// A bubble over a seat (talk, emoticon, feeling, remaining time): shown for a while at a depth,
/// then hidden. BubbleManager stacks a seat's bubbles by _maxDepth.
/// </summary>
public class BubbleParent : MonoBehaviour
{
    public float _showTime = 3f;
    [System.NonSerialized]
    public bool _bShow = false;
    [System.NonSerialized]
    public int _maxDepth = 0;

    protected void ShowFor(int depth)
    {
        _bShow = true;
        _maxDepth = depth;
        gameObject.SetActive(true);
        StopAllCoroutines();
        StartCoroutine(CoHide());
    }

    IEnumerator CoHide()
    {
        yield return new WaitForSeconds(_showTime);
        Hide();
    }

    public virtual void Hide()
    {
        StopAllCoroutines();
        _bShow = false;
        gameObject.SetActive(false);
    }
}

/// <summary>
/// A chat line over a seat.
/// </summary>
public class Bubble_TalkMessage : BubbleParent
{
    public BoxCollider _collider;
    public UISprite _bubbleBG;
    public UILabel _text;
    public UISprite _arrow;

    public void Show(string message, int depth)
    {
        _text.text = message;
        _bubbleBG.depth = depth;
        _arrow.depth = depth;
        _text.depth = depth + 1;
        ShowFor(depth + 1);
    }
}

/// <summary>
/// The remaining play time, shown as a talk bubble.
/// </summary>
public class Bubble_RemainTime : Bubble_TalkMessage
{
}

/// <summary>
/// An emoticon over a seat.
/// </summary>
public class Bubble_Emoticon : BubbleParent
{
    public BoxCollider _collider;
    public UISprite _bg;
    public UISprite _emoticon;

    public void ShowAnimationView(int emoticonIndex, int depth)
    {
        _emoticon.spriteName = string.Format("emoticon_{0:00}", emoticonIndex);
        _bg.depth = depth;
        _emoticon.depth = depth + 1;
        ShowFor(depth + 1);
    }
}

/// <summary>
/// A feeling sent from one seat to another: it flies between the two.
/// </summary>
public class Bubble_ExpressFeel : BubbleParent
{
    public UISprite _icon;
    public float _moveTime = 0.5f;

    public void Show(Vector3 fromPos, Vector3 toPos, int feelIndex, int depth)
    {
        _icon.spriteName = string.Format("feel_{0:00}", feelIndex);
        _icon.depth = depth;
        transform.localPosition = fromPos;
        ShowFor(depth);
        PKUtil.Position(gameObject, toPos, _moveTime);
    }
}
