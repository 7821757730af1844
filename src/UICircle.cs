/*
 * Builds a ring or arc mesh for a sprite widget, adding one quad per slice to the vertex, UV and
 * color lists a panel supplies. Outer corners lie on the ellipse inscribed in the widget
 * rectangle, and inner corners are pulled toward its center by thickness. After filling,
 * onPostFill gets the index where this widget's vertices start.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Circle shaped widget.
/// </summary>

public class UICircle : UISprite
{
	/// <summary>
	/// The empty body leaves the widget's size as it was set.
	/// </summary>
	public override void MakePixelPerfect ()
	{
	}

	/// <summary>
	/// Virtual function called by the UIPanel that fills the buffers.
	/// </summary>

	public override void OnFill (List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
		Texture tex = mainTexture;
		if (tex == null) return;
		if (mSprite == null && GetAtlasSprite() == null) return;

		Rect inner = new Rect(mSprite.x, mSprite.y, mSprite.width, mSprite.height);
		Rect outer = new Rect(mSprite.x + mSprite.borderLeft, mSprite.y + mSprite.borderTop,
			mSprite.width - mSprite.borderLeft - mSprite.borderRight,
			mSprite.height - mSprite.borderBottom - mSprite.borderTop);

		inner = NGUIMath.ConvertToTexCoords(inner, tex.width, tex.height);
		outer = NGUIMath.ConvertToTexCoords(outer, tex.width, tex.height);

		Vector2 uv0 = new Vector2(outer.xMin, inner.yMin);
		Vector2 uv1 = new Vector2(outer.xMax, inner.yMax);

		// Taken before any vertices are added, so it marks this widget's first vertex.
		int offset = verts.Count;
		Vector2 px = pivotOffset;
		float fx0 = -px.x * mWidth;
		float fy0 = -px.y * mHeight;
		float fx1 = fx0 + mWidth;
		float fy1 = fy0 + mHeight;

		// Outer segment
		var v0 = new Vector4(fx0, fy0, fx1, fy1);
		Color col = drawingColor;

		var center = new Vector3((v0.x + v0.z) * 0.5f, (v0.y + v0.w) * 0.5f);

		// Degrees-to-radians factor.
		float piOver360 = Mathf.PI / 180f;
		float totalAngle = range.y - range.x;
		// A zero or reversed range draws nothing.
		if (totalAngle <= 0f) return;

		for (var i = 0; i < slices; ++i)
		{
			// Subtracting 90 moves angle 0 to the bottom middle: cos(-90°) gives an x fraction of
			// 0.5 and sin(-90°) gives a y fraction of 0.
			var angle = Mathf.Lerp(range.x, range.y, (float)i / slices) - 90f;
			var nextAngle = Mathf.Lerp(range.x, range.y, (float)(i + 1) / slices) - 90f;

			var r1 = Mathf.Cos(angle * piOver360) * 0.5f + 0.5f;
			var r2 = Mathf.Cos(nextAngle * piOver360) * 0.5f + 0.5f;
			var th1 = Mathf.Sin(angle * piOver360) * 0.5f + 0.5f;
			var th2 = Mathf.Sin(nextAngle * piOver360) * 0.5f + 0.5f;

			Vector3 v1 = new Vector3(Mathf.Lerp(v0.x, v0.z, r1), Mathf.Lerp(v0.y, v0.w, th1), 0f);
			Vector3 v2 = new Vector3(Mathf.Lerp(v0.x, v0.z, r2), Mathf.Lerp(v0.y, v0.w, th2), 0f);

			// A thickness of 1 collapses the inner edge to the center, giving a filled wedge.
			Vector3 m0 = Vector3.Lerp(v1, center, thickness);
			Vector3 m1 = Vector3.Lerp(v2, center, thickness);

			verts.Add(v1);
			verts.Add(m0);
			verts.Add(m1);
			verts.Add(v2);
			
			// Every quad repeats the same four UVs, stretching one sprite region across each
			// slice.
			uvs.Add(uv1);
			uvs.Add(new Vector2(uv1.x,uv0.y));
			uvs.Add(uv0);
			uvs.Add(new Vector2(uv0.x, uv1.y));

			for (var j = 0; j < (4 ); ++j)
			{
				cols.Add(col);
			}
		}

		if (onPostFill != null)
			onPostFill(this, offset, verts, uvs, cols);
	}

	[Range(0.001f, 1f)]
	[Tooltip("Controls the thickness of the circle")]
	public float thickness = 0.1f;

	[Range(16, 180)]
	[Tooltip("How many slices the circle will be made out of")]
	public int slices = 90;

	[MinMaxRange(-360, 360)]
	public Vector2 range = new Vector2(0, 360);
}
