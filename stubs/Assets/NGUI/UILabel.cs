// Stand-in for NGUI's UILabel: a widget that keeps its text and text style.
using UnityEngine;

/// <summary>
/// Nothing is drawn or wrapped here: unlike NGUI's UILabel, the text and style fields never produce
/// any geometry.
/// </summary>
public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline, Outline8 }

	public enum Modifier { None, ToUppercase, ToLowercase, Custom }

	public enum Overflow { ShrinkContent, ClampContent, ResizeHeight, ResizeFreely }

	string mText = "";

	public string text
	{
		get { return mText; }
		set
		{
			if (mText == value) return;
			mText = value ?? "";
			MarkAsChanged();
		}
	}

	public Object bitmapFont { get; set; }
	public int fontSize = 16;
	public int fontStyle;
	public NGUIText.Alignment alignment = NGUIText.Alignment.Automatic;
	public bool applyGradient;
	public Color gradientTop = Color.white;
	public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);
	public Effect effectStyle = Effect.None;
	public Color effectColor = Color.black;
	public Vector2 effectDistance = Vector2.one;
	public bool useFloatSpacing;
	public int spacingX;
	public int spacingY;
	public float floatSpacingX;
	public float floatSpacingY;
	public int maxLineCount;
	public bool supportEncoding = true;
	public Modifier modifier = Modifier.None;
	public Overflow overflowMethod = Overflow.ShrinkContent;
	public int overflowWidth;
}
