using UnityEngine;

/// <summary>
/// Holds the card sprites; the lobby creates it ahead of the tables.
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
