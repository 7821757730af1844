/*
 * Shows a row of smoke animations started 0.15 seconds apart, each with a sound, and hides the
 * effect after all of them report completion.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SELRATRA;

public class TienlenThrowCardEffect_Triple : TienlenThrowCardEffect
{
 private const float ShowDelay = 0.15f;

 public List<UIAnimationSprite> _smokeAnimation;
 private int _completeCount = 0;

 protected override float GetAnimationTime()
 {
  // The result is the stagger for every sprite plus the last sprite's length, so three sprites
  // with a one-second last clip give 0.45 + 1 = 1.45 seconds.
  return (_smokeAnimation.Count * ShowDelay) + _smokeAnimation[_smokeAnimation.Count - 1].GetAnimationTime();
 }

 protected override void Animation()
 {
  base.Animation();
  _completeCount = 0;

  for (int i = 0; i < _smokeAnimation.Count; ++i)
  {
   // Every sprite is reset first, so a replay starts from a hidden state.
   _smokeAnimation[i].Hide();
   _smokeAnimation[i].gameObject.SetActive(false);
  }
  StartCoroutine(CoAnimation());
 }

 private IEnumerator CoAnimation()
 {
  for (int i = 0; i < _smokeAnimation.Count; ++i)
  {
   UIAnimationSprite ani = _smokeAnimation[i];
   ani.gameObject.SetActive(true);
   ani.ShowAnimation(OnComplete);
   SoundManager.PlaySound(_soundName);
   yield return new WaitForSeconds(ShowDelay);
  }
 }

 private void OnComplete(UIAnimationSprite completeAni)
 {
  _completeCount++;
  completeAni.Hide();
  if (_completeCount == _smokeAnimation.Count)
  {
   Hide();
  }
 }
}
