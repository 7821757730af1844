/*
 * Shows and hides a seat's pass mark, either at once or over 0.3 seconds: Show grows it to double
 * scale and shrinks it back to normal, and Hide fades it out and deactivates the object when the
 * fade ends.
 */
using UnityEngine;

/// <summary>
/// The "pass" mark on a seat; it pops in when animated.
/// </summary>
public class TienlenPassmark : MonoBehaviour
{
	public UISprite _mark;

	const float AnimationTime = 0.3f;

	public void Show(bool isAnimation)
	{
		gameObject.SetActive(true);
		// Alpha is reset here because an animated Hide leaves the mark at alpha 0.
		_mark.alpha = 1f;
		if (isAnimation)
		{
			PKUtil.SetLocalScale(_mark, 2f, 2f);
			PKUtil.Scale(_mark.gameObject, Vector3.one, AnimationTime);
		}
		else
		{
			PKUtil.SetLocalScale(_mark, 1f, 1f);
		}
	}

	public void Hide(bool isAnimation)
	{
		if (isAnimation && gameObject.activeInHierarchy)
		{
			PKUtil.Alpha(_mark.gameObject, 0f, AnimationTime, () => gameObject.SetActive(false));
		}
		else
		{
			gameObject.SetActive(false);
		}
	}

	public float GetAnimationTime()
	{
		return AnimationTime;
	}
}
