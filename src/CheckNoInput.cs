using UnityEngine;

/// <summary>
/// Tells requestNoInput when the player has given no input for InputCheckTime seconds, and again
/// when input comes back.
/// </summary>
public class CheckNoInput : MonoBehaviour
{
    public IRequestNoInput requestNoInput;
    public float InputCheckTime = 30f;

    float _accumulated = 0f;
    bool _bSendTimeOut = false;

    void Update()
    {
        if (null == requestNoInput)
            return;
        bool isInput = Input.anyKeyDown || Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1);
        if (isInput)
        {
            _accumulated = 0f;
            if (_bSendTimeOut)
            {
                _bSendTimeOut = false;
                requestNoInput.RequestNoInput(false);
            }
            return;
        }
        if (_bSendTimeOut)
            return;
        _accumulated += Time.deltaTime;
        if (InputCheckTime <= _accumulated)
        {
            _bSendTimeOut = true;
            requestNoInput.RequestNoInput(true);
        }
    }
}
