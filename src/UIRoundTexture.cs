/*
 * Texture widget that draws its image with rounded left and right ends of radius round instead of
 * a plain rectangle, and uses the normal fill when round is zero or less. OnFill converts the uv
 * rect to normalized coordinates. SimpleFillRound then emits quads: a fan of thin strips for each
 * end and one middle quad.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIRoundTexture : UITexture 
{
	[SerializeField]
	private float mRound;

	public float round
	{
		get { return mRound; }
		// MarkAsChanged makes the widget rebuild its geometry with the new radius.
		set { mRound = value; MarkAsChanged(); }
	}

	public override void OnFill (List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
		if(round <= 0 ) {
			base.OnFill(verts, uvs, cols);
			return;
		}

		Texture tex = mainTexture;
		if (tex == null) return;
		Rect uvRect = this.uvRect;
		Rect outer = new Rect(uvRect.x * tex.width, uvRect.y * tex.height, tex.width * uvRect.width, tex.height * uvRect.height);

		// Calculate the normalized UVs
		float mulX = 1f / tex.width;
		float mulY = 1f / tex.height;
		outer.xMin *= mulX;
		outer.xMax *= mulX;
		outer.yMin *= mulY;
		outer.yMax *= mulY;
		
		// Records where this widget's vertices start, so onPostFill receives that offset.
		int offset = verts.Count;
		SimpleFillRound( new Vector4(outer.xMin, outer.yMin, outer.xMax, outer.yMax), verts, uvs, cols );
		
		if (onPostFill != null)
			onPostFill(this, offset, verts, uvs, cols);
	}

	void SimpleFillRound (Vector4 drawingUvs, List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{

		Vector4 v = drawingDimensions;
		Vector4 u = drawingUvs;
		
		Color32 col = drawingColor;
		
		float sizeW = v.z - v.x;
		float uvW = u.z - u.x;
		
		// Converts the radius from drawing units to UV width, so texture and geometry cut the same
		// fraction.
		float cutUvW = round * (uvW / sizeW);
		
		int  offsetnum = 1;
		// One strip per two units of radius, capped at 20: round 10 gives 5 strips, and round 50
		// gives 20.
		offsetnum = Mathf.CeilToInt (round/2 );
		offsetnum = Mathf.Min(20, offsetnum);
		
		float[] x = new float[offsetnum + 1];
		float[] y = new float[offsetnum + 1];
		for( int i = 0 ;  i < offsetnum; i ++ ) {
			// Samples a quarter circle: x runs from 0 to 1 and y is the matching circle height.
			// For round 10 the step is 18 degrees, and i 1 gives x of about 0.049 and y of about
			// 0.309.
			float rad = Mathf.Cos ((-180 + 90f / offsetnum * i) * Mathf.Deg2Rad);
			
			float a = Mathf.Sqrt(1f - rad*rad);
			x[i] =  1f + rad;
			y[i] = a;
		}
		
		x[offsetnum] = 1;
		y[offsetnum] = 1;
		
		for( int i = 0 ;  i < offsetnum; i ++ ) {
			float x0 = x[i] * round;
			float x1 = x[i + 1] * round;
			
			float u0 = x[i] * cutUvW;
			float u1 = x[i + 1] * cutUvW;
			
			// Each strip is inset top and bottom by round minus round times y, so the strip at the
			// outer edge is the shortest and the last one reaches full height.
			float y0 = round - round * y[i];
			float y1 = round - round * y[i + 1];
			
			float uy0 = cutUvW - cutUvW * y[i];
			float uy1 = cutUvW - cutUvW * y[i + 1];
			
			verts.Add( new Vector3(v.x + x0, v.y + y0 ));
			verts.Add( new Vector3(v.x + x0, v.w - y0 ));
			verts.Add( new Vector3(v.x + x1, v.w - y1 ));
			verts.Add( new Vector3(v.x + x1, v.y + y1 ));
			
			uvs.Add( new Vector2(u.x + u0, u.y + uy0 ));
			uvs.Add( new Vector2(u.x + u0, u.w - uy0 ));
			uvs.Add( new Vector2(u.x + u1, u.w - uy1 ));
			uvs.Add( new Vector2(u.x + u1, u.y + uy1 ));
			
			cols.Add( col);
			cols.Add( col);
			cols.Add( col);
			cols.Add( col);
		}
		
		// The middle quad covers the full height between the two end caps.
		verts.Add( new Vector3(v.x + round, v.y));
		verts.Add( new Vector3(v.x + round, v.w));
		verts.Add( new Vector3(v.z - round, v.w));
		verts.Add( new Vector3(v.z - round, v.y));
		
		uvs.Add( new Vector2(u.x + cutUvW, u.y));
		uvs.Add( new Vector2(u.x + cutUvW, u.w));
		uvs.Add( new Vector2(u.z - cutUvW, u.w));
		uvs.Add( new Vector2(u.z - cutUvW, u.y));
		
		cols.Add( col);
		cols.Add( col);
		cols.Add( col);
		cols.Add( col);
		
		
		for( int i = 0 ;  i < offsetnum; i ++ ) {
			float x0 = x[i] * round;
			float x1 = x[i + 1] * round;
			
			float u0 = x[i] * cutUvW;
			float u1 = x[i + 1] * cutUvW;
			
			float y0 = round - round * y[i];
			float y1 = round - round * y[i + 1];
			
			float uy0 = cutUvW - cutUvW * y[i];
			float uy1 = cutUvW - cutUvW * y[i + 1];
			
			// Mirrors the left cap, measured from the right edge.
			verts.Add( new Vector3(v.z - x0, v.y + y0 ));
			verts.Add( new Vector3(v.z - x0, v.w - y0 ));
			verts.Add( new Vector3(v.z - x1, v.w - y1 ));
			verts.Add( new Vector3(v.z - x1, v.y + y1 ));
			
			uvs.Add( new Vector2(u.z - u0, u.y + uy0 ));
			uvs.Add( new Vector2(u.z - u0, u.w - uy0 ));
			uvs.Add( new Vector2(u.z - u1, u.w - uy1 ));
			uvs.Add( new Vector2(u.z - u1, u.y + uy1 ));
			
			cols.Add( col);
			cols.Add( col);
			cols.Add( col);
			cols.Add( col);
		}
	}
}
