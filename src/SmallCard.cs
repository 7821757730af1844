/*
 * A small recyclable card view drawn with background, number and suit sprites, which remembers the
 * last card set so IsSameCard can compare against it. Show activates the object and calls Set;
 * Set(CardData) substitutes CardData.DefaultCard for null. EndUse clears rotation and scale left
 * on the transform.
 */
using System;
using Unity.Linq;
using UnityEngine;

public class SmallCard : RecycleMono
{
	public UISprite _bg;
	public UISprite _num;
	public UISprite _kind;

	private CardData _data;

	public void Show(CardData data)
	{
		Show(data._type, data._number);
	}

	public void Show(CardShape type, CardNumber number)
	{
		gameObject.SetActive(true);
		Set(type, number);
	}

	public override void EndUse()
	{
		base.EndUse();
        transform.localEulerAngles = Vector3.zero;
        transform.localScale = Vector3.one;
    }

    public void Set(CardData data)
	{
		data = data ?? CardData.DefaultCard;
		Set(data._type, data._number);
	}

	public void Set(CardShape type, CardNumber number)
	{
		if (_data == null)
			_data = new CardData();

		_data.Set(type, number);

		// The number's enum name, minus its "CARD_" prefix and lower-cased, picks the sprite; Dia
		// and Heart tint it white, other suits black.
		string name = number.ToString().Replace("CARD_", "").ToLower();
		_num.spriteName = String.Format("card_num_red_{0}", name);
		_num.color = type == CardShape.Dia || type == CardShape.Heart ? Color.white : Color.black;
		_kind.spriteName = String.Format("card_{0}_s", type.ToString().ToLower());
	}	

	public void SetDepth(int depth)
	{
		_bg.depth = depth + 1;
		// Depth 10 gives a background of 11 and number, suit and _maxDepth of 12.
		_num.depth = _kind.depth = _maxDepth = _bg.depth + 1;
    }

	public bool IsSameCard(CardShape type, CardNumber number)
	{
		// Before any Set there is no stored card, so nothing matches.
		if (_data == null)
			return false;

		return type == _data._type && number == _data._number;
	}

	public bool IsSameCard(CardData data)
	{
		return IsSameCard(data._type, data._number);
	}
}
