using UnityEngine;

/// <summary>
/// The lobby creates it ahead of the tables; no caller asks it for card sprites.
/// </summary>
public class CardSpriteHolder
{
	private static CardSpriteHolder instance;

	public static CardSpriteHolder GetInstance()
	{
		if (instance == null)
		{
			instance = new CardSpriteHolder();
		}
		return instance;
	}
}
