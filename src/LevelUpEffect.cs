using System.Collections;
using UnityEngine;

/// <summary>
/// Pooled "level up" effect on a seat; it goes back to the pool after its time.
/// </summary>
public class LevelUpEffect : RecycleMono
{
    public float _showTime = 1.5f;

    public void Show()
    {
        gameObject.SetActive(true);
        this.SetLocalPosition(0f, 0f);
        StopAllCoroutines();
        StartCoroutine(CoEnd());
    }

    IEnumerator CoEnd()
    {
        yield return new WaitForSeconds(_showTime);
        EndUse();
    }
}
