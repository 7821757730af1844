/*
 * Shows signal strength as a row of bars: all are hidden at start, and each refresh brightens the
 * bars up to the measured level and schedules the next refresh 3 seconds later.
 */
using UnityEngine;

public class UIWifiStrength : MonoBehaviour
{
    public UISprite[] _sprite;

    void Start()
    {
        // 기본 다 끄기
        for (int i = 0; i < _sprite.Length; i++)
        {
            _sprite[i].gameObject.SetActive(false);
        }
    }

    void RefreshWifiStrength()
    {
        // 신호 바 세팅
        float strength = SELRATRA.Plugin.GetSignalStrength();
        // With 4 bars and strength 0.5 this is 2, so bars 0 to 2 are bright.
        int strengthBar = (int)(_sprite.Length * strength);

        for (int i = 0; i < _sprite.Length; i++)
        {
            _sprite[i].alpha = i <= strengthBar ? 1f : 0.1f;
        }

        // 신호 세기 갱신 타이머
        Invoke("RefreshWifiStrength", 3f);
    }
}
