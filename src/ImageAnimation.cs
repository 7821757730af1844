using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays a list of sprites once on the Image of its object, one every interval seconds, then
/// calls onEnd.
/// </summary>
public class ImageAnimation : MonoBehaviour
{
    public void Play(List<Sprite> sprites, float interval, Action onEnd)
    {
        StopAllCoroutines();
        StartCoroutine(CoPlay(sprites, interval, onEnd));
    }

    IEnumerator CoPlay(List<Sprite> sprites, float interval, Action onEnd)
    {
        Image image = GetComponent<Image>();
        foreach (Sprite sprite in sprites)
        {
            image.sprite = sprite;
            yield return new WaitForSeconds(interval);
        }
        if (onEnd != null)
        {
            onEnd();
        }
    }
}
