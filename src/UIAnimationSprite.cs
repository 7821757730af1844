/*
 * Plays a frame-by-frame animation by stepping a sprite's name through a list at a fixed interval,
 * optionally looping, and calls an optional callback once a non-looping run ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIAnimationSprite : MonoBehaviour
{
    public float _interval = 0.33f;
    public UISprite _sprite;
    public bool _bLoop;
    public List<string> _spriteNameList = new List<string>();

    // 완료 이벤트
    private Action<UIAnimationSprite> _completeCallback;

    #region Public Method

    protected void ShowSpriteFirst()
    {
        _sprite.gameObject.SetActive(true);
        _sprite.spriteName = _spriteNameList[0];
        _sprite.MakePixelPerfect();
    }

    public void ShowAnimation(System.Action<UIAnimationSprite> completeCallback = null)
    {
        ShowSpriteFirst();
        // Stopping first makes a new call restart from frame 0 instead of running alongside an
        // earlier animation.
        StopAllCoroutines();
        _completeCallback = completeCallback;
        StartCoroutine(CoAnimation());
    }

    IEnumerator CoAnimation()
    {
        _sprite.gameObject.SetActive(true);

        for (int frameMax = _spriteNameList.Count, i = 0; i < frameMax; ++i)
        {
            _sprite.spriteName = _spriteNameList[i];
            _sprite.MakePixelPerfect();

            yield return new WaitForSeconds(_interval);

            if (_bLoop && i == (frameMax - 1))
            {
                // Setting i to -1 lets ++i restart at frame 0, so a looping run never reaches the
                // callback.
                i = -1;
            }
        }

        if (_completeCallback != null)
        {
            Action<UIAnimationSprite> callback = _completeCallback;
            // The callback is cleared before it runs so a later ShowAnimation without a callback
            // cannot fire it again.
            _completeCallback = null;
            callback(this);
        }
    }

    public virtual void Hide()
    {
        StopAllCoroutines();
        _sprite.gameObject.SetActive(false);
    }

    public float GetAnimationTime()
    {
        // Length of one pass, including the wait after the last frame: 6 frames at 0.33 s give
        // 1.98 s.
        return _spriteNameList.Count * _interval;
    }
    #endregion
}
