/*
 * One character of a money readout. Set picks the sprite, makes it pixel-perfect and records a
 * layout width; Show places it at an x position; Play runs a delayed up-and-back hop. Sprite names
 * come from one of two format strings filled with the digit itself or with "comma", "plus" or
 * "minus". EndUse moves the object back to its local origin for reuse.
 */
using System.Collections;
using UnityEngine;

public class RoomMoneyText : RecycleMono
{
    [System.NonSerialized]
    public int _width;
    public UISprite _sprite;

    private const float MoneyCharAnimationTime = 0.13f;
    public AnimationCurve MoneyCharAnimationCurve;

    public string _spriteNameFormat;
    public string _spriteNameFormatMinus;

    public void Set(char moneyChar, bool isPlus)
    {
        _sprite.spriteName = GetSpriteName(moneyChar, isPlus);
        _sprite.MakePixelPerfect();
        // The layout width is 4 less than the sprite width, so each sprite spills 2 pixels past
        // its slot on both sides and neighbours overlap slightly.
        _width = _sprite.width - 4;
        // A comma is lowered by its own height; every other character sits at y 0.
        _sprite.SetLocalPositionY(moneyChar.Equals(',') ? -_sprite.height : 0);
    }

    public void Show(float x)
    {
        gameObject.SetActive(true);
        this.SetLocalPosition(x);
    }

    public void Play(float delayTime)
    {
        StartCoroutine(CoPlay(delayTime));
    }

    IEnumerator CoPlay(float delayTime)
    {
        yield return new WaitForSeconds(delayTime);
        // The rest position is read only after the delay, so it is wherever Show placed the
        // character.
        Vector3 originPos = transform.localPosition;
        Vector3 pos = originPos;
        pos.y += 10;

        EventDelegate.Callback callback = () =>
        {
            PKUtil.Position(gameObject, originPos, MoneyCharAnimationTime)
                .animationCurve = MoneyCharAnimationCurve;
        };

        // The first tween rises 10 units; its callback then tweens back to the rest position, each
        // leg taking 0.13 s on the same curve.
        PKUtil.Position(gameObject, pos, MoneyCharAnimationTime, callback)
            .animationCurve = MoneyCharAnimationCurve;
    }

    string GetSpriteName(char character, bool isPlus)
    {
        string name = string.Empty;

        switch (character)
        {
            case ',':
                name += "comma";
                break;
            case '+':
                name += "plus";
                break;
            case '-':
                name += "minus";
                break;
            default:
                name += character.ToString();
                break;
        }

        // The minus format is used only for amounts that aren't plus and only when it is set;
        // otherwise the plus format serves both.
        if (isPlus || string.IsNullOrEmpty(_spriteNameFormatMinus))
            return string.Format(_spriteNameFormat, name);
        else
            return string.Format(_spriteNameFormatMinus, name);
    }

    public override void EndUse()
    {
        base.EndUse();
        this.SetLocalPosition(0, 0, 0);
    }
}
