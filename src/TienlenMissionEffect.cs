using UnityEngine;

/// <summary>
/// Pooled mission badge "xN" on a seat; it can fly in from a start position.
/// </summary>
public class TienlenMissionEffect : RecycleMono
{
	public GameObject _effectParent;
	public UILabel _lbMultiple;

	const float MoveTime = 0.5f;
	Transform _startTransform;

	public void SetStartPosition(Transform startTransform)
	{
		_startTransform = startTransform;
	}

	public float Show(int multiple, bool isAnimation)
	{
		gameObject.SetActive(true);
		this.SetLocalPosition(0f, 0f);
		_lbMultiple.text = "x" + multiple;
		Transform start = _startTransform;
		_startTransform = null;
		if (!isAnimation || null == start)
		{
			PKUtil.SetLocalPosition(_effectParent, Vector3.zero);
			return 0f;
		}
		_effectParent.transform.position = start.position;
		PKUtil.Position(_effectParent, Vector3.zero, MoveTime);
		return MoveTime;
	}
}
