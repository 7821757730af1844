// Stand-in for NGUI's widget chain (UIRect, UIWidget, UIBasicSprite, UISprite, UITexture): size, colour, depth, sprite and texture kept in memory.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public GameObject cachedGameObject { get { return gameObject; } }

	public Transform cachedTransform { get { return transform; } }

	public abstract float alpha { get; set; }

	protected virtual void Awake()
	{
	}

	/// <summary>
	/// Empty here; NGUI's marks the rect, and its children when asked, as changed.
	/// </summary>
	public virtual void Invalidate(bool includeChildren)
	{
	}
}

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, List<Vector3> verts, List<Vector2> uvs, List<Color> cols);

	public delegate void OnRenderCallback(Material mat);

	public OnPostFillCallback onPostFill;

	public OnRenderCallback onRender;

	protected Color mColor = Color.white;
	protected Pivot mPivot = Pivot.Center;
	protected int mWidth = 100;
	protected int mHeight = 100;
	protected int mDepth;
	protected bool mPlayMode = true;

	public Color color
	{
		get { return mColor; }
		set { mColor = value; MarkAsChanged(); }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { mColor.a = value; MarkAsChanged(); }
	}

	public Pivot pivot
	{
		get { return mPivot; }
		set { mPivot = value; MarkAsChanged(); }
	}

	public int width
	{
		get { return mWidth; }
		set { SetDimensions(value, mHeight); }
	}

	public int height
	{
		get { return mHeight; }
		set { SetDimensions(mWidth, value); }
	}

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; MarkAsChanged(); }
	}

	public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

	// Local rectangle the widget covers: x, y = bottom-left, z, w = top-right.
	public virtual Vector4 drawingDimensions
	{
		get
		{
			Vector2 offset = pivotOffset;
			float x0 = -offset.x * mWidth;
			float y0 = -offset.y * mHeight;
			return new Vector4(x0, y0, x0 + mWidth, y0 + mHeight);
		}
	}

	public void SetDimensions(int w, int h)
	{
		mWidth = System.Math.Max(w, 0);
		mHeight = System.Math.Max(h, 0);
		MarkAsChanged();
	}

	/// <summary>
	/// Empty in this stub, so no change is ever redrawn; NGUI's marks the widget for its panel to
	/// rebuild.
	/// </summary>
	public virtual void MarkAsChanged()
	{
	}

	public virtual void MakePixelPerfect()
	{
		Vector3 pos = transform.localPosition;
		transform.localPosition = new Vector3(Mathf.RoundToInt(pos.x), Mathf.RoundToInt(pos.y), Mathf.RoundToInt(pos.z));
	}

	public virtual void OnFill(List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
	}
}

public class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }

	public enum Flip { Nothing, Horizontally, Vertically, Both }

	public Type type = Type.Simple;

	public Flip flip = Flip.Nothing;

	protected float mFillAmount = 1f;

	public float fillAmount
	{
		get { return mFillAmount; }
		set { mFillAmount = Mathf.Clamp01(value); MarkAsChanged(); }
	}

	public Color drawingColor { get { return mColor; } }

	// One quad over the widget's rectangle with the given texture coordinates.
	protected void SimpleFill(Rect uv, List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
		Vector4 v = drawingDimensions;
		float u0 = (flip == Flip.Horizontally || flip == Flip.Both) ? uv.xMax : uv.xMin;
		float u1 = (flip == Flip.Horizontally || flip == Flip.Both) ? uv.xMin : uv.xMax;
		float t0 = (flip == Flip.Vertically || flip == Flip.Both) ? uv.yMax : uv.yMin;
		float t1 = (flip == Flip.Vertically || flip == Flip.Both) ? uv.yMin : uv.yMax;
		verts.Add(new Vector3(v.x, v.y, 0f));
		verts.Add(new Vector3(v.x, v.w, 0f));
		verts.Add(new Vector3(v.z, v.w, 0f));
		verts.Add(new Vector3(v.z, v.y, 0f));
		uvs.Add(new Vector2(u0, t0));
		uvs.Add(new Vector2(u0, t1));
		uvs.Add(new Vector2(u1, t1));
		uvs.Add(new Vector2(u1, t0));
		for (int i = 0; i < 4; ++i) cols.Add(drawingColor);
	}
}

public class UISprite : UIBasicSprite
{
	INGUIAtlas mAtlas;
	string mSpriteName;

	protected UISpriteData mSprite;

	public INGUIAtlas atlas
	{
		get { return mAtlas; }
		set { mAtlas = value; mSprite = null; MarkAsChanged(); }
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set
		{
			if (mSpriteName == value) return;
			mSpriteName = value;
			mSprite = null;
			MarkAsChanged();
		}
	}

	public Texture mainTexture
	{
		get { return mAtlas != null ? mAtlas.texture : null; }
	}

	/// <summary>
	/// Unlike NGUI, which returns null for a name the atlas lacks, this never returns null but new
	/// data carrying only the name.
	/// </summary>
	public UISpriteData GetAtlasSprite()
	{
		if (mSprite == null && mAtlas != null && !string.IsNullOrEmpty(mSpriteName))
		{
			mSprite = mAtlas.GetSprite(mSpriteName);
		}
		// Missing art: a blank placeholder of no size.
		return mSprite ?? new UISpriteData { name = mSpriteName };
	}

	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		UISpriteData sp = GetAtlasSprite();
		if (sp != null && type == Type.Simple)
		{
			SetDimensions(sp.width, sp.height);
		}
	}

	/// <summary>
	/// One plain quad whatever the type: unlike NGUI, sliced, tiled and filled sprites, and
	/// fillAmount, are not drawn as such.
	/// </summary>
	public override void OnFill(List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
		Texture tex = mainTexture;
		UISpriteData sp = GetAtlasSprite();
		if (tex == null || sp == null) return;
		SimpleFill(NGUIMath.ConvertToTexCoords(new Rect(sp.x, sp.y, sp.width, sp.height), tex.width, tex.height), verts, uvs, cols);
	}
}

public class UITexture : UIBasicSprite
{
	Texture mTexture;
	Material mMat;
	Rect mRect = new Rect(0f, 0f, 1f, 1f);

	public Texture mainTexture
	{
		get { return mTexture != null ? mTexture : (mMat != null ? mMat.mainTexture : null); }
		set { mTexture = value; MarkAsChanged(); }
	}

	public Material material
	{
		get { return mMat; }
		set { mMat = value; MarkAsChanged(); }
	}

	public Rect uvRect
	{
		get { return mRect; }
		set { mRect = value; MarkAsChanged(); }
	}

	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		Texture tex = mainTexture;
		if (tex != null && type == Type.Simple)
		{
			SetDimensions(Mathf.RoundToInt(tex.width * mRect.width), Mathf.RoundToInt(tex.height * mRect.height));
		}
	}

	public override void OnFill(List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
		if (mainTexture == null) return;
		SimpleFill(mRect, verts, uvs, cols);
	}
}
