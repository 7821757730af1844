// Stand-in for NGUI's sprite atlas (UIAtlas, UISpriteData, BetterList): a named list of sprite rectangles on one material.
using System;
using System.Collections.Generic;
using UnityEngine;

public class BetterList<T> : List<T>
{
}

[Serializable]
public class UISpriteData
{
	public string name = "Sprite";
	public int x;
	public int y;
	public int width;
	public int height;
	public int borderLeft;
	public int borderRight;
	public int borderTop;
	public int borderBottom;
}

public class UIAtlas : MonoBehaviour, INGUIAtlas
{
	Material material;
	List<UISpriteData> mSprites = new List<UISpriteData>();
	float mPixelSize = 1f;
	INGUIAtlas mReplacement;

	public Material spriteMaterial
	{
		get { return mReplacement != null ? mReplacement.spriteMaterial : material; }
		set { if (mReplacement != null) mReplacement.spriteMaterial = value; else { material = value; MarkAsChanged(); } }
	}

	public List<UISpriteData> spriteList
	{
		get { return mReplacement != null ? mReplacement.spriteList : mSprites; }
		set { if (mReplacement != null) mReplacement.spriteList = value; else mSprites = value; }
	}

	public Texture texture
	{
		get { Material mat = spriteMaterial; return mat != null ? mat.mainTexture : null; }
	}

	public float pixelSize
	{
		get { return mReplacement != null ? mReplacement.pixelSize : mPixelSize; }
		set { if (mReplacement != null) mReplacement.pixelSize = value; else mPixelSize = value; }
	}

	public bool premultipliedAlpha
	{
		// Without a replacement this stub always gives false, while NGUI checks whether the
		// material's shader is a premultiplied one.
		get { return mReplacement != null && mReplacement.premultipliedAlpha; }
	}

	public INGUIAtlas replacement
	{
		get { return mReplacement; }
		set
		{
			// An atlas may not point back at itself through its replacements.
			if ((object)value == this || (value != null && value.References(this))) value = null;
			mReplacement = value;
			MarkAsChanged();
		}
	}

	public UISpriteData GetSprite(string name)
	{
		if (mReplacement != null) return mReplacement.GetSprite(name);
		if (string.IsNullOrEmpty(name)) return null;
		return mSprites.Find(s => s.name == name);
	}

	public BetterList<string> GetListOfSprites()
	{
		return GetListOfSprites(null);
	}

	public BetterList<string> GetListOfSprites(string match)
	{
		if (mReplacement != null) return mReplacement.GetListOfSprites(match);
		BetterList<string> list = new BetterList<string>();
		foreach (UISpriteData s in mSprites)
		{
			// This stub keeps every name that contains match. NGUI returns only the exact name
			// when one exists, and otherwise returns the names that contain each space-separated
			// word.
			if (s != null && !string.IsNullOrEmpty(s.name) && (string.IsNullOrEmpty(match) || s.name.IndexOf(match, StringComparison.OrdinalIgnoreCase) >= 0))
			{
				list.Add(s.name);
			}
		}
		return list;
	}

	public bool References(INGUIAtlas atlas)
	{
		if (atlas == null) return false;
		if (atlas == (INGUIAtlas)this) return true;
		return mReplacement != null && mReplacement.References(atlas);
	}

	// Sprites on this atlas look their sprite data up again.
	public void MarkAsChanged()
	{
		foreach (UISprite sp in FindObjectsOfType<UISprite>())
		{
			if (sp.atlas != null && sp.atlas.References(this))
			{
				INGUIAtlas atl = sp.atlas;
				sp.atlas = null;
				sp.atlas = atl;
			}
		}
	}

	public void SortAlphabetically()
	{
		mSprites.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
	}
}
