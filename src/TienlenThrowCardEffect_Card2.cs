/*
 * Drifts a set of sprites outward while they fade out in two one-second tween phases, then hides
 * the effect once every sprite has finished.
 */
using System.Collections.Generic;
using UnityEngine;

public class TienlenThrowCardEffect_Card2 : TienlenThrowCardEffect
{
 public List<UISprite> _effectList;

 /// <summary>
 /// This list is indexed in step with _effectList and _targetPosList, and each target lies 6 units
 /// further out than its start, for example (-102, 103) to (-108, 109).
 /// </summary>
 private List<Vector2> _startPosList = new List<Vector2>()
 {
  new Vector2(-102, 103.0f),
  new Vector2(101, 115),
  new Vector2(139, 38),
  new Vector2(101, -75),
  new Vector2(-106, -62),
  new Vector2(-155, 31),
 };

 private List<Vector2> _targetPosList = new List<Vector2>()
 {
  new Vector2(-108, 109),
  new Vector2(107, 121),
  new Vector2(145, 38),
  new Vector2(107, -81),
  new Vector2(-112, -68),
  new Vector2(-161, 31),
 };

 private int _completeCount = 0;

 protected override float GetAnimationTime()
 {
  // Returning 0 means Show reports only _delayTime, although the tweens run about two seconds.
  return 0;
 }

 protected override void Animation()
 {
  base.Animation();

  float moveTime = 1;
  _completeCount = 0;
  for (int i = 0; i < _effectList.Count; ++i)
  {
   UISprite sprite = _effectList[i];
   PKUtil.SetLocalPosition(sprite, _startPosList[i]);
   sprite.transform.localScale = Vector3.one;
   sprite.alpha = 1;

   _tweenSet.Position(sprite.gameObject, _targetPosList[i], moveTime);
   _tweenSet.Scale(sprite.gameObject, new Vector3(1.2f, 1.2f, 1), moveTime);
   _tweenSet.Alpha(sprite.gameObject, 0.5f, moveTime, () =>
   {
    _tweenSet.Scale(sprite.gameObject, new Vector3(0.5f, 0.5f, 1), moveTime);
    _tweenSet.Alpha(sprite.gameObject, 0.1f, moveTime, () => { OnComplete(); });
   });
  }

  SoundManager.PlaySound(_soundName);
 }

 private void OnComplete()
 {
  _completeCount++;
  // With an empty _effectList no callback runs, so the effect stays active until it is hidden
  // elsewhere.
  if (_effectList.Count == _completeCount)
  {
   Hide();
  }
 }
}
