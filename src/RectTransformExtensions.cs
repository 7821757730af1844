using UnityEngine;

/// <summary>
/// Size of a RectTransform along one axis, as the lists read and set it, and its anchors.
/// </summary>
public static class RectTransformExtensions
{
	public static float GetWidth(this RectTransform rt)
	{
		return rt.rect.width;
	}

	public static float GetHeight(this RectTransform rt)
	{
		return rt.rect.height;
	}

	public static void SetWidth(this RectTransform rt, float width)
	{
		rt.sizeDelta = new Vector2(width, rt.sizeDelta.y);
	}

	public static void SetHeight(this RectTransform rt, float height)
	{
		rt.sizeDelta = new Vector2(rt.sizeDelta.x, height);
	}

	/// <summary>
	/// Moves the anchors onto the rect's corners in its parent, so the rect stretches with the parent.
	/// </summary>
	public static void AnchorToCorners(this RectTransform rt)
	{
		RectTransform parent = rt.parent as RectTransform;
		if (parent == null)
		{
			return;
		}
		Vector2 size = parent.rect.size;
		Vector2 min = rt.anchorMin + new Vector2(rt.offsetMin.x / size.x, rt.offsetMin.y / size.y);
		Vector2 max = rt.anchorMax + new Vector2(rt.offsetMax.x / size.x, rt.offsetMax.y / size.y);
		rt.anchorMin = min;
		rt.anchorMax = max;
		rt.offsetMin = rt.offsetMax = Vector2.zero;
	}
}
