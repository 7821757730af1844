/*
 * Shows a bomb marker labelled "xN" and can play its animator clip, calling back once the clip's
 * length has passed. Show and Hide stop any callback still waiting.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The bomb marker (set on a seat, or exploding) with its "xN" multiple.
/// </summary>
public class TienlenBomb : MonoBehaviour
{
	public UILabel _lbMultiple;
	public Animator _animator;
	public string _clipName = "Tienlen_Bomb";

	public void Show(int multiple)
	{
		StopAllCoroutines();
		gameObject.SetActive(true);
		_lbMultiple.text = "x" + multiple;
	}

	public void Hide()
	{
		StopAllCoroutines();
		gameObject.SetActive(false);
	}

	public void ShowAnimation(int multiple, Action<TienlenBomb> onEnd = null)
	{
		Show(multiple);
		// Rebind resets the animator, so a replay starts the clip from its first frame.
		_animator.Rebind();
		_animator.Play(_clipName);
		if (null != onEnd)
		{
			StartCoroutine(CoEnd(onEnd));
		}
	}

	IEnumerator CoEnd(Action<TienlenBomb> onEnd)
	{
		yield return new WaitForSeconds(GetAnimationTime());
		onEnd(this);
	}

	public float GetAnimationTime()
	{
		return PKUtil.GetAnimationTime(_animator, _clipName);
	}
}
