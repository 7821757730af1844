/*
 * Swaps a UISprite's sprite name according to the style manager's gameType. It takes a default
 * name from the sprite itself and applies the choice in play mode on Awake and OnEnable. It also
 * applies it whenever the manager calls ChangeGameType.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(UISprite))]
public class NGUISpriteStyle : MonoBehaviour, IChangeGameTypeReceiver
{
	[System.Serializable]
	public class SpriteNameData
	{
		public GameType type;

		public string spriteName;
	}

	private UISprite sprite;

	public List<SpriteNameData> spriteNameList = new List<SpriteNameData>();

	public string defaultSpriteName;

	private void Awake()
	{
		sprite = GetComponent<UISprite>();
		// A name set in the inspector is kept, and otherwise the sprite's starting name becomes
		// the fallback.
		if (sprite != null && string.IsNullOrEmpty(defaultSpriteName))
		{
			defaultSpriteName = sprite.spriteName;
		}
		if (Application.isPlaying)
		{
			ChangeSpriteName(NGUILableStyleManager.Instance.gameType);
		}
	}

	private void OnEnable()
	{
		if (Application.isPlaying)
		{
			ChangeSpriteName(NGUILableStyleManager.Instance.gameType);
		}
	}

	private void ChangeSpriteName(GameType type)
	{
		if (sprite != null)
		{
			// The first entry whose type equals the manager's current gameType wins. If none
			// matches, the default name is used.
			foreach (SpriteNameData spriteName in spriteNameList)
			{
				if (NGUILableStyleManager.Instance.gameType == spriteName.type)
				{
					sprite.spriteName = spriteName.spriteName;
					return;
				}
			}
		}
		sprite.spriteName = defaultSpriteName;
	}

	public void ChangeGameType(GameType type)
	{
		ChangeSpriteName(type);
	}
}
