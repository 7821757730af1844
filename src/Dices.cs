/*
 * Shows a 2D die sprite named from a face number. RollDice flickers 21 random faces from 1 to 6,
 * one every 0.1 seconds, and leaves the last one shown; SetDiceUI does nothing until Start has
 * found the sprite.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Dices : MonoBehaviour
{
	private UISprite renderSprite;
	public string diceNumber;

	// Use this for initialization
	void Start () {
		renderSprite = GetComponent<UISprite>();
	}
	
	public void SetDiceUI(int diceSide)
	{
		if(renderSprite)
		{
			renderSprite.spriteName = "icon_dice_" + diceSide.ToString();
		}
	}
	
	public void RandomDices()
	{
		StartCoroutine(RollDice());
	}

	public IEnumerator RollDice()
	{
		int diceSide = 2;

		for(int i = 0; i < 21; i++)
		{
			diceSide = Random.Range(1, 7);
			SetDiceUI(diceSide);
			yield return new WaitForSeconds(0.1f);
		}
	}

}
