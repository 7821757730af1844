/*
 * Tints a UIWidget per gameType, working like the sprite-name component. Play mode applies the
 * color on Awake and OnEnable, and ChangeGameType reapplies it on request.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(UIWidget))]
public class NGUIWidgetColor : MonoBehaviour, IChangeGameTypeReceiver
{
	[System.Serializable]
	public class ColorData
	{
		public GameType type;

		public Color color;
	}

	private UIWidget widget;

	public List<ColorData> colorList = new List<ColorData>();

	private void Awake()
	{
		widget = GetComponent<UIWidget>();
		if (Application.isPlaying)
		{
			ChangeColor(NGUILableStyleManager.Instance.gameType);
		}
	}

	private void OnEnable()
	{
		if (Application.isPlaying)
		{
			ChangeColor(NGUILableStyleManager.Instance.gameType);
		}
	}

	private void ChangeColor(GameType type)
	{
		if (widget != null)
		{
			// Uses the first entry matching the manager's current gameType. With no match, or an
			// empty list, the widget falls back to white.
			foreach (ColorData color in colorList)
			{
				if (NGUILableStyleManager.Instance.gameType == color.type)
				{
					widget.color = color.color;
					return;
				}
			}
			widget.color = Color.white;
		}
	}

	public void ChangeGameType(GameType type)
	{
		ChangeColor(type);
	}
}
