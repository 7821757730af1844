/*
 * Animates the Slider on the same object toward FinalValue once StartProgress is called. Each
 * frame adds Velocity times the frame time. On reaching FinalValue it stops, resets the slider to
 * 0 and tells SelectChannelManager to fade the loading group out.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace Lobby
{
    public class ProgressBar : MonoBehaviour
    {
        Slider slider;
        float currentProgress;
        public bool isActivate;
        public int FinalValue;
        public float Velocity = 1;
        private void Awake()
        {
            // Cached in Awake, so this object must carry a Slider.
            slider = this.gameObject.GetComponent<Slider>();
        }

        // Update is called once per frame
        void Update()
        {
            // With Velocity 1 and FinalValue 1, filling from 0 takes about one second of frames.
            if (slider.value < FinalValue && isActivate == true)
            {
                slider.value += Velocity * Time.deltaTime;
                // isActivate is cleared first, so EndProgress runs once per fill.
                if (slider.value >= FinalValue)
                {
                    isActivate = false;
                    EndProgress();
                }
            }
        }

        public void UpdateProgressValue(float newprogress)
        {
            currentProgress = slider.value + newprogress;
            // The slider is set to newprogress itself, not to the sum stored in currentProgress.
            IncreaseProgressValue(newprogress);
        }
        public void StartProgress()
        {
            isActivate = true;
        }

        void EndProgress()
        {
            slider.value = 0;
            SelectChannelManager.instance.FinishChangeChannel();
        }

        public void IncreaseProgressValue(float newValue)
        {
            slider.value = newValue;
        }
    }
}
