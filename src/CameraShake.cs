using System.Collections;
using UnityEngine;

/// <summary>
/// Shakes the camera it sits on: random offsets up to the given strength for the given time, then
/// back to where it was.
/// </summary>
public class CameraShake : MonoBehaviour
{
    public static CameraShake _instance;

    Vector3 _originPosition;
    bool _isShaking;

    void Awake()
    {
        _instance = this;
    }

    public void Action(float duration, float strength)
    {
        if (!_isShaking)
        {
            _originPosition = transform.localPosition;
        }
        StopAllCoroutines();
        StartCoroutine(CoShake(duration, strength));
    }

    IEnumerator CoShake(float duration, float strength)
    {
        _isShaking = true;
        float endTime = Time.time + duration;
        while (Time.time < endTime)
        {
            transform.localPosition = _originPosition + new Vector3(Random.Range(-strength, strength), Random.Range(-strength, strength), 0f);
            yield return null;
        }
        transform.localPosition = _originPosition;
        _isShaking = false;
    }
}
