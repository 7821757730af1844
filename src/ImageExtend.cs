/*
 * Assigns a UI Image a new centre-pivoted sprite covering the whole texture.
 */
using UnityEngine;
using UnityEngine.UI;

public static class ImageExtend
{
	public static void SetSprite(this Image image, Texture2D t)
	{
		Sprite sprite = Sprite.Create(t, new Rect(0f, 0f, t.width, t.height), new Vector2(0.5f, 0.5f));
		image.sprite = sprite;
	}
}
