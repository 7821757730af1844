/*
 * Plays one mascot clip, cloned from the prefab under this object on the first show and reused
 * after that. ShowAnimation restarts the clip from its start and schedules Hide, either after a
 * positive hideTime or, for a clip that plays once, after the clip length. Hide cancels any
 * pending scheduled Hide, stops the tween if one is set, stops the clip and deactivates the clone.
 */
using SELRATRA;
using UnityEngine;

public class MascotAnimation : MonoBehaviour
{
	public MascotManager.Type _type;
	public GameObject _prefab;

	Animation _animation;
	float _animationTime;


	[SerializeField]
	Transform[] _playerPos;

	ManagedTween _tween = null;
	
	public bool IsPlaying()
	{
		return null != _animation && _animation.isPlaying;
	}

	public void Hide()
	{
		CancelInvoke("Hide");
		if (_tween != null)
			_tween.Stop();

		if (null != _animation)
		{
			_animation.Stop();
			_animation.gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// Returns how long the caller should wait. For example, a 3 s clip returns 2 for hideTime 2,
	/// or 3 when hideTime is left at -1.
	/// </summary>
	public float ShowAnimation(float hideTime = -1f)
	{
		CancelInvoke("Hide");
		if (null == _animation)
		{
			_animation = PKUtil.Clone<Animation>(_prefab, transform);
			_animationTime = _animation.clip.length;
		}

		_animation.gameObject.SetActive(true);
		_animation.Stop();
		_animation.Rewind();
		_animation.Play();

		if (0f < hideTime)
		{
			Invoke("Hide", hideTime);
			return hideTime;
		}
		if (_animation.clip.wrapMode == WrapMode.Once)
		{
			Invoke("Hide", _animationTime);
		}
		return _animationTime;
	}

	/// <summary>
	/// Moves the clone to the transform for the given client seat; when there is no such slot it
	/// only logs.
	/// </summary>
	public float ShowAnimation(int playerClientPos)
	{
		float time = ShowAnimation();

		if (_playerPos != null && playerClientPos < _playerPos.Length)
			_animation.transform.position = _playerPos[playerClientPos].position;
		else
			SELRATRA.Logger.Error(string.Format("Mascot {0} not support PlayerPos", _type));

		return time;
	}
}
