/*
 * Animates a multiplier badge that appears at the start point at three times its size and shrinks
 * to normal. The background then fades out while growing back, and the label moves to the target
 * while fading to 0.3 before EndUse is called. Show returns the total length, 0.2 + 0.3 + 0.2 +
 * 0.3 = 1.0 s, which the caller waits on.
 */
using SELRATRA;

public class TienlenVSResultMultiple : RecycleMono
{
	public UISprite _bg;
	public UILabel _lbMultiple;

	ManagedTween _tweenSet = new ManagedTween();
	int _multiple;

	public float Show(int multiple, UnityEngine.Vector3 startWorldPos, UnityEngine.Vector3 targetWorldPos)
	{
		var gameObject = base.gameObject;
		
		gameObject.SetActive(true);
		_multiple = multiple;
		_lbMultiple.text = "x" + _multiple;

		_lbMultiple.alpha = _bg.alpha = 1.0f;
		PKUtil.SetLocalScale(_bg, 3f, 3f);
		PKUtil.SetLocalScale(_lbMultiple, 3f, 3f);
		transform.position = startWorldPos;
		PKUtil.SetLocalPosition(_bg, 0f, 0f);
		PKUtil.SetLocalPosition(_lbMultiple, 0f, 0f);

		const float showTime = 0.2f;
		const float waitTime = 0.3f;
		const float moveTime = 0.3f;
		SoundManager.PlaySound("NS_Combo_10");
		_tweenSet.Scale(_bg.gameObject, UnityEngine.Vector2.one, showTime);
		// The background fade and grow start only after the label has finished scaling, each with
		// a 0.3 s delay.
		_tweenSet.Scale(_lbMultiple.gameObject, UnityEngine.Vector2.one, showTime, delegate
		{
			_tweenSet.Alpha(_bg.gameObject, 0f, showTime, waitTime);
			_tweenSet.Scale(_bg.gameObject, new UnityEngine.Vector2(3f, 3f), showTime, waitTime, delegate{
				SoundManager.PlaySound("lastcardmove");
				// The target world point is converted with the label's InverseTransformPoint and
				// reduced to 2D for the position tween.
				Move((UnityEngine.Vector2)_lbMultiple.transform.InverseTransformPoint(targetWorldPos), moveTime);
			});
		});
		return (showTime + waitTime + showTime + moveTime);
	}

	void Move(UnityEngine.Vector2 targetPos, float moveTime)
	{
		_tweenSet.Position(_lbMultiple.gameObject, targetPos, moveTime);
		// EndUse is the fade's completion callback, so the badge ends its use only after the move
		// finishes.
		_tweenSet.Alpha(_lbMultiple.gameObject, 0.3f, moveTime, EndUse);
	}

	public override void EndUse()
	{
		base.EndUse();
		_tweenSet.Stop();
	}
}
