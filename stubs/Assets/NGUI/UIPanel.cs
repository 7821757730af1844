// Stand-in for NGUI's panels and layout (UIPanel, UIRoot, UIScrollView, SpringPanel, UICenterOnChild, UIGrid, UITable): clip regions, scrolling and child layout on the transforms.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : UIRect
{
	public static List<UIPanel> list = new List<UIPanel>();

	public string sortingLayerName;

	int mDepth;
	float mAlpha = 1f;
	Vector4 mClipRange;
	Vector2 mClipOffset;

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; list.Sort((a, b) => a.mDepth.CompareTo(b.mDepth)); }
	}

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	// Clip region: x, y = centre, z, w = size; none while the size is zero.
	public Vector4 baseClipRegion
	{
		get { return mClipRange; }
		set { mClipRange = value; }
	}

	public Vector2 clipOffset
	{
		get { return mClipOffset; }
		set { mClipOffset = value; }
	}

	public Vector4 finalClipRegion
	{
		get { return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w); }
	}

	void OnEnable()
	{
		list.Add(this);
		depth = mDepth;
	}

	void OnDisable()
	{
		list.Remove(this);
	}

	public Vector2 GetViewSize()
	{
		if (mClipRange.z > 0f && mClipRange.w > 0f) return new Vector2(mClipRange.z, mClipRange.w);
		return new Vector2(Screen.width, Screen.height);
	}

	public void SetRect(float x, float y, float width, float height)
	{
		// Whole pixels, even sizes of at least 2, as NGUI keeps them.
		mClipRange = new Vector4(Mathf.RoundToInt(x), Mathf.RoundToInt(y), System.Math.Max(2, Mathf.RoundToInt(width) >> 1 << 1), System.Math.Max(2, Mathf.RoundToInt(height) >> 1 << 1));
	}

	// The panel that draws t: the nearest one up the tree, made on the top object when there is none.
	public static UIPanel Find(Transform t, bool createIfMissing, int layer)
	{
		UIPanel panel = t.GetComponentInParent<UIPanel>();
		if (panel == null && createIfMissing)
		{
			Transform root = t;
			while (root.parent != null) root = root.parent;
			panel = root.gameObject.AddComponent<UIPanel>();
			root.gameObject.layer = layer;
		}
		return panel;
	}
}

public class UIRoot : MonoBehaviour
{
	public static List<UIRoot> list = new List<UIRoot>();

	public int manualHeight = 720;

	// Flexible scaling: the screen height, kept between NGUI's default minimum and maximum.
	public int activeHeight
	{
		get { return Mathf.Clamp(Screen.height, 320, 1536); }
	}

	void OnEnable()
	{
		list.Add(this);
	}

	void OnDisable()
	{
		list.Remove(this);
	}
}

public class UIScrollView : MonoBehaviour
{
	public delegate void OnDragNotification();

	public OnDragNotification onDragFinished;

	public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;

	UIPanel mPanel;

	public UIPanel panel
	{
		get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; }
	}

	// Moves the content so that its corner named by contentPivot meets the same corner of the view.
	public void ResetPosition()
	{
		UIPanel p = panel;
		if (p == null) return;
		Transform pt = p.cachedTransform;
		bool any = false;
		Vector2 min = Vector2.zero, max = Vector2.zero;
		foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
		{
			Vector4 d = w.drawingDimensions;
			Vector3 a = pt.InverseTransformPoint(w.transform.TransformPoint(new Vector3(d.x, d.y, 0f)));
			Vector3 b = pt.InverseTransformPoint(w.transform.TransformPoint(new Vector3(d.z, d.w, 0f)));
			if (!any) { min = a; max = a; any = true; }
			min = new Vector2(System.Math.Min(min.x, System.Math.Min(a.x, b.x)), System.Math.Min(min.y, System.Math.Min(a.y, b.y)));
			max = new Vector2(System.Math.Max(max.x, System.Math.Max(a.x, b.x)), System.Math.Max(max.y, System.Math.Max(a.y, b.y)));
		}
		if (!any) return;
		Vector4 clip = p.finalClipRegion;
		Vector2 size = p.GetViewSize();
		Vector2 po = NGUIMath.GetPivotOffset(contentPivot);
		Vector3 relative = new Vector3(clip.x + size.x * (po.x - 0.5f) - Mathf.Lerp(min.x, max.x, po.x), clip.y + size.y * (po.y - 0.5f) - Mathf.Lerp(min.y, max.y, po.y), 0f);
		pt.localPosition += relative;
		p.clipOffset -= (Vector2)relative;
	}
}

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	void Update()
	{
		Vector3 before = transform.localPosition;
		Vector3 after = NGUIMath.SpringLerp(before, target, strength, Time.deltaTime);
		bool done = (after - target).sqrMagnitude < 0.01f;
		if (done)
		{
			after = target;
			enabled = false;
		}
		transform.localPosition = after;
		// The clip region stays where it is while the content moves.
		UIPanel panel = GetComponent<UIPanel>();
		if (panel != null) panel.clipOffset -= (Vector2)(after - before);
		if (done && onFinished != null) onFinished();
	}

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}
}

public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);

	public OnCenterCallback onCenter;

	GameObject mCenteredObject;

	public GameObject centeredObject { get { return mCenteredObject; } }

	// Centres the child nearest to the middle of the view.
	public void Recenter()
	{
		UIPanel panel = Panel();
		if (panel == null) return;
		Transform best = null;
		float bestDist = float.MaxValue;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			Vector2 d = (Vector2)panel.cachedTransform.InverseTransformPoint(t.position) - Center(panel);
			float dist = d.x * d.x + d.y * d.y;
			if (dist < bestDist)
			{
				bestDist = dist;
				best = t;
			}
		}
		CenterOn(best);
	}

	public void CenterOn(Transform target)
	{
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
		UIPanel panel = sv != null ? sv.panel : null;
		if (target != null && panel != null)
		{
			mCenteredObject = target.gameObject;
			Transform pt = panel.cachedTransform;
			Vector3 offset = (Vector2)pt.InverseTransformPoint(target.position) - Center(panel);
			// Only along x: the view scrolls sideways.
			offset.y = 0f;
			SpringPanel.Begin(panel.cachedGameObject, pt.localPosition - offset, 8f);
		}
		else mCenteredObject = null;
		if (onCenter != null) onCenter(mCenteredObject);
	}

	UIPanel Panel()
	{
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
		return sv != null ? sv.panel : null;
	}

	static Vector2 Center(UIPanel panel)
	{
		Vector4 clip = panel.finalClipRegion;
		return new Vector2(clip.x, clip.y);
	}
}

public class UIGrid : MonoBehaviour
{
	public float cellWidth = 200f;

	public Transform GetChild(int index)
	{
		return transform.GetChild(index);
	}

	// Children in one row, one cell apart.
	public void Reposition()
	{
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			t.localPosition = new Vector3(cellWidth * i, 0f, t.localPosition.z);
		}
	}
}

public class UITable : MonoBehaviour
{
	// Active children in one row, each placed by the size of its widget.
	public void Reposition()
	{
		float x = 0f;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeSelf) continue;
			UIWidget w = t.GetComponentInChildren<UIWidget>();
			Vector4 d = w != null ? w.drawingDimensions : default(Vector4);
			t.localPosition = new Vector3(x - d.x, -d.w, t.localPosition.z);
			x += d.z - d.x;
		}
	}
}
