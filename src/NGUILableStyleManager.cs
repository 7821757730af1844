/*
 * Builds a set of named label styles from the child UILabels of a prefab and copies them onto
 * other labels. Reading Instance the first time loads and instantiates that prefab. Awake then
 * keeps the copy across scene loads and indexes its labels. NotifyChange sends gameType to every
 * receiver under each UIRoot.
 */
using System.Collections.Generic;
using UnityEngine;

public class NGUILableStyleManager : MonoBehaviour
{
	/// <summary>
	/// Maps a style name to its template label. The key is the template's own text, and when two
	/// labels share a name the first one found is kept.
	/// </summary>
	private Dictionary<string, UILabel> labelStyleTemplates = new Dictionary<string, UILabel>();

	public GameType gameType;

	private const string DATA_PATH = "Assets/Resources/Prefabs/Manager/NGUILableStyleManager.prefab";

	private static NGUILableStyleManager instance;

	public static NGUILableStyleManager Instance
	{
		get
		{
			if (null == instance)
			{
				instance = (Instantiate(Resources.Load("Prefabs/Manager/NGUILableStyleManager")) as GameObject).GetComponent<NGUILableStyleManager>();
			}
			return instance;
		}
	}

	private void Awake()
	{
		instance = this;
		Object.DontDestroyOnLoad(instance);
		LoadLabelStyle();
	}

	public void LoadLabelStyle()
	{
		// Inactive children are included, so templates can stay hidden in the prefab. A label with
		// empty text is logged and skipped, and a repeated name is logged and ignored.
		UILabel[] labels = GetComponentsInChildren<UILabel>(includeInactive: true);
		foreach (UILabel label in labels)
		{
			if (string.IsNullOrEmpty(label.text))
			{
				SELRATRA.Logger.Error("LoadLabelStyle error : style name is null");
			}
			else if (labelStyleTemplates.ContainsKey(label.text))
			{
				SELRATRA.Logger.Error("LoadLabelStyle error : duplicate style name = " + label.text);
			}
			else
			{
				labelStyleTemplates.Add(label.text, label);
			}
		}
	}

	public bool GetStyle(string styleName, ref UILabel label)
	{
		// An unknown name logs an error and returns false without touching the label.
		if (!labelStyleTemplates.ContainsKey(styleName))
		{
			SELRATRA.Logger.Error("GetStyle error : not contained style = " + styleName);
			return false;
		}
		CopyStyle(ref label, labelStyleTemplates[styleName]);
		return true;
	}

	/// <summary>
	/// Copies font, gradient, effect, spacing, line-count, encoding and color settings only, so the
	/// target keeps its own text and layout.
	/// </summary>
	private static void CopyStyle(ref UILabel label, UILabel style)
	{
		label.bitmapFont = style.bitmapFont;
		label.fontSize = style.fontSize;
		label.fontStyle = style.fontStyle;
		label.alignment = style.alignment;
		label.applyGradient = style.applyGradient;
		label.gradientTop = style.gradientTop;
		label.gradientBottom = style.gradientBottom;
		label.effectStyle = style.effectStyle;
		label.effectColor = style.effectColor;
		label.effectDistance = style.effectDistance;
		label.useFloatSpacing = style.useFloatSpacing;
		label.spacingX = style.spacingX;
		label.spacingY = style.spacingY;
		label.floatSpacingX = style.floatSpacingX;
		label.floatSpacingY = style.floatSpacingY;
		label.maxLineCount = style.maxLineCount;
		label.supportEncoding = style.supportEncoding;
		label.color = style.color;
	}

	public void NotifyChange()
	{
		foreach (UIRoot root in UIRoot.list)
		{
			// This overload of GetComponentsInChildren skips inactive objects, so only active
			// receivers are told here. The receivers in the sprite and color components apply the
			// type again in their own OnEnable.
			foreach (IChangeGameTypeReceiver receiver in root.GetComponentsInChildren<IChangeGameTypeReceiver>())
			{
				receiver.ChangeGameType(gameType);
			}
		}
	}
}
