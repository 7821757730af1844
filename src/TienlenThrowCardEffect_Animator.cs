/*
 * Plays one animator clip for a thrown-card effect, with a sound chosen by combination, an
 * optional extra named sound and, for FourCard, a camera shake.
 */
using UnityEngine;

public class TienlenThrowCardEffect_Animator : TienlenThrowCardEffect
{
 public Animator _animator;
 public string _clipName;
 private float _animationTime = -1;

 protected override float GetAnimationTime()
 {
  // A negative value marks the clip length as not yet read, so it is looked up once and then
  // cached.
  if (_animationTime < 0)
  {
   _animationTime = PKUtil.GetAnimationTime(_animator, _clipName);
  }

  return _animationTime;
 }

 protected override void Animation()
 {
  base.Animation();
  _animator.Rebind();
  _animator.Play(_clipName);

  switch (_jocbo)
  {
   case TienlenJocbo.None: SoundManager.PlaySound("e_card"); break;
   case TienlenJocbo.Card2: SoundManager.PlaySound("e_2"); break;
   case TienlenJocbo.Triple: SoundManager.PlaySound("e_Triple"); break;
   case TienlenJocbo.Straight34: SoundManager.PlaySound("e_Straight"); break;
   case TienlenJocbo.OverFiveCard: SoundManager.PlaySound("e_3Pair"); break;
   case TienlenJocbo.FourCard:  SoundManager.PlaySound("FourCards"); CameraShake._instance.Action(1f, 0.3f); break;
  }

  // This sound plays in addition to any combination sound above.
  if (!string.IsNullOrEmpty(_soundName))
  {
   SoundManager.instance.Play(_soundName);
  }
 }
}
