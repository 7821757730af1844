/*
 * Shows one persistent loading panel with a message and a step-counted progress bar, driven by
 * static calls on the latest started instance. Callers set or increment a total and a current
 * step, and each change pushes the new values to the slider and a ratio text. Show reveals the
 * panel and hides the ratio text until progress is next reported.
 */
using UnityEngine;
using UnityEngine.UI;

public class AllinOneDownloadIndicator : MonoBehaviour
{
    public Text _text;
    public Text _downloadProgressText;

    public GameObject _panel;

    public Slider _progressSlider;

    float _totalStep;

    float _currentStep;

    /// <summary>
    /// Set in Start. Every static method dereferences it, so none may run before an instance has
    /// started.
    /// </summary>
    static AllinOneDownloadIndicator _instance;

    void Start()
    {
        // A newer instance replaces the older one, so the latest started indicator wins.
        if (_instance != null) Destroy(_instance.gameObject);

        DontDestroyOnLoad(this.gameObject);

        _instance = this;

        _panel.gameObject.SetActive(false);
    }

    public static void ResetCounter()
    {
        _instance._totalStep = 0;
        _instance._currentStep = 0;
    }

    public static void IncTotal()
    {
        _instance._totalStep++;
        // The slider's range grows as steps are announced.
        _instance._progressSlider.maxValue = _instance._totalStep;

        _instance.UpdateProgressSlider();
    }

    public static void SetTotalStep(float value)
    {
        _instance._totalStep = value;
        _instance._progressSlider.maxValue = _instance._totalStep;

        _instance.UpdateProgressSlider();
    }


    public static void IncCurrent()
    {
        _instance._currentStep++;
        _instance.UpdateProgressSlider();
    }

    public static void SetCurrent(float value)
    {
        _instance._currentStep = value;
        _instance.UpdateProgressSlider();
    }

    void UpdateProgressSlider()
    {
        _instance._progressSlider.value = this._totalStep * this._currentStep / this._totalStep;

        _instance._downloadProgressText.gameObject.SetActive(true);
        // Shows the fraction done: current 3 of total 4 displays 0.75.
        _instance._downloadProgressText.text = ((_instance._currentStep / _instance._totalStep)).ToString();
    }

    public static void SetActiveProgressBar(bool isAtive)
    {
        _instance._progressSlider.gameObject.SetActive(isAtive);
    }

    public static void Show(object msg)
    {
        _instance._text.gameObject.SetActive(true);
        _instance._panel.gameObject.SetActive(true);

        _instance._downloadProgressText.gameObject.SetActive(false);

        _instance._text.text = msg.ToString();
    }

    public static void Hide()
    {
        _instance._panel.gameObject.SetActive(false);
    }


    /// <summary>
    /// Writes the given value directly as text and leaves the step counters untouched.
    /// </summary>
    public static void ShowDownloadProgress(float progress)
    {
        _instance._downloadProgressText.gameObject.SetActive(true);
        _instance._downloadProgressText.text = progress.ToString();
    }
}
