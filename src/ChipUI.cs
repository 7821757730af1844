using UnityEngine;

/// <summary>
/// One pooled chip of a denomination: shown in a stack, thrown from a seat to the pot, faded.
/// </summary>
public class ChipUI : RecycleMono
{
	public UISprite _sprite;

	const float ThrowTime = 0.3f;
	[System.NonSerialized]
	public long _money;

	public void Show()
	{
		gameObject.SetActive(true);
		_sprite.alpha = 1f;
	}

	public void Show(long money, int depth)
	{
		_money = money;
		_sprite.spriteName = "Xito_Chip_" + money;
		SetDepth(depth);
		Show();
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}

	public void SetDepth(int depth)
	{
		_maxDepth = depth;
		_sprite.depth = depth;
	}

	public void Throw(long money, Vector3 fromPos, Vector3 toPos)
	{
		Show(money, ChipManager._instance._objectPool.GetUpperDepth(this) + 1);
		PKUtil.SetLocalPosition(this, fromPos);
		PKUtil.Position(gameObject, toPos, ThrowTime);
	}

	public void FadeIn(float time, float delay)
	{
		Show();
		_sprite.alpha = 0f;
		PKUtil.Alpha(gameObject, 1f, time, delay);
	}

	public void FadeOut(float time, float delay)
	{
		PKUtil.Alpha(gameObject, 0f, time, delay, () => gameObject.SetActive(false));
	}

	/// <summary>
	/// Moves and fades, then goes back to the pool.
	/// </summary>
	public void MoveFadeOut(Vector3 endPos, float time)
	{
		PKUtil.Position(gameObject, endPos, time);
		PKUtil.Alpha(gameObject, 0f, time, () => EndUse());
	}
}
