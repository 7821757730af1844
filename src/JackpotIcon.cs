using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// The table's jackpot chest: glows while the jackpot is shown, flies to a winner and comes back.
/// </summary>
public class JackpotIcon : MonoBehaviour
{
    public GameObject effect;

    Vector3 _startPosition;
    bool _bStartSaved = false;

    void SaveStart()
    {
        if (!_bStartSaved)
        {
            _startPosition = transform.localPosition;
            _bStartSaved = true;
        }
    }

    public void ShowEffect(bool isShow)
    {
        if (null != effect)
            effect.SetActive(isShow);
    }

    public void ResetPosition()
    {
        SaveStart();
        transform.DOKill();
        transform.localPosition = _startPosition;
    }

    public void MoveToPosition(Vector3 position, float time, Action onComplete = null)
    {
        SaveStart();
        transform.DOMove(position, time).OnComplete(() =>
        {
            if (null != onComplete)
                onComplete();
        });
    }
}
