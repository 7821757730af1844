/*
 * Base for card-throw effects: Show schedules the overridable Animation by name through Invoke
 * after _delayTime and returns that delay plus GetAnimationTime, while Hide cancels it, stops the
 * tweens and deactivates the object.
 */
using UnityEngine;
using SELRATRA;

public class TienlenThrowCardEffect : MonoBehaviour
{
 public TienlenJocbo _jocbo;
 public float _delayTime;
 public string _soundName;
 public ManagedTween _tweenSet = new ManagedTween();

 public float Show()
 {
  CancelInvoke();
  Invoke("Animation", _delayTime);
  return _delayTime + GetAnimationTime();
 }

 public void Hide()
 {
  CancelInvoke();
  _tweenSet.Stop();
  gameObject.SetActive(false);
 }

 protected virtual void Animation()
 {
  gameObject.SetActive(true);
 }

 protected virtual float GetAnimationTime()
 {
  return 0;
 }
}
